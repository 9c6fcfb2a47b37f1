// Stand-in for the SDK's AxFVXCOMROILib wrapper: forwards to the FvxROI stand-in.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxFVXCOMROILib
{
    [AxHost.Clsid("{06b5c72e-1189-4765-abda-4a10c7ab0ad5}")]
    [DesignTimeVisible(true)]
    public class AxFvxROI : AxHost
    {
        private FVXCOMROILib.FvxROI ocx;

        public AxFvxROI() : base("06b5c72e-1189-4765-abda-4a10c7ab0ad5") { }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool UsePoint
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("UsePoint", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.UsePoint;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("UsePoint", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.UsePoint = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CheckRectangle
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("CheckRectangle", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CheckRectangle;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CheckPoint
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("CheckPoint", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CheckPoint;
            }
        }

        public virtual void SetRectangle(object pIRect)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetRectangle", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetRectangle(pIRect);
        }

        public virtual void GetRectangle(object pIRect)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetRectangle", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetRectangle(pIRect);
        }

        public virtual void GetPoint(object pIPoint)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetPoint(pIPoint);
        }

        public virtual void MakeROIDialog(object pIFvxImage, ref int pResult)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("MakeROIDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.MakeROIDialog(pIFvxImage, ref pResult);
        }

        protected override void AttachInterfaces()
        {
            try
            {
                ocx = (FVXCOMROILib.FvxROI)GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }
}
