// Stand-in for the FVXCOMDISPLAYEXLib display control (FvxDisplayEx): paints an FvxImage at 1:1
// and, over it, overlay layers of rectangles, search-result crosses and text.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FVDATASLib;
using FVXCOMIMAGELib;

namespace FVXCOMDISPLAYEXLib
{
    [Guid("dc2fba5b-8de6-4488-aa23-e17aa1f19257")]
    public class FvxDisplayEx : Control
    {
        private const int CrossSize = 8;
        private readonly List<Overlay> overlays = new List<Overlay>();
        private Bitmap picture;

        public FvxDisplayEx()
        {
            DoubleBuffered = true;
            BackColor = Color.Black;
        }

        public Color PenColor { get; set; } = Color.Red;

        public void CreateDisplay()
        {
            overlays.Clear();
            Invalidate();
        }

        public void DrawImage(object image)
        {
            picture?.Dispose();
            picture = ((FvxImage)image).ToBitmap();
            Invalidate();
        }

        public void DrawData(int layer, object data)
        {
            Color color = PenColor;
            FvRectangle rectangle = data as FvRectangle;
            if (rectangle != null)
            {
                if (rectangle.xs == -1 && rectangle.ys == -1 && rectangle.xe == -1 && rectangle.ye == -1)
                    return;
                RectangleF area = RectangleF.FromLTRB((float)Math.Min(rectangle.xs, rectangle.xe), (float)Math.Min(rectangle.ys, rectangle.ye),
                    (float)Math.Max(rectangle.xs, rectangle.xe), (float)Math.Max(rectangle.ys, rectangle.ye));
                Add(layer, g => g.DrawRectangle(new Pen(color), area.X, area.Y, area.Width, area.Height));
                return;
            }
            FvSearchResultGroup results = (FvSearchResultGroup)data;
            foreach (FvSearchResult result in results.Items.ToArray())
            {
                float x = (float)result.x, y = (float)result.y;
                Add(layer, g =>
                {
                    g.DrawLine(new Pen(color), x - CrossSize, y, x + CrossSize, y);
                    g.DrawLine(new Pen(color), x, y - CrossSize, x, y + CrossSize);
                });
            }
        }

        public void DrawText(int layer, object point, string text)
        {
            Color color = PenColor;
            FvPoint at = (FvPoint)point;
            float x = (float)at.x, y = (float)at.y;
            Add(layer, g => g.DrawString(text, Font, new SolidBrush(color), x, y));
        }

        // layer -1: every layer
        public void ClearOverlay(int layer)
        {
            overlays.RemoveAll(o => layer == -1 || o.Layer == layer);
            Invalidate();
        }

        private void Add(int layer, Action<Graphics> draw)
        {
            overlays.Add(new Overlay { Layer = layer, Draw = draw });
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (picture != null)
                e.Graphics.DrawImageUnscaled(picture, 0, 0);
            foreach (Overlay overlay in overlays)
                overlay.Draw(e.Graphics);
        }

        private class Overlay
        {
            public int Layer;
            public Action<Graphics> Draw;
        }
    }
}
