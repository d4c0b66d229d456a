/*
 * Runs the built assembly through the dotnet CLI with its standard input and output redirected,
 * sends one empty line, and checks that the process exits with code zero after printing both the
 * start and stop messages.
 */
using System.Diagnostics;
using Xunit;

namespace DrataRen.Tests
{
    /// <summary>
    /// Starts the built program as its own process, as users run it.
    /// </summary>
    public class ProgramTests
    {
        [Fact]
        public void EnterStopsTheServerAndExitsWithZero()
        {
            var startInfo = new ProcessStartInfo("dotnet")
            {
                ArgumentList = { typeof (Program).Assembly.Location },
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using (var process = Process.Start(startInfo))
            {
                // The Launcher blocks on Console.ReadLine, so this empty line is what lets it go
                // on to stop its programs.
                process.StandardInput.WriteLine();
                // Reading all output before WaitForExit keeps a full output pipe from stalling the
                // child process.
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();

                Assert.Equal(0, process.ExitCode);
                Assert.Contains("SellIntegro app server started", output);
                Assert.Contains("SellIntegroServer stopped", output);
            }
        }
    }
}
