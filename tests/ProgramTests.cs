/*
 * Runs ConsoleApplication1.exe from the test output folder inside the current AppDomain and
 * expects it to print exactly True and one newline.
 */
using System;
using System.IO;
using Xunit;

namespace Tests
{
    public class ProgramTests
    {
        [Fact]
        public void ConsoleProgramPrintsTrue()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConsoleApplication1.exe");
            string output = ConsoleOut.Capture(() => AppDomain.CurrentDomain.ExecuteAssembly(exe));
            Assert.Equal("True" + Environment.NewLine, output);
        }
    }
}
