// event interfaces and the event providers' other halves
namespace FVXCOMBLOBLib
{
	using System;
	using System.Runtime.InteropServices;

	[ComImport, Guid("E9480D2F-9624-11D5-8E38-00024404787B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IFvxBlobEvents
	{
	}

	[ComVisible(false)]
	public interface _IFvxBlobEvents_Event
	{
	}

	[ComImport, Guid("87F36B02-9629-11D5-8E38-00024404787B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IBlob_PropEvents
	{
	}

	[ComVisible(false)]
	public interface _IBlob_PropEvents_Event
	{
	}

	internal sealed partial class _IFvxBlobEvents_EventProvider
	{
		public void Finalize()
		{
			if (m_ConnectionPoint == null) return;
			foreach (_IFvxBlobEvents_SinkHelper helper in m_aEventSinkHelpers)
				m_ConnectionPoint.Unadvise(helper.m_dwCookie);
			m_aEventSinkHelpers.Clear();
			m_ConnectionPoint = null;
		}
	}

	internal sealed partial class _IBlob_PropEvents_EventProvider
	{
		public void Finalize()
		{
			if (m_ConnectionPoint == null) return;
			foreach (_IBlob_PropEvents_SinkHelper helper in m_aEventSinkHelpers)
				m_ConnectionPoint.Unadvise(helper.m_dwCookie);
			m_aEventSinkHelpers.Clear();
			m_ConnectionPoint = null;
		}
	}
}
