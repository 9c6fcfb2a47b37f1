// Stand-in for the FVX pattern control (FvxPattern). PLACEHOLDER: the gray-search issue writes it.
using System;
using System.Runtime.InteropServices;

namespace FVXCOMPATTERNLib
{
    [Guid("7fadb712-4dc0-4419-b6a8-4bcc4342de90")]
    public class FvxPattern
    {
        public string SavePattrenFileName { get; set; } = "";
        public string LoadPattrenFileName { get; set; } = "";
        public void MakePattern(object image, object rectangle, object point) { throw new NotImplementedException(); }
        public void Save() { throw new NotImplementedException(); }
        public void Load() { throw new NotImplementedException(); }
        public void Disp() { throw new NotImplementedException(); }
        public void DefMask(int x, int y) { throw new NotImplementedException(); }
        public void GetErrReport(ref int errRep) { throw new NotImplementedException(); }
    }
}
