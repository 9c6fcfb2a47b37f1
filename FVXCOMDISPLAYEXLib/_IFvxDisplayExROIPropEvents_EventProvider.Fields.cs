namespace FVXCOMDISPLAYEXLib
{
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _IFvxDisplayExROIPropEvents_EventProvider
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        public void Finalize()
        {
            // the display's events declare no members: no sink helper was advised
            m_aEventSinkHelpers = null;
            m_ConnectionPoint = null;
        }
    }
}
