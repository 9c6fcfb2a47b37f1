// Stand-in for the FVX performance counter control: a stopwatch in milliseconds.
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace FVXCOMPERFORMANCECOUNTERLib
{
    [Guid("5e7b637f-f556-47b3-8460-63c67f89d053")]
    public class FvxPerformanceCounter
    {
        private readonly Stopwatch stopwatch = new Stopwatch();

        public void StartCount()
        {
            stopwatch.Restart();
        }

        public void StopCount(ref double milliseconds)
        {
            stopwatch.Stop();
            milliseconds = stopwatch.Elapsed.TotalMilliseconds;
        }
    }
}
