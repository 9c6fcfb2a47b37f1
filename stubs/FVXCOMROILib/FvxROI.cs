// Stand-in for the FVX ROI control (FvxROI): holds a rectangle and a reference point that the user
// sets in a modal dialog over the image.
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FVDATASLib;
using FVXCOMIMAGELib;

namespace FVXCOMROILib
{
    [Guid("06b5c72e-1189-4765-abda-4a10c7ab0ad5")]
    public class FvxROI
    {
        private readonly FvRectangle rectangle = new FvRectangle { xs = -1, ys = -1, xe = -1, ye = -1 };
        private readonly FvPoint point = new FvPoint();

        public bool UsePoint { get; set; } = true;
        public int CheckRectangle { get; private set; }
        public int CheckPoint { get; private set; }

        public void SetRectangle(object pIRect)
        {
            Copy((FvRectangle)pIRect, rectangle);
        }

        public void GetRectangle(object pIRect)
        {
            Copy(rectangle, (FvRectangle)pIRect);
        }

        public void GetPoint(object pIPoint)
        {
            ((FvPoint)pIPoint).x = point.x;
            ((FvPoint)pIPoint).y = point.y;
        }

        // OK: result 1; Cancel: 0. The rectangle and point are taken only on OK.
        public void MakeROIDialog(object pIFvxImage, ref int pResult)
        {
            using (Bitmap picture = ((FvxImage)pIFvxImage).ToBitmap())
            using (RoiDialog dialog = new RoiDialog(picture, rectangle, UsePoint))
            {
                pResult = dialog.ShowDialog() == DialogResult.OK ? 1 : 0;
                CheckRectangle = pResult == 1 && dialog.Area != null ? 1 : 0;
                CheckPoint = pResult == 1 && dialog.Spot != null ? 1 : 0;
                if (CheckRectangle == 1)
                    Copy(dialog.Area, rectangle);
                if (CheckPoint == 1)
                {
                    point.x = dialog.Spot.x;
                    point.y = dialog.Spot.y;
                }
            }
        }

        private static void Copy(FvRectangle from, FvRectangle to)
        {
            to.xs = from.xs;
            to.ys = from.ys;
            to.xe = from.xe;
            to.ye = from.ye;
        }
    }
}
