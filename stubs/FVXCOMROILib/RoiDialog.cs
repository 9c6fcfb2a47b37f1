// The FvxROI stand-in's modal dialog: the image at 1:1; a left-button drag draws the rectangle,
// a right click sets the reference point (when the control uses one).
using System;
using System.Drawing;
using System.Windows.Forms;
using FVDATASLib;

namespace FVXCOMROILib
{
    internal class RoiDialog : Form
    {
        private readonly PictureBox picture = new PictureBox();
        private readonly Button cmdOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
        private readonly Button cmdCancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel };
        private readonly bool usePoint;
        private bool dragging;

        public RoiDialog(Image image, FvRectangle rectangle, bool usePoint)
        {
            this.usePoint = usePoint;
            Text = usePoint ? "ROI: 左ドラッグで矩形、右クリックで基準点" : "ROI: 左ドラッグで矩形";
            StartPosition = FormStartPosition.CenterScreen;
            picture.Image = image;
            picture.Size = image.Size;
            if (rectangle.xs != -1 || rectangle.ys != -1 || rectangle.xe != -1 || rectangle.ye != -1)
            {
                // kept inside the image, as a dragged one is
                Point from = Inside(new Point((int)rectangle.xs, (int)rectangle.ys)), to = Inside(new Point((int)rectangle.xe, (int)rectangle.ye));
                Area = new FvRectangle { xs = from.X, ys = from.Y, xe = to.X, ye = to.Y };
            }
            picture.MouseDown += picture_MouseDown;
            picture.MouseMove += picture_MouseMove;
            picture.MouseUp += picture_MouseUp;
            picture.Paint += picture_Paint;
            int width = Math.Max(image.Width, 180);
            cmdOK.Location = new Point(width - 170, image.Height + 8);
            cmdCancel.Location = new Point(width - 85, image.Height + 8);
            Controls.AddRange(new Control[] { picture, cmdOK, cmdCancel });
            ClientSize = new Size(width, image.Height + 40);
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
        }

        internal FvRectangle Area;
        internal FvPoint Spot;

        private void picture_MouseDown(object sender, MouseEventArgs e)
        {
            Point at = Inside(e.Location);
            if (e.Button == MouseButtons.Left)
            {
                Area = new FvRectangle { xs = at.X, ys = at.Y, xe = at.X, ye = at.Y };
                dragging = true;
            }
            else if (e.Button == MouseButtons.Right && usePoint)
                Spot = new FvPoint { x = at.X, y = at.Y };
            picture.Invalidate();
        }

        private void picture_MouseMove(object sender, MouseEventArgs e)
        {
            if (!dragging) return;
            Point at = Inside(e.Location);
            Area.xe = at.X;
            Area.ye = at.Y;
            picture.Invalidate();
        }

        private void picture_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                picture_MouseMove(sender, e);
            dragging = false;
        }

        private void picture_Paint(object sender, PaintEventArgs e)
        {
            if (Area != null)
                e.Graphics.DrawRectangle(Pens.Lime, (float)Math.Min(Area.xs, Area.xe), (float)Math.Min(Area.ys, Area.ye),
                    (float)Math.Abs(Area.xe - Area.xs), (float)Math.Abs(Area.ye - Area.ys));
            if (Spot != null)
            {
                e.Graphics.DrawLine(Pens.Magenta, (float)Spot.x - 6, (float)Spot.y, (float)Spot.x + 6, (float)Spot.y);
                e.Graphics.DrawLine(Pens.Magenta, (float)Spot.x, (float)Spot.y - 6, (float)Spot.x, (float)Spot.y + 6);
            }
        }

        // the image's pixel under the mouse
        private Point Inside(Point at)
        {
            return new Point(Math.Max(0, Math.Min(picture.Width - 1, at.X)), Math.Max(0, Math.Min(picture.Height - 1, at.Y)));
        }
    }
}
