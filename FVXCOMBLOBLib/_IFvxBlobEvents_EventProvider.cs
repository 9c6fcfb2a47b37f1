// sink helper and event provider definitions
namespace FVXCOMBLOBLib
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IFvxBlobEvents_SinkHelper : _IFvxBlobEvents
	{
		public int m_dwCookie;

		internal _IFvxBlobEvents_SinkHelper()
		{
			m_dwCookie = 0;		
		}
	}

	internal sealed partial class _IFvxBlobEvents_EventProvider : _IFvxBlobEvents_Event, IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			Guid tmpguid = new Guid(new byte[] { 0x2f,0x0d,0x48,0xe9,0x24,0x96,0xd5,0x11,0x8e,0x38,0x00,0x02,0x44,0x04,0x78,0x7b});
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpguid, out m_ConnectionPoint);
			m_aEventSinkHelpers = new ArrayList();
		}

		public _IFvxBlobEvents_EventProvider(Object container)
		{
			m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
		}

		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
