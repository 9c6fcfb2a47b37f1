// The FvxPattern stand-in's modal dialog: the pattern enlarged with its reference point and its mask.
// Given a mask, left-button drags mark rectangles of pixels in it (OK keeps them); else it only shows.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FVXCOMPATTERNLib
{
    internal class PatternDialog : Form
    {
        private readonly PictureBox picture = new PictureBox();
        private readonly Button cmdOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
        private readonly Button cmdCancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel };
        private readonly FvxPattern pattern;
        private readonly byte[] mask;
        private readonly int scale;
        private Point start;
        private bool dragging;

        public PatternDialog(FvxPattern pattern, byte[] mask)
        {
            this.pattern = pattern;
            this.mask = mask ?? pattern.Mask;
            scale = Math.Max(1, Math.Min(8, 320 / Math.Max(pattern.Width, pattern.Height)));
            Text = mask == null ? "パターン" : "マスク設定: 左ドラッグでマスク";
            StartPosition = FormStartPosition.CenterScreen;
            picture.Size = new Size(pattern.Width * scale, pattern.Height * scale);
            picture.Paint += picture_Paint;
            if (mask != null)
            {
                picture.MouseDown += picture_MouseDown;
                picture.MouseUp += picture_MouseUp;
            }
            int width = Math.Max(picture.Width, 180);
            cmdOK.Location = new Point(width - (mask == null ? 85 : 170), picture.Height + 8);
            cmdCancel.Location = new Point(width - 85, picture.Height + 8);
            Controls.Add(picture);
            Controls.Add(cmdOK);
            if (mask != null)
                Controls.Add(cmdCancel);
            ClientSize = new Size(width, picture.Height + 40);
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
        }

        private void picture_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            start = e.Location;
            dragging = true;
        }

        // marks the pattern pixels between where the drag started and here
        private void picture_MouseUp(object sender, MouseEventArgs e)
        {
            if (!dragging) return;
            dragging = false;
            int xs = Pixel(Math.Min(start.X, e.X), pattern.Width), xe = Pixel(Math.Max(start.X, e.X), pattern.Width);
            int ys = Pixel(Math.Min(start.Y, e.Y), pattern.Height), ye = Pixel(Math.Max(start.Y, e.Y), pattern.Height);
            for (int y = ys; y <= ye; y++)
                for (int x = xs; x <= xe; x++)
                    mask[y * pattern.Width + x] = 1;
            picture.Invalidate();
        }

        private int Pixel(int at, int size)
        {
            return Math.Max(0, Math.Min(size - 1, at / scale));
        }

        private void picture_Paint(object sender, PaintEventArgs e)
        {
            bool masks = mask != null && mask.Length == pattern.Pixels.Length;
            for (int y = 0; y < pattern.Height; y++)
                for (int x = 0; x < pattern.Width; x++)
                {
                    int grey = pattern.Pixels[y * pattern.Width + x];
                    Color color = masks && mask[y * pattern.Width + x] == 1 ? Color.FromArgb(128 + grey / 2, grey / 2, grey / 2) : Color.FromArgb(grey, grey, grey);
                    using (SolidBrush brush = new SolidBrush(color))
                        e.Graphics.FillRectangle(brush, x * scale, y * scale, scale, scale);
                }
            float px = (float)(pattern.PointX + 0.5) * scale, py = (float)(pattern.PointY + 0.5) * scale;
            e.Graphics.DrawLine(Pens.Red, px - 8, py, px + 8, py);
            e.Graphics.DrawLine(Pens.Red, px, py - 8, px, py + 8);
        }
    }
}
