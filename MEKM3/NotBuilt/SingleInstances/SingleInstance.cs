using System;
using System.Windows.Forms;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Remoting.Channels;
using System.Runtime.Serialization.Formatters;
using System.Security.Principal;
using System.Collections;
using SingleInstances;
using MEKM3;

namespace SingleInstances
{
    #region SingleInstanceCommandlineEventArgs-Class
    /// <summary>
    /// New instance is called and commandline is transfered to the first instance
    /// </summary>
    public class SingleInstanceCommandlineEventArgs : EventArgs
    {
        private string[] commandlineArgs;


        /// <summary>
        /// New instance is called and commandline is transfered to the first instance
        /// </summary>
        /// <param name="CommandlineArgs">Commandlineparams form second instance to the firstinstance</param>		
        public SingleInstanceCommandlineEventArgs(string[] CommandlineArgs)
        {
            commandlineArgs = CommandlineArgs;
        }

        /// <summary>
        /// Commandlineparams form second instance to the firstinstance
        /// </summary>
        public string[] CommandlineArgs
        {
            get
            {
                return commandlineArgs;
            }
        }
    }
    #endregion
}

namespace SingleInstances
{

    #region SingleInstance-Class
    /// <summary> Singleton class </summary>
    [Serializable]
    class SingleInstance : MarshalByRefObject, IDisposable
    {
        /// <summary>
        /// Singleton-Instance: called when the successive instances called
        /// </summary>
        public event EventHandler<SingleInstanceCommandlineEventArgs> NewInstanceCall;

        /// <summary>
        /// Singleton-Instance: called when the successive instances called
        /// </summary>			
        public SingleInstance(Form MainForm)
        {
            mainForm = MainForm;

            // The executable path is lowered and its separators replaced so the same install
            // always yields one name that is valid both as a mutex name and as an IPC port name.
            m_UniqueIdentifier = Application.ExecutablePath.ToLower();
            m_UniqueIdentifier = m_UniqueIdentifier.Replace("\\", "_").Replace("/", "_").Replace(":", "_");
            // Appending the user name makes the guard per user, so another account on the same
            // machine starts its own first instance.
            m_UniqueIdentifier = m_UniqueIdentifier + "_" + Environment.UserName;

            bool MutexCreated = false;

            // The mutex is only a marker of who came first; it is created with initiallyOwned
            // false, and the handle is what is kept until Dispose.
            m_Mutex = new System.Threading.Mutex(false, m_UniqueIdentifier, out MutexCreated);

            if (MutexCreated == true)
            {
                this.CreateInstanceChannel();
                this.isFirstInstance = true;
            }
            else
            {
                // The handle is released here so that, if the first instance has died, the retry
                // below can create the mutex fresh.
                m_Mutex.Close();
                m_Mutex = null;
                
                // A failed send means the mutex existed but nobody answered, for example while the
                // first instance is shutting down. This instance then tries once more to become
                // the first one.
                if (!Send(false, Environment.GetCommandLineArgs()))
                {
                    MutexCreated = false;

                    m_Mutex = new System.Threading.Mutex(false, m_UniqueIdentifier, out MutexCreated);
                    if (MutexCreated == true)
                    {
                        this.CreateInstanceChannel();
                        this.isFirstInstance = true;
                        return;
                    }
                    else
                    {
                        // The mutex still exists, so another process owns it. The send is repeated
                        // with error display on, and a second failure is shown to the user.
                        m_Mutex.Close();
                        m_Mutex = null;
                    }
                    Send(true, Environment.GetCommandLineArgs());
                }
                // The second instance exits as soon as its main form loads. Forwarding has already
                // happened, and the exit is deferred to Load because the message loop is not
                // running yet.
                if (mainForm != null)
                {
                    mainForm.Load += new System.EventHandler(mainForm_Load);
                }
                this.isFirstInstance = false;
            }

        }

        /// <summary>
        /// Singleton-Instance: realses all ressources
        /// </summary>
        public void Dispose()
        {
            // Close and unregister failures are swallowed so Dispose can run during shutdown
            // without throwing. Calling Dispose twice is harmless because both fields are nulled.
            if (m_Mutex != null)
            {
                try 
                { 
                    m_Mutex.Close();
                }
                catch
                {
                }
            }
            m_Mutex = null;
            if (m_IpcChannel != null)
            {
                try
                {
                    this.m_IpcChannel.StopListening(null);
                    System.Runtime.Remoting.Channels.ChannelServices.UnregisterChannel(this.m_IpcChannel);
                }
                catch
                {
                }
            }
            m_IpcChannel = null;
        }

