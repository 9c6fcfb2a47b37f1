// Stand-in for the SDK's AxFVXCOMFILEACCESSLib wrapper: forwards to the FvxFileAccess stand-in.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxFVXCOMFILEACCESSLib
{
    [AxHost.Clsid("{485cad06-6864-4400-b1cc-e6f4712003f7}")]
    [DesignTimeVisible(true)]
    public class AxFvxFileAccess : AxHost
    {
        private FVXCOMFILEACCESSLib.FvxFileAccess ocx;

        public AxFvxFileAccess() : base("485cad06-6864-4400-b1cc-e6f4712003f7") { }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FilePath
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("FilePath", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.FilePath;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("FilePath", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.FilePath = value;
            }
        }

        public virtual void LoadBitmap(object pIFvxImage)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("LoadBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.LoadBitmap(pIFvxImage);
        }

        public virtual void SaveBitmap(object pIFvxImage)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SaveBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SaveBitmap(pIFvxImage);
        }

        public virtual void GetErrReport(ref int pErrorCode)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetErrReport", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetErrReport(ref pErrorCode);
        }

        protected override void AttachInterfaces()
        {
            try
            {
                ocx = (FVXCOMFILEACCESSLib.FvxFileAccess)GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }
}
