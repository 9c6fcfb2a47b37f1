// Stand-in for the SDK's AxFVXCOMPATTERNLib wrapper: forwards to the FvxPattern stand-in.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxFVXCOMPATTERNLib
{
    [AxHost.Clsid("{7fadb712-4dc0-4419-b6a8-4bcc4342de90}")]
    [DesignTimeVisible(true)]
    public class AxFvxPattern : AxHost
    {
        private FVXCOMPATTERNLib.FvxPattern ocx;

        public AxFvxPattern() : base("7fadb712-4dc0-4419-b6a8-4bcc4342de90") { }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SavePattrenFileName
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("SavePattrenFileName", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.SavePattrenFileName;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("SavePattrenFileName", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.SavePattrenFileName = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string LoadPattrenFileName
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("LoadPattrenFileName", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.LoadPattrenFileName;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("LoadPattrenFileName", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.LoadPattrenFileName = value;
            }
        }

        public virtual void MakePattern(object pIFvxImage, object pIRect, object pIPoint)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("MakePattern", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.MakePattern(pIFvxImage, pIRect, pIPoint);
        }

        public virtual void Save()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.Save();
        }

        public virtual void Load()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("Load", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.Load();
        }

        public virtual void Disp()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("Disp", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.Disp();
        }

        public virtual void DefMask(int x, int y)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("DefMask", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.DefMask(x, y);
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
                ocx = (FVXCOMPATTERNLib.FvxPattern)GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }
}
