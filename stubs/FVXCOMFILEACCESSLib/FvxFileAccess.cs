// Stand-in for the FVX file access control: reads and writes uncompressed BMP files
// (8-bit grey read and written, 24-bit colour read and written).
using System;
using System.IO;
using System.Runtime.InteropServices;
using FVXCOMIMAGELib;

namespace FVXCOMFILEACCESSLib
{
    [Guid("485cad06-6864-4400-b1cc-e6f4712003f7")]
    public class FvxFileAccess
    {
        private const int ErrFile = 5002;    // the file can't be opened or written
        private const int ErrFormat = 5006;  // not an 8-bit or 24-bit uncompressed BMP
        private int errCode;

        public string FilePath { get; set; } = "";

        public void GetErrReport(ref int errRep)
        {
            errRep = errCode;
        }

        public void LoadBitmap(object image)
        {
            FvxImage target = (FvxImage)image;
            byte[] file;
            try
            {
                file = File.ReadAllBytes(FilePath);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
            {
                throw Fail(ErrFile);
            }
            if (file.Length < 54 || file[0] != 'B' || file[1] != 'M')
                throw Fail(ErrFormat);
            int offset = BitConverter.ToInt32(file, 10);
            int width = BitConverter.ToInt32(file, 18);
            int rawHeight = BitConverter.ToInt32(file, 22);
            int bits = BitConverter.ToInt16(file, 28);
            int compression = BitConverter.ToInt32(file, 30);
            int height = Math.Abs(rawHeight);
            int stride = (width * bits / 8 + 3) & ~3;
            if ((bits != 8 && bits != 24) || compression != 0 || width <= 0 || height == 0
                || offset + (long)stride * height > file.Length)
                throw Fail(ErrFormat);

            target.Create(width, height, bits, bits == 8 ? FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_TYPE_MONO : FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_TYPE_COLOR);
            int headerSize = BitConverter.ToInt32(file, 14);
            for (int y = 0; y < height; y++)
            {
                int source = offset + stride * (rawHeight > 0 ? height - 1 - y : y);
                if (bits == 24)
                {
                    Array.Copy(file, source, target.Pixels, y * target.Stride, target.Stride);
                    continue;
                }
                for (int x = 0; x < width; x++)
                {
                    // the palette's grey level of each index
                    int entry = 14 + headerSize + file[source + x] * 4;
                    target.Pixels[y * width + x] = entry + 2 < offset
                        ? (byte)((file[entry] + file[entry + 1] + file[entry + 2]) / 3)
                        : file[source + x];
                }
            }
            errCode = 0;
        }

        public void SaveBitmap(object image)
        {
            FvxImage source = (FvxImage)image;
            int bits = source.BitPerPixel;
            int stride = (source.Stride + 3) & ~3;
            int palette = bits == 8 ? 256 * 4 : 0;
            int offset = 54 + palette;
            byte[] file = new byte[offset + stride * source.ImageHeight];
            file[0] = (byte)'B';
            file[1] = (byte)'M';
            Put(file, 2, file.Length);
            Put(file, 10, offset);
            Put(file, 14, 40);
            Put(file, 18, source.ImageWidth);
            Put(file, 22, source.ImageHeight);
            file[26] = 1;
            file[28] = (byte)bits;
            for (int i = 0; i < palette / 4; i++)
                file[54 + i * 4] = file[55 + i * 4] = file[56 + i * 4] = (byte)i;
            for (int y = 0; y < source.ImageHeight; y++)
                Array.Copy(source.Pixels, y * source.Stride, file, offset + stride * (source.ImageHeight - 1 - y), source.Stride);
            try
            {
                File.WriteAllBytes(FilePath, file);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
            {
                throw Fail(ErrFile);
            }
            errCode = 0;
        }

        private static void Put(byte[] file, int index, int value)
        {
            BitConverter.GetBytes(value).CopyTo(file, index);
        }

        private COMException Fail(int code)
        {
            errCode = code;
            return new COMException("FvxFileAccess error " + code);
        }
    }
}
