using System.Collections.Generic;
using System.Reflection;

namespace LANRERIX.Tests
{
    /// <summary>
    /// Runs the tests with NUnit's console runner from the output folder, so that the form finds
    /// the programs it starts beside Application.StartupPath, as LANRERIX.exe does.
    /// </summary>
    public static class TestRunner
    {
        public static int Main(string[] args)
        {
            List<string> all = new List<string>();
            all.Add(Assembly.GetExecutingAssembly().Location);
            all.Add("-nologo");
            all.AddRange(args);
            return NUnit.ConsoleRunner.Runner.Main(all.ToArray());
        }
    }
}
