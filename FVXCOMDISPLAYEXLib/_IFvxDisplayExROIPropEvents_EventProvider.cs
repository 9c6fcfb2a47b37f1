#pragma warning disable 108

namespace FVXCOMDISPLAYEXLib
{
    using System;
    using System.Runtime.InteropServices;
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed partial class _IFvxDisplayExROIPropEvents_EventProvider : System.IDisposable
    {
        
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pIConnectionPoint;
            System.Guid pIID = new Guid(0xE40766AF, 0xB895, 0x4A0D, 184, 0x2E, 0x36, 12, 5, 0xBB, 0x51, 0xAB);
            m_ConnectionPointContainer.FindConnectionPoint(ref pIID, out pIConnectionPoint);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pIConnectionPoint));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public _IFvxDisplayExROIPropEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore 108
