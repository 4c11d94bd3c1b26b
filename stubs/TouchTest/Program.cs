// Stand-in for the touch test program (TouchTest.exe), which this machine lacks. It is started
// with the left, top, width and height of the screen to test on; it prints them and exits 0.
using System;

namespace TouchTest
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            Console.WriteLine("TouchTest: screen at left {0}, top {1}, width {2}, height {3}", args[0], args[1], args[2], args[3]);
            return 0;
        }
    }
}
