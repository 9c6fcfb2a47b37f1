// Stand-in for the FVX image control (FVXCOMIMAGELib.FvxImage): an image in memory,
// 8-bit grey or 24-bit colour (BGR), rows top-down.
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace FVXCOMIMAGELib
{
    public enum FVXIMAGE_IMAGE_TYPE
    {
        FVXIMAGE_IMAGE_TYPE_MONO = 0,
        FVXIMAGE_IMAGE_TYPE_COLOR = 1,
    }

    [Guid("774f3885-81eb-4c2c-aadf-8a631e220bd5")]
    public class FvxImage
    {
        private int width = 512;
        private int height = 480;
        private int bitPerPixel = 8;
        private FVXIMAGE_IMAGE_TYPE imageType = FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_TYPE_MONO;

        public FvxImage()
        {
            Pixels = new byte[width * height];
        }

        internal byte[] Pixels { get; private set; }

        internal int Stride
        {
            get { return width * bitPerPixel / 8; }
        }

        // a new size, depth or type gives a blank image of it
        public int ImageWidth
        {
            get { return width; }
            set { Create(value, height, bitPerPixel, imageType); }
        }

        public int ImageHeight
        {
            get { return height; }
            set { Create(width, value, bitPerPixel, imageType); }
        }

        public int BitPerPixel
        {
            get { return bitPerPixel; }
            set { Create(width, height, value, imageType); }
        }

        public FVXIMAGE_IMAGE_TYPE ImageType
        {
            get { return imageType; }
            set { Create(width, height, bitPerPixel, value); }
        }

        internal bool IsGray8
        {
            get { return bitPerPixel == 8 && imageType == FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_TYPE_MONO; }
        }

        internal void Create(int newWidth, int newHeight, int newBitPerPixel, FVXIMAGE_IMAGE_TYPE newType)
        {
            if (newWidth == width && newHeight == height && newBitPerPixel == bitPerPixel && newType == imageType)
                return;
            width = newWidth;
            height = newHeight;
            bitPerPixel = newBitPerPixel;
            imageType = newType;
            Pixels = new byte[Stride * height];
        }

        // 32-bit: Mono paints 24-bit bitmaps only into off-screen buffers
        internal Bitmap ToBitmap()
        {
            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppRgb);
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppRgb);
            byte[] row = new byte[data.Stride];
            int bytes = bitPerPixel / 8;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                    for (int c = 0; c < 3; c++)
                        row[x * 4 + c] = Pixels[y * Stride + x * bytes + (bytes == 3 ? c : 0)];
                Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, data.Stride);
            }
            bitmap.UnlockBits(data);
            return bitmap;
        }
    }
}
