using System;
using System.IO;
using System.IO.Pipes;
using System.Threading;
using System.Windows;

namespace IndoorLocator
{
    /// <summary>
    /// Interaction logic for App.xaml. Started as "IndoorLocator.exe -P &lt;id&gt; -C true|false":
    /// -P names the instance, -C true locks the configuration. One instance runs per id; a
    /// second start with the same id hands its -C on to the running instance and ends.
    /// </summary>
    public partial class App
    {
        private Mutex _instanceMutex;
        private string _pipeName;

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            string instanceId = "default";
            bool? configLocked = null;
            for (int i = 0; i + 1 < e.Args.Length; i += 2)
            {
                if (string.Equals(e.Args[i], "-P", StringComparison.OrdinalIgnoreCase))
                    instanceId = e.Args[i + 1];
                else if (string.Equals(e.Args[i], "-C", StringComparison.OrdinalIgnoreCase))
                    configLocked = bool.TryParse(e.Args[i + 1], out bool locked) ? locked : (bool?)null;
            }

            _pipeName = "IndoorLocator_" + instanceId;
            _instanceMutex = new Mutex(true, _pipeName, out bool createdNew);
            if (!createdNew)
            {
                // Another instance of this id runs: it takes the new right to configure.
                if (configLocked.HasValue)
                    SendToRunningInstance(configLocked.Value);
                Shutdown();
                return;
            }

            // Without -C the configuration stays locked.
            var viewModel = new MainWindowViewModel(instanceId, configLocked ?? true);
            MainWindow = new MainWindow(viewModel);
            MainWindow.Show();
            new Thread(() => ReceiveFromOtherInstances(viewModel)) { IsBackground = true, Name = "IndoorLocator instances" }.Start();
        }

        protected override void OnExit(ExitEventArgs e)
        {
            _instanceMutex?.Dispose();
            base.OnExit(e);
        }

        private void SendToRunningInstance(bool configLocked)
        {
            try
            {
                using (var pipe = new NamedPipeClientStream(".", _pipeName, PipeDirection.Out))
                {
                    pipe.Connect(5000);
                    using (var writer = new StreamWriter(pipe))
                    {
                        writer.WriteLine(configLocked ? "true" : "false");
                    }
                }
            }
            catch (Exception exc) when (exc is IOException || exc is TimeoutException)
            {
                // The running instance doesn't listen (yet): it keeps its right.
            }
        }

        private void ReceiveFromOtherInstances(MainWindowViewModel viewModel)
        {
            while (true)
            {
                using (var pipe = new NamedPipeServerStream(_pipeName, PipeDirection.In))
                {
                    pipe.WaitForConnection();
                    using (var reader = new StreamReader(pipe))
                    {
                        if (bool.TryParse(reader.ReadLine(), out bool locked))
                            Dispatcher.BeginInvoke(new Action(() => viewModel.ConfigLocked = locked));
                    }
                }
            }
        }
    }
}
