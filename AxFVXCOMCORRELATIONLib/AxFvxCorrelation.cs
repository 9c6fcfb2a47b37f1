/*
 * Wraps the correlation COM control in a Windows Forms AxHost so a form can host it and call it
 * through typed members. AttachInterfaces casts the hosted object to IFvxCorrelation2 and stores
 * it in ocx. Every property and method then forwards to that interface, and throws
 * InvalidActiveXStateException while ocx is still null. CreateSink connects an
 * AxFvxCorrelationEventMulticaster to the control's _IFvxCorrelationEvents connection point and
 * keeps the returned cookie, which DetachSink later uses to disconnect.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxFVXCOMCORRELATIONLib
{
	/// <summary>
	/// The class id here and the string passed to the base constructor are the same, so the
	/// designer and the runtime refer to the same COM class.
	/// </summary>
	[DesignTimeVisible(true), AxHost.Clsid("{115c49ee-97ea-11d5-8e38-00024404787b}")]
	public class AxFvxCorrelation : AxHost
	{
		/// <summary>
		/// Assigned only in AttachInterfaces and null until that cast succeeds; every wrapper
		/// member checks it before forwarding.
		/// </summary>
		private FVXCOMCORRELATIONLib.IFvxCorrelation2 ocx;

		/// <summary>
		/// Created in CreateSink and registered with the connection point as the event receiver; it
		/// keeps a reference back to this control.
		/// </summary>
		private AxFvxCorrelationEventMulticaster eventMulticaster;

		/// <summary>
		/// Comes from the connection-point hookup in CreateSink; DetachSink disconnects through it,
		/// so it has to stay set between the two calls.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// Hidden serialization means the form designer writes no code for this property, so its
		/// value lives only in the COM object and must be set at run time. The DispIds 7 to 17 on
		/// these properties match the members' dispatch ids on the COM interface.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7)]
		public virtual int InpArea_SX
		{
			get
			{
				// This guard appears in every member. Access before the interface is attached
				// raises InvalidActiveXStateException naming the member and the access kind,
				// instead of a NullReferenceException.
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("InpArea_SX", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.InpArea_SX;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("InpArea_SX", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.InpArea_SX = value;
			}
		}

		[DispId(8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int InpArea_SY
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("InpArea_SY", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.InpArea_SY;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("InpArea_SY", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.InpArea_SY = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(9)]
		public virtual int InpArea_EX
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("InpArea_EX", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.InpArea_EX;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("InpArea_EX", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.InpArea_EX = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(10)]
		public virtual int InpArea_EY
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("InpArea_EY", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.InpArea_EY;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("InpArea_EY", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.InpArea_EY = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(11)]
		public virtual int SearchNum
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SearchNum", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.SearchNum;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SearchNum", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.SearchNum = value;
			}
		}

		[DispId(12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int ScoreThresh
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ScoreThresh", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ScoreThresh;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ScoreThresh", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ScoreThresh = value;
			}
		}

		/// <summary>
		/// Typed with the interop enum, so the value passes to the COM interface unchanged.
		/// </summary>
		[DispId(13), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual FVXCOMCORRELATIONLib.SEARCH_MODE_TYPE SearchMode
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SearchMode", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.SearchMode;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SearchMode", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.SearchMode = value;
			}
		}

		[DispId(14), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int ScoreThresh2
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ScoreThresh2", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ScoreThresh2;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ScoreThresh2", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ScoreThresh2 = value;
			}
		}

		[DispId(15), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual FVXCOMCORRELATIONLib.PRECISION_TYPE Precision
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Precision", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Precision;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Precision", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Precision = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(16)]
		public virtual int Condition
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Condition", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Condition;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Condition", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Condition = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(17)]
		public virtual FVXCOMCORRELATIONLib.WINDOW_TOUCH_TYPE WindowTouch
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("WindowTouch", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.WindowTouch;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("WindowTouch", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.WindowTouch = value;
			}
		}

		/// <summary>
		/// AxHost creates the COM object from this class id.
		/// </summary>
		public AxFvxCorrelation() : base("115c49ee-97ea-11d5-8e38-00024404787b")
		{
		}

		/// <summary>
		/// The wrapper does not inspect errRep; the value comes straight from the COM call.
		/// </summary>
		public virtual void GetErrReport(out int errRep)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetErrReport", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.GetErrReport(out errRep);
		}

		/// <summary>
		/// The argument is forwarded as a plain object with no type check here.
		/// </summary>
		public virtual void SetInspectArea(object pIData)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetInspectArea", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetInspectArea(pIData);
		}

		public virtual void GetInspectArea(object pIData)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetInspectArea", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.GetInspectArea(pIData);
		}

		public virtual void SetPattern(object pIFvxPattern)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetPattern", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetPattern(pIFvxPattern);
		}

		/// <summary>
		/// The count reaches the caller only through nCount; the image argument is forwarded as
		/// object without checks.
		/// </summary>
		public virtual void Execute(object pIFvxImage, out int nCount)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Execute", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Execute(pIFvxImage, out nCount);
		}

		/// <summary>
		/// Returns nothing itself; any result has to come through the pIFvResult object the caller
		/// passes in.
		/// </summary>
		public virtual void GetResult(int nIndexNo, object pIFvResult)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetResult", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.GetResult(nIndexNo, pIFvResult);
		}

		public virtual void ShowPropertyPage()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ShowPropertyPage", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.ShowPropertyPage();
		}

		/// <summary>
		/// AxHost calls this to hook up events. The multicaster is registered for
		/// _IFvxCorrelationEvents and the cookie kept for DetachSink. Any exception is caught, so
		/// the control still works, only without events.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				this.eventMulticaster = new AxFvxCorrelationEventMulticaster(this);
				this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(FVXCOMCORRELATIONLib._IFvxCorrelationEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Disconnects the sink registered in CreateSink. Exceptions are caught, including the case
		/// where no cookie was created, so teardown carries on.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				this.cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// AxHost calls this once the COM object exists. If the object cannot be cast to
		/// IFvxCorrelation2, the exception is caught and ocx stays null, and each member then
		/// throws InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				this.ocx = (FVXCOMCORRELATIONLib.IFvxCorrelation2)this.GetOcx();
			}
			catch (Exception)
			{
			}
		}
	}
}
