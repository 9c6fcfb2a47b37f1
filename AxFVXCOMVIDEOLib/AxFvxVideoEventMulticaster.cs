using FVXCOMVIDEOLib;
using System.Runtime.InteropServices;

namespace AxFVXCOMVIDEOLib
{
    [ClassInterface(ClassInterfaceType.None)]
    public class AxFvxVideoEventMulticaster : _IFvxVideoEvents
    {
        private AxFvxVideo parent;

        public AxFvxVideoEventMulticaster(AxFvxVideo parent)
        {
            this.parent = parent;
        }
    }
}
