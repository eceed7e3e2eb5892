/*
 * Abstract base form that keeps a worker-bound window alive across user closes. A user close or a
 * minimize only hides it, and only CloseInterface, called directly or through Worker_Stopped,
 * truly closes it. The worker constructor wires the closing, size and resize handlers, while the
 * parameterless one wires none. Subclasses hook InterfaceFormClosing and InterfaceSizeChanged and
 * read the rights last passed to SetSoftwareRights.
 */
using System;
using System.Windows.Forms;
using MekmTranslator;
using ValsaRa;

namespace SolreVik
{
    abstract class frmInterface : TransForm, SoftwareRightsAdjustable
    {
        protected IWorkersInterface worker;
        /// <summary>
        /// Set only by CloseInterface; while it is false, a user close is turned into a hide.
        /// </summary>
        protected bool ReallyClosing = false;

        public frmInterface()
        {
        }

        public frmInterface(IWorkersInterface Worker)
        {
            worker = Worker;
            this.FormClosing += new FormClosingEventHandler(frmInterface_FormClosing);
            this.SizeChanged += new EventHandler(frmInterface_SizeChanged);
            this.ResizeEnd += new EventHandler(frmInterface_ResizeEnd);
        }

        private void frmInterface_ResizeEnd(object sender, EventArgs e)
        {
            // Saves the window position after each finished move or resize.
            MEKM3.MekmUserSettings.UserSettings.SaveWindowPosition(this);
        }

        private void frmInterface_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any other close reason, such as application exit or a close after CloseInterface,
            // falls through and lets subclasses clean up.
            if (e.CloseReason == CloseReason.UserClosing && !ReallyClosing)
            {
                // User trying to close this manually, just hide this instead of closing it.
                e.Cancel = true;
                this.Hide();
            }
            else
            {
                // This is handling any other reasons for closing the form, dispose it
                InterfaceFormClosing();
            }
        }

        protected virtual void InterfaceFormClosing()
        {
        }

        private void frmInterface_SizeChanged(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                // Restoring to Normal before hiding means the form reappears at normal size when
                // shown again, rather than as a minimized window.
                this.WindowState = FormWindowState.Normal;
                HideInterface();
            }
            InterfaceSizeChanged();
        }

        protected virtual void InterfaceSizeChanged()
        {
        }

        public void Worker_Stopped()
        {
            // Worker_Stopped may be called from the worker's thread; Invoke re-enters this method
            // on the UI thread, where closing the form is allowed.
            if (InvokeRequired == true)
            {
                Invoke(new MethodInvoker(Worker_Stopped));
            }
            else
            {
                CloseInterface();
            }
        }

        public virtual void Disconnected()
        {
            this.HideInterface();
        }

        public virtual void HideInterface()
        {
            this.Hide();
        }

        public void CloseInterface()
        {
            // Must be set before Close so the FormClosing handler does not cancel the close.
            ReallyClosing = true;
            this.Close();
        }

        SoftwareUser actualSoftwareUser;
        protected SoftwareUser ActualSoftwareUser
        {
            get { return actualSoftwareUser; }
        }

        public virtual void SetSoftwareRights(SoftwareUser softwareUser)
        {
            actualSoftwareUser = softwareUser;
        }

        void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmInterface
            // 
            this.ClientSize = new System.Drawing.Size(284, 264);
            this.Name = "frmInterface";
            this.Shown += new EventHandler(frmInterface_Shown);
            this.VisibleChanged += new EventHandler(frmInterface_VisibleChanged);
            this.ResumeLayout(false);
        }

        void frmInterface_Shown(object sender, EventArgs e)
        {
        }

        void frmInterface_VisibleChanged(object sender, EventArgs e)
        {
        }
    }
}
