/*
 * Builds and switches the settings pages that the driver settings form shows for standard
 * hardware, file drivers and plug-and-play devices, and wraps remote driver and worker objects so
 * a lost remote connection turns into default return values instead of exceptions. Each
 * tag-settings class builds one hidden TabControl inside the form's panelWorkers the first time it
 * is activated, and later activations only hide the form's current ActualTabControl, refresh
 * WorkersHead and show this one. RemoteDriver forwards every interface call to the real driver,
 * and on a RemotingException it probes the driver again, clears it and raises DriverGone on the
 * form's UI thread. RemoteWorker does the same per worker and reports loss through WorkerGone,
 * which RemoteDriver routes back into its own loss check.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

using ValsaRa;
using MekmTranslator;
using MEKM3;

#pragma warning disable CS1591 // Fehlt fehlender Abruf von XML-Kommentar
namespace SolreVik
{
	public partial class frmDriverSettings : TransForm, SoftwareRightsAdjustable
	{

        #region child controls

        /// <summary>
        /// Holds the pages for one standard hardware entry; the TabControl is created once, on the
        /// first ActivatePages call, and reused on every later call.
        /// </summary>
        internal class StdHardwareTagSettings
        {
            /// <summary>
            /// When true, every control placed on a page is disabled and told to work read-only,
            /// and WorkersHead is not refreshed or shown. Only the XML overload of ActivatePages
            /// sets it, and nothing in this class sets it back to false.
            /// </summary>
            bool readonlymode;
            /// <summary>
            /// Owning form; its panelWorkers hosts the TabControl, and its ActualTabControl records
            /// which settings TabControl is currently shown.
            /// </summary>
            frmDriverSettings FrmHardwareSettings;
            /// <summary>
            /// Stored for callers; page creation switches on the row's HardwareConnection, not on
            /// this value.
            /// </summary>
            public readonly StdHardwareType stdHardwareType;
            /// <summary>
            /// Null until the first ActivatePages call builds it, so a null value means "not built
            /// yet".
            /// </summary>
            TabControl tabControl;
            ctrlHwMiscTableReader tableReader;
            ctrlHwMiscMailer mailer;
            ctrlHwMiscMailerSend mailerSend;
            ctrlHwMiscMailerRead mailerRead;

            internal StdHardwareTagSettings(frmDriverSettings FrmHardwareSettings, StdHardwareType stdHardwareType)
            {
                this.FrmHardwareSettings = FrmHardwareSettings;
                this.stdHardwareType = stdHardwareType;

            }

            /// <summary>
            /// Wraps a control in a new TabPage; the readonlymode flag is read at creation time, so
            /// it must already be set before CreateTabControl runs for the pages to come out
            /// read-only.
            /// </summary>
            private TabPage CreateTab(string name, string text, Control control)
            {
                var Result = new TabPage();
                Result.Name = name;
                Result.Padding = new Padding(3);
                Result.TabIndex = 0;
                Result.Text = text;
                Result.UseVisualStyleBackColor = true;
                Result.Controls.Add(control);

                // Disabling the control blocks user input; the ReadonlyMode flags also let
                // controls that implement either refresh interface change how they load or show
                // data.
                if (readonlymode)
                {
                    control.Enabled = false;
                    // A control may implement neither, one or both interfaces; each one it
                    // implements gets the flag independently.
                    var refresh = control as DriverDataRefreshable;
                    if (refresh != null)
                        refresh.ReadonlyMode = true;
                    var refresh2 = control as DataRefreshable;
                    if (refresh2 != null)
                        refresh2.ReadonlyMode = true;
                }


                return Result;
            }

            /// <summary>
            /// Builds the TabControl and the pages that fit the row's hardware type, wiring each
            /// page's CriticalChanged event to the form's handler.
            /// </summary>
            private void CreateTabControl(DataSetDriverConfig.DbStdHardwareManagerRow row)
            {
                tabControl = new TabControl();
                tabControl.Visible = false;
                // The TabControl joins the panel hidden, so it stays invisible until ActivatePages
                // has hidden the previous one and sets this one visible.
                FrmHardwareSettings.panelWorkers.Controls.Add(tabControl);
                //
                // tabProperties
                //
                tabControl.Dock = DockStyle.Fill;
                // With Dock set to Fill, WinForms sizes the control to the panel's client area
                // during layout, so this Location and Size only act as initial values.
                tabControl.Location = new Point(4, 6);
                tabControl.Margin = new Padding(0, 3, 3, 3);
                tabControl.Name = "tabProperties";
                tabControl.SelectedIndex = 0;
                tabControl.Size = new Size(605, 475);
                tabControl.TabIndex = 0;
                // Every settings TabControl built here shares this one form handler for page
                // changes.
                tabControl.SelectedIndexChanged += new EventHandler(FrmHardwareSettings.tabProperties_SelectedIndexChanged);


                // The row's HardwareConnection number is cast to StdHardwareType; a value matching
                // neither case leaves a TabControl with no pages.
                switch (((StdHardwareType)row.HardwareConnection))
                {
                    case StdHardwareType.TableReader:
                        tableReader = new ctrlHwMiscTableReader(FrmHardwareSettings, row);
                        tableReader.Visible = false;
                        // CreateTab is called before Dock and Size are set on the reader, so
                        // readonlymode is applied while the control is still hidden.
                        tabControl.TabPages.Add(CreateTab("tabStdHwTableReaderPage", MekmDriversCommonTranslation.Properties, (Control)tableReader));
                        //
                        // TableReader
                        //
                        tableReader.Dock = DockStyle.Fill;
                        tableReader.Location = new Point(3, 3);
                        tableReader.Name = "TableReader";
                        tableReader.Size = new Size(591, 443);
                        tableReader.TabIndex = 0;
                        // Lets the form react when the reader reports a critical change.
                        tableReader.CriticalChanged += new EventHandler(FrmHardwareSettings.miscHW_CriticalChanged);
                        break;
                    case StdHardwareType.Mailer:
                        // A mailer gets three pages, properties, sending and reading, each built
                        // from the same row; their TabIndex values 0, 1 and 2 follow the order
                        // they are added.
                        mailer = new ctrlHwMiscMailer(FrmHardwareSettings, row);
                        mailer.Visible = false;
                        tabControl.TabPages.Add(CreateTab("tabStdHwMailerPage", MekmDriversCommonTranslation.Properties, (Control)mailer));
                        //
                        // Mailer
                        //
                        mailer.Dock = DockStyle.Fill;
                        mailer.Location = new Point(3, 3);
                        mailer.Name = "Mailer";
                        mailer.Size = new Size(591, 443);
                        mailer.TabIndex = 0;

                        mailerSend = new ctrlHwMiscMailerSend(FrmHardwareSettings, row);
                        mailerSend.Visible = false;
                        // The sending page's TabPage is created with readonlymode applied in the
                        // same way as the first page.
                        tabControl.TabPages.Add(CreateTab("tabStdHwMailerReadPage", MekmDriversCommonTranslation.SendMails, (Control)mailerSend));
                        //
                        // MailerSend
                        //
                        mailerSend.Dock = DockStyle.Fill;
                        mailerSend.Location = new Point(3, 3);
                        mailerSend.Name = "MailerSend";
                        mailerSend.Size = new Size(591, 443);
                        mailerSend.TabIndex = 1;
                        // Of the three mailer pages, only sending and reading are wired to the
                        // form's critical-change handler here.
                        mailerSend.CriticalChanged += new EventHandler(FrmHardwareSettings.miscHW_CriticalChanged);

                        mailerRead = new ctrlHwMiscMailerRead(FrmHardwareSettings, row);
                        mailerRead.Visible = false;
                        tabControl.TabPages.Add(CreateTab("tabStdHwMailerReadPage", MekmDriversCommonTranslation.ReadMails, (Control)mailerRead));
                        //
                        // MailerRead
                        //
                        mailerRead.Dock = DockStyle.Fill;
                        mailerRead.Location = new Point(3, 3);
                        mailerRead.Name = "MailerRead";
                        mailerRead.Size = new Size(591, 443);
                        mailerRead.TabIndex = 2;
                        mailerRead.CriticalChanged += new EventHandler(FrmHardwareSettings.miscHW_CriticalChanged);
                        break;
                }
            }

            /// <summary>
            /// Read-only entry point: turns the driver's stored configuration XML into a
            /// hardware-manager table and shows its first row with all controls disabled.
            /// </summary>
            public void ActivatePages(DataSetDd.DdDriverConfigRow row)
            {
                // Must be set before the row overload runs, because CreateTab reads it while
                // building the pages.
                readonlymode = true;
                DataSetDriverConfig.DbStdHardwareManagerDataTable ddt = new DataSetDriverConfig.DbStdHardwareManagerDataTable();
                // The readers are nested in using blocks, so both are disposed even if ReadXml
                // throws; the exception itself still reaches the caller.
                using (StringReader sr = new StringReader(row.DriverConfigXml))
                {
                    using (var reader = System.Xml.XmlReader.Create(sr))
                        ddt.ReadXml(reader);
                }
                // Empty XML data produces no rows, and then nothing is shown and the previous
                // pages stay visible.
                if (ddt.Rows.Count > 0)
                    ActivatePages(ddt[0]);
            }

            /// <summary>
            /// Shows this entry's pages in the form's work panel, building them on first use;
            /// calling it again while these pages are already current does nothing.
            /// </summary>
            public void ActivatePages(DataSetDriverConfig.DbStdHardwareManagerRow row)
            {
                long t12 = DateTime.Now.Ticks;

                // Skips all work when this TabControl already exists and is the one the form is
                // showing, so repeated selection of the same entry causes no flicker.
                if ((tabControl == null)
                    || (FrmHardwareSettings.ActualTabControl != tabControl))
                {
                    // The wait cursor covers the possibly slow first build of the pages; the
                    // finally block below restores it even if building or refreshing throws.
                    FrmHardwareSettings.Cursor = Cursors.WaitCursor;
                    try
                    {
                        // Only one settings TabControl is visible at a time: the previously shown
                        // one, from any tag-settings class, is hidden first.
                        if (FrmHardwareSettings.ActualTabControl != null)
                            FrmHardwareSettings.ActualTabControl.Visible = false;
                        FrmHardwareSettings.WorkersHead.Visible = false;

                        // When the TabControl already exists, the row passed here is used only for
                        // the head refresh below; the page controls keep the row they were first
                        // built with.
                        if (tabControl == null)
                        {
                            TimeSpan diff12 = new TimeSpan(DateTime.Now.Ticks - t12);
                            CreateTabControl(row);
                            diff12 = new TimeSpan(DateTime.Now.Ticks - t12);

                        }
                        TimeSpan diffAdd12 = new TimeSpan(DateTime.Now.Ticks - t12);
                        // Recording this TabControl as current makes the next activation of
                        // another entry hide it.
                        FrmHardwareSettings.ActualTabControl = tabControl;
                        // In read-only mode the head stays hidden, because it was hidden above and
                        // is not shown again here.
                        if(!readonlymode)
                        { 
                        FrmHardwareSettings.WorkersHead.RefreshData(FrmHardwareSettings.Drivers,
                            row,
                            FrmHardwareSettings.IsDatabaseOpen,
                            FrmHardwareSettings.mayStart,
                            FrmHardwareSettings.mayStop,
                            FrmHardwareSettings.AutoSums);
                            FrmHardwareSettings.WorkersHead.Visible = true;
                            FrmHardwareSettings.WorkersHead.Refresh();
                        }
                        // Shown last, after the head is refreshed, so the pages and head appear
                        // together.
                        tabControl.Visible = true;
                        diffAdd12 = new TimeSpan(DateTime.Now.Ticks - t12);
                    }
                    finally
                    {
                        FrmHardwareSettings.Cursor = Cursors.Default;
                    }
                }
                TimeSpan diffAdd21 = new TimeSpan(DateTime.Now.Ticks - t12);
            }
        }

        internal partial class FileDriverTagSetting
        {
            /// <summary>
            /// Same layout as the standard hardware version, but the page chosen depends on the
            /// file driver type stored in this object, and each type gets exactly one properties
            /// page.
            /// </summary>
            private void CreateTabControl(DataSetDriverConfig.DbFileManagerRow row)
            {
                tabControl = new TabControl();
                tabControl.Visible = false;
                FrmHardwareSettings.panelWorkers.Controls.Add(tabControl);
                //
                // tabProperties
                //
                tabControl.Dock = DockStyle.Fill;
                tabControl.Location = new Point(4, 6);
                tabControl.Margin = new Padding(0, 3, 3, 3);
                tabControl.Name = "tabProperties";
                tabControl.SelectedIndex = 0;
                tabControl.Size = new Size(605, 475);
                tabControl.TabIndex = 0;
                tabControl.SelectedIndexChanged += new EventHandler(FrmHardwareSettings.tabProperties_SelectedIndexChanged);


                // The object's fileDriverType decides the page, not the row; a type matching none
                // of the four cases leaves the TabControl with no pages.
                switch (fileDriverType)
                {
                    case FileDriverTypes.FileDriverFinanceImporter:
                        fileDriverFinanceImport = new ctrlHwFileDriverFinanceImport(FrmHardwareSettings, row);
                        fileDriverFinanceImport.Visible = false;
                        tabControl.TabPages.Add(CreateTab("tabFileDriverFinanceImportPage", MekmDriversCommonTranslation.Properties, fileDriverFinanceImport));
                        //
                        // fileDriverFinanceImport
                        //
                        fileDriverFinanceImport.Dock = DockStyle.Fill;
                        fileDriverFinanceImport.Location = new Point(3, 3);
                        fileDriverFinanceImport.Name = "fileDriverFinanceImport";
                        fileDriverFinanceImport.Size = new Size(591, 443);
                        fileDriverFinanceImport.TabIndex = 0;
                        // File driver pages report critical changes to the form's file-driver
                        // handler rather than the hardware one.
                        fileDriverFinanceImport.CriticalChanged += new EventHandler(FrmHardwareSettings.fileDriver_CriticalChanged);
                        break;

                    case FileDriverTypes.FileDriverUserImport:
                        fileDriverUserImport = new ctrlHwFileDriverUserImport(FrmHardwareSettings, row);
                        fileDriverUserImport.Visible = false;
                        tabControl.TabPages.Add(CreateTab("tabFileDriverUserImportPage", MekmDriversCommonTranslation.Properties, fileDriverUserImport));
                        //
                        // fileDriverUserImport
                        //
                        fileDriverUserImport.Dock = DockStyle.Fill;
                        fileDriverUserImport.Location = new Point(3, 3);
                        fileDriverUserImport.Name = "fileDriverUserImport";
                        fileDriverUserImport.Size = new Size(591, 443);
                        fileDriverUserImport.TabIndex = 0;
                        fileDriverUserImport.CriticalChanged += new EventHandler(FrmHardwareSettings.fileDriver_CriticalChanged);
                        break;

                    case FileDriverTypes.FileDriverStatImport:
                        fileDriverStatImport = new ctrlHwFileDriverStatImport(FrmHardwareSettings, row);
                        fileDriverStatImport.Visible = false;
                        tabControl.TabPages.Add(CreateTab("tabFileDriverStatImportPage", MekmDriversCommonTranslation.Properties, fileDriverStatImport));
                        //
                        // fileDriverStatImport
                        //
                        fileDriverStatImport.Dock = DockStyle.Fill;
                        fileDriverStatImport.Location = new Point(3, 3);
                        fileDriverStatImport.Name = "fileDriverStatImport";
                        fileDriverStatImport.Size = new Size(591, 443);
                        fileDriverStatImport.TabIndex = 0;
                        fileDriverStatImport.CriticalChanged += new EventHandler(FrmHardwareSettings.fileDriver_CriticalChanged);
                        break;

                    case FileDriverTypes.FileDriverBtrImport:
                        fileDriverBtrImport = new ctrlHwFileDriverBtrImport(FrmHardwareSettings, row);
                        fileDriverBtrImport.Visible = false;
                        tabControl.TabPages.Add(CreateTab("tabFileDriverBtrImportPage", MekmDriversCommonTranslation.Properties, fileDriverBtrImport));
                        //
                        // fileDriverBtrImport
                        //
                        fileDriverBtrImport.Dock = DockStyle.Fill;
                        fileDriverBtrImport.Location = new Point(3, 3);
                        fileDriverBtrImport.Name = "fileDriverBtrImport";
                        fileDriverBtrImport.Size = new Size(591, 443);
                        fileDriverBtrImport.TabIndex = 0;
                        fileDriverBtrImport.CriticalChanged += new EventHandler(FrmHardwareSettings.fileDriver_CriticalChanged);
                        break;
                }
            }

            /// <summary>
            /// Same activation sequence as for standard hardware, but with no read-only branch:
            /// WorkersHead is always refreshed with the row and shown.
            /// </summary>
            public void ActivatePages(DataSetDriverConfig.DbFileManagerRow row)
            {
                long t12 = DateTime.Now.Ticks;

                if ((tabControl == null)
                    || (FrmHardwareSettings.ActualTabControl != tabControl))
                {
                    FrmHardwareSettings.Cursor = Cursors.WaitCursor;
                    try
                    {
                        if (FrmHardwareSettings.ActualTabControl != null)
                            FrmHardwareSettings.ActualTabControl.Visible = false;
                        FrmHardwareSettings.WorkersHead.Visible = false;

                        if (tabControl == null)
                        {
                            TimeSpan diff12 = new TimeSpan(DateTime.Now.Ticks - t12);
                            CreateTabControl(row);
                            diff12 = new TimeSpan(DateTime.Now.Ticks - t12);

                        }
                        TimeSpan diffAdd12 = new TimeSpan(DateTime.Now.Ticks - t12);
                        FrmHardwareSettings.ActualTabControl = tabControl;
                        // The head is refreshed with the current row on every switch to these
                        // pages, even when the TabControl itself was reused.
                        FrmHardwareSettings.WorkersHead.RefreshData(FrmHardwareSettings.Drivers,
                            row,
                            FrmHardwareSettings.IsDatabaseOpen,
                            FrmHardwareSettings.mayStart,
                            FrmHardwareSettings.mayStop,
                            FrmHardwareSettings.AutoSums);
                        FrmHardwareSettings.WorkersHead.Visible = true;
                        FrmHardwareSettings.WorkersHead.Refresh();
                        tabControl.Visible = true;
                        diffAdd12 = new TimeSpan(DateTime.Now.Ticks - t12);
                    }
                    finally
                    {
                        FrmHardwareSettings.Cursor = Cursors.Default;
                    }
                }
                TimeSpan diffAdd21 = new TimeSpan(DateTime.Now.Ticks - t12);
            }
        }

        /// <summary>
        /// Holds the single properties page for one plug-and-play device type, built on the first
        /// activation and reused afterwards.
        /// </summary>
        internal class PlugAndPlayTagSettings
        {
            frmDriverSettings FrmHardwareSettings;
            /// <summary>
            /// Numeric device type given at construction; page creation here does not read it.
            /// </summary>
            public readonly int HardwareType;

            TabControl tabControl;
            ctrlHwPlugAndPlayProperties properties;

            internal PlugAndPlayTagSettings(frmDriverSettings FrmHardwareSettings, int HardwareType)
            {
                this.FrmHardwareSettings = FrmHardwareSettings;
                this.HardwareType = HardwareType;

            }

            /// <summary>
            /// The collection initializer on Controls calls Add with the control; unlike the
            /// standard hardware version, no read-only handling is applied.
            /// </summary>
            private TabPage CreateTab(string name, string text, Control control)
            {
                return new TabPage() { Name = name, Padding = new Padding(3), TabIndex = 0, Text = text, UseVisualStyleBackColor = true, Controls = { control } };
            }

            /// <summary>
            /// Builds one TabControl with a single properties page for the given plug-and-play row.
            /// </summary>
            private void CreateTabControl(DataSetDriverConfig.DbPlugAndPlayManagerRow row)
            {
                tabControl = new TabControl();
                tabControl.Visible = false;
                FrmHardwareSettings.panelWorkers.Controls.Add(tabControl);
                //
                // tabProperties
                //
                tabControl.Dock = DockStyle.Fill;
                tabControl.Location = new Point(4, 6);
                tabControl.Margin = new Padding(0, 3, 3, 3);
                tabControl.Name = "tabProperties";
                tabControl.SelectedIndex = 0;
                tabControl.Size = new Size(605, 475);
                tabControl.TabIndex = 0;
                tabControl.SelectedIndexChanged += new EventHandler(FrmHardwareSettings.tabProperties_SelectedIndexChanged);


                // The properties control gets the form and the row; no CriticalChanged handler is
                // attached here.
                properties = new ctrlHwPlugAndPlayProperties(FrmHardwareSettings, row);
                properties.Visible = false;
                tabControl.TabPages.Add(CreateTab("tabStdHwTableReaderPage", MekmDriversCommonTranslation.Properties, properties));
                //
                // TableReader
                //
                properties.Dock = DockStyle.Fill;
                properties.Location = new Point(3, 3);
                properties.Name = "TableReader";
                properties.Size = new Size(591, 443);
                properties.TabIndex = 0;
            }


            /// <summary>
            /// Same hide, build, refresh and show sequence as the other tag-settings classes,
            /// without a read-only mode.
            /// </summary>
            public void ActivatePages(DataSetDriverConfig.DbPlugAndPlayManagerRow row)
            {
                long t12 = DateTime.Now.Ticks;

                if ((tabControl == null)
                    || (FrmHardwareSettings.ActualTabControl != tabControl))
                {
                    FrmHardwareSettings.Cursor = Cursors.WaitCursor;
                    try
                    {
                        if (FrmHardwareSettings.ActualTabControl != null)
                            FrmHardwareSettings.ActualTabControl.Visible = false;
                        FrmHardwareSettings.WorkersHead.Visible = false;

                        if (tabControl == null)
                        {
                            TimeSpan diff12 = new TimeSpan(DateTime.Now.Ticks - t12);
                            CreateTabControl(row);
                            diff12 = new TimeSpan(DateTime.Now.Ticks - t12);

                        }
                        TimeSpan diffAdd12 = new TimeSpan(DateTime.Now.Ticks - t12);
                        FrmHardwareSettings.ActualTabControl = tabControl;
                        // This RefreshData call passes no AutoSums argument, unlike the standard
                        // hardware and file driver versions.
                        FrmHardwareSettings.WorkersHead.RefreshData(FrmHardwareSettings.Drivers,
                            row,
                            FrmHardwareSettings.IsDatabaseOpen,
                            FrmHardwareSettings.mayStart,
                            FrmHardwareSettings.mayStop);
                        FrmHardwareSettings.WorkersHead.Visible = true;
                        FrmHardwareSettings.WorkersHead.Refresh();
                        tabControl.Visible = true;
                        diffAdd12 = new TimeSpan(DateTime.Now.Ticks - t12);
                    }
                    finally
                    {
                        FrmHardwareSettings.Cursor = Cursors.Default;
                    }
                }
                TimeSpan diffAdd21 = new TimeSpan(DateTime.Now.Ticks - t12);
            }
        }

        #endregion


    }

#pragma warning disable CS0067 // Das Ereignis wird nie verwendet.
    /// <summary>
    /// MarshalByRefObject wrapper around a remote driver; every member catches RemotingException,
    /// returns a neutral value and triggers a connection check.
    /// </summary>
    public class RemoteDriver : MarshalByRefObject, IDriversInterface
    {
		/// <summary>
		/// Form whose thread DriverGone is marshalled onto when a loss is detected off the UI
		/// thread.
		/// </summary>
		frmDriverSettings parent;
        /// <summary>
        /// Becomes null once the connection is found lost; from then on every member returns its
        /// neutral value without a remote call.
        /// </summary>
        IDriversInterface driver;
        /// <summary>
        /// Port name passed to StartServiceChangedCallback before each worker start or stop.
        /// </summary>
        string callbackName;

        public RemoteDriver(frmDriverSettings Parent, SolreVik.IDriversInterface Driver, string CallbackName)
        {
            parent = Parent;
            driver = (Driver);
            callbackName = CallbackName;
        }
        private void DummyForEvents()
        {
            if ((WorkerStateChanged != null)
                        && (WorkerInfoChanged != null)
                        && (ErrorMessage != null))
            {
            }
        }

        /// <summary>
        /// WorkerStateChanged, WorkerInfoChanged and ErrorMessage satisfy the interface; of these
        /// events, code in this class raises only DriverGone.
        /// </summary>
        public event EventHandler WorkerStateChanged;
        public event EventHandler WorkerInfoChanged;
        public event EventHandler<NorlaRix.MekmBackgroundServiceErrorEventArgs> ErrorMessage;
        public event EventHandler DriverGone;


        /// <summary>
        /// Decides whether a failed call means the driver is really gone, by making one more
        /// GetDummy call to it.
        /// </summary>
        void OnDriverGone()
        {
            try
            {
                // A successful probe just writes the dummy value to the console and keeps the
                // driver, so a single failed call does not drop a working connection. If driver is
                // already null, it writes "gone" and does not raise DriverGone again.
                Console.WriteLine("Dummy " + (driver == null ? "gone" : driver.GetDummy().ToString()));
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
				// Cleared first, so calls made by DriverGone handlers get neutral values instead
				// of touching the dead proxy.
				driver = null;
				 if (DriverGone != null)
                {
										// Remoting failures can arrive on a worker thread;
										// BeginInvoke posts the event to the form's UI thread
										// without waiting, while a call already on that thread
										// raises it directly.
										if (parent.InvokeRequired)
					{
						parent.BeginInvoke(DriverGone, new object[] { this, EventArgs.Empty });
					}

					else
					{
						DriverGone(this, EventArgs.Empty);
					}
                }
            }
        }

        #region IDriverInterface Members

        /// <summary>
        /// Returns 0 both when the driver is gone and when the call fails; callers cannot tell
        /// these apart from a real 0 result.
        /// </summary>
        public int GetDummy()
        {
            try
            {
                // Every forwarding member follows this pattern: a null driver gives the neutral
                // value at once, and only a RemotingException is caught, so other exceptions from
                // the driver reach the caller.
                return driver == null ? 0 : driver.GetDummy();
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                // The probe inside OnDriverGone may still succeed, in which case driver is kept
                // and only this call returns 0.
                OnDriverGone();
                return 0;
            }
        }
        public string GetVersion()
        {
            try
            {
                // An empty string stands for "unknown or unavailable" in all the string members.
                return driver == null ? "" : driver.GetVersion();
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                OnDriverGone();
                return "";
            }
        }
        public string GetConfigReadAccess()
        {
            try
            {
                return driver == null ? "" : driver.GetConfigReadAccess();
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                OnDriverGone();
                return "";
            }
        }
        public string GetConfigWriteAccess()
        {
            try
            {
                return driver == null ? "" : driver.GetConfigWriteAccess();
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                OnDriverGone();
                return "";
            }
        }
        public string GetRunningAutoSumCodes()
        {
            try
            {
                return driver == null ? "" : driver.GetRunningAutoSumCodes();
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                OnDriverGone();
                return "";
            }
        }
        /// <summary>
        /// A lost driver yields null, the same value a successful registration may return, so a
        /// null result does not prove the callback was registered.
        /// </summary>
        public Exception StartServiceChangedCallback(string portName)
        {
            {
                try
                {
                    return driver == null ? null : driver.StartServiceChangedCallback(portName);
                }
                catch (System.Runtime.Remoting.RemotingException ex)
                {
                    OnDriverGone();
                    return null;
                }
            }
        }
        public string FullDatabaseName
        {
            get
            {
                try
                {
                    return driver == null ? "" : driver.FullDatabaseName;
                }
                catch (System.Runtime.Remoting.RemotingException ex)
                {
                    OnDriverGone();
                    return "";
                }
            }
        }
        /// <summary>
        /// Unlike the other members, a lost connection returns a translated message text instead of
        /// an empty value.
        /// </summary>
        public string RestartService(bool forceStop)
        {
            try
            {
                if (driver == null)
                    return MekmDriversCommonTranslation.ServiceConnectionLost;
                return driver.RestartService(forceStop);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                OnDriverGone();
                return MekmDriversCommonTranslation.ServiceConnectionLost;
            }
        }
        /// <summary>
        /// Wraps the remote worker in a RemoteWorker so worker calls also fail softly; a null
        /// driver or null worker gives null.
        /// </summary>
        public IWorkersInterface GetWorker(Guid WorkerID)
        {
            try
            {
                var Worker = driver == null ? null : driver.GetWorker(WorkerID);
                if (Worker == null)
                    return null;

                var remoteWorker = new RemoteWorker(Worker);
                // A worker's loss runs the driver probe, because a failing worker can mean the
                // whole service is unreachable.
                remoteWorker.WorkerGone += new EventHandler(remoteWorker_WorkerGone);
                return remoteWorker;
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                OnDriverGone();
                return null;
            }
        }

        /// <summary>
        /// Wraps each element of the remote array; for example, three workers give a new array of
        /// three RemoteWorker objects, each subscribed to WorkerGone. A null array yields null.
        /// </summary>
        public IWorkersInterface[] GetWorkers(Guid WorkerID)
        {
            try
            {
                var Worker = driver == null ? null : driver.GetWorkers(WorkerID);
                if (Worker == null)
                    return null;

                var Result = new IWorkersInterface[Worker.Length];
                for (int i = 0; i < Worker.Length; i++)
                {

                    var remoteWorker = new RemoteWorker(Worker[i]);
                    remoteWorker.WorkerGone += new EventHandler(remoteWorker_WorkerGone);
                    Result[i] = remoteWorker;
                }

                return Result;
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                OnDriverGone();
                return null;
            }
        }

        /// <summary>
        /// Any worker that reports loss leads to one driver probe, which raises DriverGone only if
        /// GetDummy also fails.
        /// </summary>
        private void remoteWorker_WorkerGone(object sender, EventArgs e)
        {
            OnDriverGone();
        }

        /// <summary>
        /// Registers the change callback first, so the service can report state changes for the
        /// worker being started.
        /// </summary>
        public string StartWorker(Guid WorkerID, int index)
        {
			// The returned Exception is ignored; if registration hits a lost connection,
			// OnDriverGone may already have cleared driver, and the start then returns the error
			// text.
			StartServiceChangedCallback(callbackName);

			try
			{
				// The error text is built by inserting a fixed service name into the translated
				// "service lost" format string.
				return driver == null ? string.Format(MekmDriversCommonTranslation.RemotingError_ServiceLost, "Mobile Easykey Service") : driver.StartWorker(WorkerID, index);
			}
			catch (System.Runtime.Remoting.RemotingException ex)
			{
				OnDriverGone();
				return string.Format(MekmDriversCommonTranslation.RemotingError_ServiceLost, "Mobile Easykey Service");
			}
        }

        /// <summary>
        /// Same as the two-argument overload, with the Restarting flag passed through to the
        /// driver.
        /// </summary>
        public string StartWorker(Guid WorkerID, int index, bool Restarting)
        {
            StartServiceChangedCallback(callbackName);
            try
            {
                return driver == null ? string.Format(MekmDriversCommonTranslation.RemotingError_ServiceLost, "Mobile Easykey Service") : driver.StartWorker(WorkerID, index, Restarting);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                OnDriverGone();
                return string.Format(MekmDriversCommonTranslation.RemotingError_ServiceLost, "Mobile Easykey Service");
            }
        }


        /// <summary>
        /// Returns false both when the stop fails and when the connection is lost.
        /// </summary>
        public bool StoppWorker(Guid WorkerID)
        {
			StartServiceChangedCallback(callbackName);
			try
			{
				return driver == null ? false : driver.StoppWorker(WorkerID);
			}
			catch (System.Runtime.Remoting.RemotingException ex)
			{
				OnDriverGone();
				return false;
			}
        }

        #endregion

    }

    /// <summary>
    /// MarshalByRefObject wrapper around one remote worker; once a remoting failure is seen it
    /// stops calling the worker and returns neutral values.
    /// </summary>
    public class RemoteWorker : MarshalByRefObject, IWorkersInterface
    {
        IWorkersInterface worker;
        /// <summary>
        /// Set once on the first remoting failure and never cleared, so a lost worker stays lost
        /// for this wrapper.
        /// </summary>
        bool gone;

        public RemoteWorker(IWorkersInterface Worker)
        {
            gone = false;
            worker = Worker;
        }

        public event EventHandler WorkerGone;

        /// <summary>
        /// Order matters: gone is set before WorkerGone is raised, so handlers calling back into
        /// this wrapper get neutral values, and the reference is dropped only afterwards.
        /// </summary>
        void OnWorkerGone()
        {
            gone = true;
            if (WorkerGone != null)
                this.WorkerGone(this, EventArgs.Empty);
            worker = null;
        }

        #region IWorkerInterface Members

        #region GetWorkerSettings
        /// <summary>
        /// After loss, the ID reads as Guid.Empty, not the worker's former ID.
        /// </summary>
        public Guid WorkerID
        {
            get
            {
                if (gone)
                    return Guid.Empty;
                try
                {
                    return worker == null ? Guid.Empty : worker.WorkerID;
                }
                catch (System.Runtime.Remoting.RemotingException ex)
                {
                    OnWorkerGone();
                    return Guid.Empty;
                }
            }
        }
        /// <summary>
        /// The literal 0 converts to the enum's zero value, which is what a lost worker reports.
        /// </summary>
        public ConnectionDrivers WorkerType
        {
            get
            {
                if (gone)
                    return 0;
                try
                {
                    return worker == null ? 0 : worker.WorkerType;
                }
                catch (System.Runtime.Remoting.RemotingException ex)
                {
                    OnWorkerGone();
                    return 0;
                }
            }
        }
        public string Name
        {
            get
            {
                if (gone)
                    return "";
                try
                {
                    return worker == null ? "" : worker.Name;
                }
                catch (System.Runtime.Remoting.RemotingException ex)
                {
                    OnWorkerGone();
                    return "";
                }
            }
        }
        public string Version
        {
            get
            {
                if (gone)
                    return "";
                try
                {
                    return worker == null ? "" : worker.Version;
                }
                catch (System.Runtime.Remoting.RemotingException ex)
                {
                    OnWorkerGone();
                    return "";
                }
            }
        }
        public string DriverTypeName
        {
            get
            {
                if (gone)
                    return "";
                try
                {
                    return worker == null ? "" : worker.DriverTypeName;
                }
                catch (System.Runtime.Remoting.RemotingException ex)
                {
                    OnWorkerGone();
                    return "";
                }
            }
        }
        public string HardwareAddress
        {
            get
            {
                if (gone)
                    return "";
                try
                {
                    return worker == null ? "" : worker.HardwareAddress;
                }
                catch (System.Runtime.Remoting.RemotingException ex)
                {
                    OnWorkerGone();
                    return "";
                }
            }
        }

        public string NameHardwareExtention
        {
            get
            {
                if (gone)
                    return "";
                try
                {
                    return worker == null ? "" : worker.NameHardwareExtention;
                }
                catch (System.Runtime.Remoting.RemotingException ex)
                {
                    OnWorkerGone();
                    return "";
                }
            }
        }
        public string FullName
        {
            get
            {
                if (gone)
                    return "";
                try
                {
                    return worker == null ? "" : worker.FullName;
                }
                catch (System.Runtime.Remoting.RemotingException ex)
                {
                    OnWorkerGone();
                    return "";
                }
            }
        }
        /// <summary>
        /// A lost or missing worker never allows init orders.
        /// </summary>
        public bool AllowInitOrders
        {
            get
            {
                if (gone)
                    return false;
                try
                {
                    return worker == null ? false : worker.AllowInitOrders;
                }
                catch (System.Runtime.Remoting.RemotingException ex)
                {
                    OnWorkerGone();
                    return false;
                }
            }
        }

        /// <summary>
        /// A lost worker reports the zero value of WorkerStateType, whatever state it last had.
        /// </summary>
        public WorkerStateType WorkerState
        {
            get
            {
                if (gone)
                    return 0;
                try
                {
                    return worker == null ? 0 : worker.WorkerState;
                }
                catch (System.Runtime.Remoting.RemotingException ex)
                {
                    OnWorkerGone();
                    return 0;
                }
            }
        }
        public string WorkerInfo
        {
            get
            {
                if (gone)
                    return "";
                try
                {
                    return worker == null ? "" : worker.WorkerInfo;
                }
                catch (System.Runtime.Remoting.RemotingException ex)
                {
                    OnWorkerGone();
                    return "";
                }
            }
        }
        public bool WorkerRestartWarning
        {
            get
            {
                if (gone)
                    return false;
                try
                {
                    return worker == null ? false : worker.WorkerRestartWarning;
                }
                catch (System.Runtime.Remoting.RemotingException ex)
                {
                    OnWorkerGone();
                    return false;
                }
            }
            // The setter has no gone check; after loss worker is null, so the null test skips the
            // write in the same way.
            set
            {
                try
                {
                    if (worker != null)
                        worker.WorkerRestartWarning = value;
                }
                catch (System.Runtime.Remoting.RemotingException ex)
                {
                    OnWorkerGone();
                }
            }
        }
        public bool WorkerMaintenance
        {
            get
            {
                if (gone)
                    return false;
                try
                {
                    return worker == null ? false : worker.WorkerMaintenance;
                }
                catch (System.Runtime.Remoting.RemotingException ex)
                {
                    OnWorkerGone();
                    return false;
                }
            }
        }
        /// <summary>
        /// A lost worker reports zero running orders.
        /// </summary>
        public int RunningOrders
        {
            get
            {
                if (gone)
                    return 0;
                try
                {
                    return worker == null ? 0 : worker.RunningOrders;
                }
                catch (System.Runtime.Remoting.RemotingException ex)
                {
                    OnWorkerGone();
                    return 0;
                }
            }
        }
        #endregion

        #region Control
        /// <summary>
        /// The control methods do nothing once gone, and a remoting failure during the call only
        /// marks the worker lost; no error reaches the caller.
        /// </summary>
        public void StoppWorker()
        {
            if (gone)
                return;
            try
            {
                if (worker != null)
                    worker.StoppWorker();
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                OnWorkerGone();
            }
        }
        /// <summary>
        /// Same soft failure as StoppWorker; a lost worker silently ignores the request.
        /// </summary>
        public void StartKillWorker()
        {
            if (gone)
                return;
            try
            {
                if (worker != null)
                    worker.StartKillWorker();
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                OnWorkerGone();
            }
        }
        public void KillWorker()
        {
            if (gone)
                return;
            try
            {
                if (worker != null)
                    worker.KillWorker();
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                OnWorkerGone();
            }
        }
        /// <summary>
        /// False means either not alive or unreachable; a remoting failure also marks the wrapper
        /// as gone for every later call.
        /// </summary>
        public bool IsAlive()
        {
            if (gone)
                return false;

            try
            {
                return worker == null ? false : worker.IsAlive();
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                OnWorkerGone();
                return false;
            }
        }
        #endregion

        #endregion

	}
#pragma warning restore CS0067 // Das Ereignis wird nie verwendet.

}
