// Stand-in for the FVX pattern control (FvxPattern): a grey pattern cut from an image, its reference
// point and a mask of pixels the search ignores; saved and loaded as a .pat file of its own format.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using FVDATASLib;
using FVXCOMIMAGELib;

namespace FVXCOMPATTERNLib
{
    [Guid("7fadb712-4dc0-4419-b6a8-4bcc4342de90")]
    public class FvxPattern
    {
        private const int ErrNoPattern = 5001;
        private const int ErrFile = 5002;     // the file can't be opened or written
        private const int ErrFormat = 5006;   // not a pattern file
        private const string Header = "FVX pattern 1";
        private int errCode;

        public string SavePattrenFileName { get; set; } = "";
        public string LoadPattrenFileName { get; set; } = "";

        internal int Width { get; private set; }
        internal int Height { get; private set; }
        internal byte[] Pixels { get; private set; }   // null: no pattern made
        internal double PointX { get; private set; }   // reference point, from the pattern's top left
        internal double PointY { get; private set; }
        // 1: ignored by the search. A new pattern keeps it: one of another size is refused by the search.
        internal byte[] Mask { get; private set; }
        internal int MaskWidth { get; private set; }
        internal int MaskHeight { get; private set; }

        // The rectangle takes xs..xe, ys..ye (ordered, inside the image).
        public void MakePattern(object pIFvxImage, object pIRect, object pIPoint)
        {
            FvxImage image = (FvxImage)pIFvxImage;
            FvRectangle rectangle = (FvRectangle)pIRect;
            FvPoint point = (FvPoint)pIPoint;
            int xs = (int)rectangle.xs, ys = (int)rectangle.ys;
            Width = (int)rectangle.xe - xs + 1;
            Height = (int)rectangle.ye - ys + 1;
            Pixels = new byte[Width * Height];
            for (int y = 0; y < Height; y++)
                Array.Copy(image.Pixels, (ys + y) * image.Stride + xs, Pixels, y * Width, Width);
            PointX = point.x - xs;
            PointY = point.y - ys;
            errCode = 0;
        }

        public void Save()
        {
            Need();
            using (MemoryStream file = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(file, Encoding.UTF8))
            {
                writer.Write(Header);
                writer.Write(Width);
                writer.Write(Height);
                writer.Write(PointX);
                writer.Write(PointY);
                writer.Write(Pixels);
                writer.Write(Mask == null ? 0 : MaskWidth);
                writer.Write(Mask == null ? 0 : MaskHeight);
                writer.Write(Mask ?? new byte[0]);
                try
                {
                    File.WriteAllBytes(SavePattrenFileName, file.ToArray());
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
                {
                    throw Fail(ErrFile);
                }
            }
            errCode = 0;
        }

        // A file that can't be read leaves the pattern as it was.
        public void Load()
        {
            byte[] file;
            try
            {
                file = File.ReadAllBytes(LoadPattrenFileName);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
            {
                throw Fail(ErrFile);
            }
            try
            {
                using (BinaryReader reader = new BinaryReader(new MemoryStream(file), Encoding.UTF8))
                {
                    if (reader.ReadString() != Header)
                        throw Fail(ErrFormat);
                    int width = reader.ReadInt32(), height = reader.ReadInt32();
                    double pointX = reader.ReadDouble(), pointY = reader.ReadDouble();
                    byte[] pixels = Read(reader, width * height);
                    int maskWidth = reader.ReadInt32(), maskHeight = reader.ReadInt32();
                    byte[] mask = Read(reader, maskWidth * maskHeight);
                    if (width < 1 || height < 1)
                        throw Fail(ErrFormat);
                    Width = width;
                    Height = height;
                    PointX = pointX;
                    PointY = pointY;
                    Pixels = pixels;
                    MaskWidth = maskWidth;
                    MaskHeight = maskHeight;
                    Mask = mask.Length == 0 ? null : mask;
                }
            }
            catch (Exception e) when (e is EndOfStreamException || e is ArgumentException || e is IOException)
            {
                throw Fail(ErrFormat);
            }
            errCode = 0;
        }

        // The pattern enlarged with its reference point.
        public void Disp()
        {
            Need();
            using (PatternDialog dialog = new PatternDialog(this, null))
                dialog.ShowDialog();
        }

        // A dialog (at x, y; centred for -1) where dragged rectangles mark the pixels the search ignores.
        public void DefMask(int x, int y)
        {
            Need();
            byte[] mask = Mask != null && MaskWidth == Width && MaskHeight == Height ? (byte[])Mask.Clone() : new byte[Width * Height];
            using (PatternDialog dialog = new PatternDialog(this, mask))
            {
                if (x != -1 || y != -1)
                {
                    dialog.StartPosition = FormStartPosition.Manual;
                    dialog.Location = new System.Drawing.Point(x, y);
                }
                if (dialog.ShowDialog() != DialogResult.OK) return;
            }
            Mask = mask;
            MaskWidth = Width;
            MaskHeight = Height;
        }

        public void GetErrReport(ref int errRep)
        {
            errRep = errCode;
        }

        private void Need()
        {
            if (Pixels == null)
                throw Fail(ErrNoPattern);
        }

        private static byte[] Read(BinaryReader reader, int count)
        {
            byte[] bytes = reader.ReadBytes(count);
            if (bytes.Length != count)
                throw new EndOfStreamException();
            return bytes;
        }

        private COMException Fail(int code)
        {
            errCode = code;
            return new COMException("FvxPattern error " + code);
        }
    }
}
