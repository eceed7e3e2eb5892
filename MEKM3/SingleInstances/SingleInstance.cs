/*
 * Lets only one copy of the application run for each executable path and user, and passes a later
 * copy's command-line arguments to the first copy. The constructor tries to create a named mutex.
 * If it is the first, it opens an IPC server channel and publishes itself as a remoting object. If
 * not, it connects as a client, calls Receive on the published object, and quits when its main
 * form loads. Receive raises NewInstanceCall on the first copy's UI thread. Dispose releases the
 * mutex and the channel.
 */
using System;
using System.Collections;
using System.Security.Principal;
using System.Runtime.Serialization.Formatters;
using System.Windows.Forms;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Threading;

namespace SingleInstances
{
    public class SingleInstanceCommandlineEventArgs : EventArgs
    {
        private string[] commandlineArgs;

        public SingleInstanceCommandlineEventArgs() : this(null) { }
        public SingleInstanceCommandlineEventArgs(string[] CommandlineArgs)
        {
            // A null array becomes a one-element array holding an empty string, so handlers can
            // read CommandlineArgs without a null check.
            if (CommandlineArgs == null)
            {
                this.commandlineArgs = new string[] { "" };
                return;
            }

            this.commandlineArgs = CommandlineArgs;
        }

        public string[] CommandlineArgs
        {
            get
            {
                return this.commandlineArgs;
            }
        }
    }

    [Serializable]
    public class SingleInstance : MarshalByRefObject, IDisposable
    {
        private string m_UniqueIdentifier;
        private IpcServerChannel m_IpcChannel;
        private Mutex m_Mutex;
        private Form mainForm;
        private bool isFirstInstance;
        public event EventHandler<SingleInstanceCommandlineEventArgs> NewInstanceCall;


        public SingleInstance(Form MainForm) : this(MainForm, null) { }
        public SingleInstance(Form MainForm, Form Splash)
        {
            mainForm = MainForm;
            // This identifier names both the mutex and the IPC port, so every copy must build it
            // the same way.
            m_UniqueIdentifier = (Application.ExecutablePath.ToLower());

            // Backslashes, slashes and colons become underscores, e.g. "c:\app\x.exe" gives
            // "c__app_x.exe", which is usable as a mutex and port name.
            m_UniqueIdentifier = m_UniqueIdentifier.Replace("\\", "_").Replace("/", "_").Replace(":", "_");
            // Adding the user name keeps copies run by different users apart.
            m_UniqueIdentifier = m_UniqueIdentifier + "_" + Environment.UserName + "_" + MEKM3.Branding.MEKM_Key;

            bool aIsFirstInstance;
            // initiallyOwned is false, so nothing is acquired; only the created flag matters, and
            // the handle must stay open to keep the name taken.
            m_Mutex = new Mutex(false, m_UniqueIdentifier, out aIsFirstInstance);
            if (aIsFirstInstance == true)
            {
                CreateInstanceChannel();
                isFirstInstance = true;
                return;
            }
            else
            {
                if (Splash != null)
                {
                    Splash.Close();
                }

                // A later copy releases its handle at once, since it will not hold the name.
                m_Mutex.Close();
                m_Mutex = null;

                this.Send(Environment.GetCommandLineArgs());

                if (mainForm != null)
                {
                    // Exit waits for the main form's Load event, where the form is minimized
                    // first.
                    mainForm.Load += new EventHandler(mainForm_Load);
                }
                isFirstInstance = false;
            }
        }


        public void Dispose()
        {
            if (m_Mutex != null)
            {
                try
                {
                    m_Mutex.Close();
                }
                catch { }
            }
            // Clearing the fields makes a second Dispose call do nothing.
            m_Mutex = null;

            if (m_IpcChannel != null)
            {
                try
                {
                    m_IpcChannel.StopListening(null);
                    ChannelServices.UnregisterChannel(m_IpcChannel);
                }
                catch { }
            }
            m_IpcChannel = null;
        }

        private void mainForm_Load(object sender, EventArgs e)
        {
            mainForm.WindowState = FormWindowState.Minimized;
            Application.Exit();
        }

        /// <summary>
        /// A null lease never expires, so the published object stays reachable however long later
        /// copies take to appear.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        public bool IsFirstInstance
        {
            get
            {
                return isFirstInstance;
            }
        }
        private void CreateInstanceChannel()
        {
            IDictionary properties = new Hashtable();
            properties["name"] = m_UniqueIdentifier;
            properties["portName"] = m_UniqueIdentifier;
            // The port is opened for exclusive use, and connections are limited to the current
            // Windows account name.
            properties["exclusiveAddressUse"] = true;
            using (WindowsIdentity currentUser = WindowsIdentity.GetCurrent())
            {
                properties["authorizedGroup"] = currentUser.Name;
            }

            BinaryServerFormatterSinkProvider serverProvider = new BinaryServerFormatterSinkProvider();
            serverProvider.TypeFilterLevel = TypeFilterLevel.Low;

            m_IpcChannel = new IpcServerChannel(properties, serverProvider);
            ChannelServices.RegisterChannel(m_IpcChannel, true);

            RemotingConfiguration.RegisterWellKnownServiceType(typeof(SingleInstance), "SingleInstance", WellKnownObjectMode.Singleton);
            System.Runtime.Remoting.RemotingServices.Marshal(this, "SingleInstance");

        }

        private void Send(string[] args)
        {
            // Each call registers a fresh client channel before the proxy is created.
            ChannelServices.RegisterChannel(new IpcClientChannel(), true);
            SingleInstance asi;

            try
            {
                asi = (SingleInstance)Activator.GetObject(typeof(SingleInstance), "ipc://" + m_UniqueIdentifier + "/SingleInstance");
            }
            catch (Exception ex)
            {
                MEKM3.frmErrorBox.ShowDialog(mainForm, MEKM3.ErrorNums.SingleInstanceGetError, "Mobile Easykey Manager", ex.Message, ex);
                return;
            }


            try
            {
                // A MissingMethodException is ignored silently; any other failure is shown in the
                // error dialog.
                asi.Receive(args);
            }
            catch (System.MissingMethodException)
            {
            }
            catch (Exception ex)
            {
                MEKM3.frmErrorBox.ShowDialog(mainForm, MEKM3.ErrorNums.SingleInstanceReceiveError, "Mobile Easykey Manager", ex.Message, ex);
            }

        }

        public void Receive(string[] args)
        {
            if (NewInstanceCall != null)
            {
                // Receive arrives on a remoting thread. When the form needs marshalling, the event
                // is invoked synchronously on its UI thread; otherwise it is raised directly.
                if (mainForm.InvokeRequired == true)
                {
                    mainForm.Invoke(NewInstanceCall, new object[] { this, new SingleInstanceCommandlineEventArgs(args) });
                    return;
                }

                this.NewInstanceCall(this, new SingleInstanceCommandlineEventArgs(args));

            }
        }

    }
}
