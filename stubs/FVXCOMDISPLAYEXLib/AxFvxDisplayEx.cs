// Stand-in for the SDK's AxFVXCOMDISPLAYEXLib display wrapper: hosts the FvxDisplayEx stand-in and forwards to it.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxFVXCOMDISPLAYEXLib
{
    [AxHost.Clsid("{dc2fba5b-8de6-4488-aa23-e17aa1f19257}")]
    [DesignTimeVisible(true)]
    public class AxFvxDisplayEx : AxHost
    {
        private FVXCOMDISPLAYEXLib.FvxDisplayEx ocx;

        public AxFvxDisplayEx() : base("dc2fba5b-8de6-4488-aa23-e17aa1f19257") { }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color PenColor
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("PenColor", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.PenColor;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("PenColor", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.PenColor = value;
            }
        }

        public virtual void CreateDisplay()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("CreateDisplay", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.CreateDisplay();
        }

        public virtual void DrawImage(object pIFvxImage)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("DrawImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.DrawImage(pIFvxImage);
        }

        public virtual void DrawData(int nLayer, object pIData)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("DrawData", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.DrawData(nLayer, pIData);
        }

        public virtual void DrawText(int nLayer, object pIPoint, string bstrText)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("DrawText", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.DrawText(nLayer, pIPoint, bstrText);
        }

        public virtual void ClearOverlay(int nLayer)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ClearOverlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.ClearOverlay(nLayer);
        }

        protected override void AttachInterfaces()
        {
            try
            {
                ocx = (FVXCOMDISPLAYEXLib.FvxDisplayEx)GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }
}
