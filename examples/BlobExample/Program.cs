// Blob analysis of an 8-bit grey BMP with AxFvxBlob, as another program would use it:
// BlobExample picture.bmp [black|white] [min size] [max size]
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using AxFVXCOMBLOBLib;
using AxFVXCOMFILEACCESSLib;
using AxFVXCOMIMAGELib;
using FVDATASLib;
using FVXCOMBLOBLib;

static class Program
{
    static T Create<T>() where T : ISupportInitialize, new()
    {
        T control = new T();
        control.BeginInit();
        control.EndInit();
        return control;
    }

    static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("usage: BlobExample picture.bmp [black|white] [min size] [max size]");
            return 1;
        }
        AxFvxImage image = Create<AxFvxImage>();
        AxFvxFileAccess file = Create<AxFvxFileAccess>();
        AxFvxBlob blob = Create<AxFvxBlob>();
        blob.Color = args.Length > 1 && args[1] == "white" ? COLOR_TYPE.WHITE_COLOR : COLOR_TYPE.BLACK_COLOR;
        blob.MinSize = args.Length > 2 ? int.Parse(args[2]) : 1;
        blob.MaxSize = args.Length > 3 ? int.Parse(args[3]) : int.MaxValue;
        int count;
        try
        {
            file.FilePath = args[0];
            file.LoadBitmap(image.GetOcx());
            blob.Execute(image.GetOcx(), out count);
        }
        catch (COMException e)
        {
            Console.Error.WriteLine(args[0] + ": " + e.Message);
            return 1;
        }

        Console.WriteLine("{0} {1} blobs of {2}..{3} pixels in {4}x{5}", count, blob.Color == COLOR_TYPE.WHITE_COLOR ? "white" : "black",
            blob.MinSize, blob.MaxSize, image.ImageWidth, image.ImageHeight);
        Console.WriteLine("{0,5} {1,7} {2,9} {3,17} {4,21} {5,5} {6,6}", "blob", "area", "perimeter", "centre", "min/max", "holes", "parent");
        for (int i = 0; i < count; i++)
        {
            FvBlobResult r = new FvBlobResult();
            blob.GetResult(i, r);
            Console.WriteLine("{0,5} {1,7} {2,9} {3,17} {4,21} {5,5} {6,6}", r.blobNo, r.area, r.perimeter,
                string.Format("({0:0.0}, {1:0.0})", r.x, r.y), string.Format("({0},{1})-({2},{3})", r.xs, r.ys, r.xe, r.ye),
                r.holeNum, blob.GetParentFromBlobNo(r.blobNo));
        }
        return 0;
    }
}
