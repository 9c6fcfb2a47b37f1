// Stand-in for the FVX ROI control (FvxROI). PLACEHOLDER: the gray-search issue writes it.
using System;
using System.Runtime.InteropServices;

namespace FVXCOMROILib
{
    [Guid("06b5c72e-1189-4765-abda-4a10c7ab0ad5")]
    public class FvxROI
    {
        public bool UsePoint { get; set; } = true;
        public int CheckRectangle { get; private set; }
        public int CheckPoint { get; private set; }
        public void SetRectangle(object rectangle) { throw new NotImplementedException(); }
        public void GetRectangle(object rectangle) { throw new NotImplementedException(); }
        public void GetPoint(object point) { throw new NotImplementedException(); }
        public void MakeROIDialog(object image, ref int result) { throw new NotImplementedException(); }
    }
}
