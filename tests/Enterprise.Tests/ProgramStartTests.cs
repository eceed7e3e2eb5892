using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Enterprise.Tests
{
    public class ProgramStartTests
    {
        /// <summary>Starts a program of the repo as its README says and tells whether it still runs after a while.</summary>
        private static string StartAndStop(string exe, string arguments)
        {
            string path = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../", exe));
            var start = new ProcessStartInfo("mono", "\"" + path + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                WorkingDirectory = Path.GetDirectoryName(path),
            };
            start.EnvironmentVariables["HOME"] = Directory.CreateDirectory(Path.Combine(TestFolders.Root, Path.GetFileNameWithoutExtension(exe))).FullName;
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process program = Process.Start(start))
            {
                var output = program.StandardOutput.ReadToEndAsync();
                var errors = program.StandardError.ReadToEndAsync();
                bool running = !program.WaitForExit(10000);
                if (running)
                    program.Kill();
                program.WaitForExit();
                return (running ? "running" : "ended " + program.ExitCode) + ((output.Result + errors.Result).Contains("Unhandled Exception") ? " with an unhandled exception" : "");
            }
        }

        [Fact]
        public void TheSeparateWinFormsProgramsStartAndRun()
        {
            Assert.Equal("running", StartAndStop("MEKMScriptBackup/bin/Debug/net48/MEKMScriptBackup.exe", ""));
            Assert.Equal("running", StartAndStop("MEKM_Communicator/bin/Debug/net48/MEKM_Communicator.exe", ""));
            Assert.Equal("running", StartAndStop("MekmStatistic/bin/Debug/net48/MekmStatistic.exe", "100 100 16 mekmWerk \"Data Source=127.0.0.1,1;Initial Catalog=mekmWerk;Connect Timeout=2\""));
        }
    }
}
