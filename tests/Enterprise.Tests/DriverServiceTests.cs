using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using SolreVik;
using Xunit;

namespace Enterprise.Tests
{
    public class DriverServiceTests
    {
        [Fact]
        public void DriverServiceServesTheDriverSettingsOverIpcUntilEnter()
        {
            string exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../024_NorlaRix/service/bin/Debug/net48/MekmDriverService.exe"));
            var start = new ProcessStartInfo("mono", "\"" + exe + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                WorkingDirectory = Path.GetDirectoryName(exe),
            };
            start.EnvironmentVariables["HOME"] = Directory.CreateDirectory(Path.Combine(TestFolders.Root, "service")).FullName;
            using (Process service = Process.Start(start))
            {
                try
                {
                    string line;
                    do
                    {
                        line = service.StandardOutput.ReadLine();
                    }
                    while (line != null && !line.Contains("ipc://"));
                    Assert.EndsWith("ipc://MekmServicesIpcChannel/MekmServices", line);

                    ChannelServices.RegisterChannel(new IpcClientChannel(), false);
                    var drivers = (IDriversInterface)Activator.GetObject(typeof(IDriversInterface), "ipc://MekmServicesIpcChannel/MekmServices");
                    Assert.False(string.IsNullOrEmpty(drivers.GetVersion()));
                    Assert.Null(drivers.GetWorker(Guid.NewGuid()));

                    service.StandardInput.WriteLine();
                    Assert.True(service.WaitForExit(30000));
                    Assert.Equal(0, service.ExitCode);
                }
                finally
                {
                    if (!service.HasExited)
                        service.Kill();
                }
            }
        }
    }
}
