/*
 * Finds the COM connection point for one event interface through a connection point container and
 * keeps a list of sink helpers; the constructor only stores the container, so Init must run first.
 */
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
            System.Guid pIID = new Guid(0xE40766AF, 0xB895, 0x4A0D, 0xB8, 0x2E, 0x36, 0x0C, 0x05, 0xBB, 0x51, 0xAB);
            // The IID goes by ref as the interop signature requires; the found point fills
            // m_ConnectionPoint.
            m_ConnectionPointContainer.FindConnectionPoint(ref pIID, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public _IFvxDisplayExROIPropEvents_EventProvider(object container)
        {
            // The cast throws if container lacks IConnectionPointContainer.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose()
        {
            // Runs finalizer cleanup now, then suppresses the later finalizer call.
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore 108