        /// <summary >
        /// minimizes the main form and exits the application
        ///</summary>
        private void mainForm_Load(object sender, System.EventArgs e)
        {
            mainForm.WindowState = FormWindowState.Minimized;
            System.Windows.Forms.Application.Exit();
        }

        /// <summary >
        /// is this instance the mutex-owner?
        ///</summary>
        public bool IsFirstInstance
        {
            get
            {
                return isFirstInstance;
            }
        }


        /// <summary >
        /// creates the instance channel for this instance
        ///</summary>
        private void CreateInstanceChannel()
        {
            // The port name equals the mutex name, so the second instance can derive the address
            // from its own path and user name.
            IDictionary channelProperties = new Hashtable();
            channelProperties["portName"] = m_UniqueIdentifier;
            using (WindowsIdentity currentUser = WindowsIdentity.GetCurrent())
            {
                // Only the current Windows account is authorized on the pipe, which keeps the
                // channel to the same user as the mutex.
                channelProperties["authorizedGroup"] = currentUser.Name;
            }
            BinaryServerFormatterSinkProvider sinkProvider = new BinaryServerFormatterSinkProvider();
            // TypeFilterLevel Low limits which types the server side will deserialize from
            // incoming calls. Receive only needs a string array.
            sinkProvider.TypeFilterLevel = TypeFilterLevel.Low;
            m_IpcChannel = new IpcServerChannel(channelProperties, sinkProvider);
            System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel(m_IpcChannel, false);
            // Both registering the type and marshalling this object publish under the URI
            // "SingleInstance". The Marshal call binds that URI to this live instance, so Receive
            // raises this object's event.
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(SingleInstance), "SingleInstance", WellKnownObjectMode.Singleton);
            RemotingServices.Marshal(this, "SingleInstance");
        }

        /// <summary >
        /// Sends the arguments from the current instance to the main instance.
        ///</summary>

        private bool Send(bool showerror, string[] args)
        {
            // Register the channel used during object marshalling.
            IpcClientChannel clientChannel = new IpcClientChannel();
            if (System.Runtime.Remoting.Channels.ChannelServices.GetChannel(clientChannel.ChannelName) == null)
                System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel(clientChannel, false);
            SingleInstance si;

            // Create an instance of the remote object.
            try
            {
                // GetObject only builds a proxy and does not contact the server. A missing first
                // instance usually surfaces at the Receive call below.
                si = (SingleInstance)Activator.GetObject(typeof(SingleInstances.SingleInstance), "ipc://" + m_UniqueIdentifier + "/SingleInstance");
            }
            catch (Exception ex)
            {
                if (showerror == true) frmErrorBox.ShowDialog(null, ErrorNums.SingleInstanceGetError, "Mobile Easykey Communicator", ex);
                return false;
            }

            try
            {
                // Invoke method on the remote object.
                si.Receive(args);
            }
            catch (Exception ex)
            {
                if (showerror == true) frmErrorBox.ShowDialog(null, ErrorNums.SingleInstanceReceiveError, "Mobile Easykey Communicator", ex);
                return false;
            }
            return true;
        }

        /// <summary >
        /// Receive: So that we can call a method of our singleton instance java style.
        ///</summary>
        public void Receive(string[] args)
        {
            // With no subscriber, forwarded arguments are silently dropped.
            if (NewInstanceCall != null)
            {


                // Receive runs on a remoting thread. Invoke blocks that thread, and so the sending
                // process, until the UI handler has finished.
                if (this.mainForm.InvokeRequired)
                {
                    // As we will use the UI, we will switch to the UI thread to execute the function
                    mainForm.Invoke(NewInstanceCall, new object[] { this, new SingleInstanceCommandlineEventArgs(args) });
                }
                else
                {
                    NewInstanceCall(this, new SingleInstanceCommandlineEventArgs(args));
                }


            }
        }
        private string m_UniqueIdentifier;
        private IpcServerChannel m_IpcChannel;
        private System.Threading.Mutex m_Mutex;
        private System.Windows.Forms.Form mainForm;
        private bool isFirstInstance;
    }
    #endregion
}
