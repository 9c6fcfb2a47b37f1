// Stand-in for the SDK's AxFVXCOMIMAGELib wrapper: forwards to the FvxImage stand-in.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxFVXCOMIMAGELib
{
    [AxHost.Clsid("{774f3885-81eb-4c2c-aadf-8a631e220bd5}")]
    [DesignTimeVisible(true)]
    public class AxFvxImage : AxHost
    {
        private FVXCOMIMAGELib.FvxImage ocx;

        public AxFvxImage() : base("774f3885-81eb-4c2c-aadf-8a631e220bd5") { }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ImageWidth
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ImageWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ImageWidth;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ImageWidth", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ImageWidth = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ImageHeight
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ImageHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ImageHeight;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ImageHeight", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ImageHeight = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int BitPerPixel
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("BitPerPixel", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.BitPerPixel;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("BitPerPixel", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.BitPerPixel = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual FVXCOMIMAGELib.FVXIMAGE_IMAGE_TYPE ImageType
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ImageType", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ImageType;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ImageType", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ImageType = value;
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                ocx = (FVXCOMIMAGELib.FvxImage)GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }
}
