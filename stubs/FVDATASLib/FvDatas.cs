// Stand-in for the FVX data objects (FVDATASLib) that the controls fill and read.
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace FVDATASLib
{
    // -1 in every field: not set, the whole image
    [Guid("f2d62474-fa5b-4eb7-8023-a3249c8650d3")]
    public class FvRectangle
    {
        public double xs { get; set; }
        public double ys { get; set; }
        public double xe { get; set; }
        public double ye { get; set; }
    }

    [Guid("1efdbebd-7e6e-4570-8700-c2c3e27c4dac")]
    public class FvPoint
    {
        public double x { get; set; }
        public double y { get; set; }
    }

    [Guid("028a282c-4289-4643-95b6-f2b42648f5eb")]
    public class FvSearchResult
    {
        public double x { get; set; }
        public double y { get; set; }
        public double score { get; set; }
    }

    [Guid("52848882-5b4d-4fd0-9793-d2c22c663f8d")]
    public class FvSearchResultGroup
    {
        internal readonly List<FvSearchResult> Items = new List<FvSearchResult>();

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
