// Stand-in for the FVX data objects (FVDATASLib) that the blob control fills: ellipse, blob result, outline.
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace FVDATASLib
{
    // centre, major and minor radius, angle of the major axis in degrees
    [Guid("5a0d6c43-2f7e-4b8a-9c61-0e8f3b7d2a14")]
    public class FvEllipse
    {
        public double x { get; set; }
        public double y { get; set; }
        public double major { get; set; }
        public double minor { get; set; }
        public double angle { get; set; }
    }

    [Guid("b3e1f2a7-6d54-4c09-8e2b-7f4a1c9d5e36")]
    public class FvBlobResult
    {
        public int blobNo { get; set; }
        public int area { get; set; }
        public int perimeter { get; set; }
        // centre of gravity
        public double x { get; set; }
        public double y { get; set; }
        // min/max rectangle
        public double xs { get; set; }
        public double ys { get; set; }
        public double xe { get; set; }
        public double ye { get; set; }
        public int holeNum { get; set; }
    }

    [Guid("d84c7e19-3a2b-45f6-b0d8-29e6c5f1a873")]
    public class FvPointGroup
    {
        internal readonly List<FvPoint> Items = new List<FvPoint>();

        public int Count
        {
            get { return Items.Count; }
        }

        public object Item2(int index)
        {
            return Items[index];
        }
    }
}
