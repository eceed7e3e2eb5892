/*
 * Captures an exception together with details about its environment, and saves or loads that
 * record as an XML file. The two test exceptions override ToString to return fixed Windows Forms
 * stack-trace text with their message inserted. The SerializableError constructor stores
 * ex.ToString() as StackTrace, so saving a test exception writes that fixed text. SaveToFile
 * writes the record with XmlSerializer, and GetFromFile reads it back and normalizes its line
 * breaks. XmlSerializer needs the public fields and the parameterless constructor.
 */
using System;

using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

////
////  Internal-used Exceptions
////

namespace MekmGlobalException
{
    //
    // A simple exception thrown to test the error handling
    // of critical errors caused by crashes.
    //
    public class MekmGlobalExceptionTestSolvedException : Exception
    {
        /// <summary>
        /// The message goes to the base class, so Message returns it and ToString inserts it at
        /// {0}.
        /// </summary>
        public MekmGlobalExceptionTestSolvedException(string message) : base(message)
        {

        }

        public override string ToString()
        {
            base.ToString().Split('\n');
            // Returns fixed text and ignores the real stack. It starts with "System.Exception: "
            // and the message, followed by a fixed list of frames separated by \r\n. For example,
            // the message "boom" gives the first line "System.Exception: boom".
            return string.Format("System.Exception: {0}\r\n   at MEKM3.frmMain.mnuSimulateCriticalError_Click(Object sender, EventArgs e) in d:\\TALBENOR\\Projekte\\MEKM\\__MekmMain\\frmMain.cs:line 56\r\n   at System.Windows.Forms.ToolStripItem.RaiseEvent(Object key, EventArgs e)\r\n   at System.Windows.Forms.ToolStripMenuItem.OnClick(EventArgs e)\r\n   at System.Windows.Forms.ToolStripItem.HandleClick(EventArgs e)\r\n   at System.Windows.Forms.ToolStripItem.HandleMouseUp(MouseEventArgs e)\r\n   at System.Windows.Forms.ToolStrip.OnMouseUp(MouseEventArgs mea)\r\n   at System.Windows.Forms.ToolStripDropDown.OnMouseUp(MouseEventArgs mea)\r\n   at System.Windows.Forms.Control.WmMouseUp(Message& m, MouseButtons button, Int32 clicks)\r\n   at System.Windows.Forms.Control.WndProc(Message& m)\r\n   at System.Windows.Forms.ToolStrip.WndProc(Message& m)\r\n   at System.Windows.Forms.ToolStripDropDown.WndProc(Message& m)\r\n   at System.Windows.Forms.NativeWindow.Callback(IntPtr hWnd, Int32 msg, IntPtr wparam, IntPtr lparam)", Message);
        }
    }

    //
    // A simple exception thrown to test the error handling
    // of errors whose stack trace cannot be restored.
    //
    public class MekmGlobalExceptionTestUnsolvedException : Exception
    {
        /// <summary>
        /// Built the same way as the solved test exception. Its fixed trace differs only in the
        /// number shown in the first frame.
        /// </summary>
        public MekmGlobalExceptionTestUnsolvedException(string message) : base(message)
        {

        }

        public override string ToString()
        {
            base.ToString().Split('\n');
            return string.Format("System.Exception: {0}\r\n   at MEKM3.frmMain.mnuSimulateCriticalError_Click(Object sender, EventArgs e) in d:\\TALBENOR\\Projekte\\MEKM\\__MekmMain\\frmMain.cs:line 63\r\n   at System.Windows.Forms.ToolStripItem.RaiseEvent(Object key, EventArgs e)\r\n   at System.Windows.Forms.ToolStripMenuItem.OnClick(EventArgs e)\r\n   at System.Windows.Forms.ToolStripItem.HandleClick(EventArgs e)\r\n   at System.Windows.Forms.ToolStripItem.HandleMouseUp(MouseEventArgs e)\r\n   at System.Windows.Forms.ToolStrip.OnMouseUp(MouseEventArgs mea)\r\n   at System.Windows.Forms.ToolStripDropDown.OnMouseUp(MouseEventArgs mea)\r\n   at System.Windows.Forms.Control.WmMouseUp(Message& m, MouseButtons button, Int32 clicks)\r\n   at System.Windows.Forms.Control.WndProc(Message& m)\r\n   at System.Windows.Forms.ToolStrip.WndProc(Message& m)\r\n   at System.Windows.Forms.ToolStripDropDown.WndProc(Message& m)\r\n   at System.Windows.Forms.NativeWindow.Callback(IntPtr hWnd, Int32 msg, IntPtr wparam, IntPtr lparam)", Message);
        }
    }

    //
    // Describes an error. Contains the information of an error report.
    //
    [Serializable()]
    public class SerializableError
    {
        // Full exception text including the stack trace
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification = "Required for Serializable")]
        public string StackTrace;
        /// <summary>
        /// XmlSerializer reads and writes only public fields and properties, so each of these must
        /// stay public to be saved.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification = "Required for Serializable")]
        public AlroLor.ApiErrorTypes ApiErrorType;
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification = "Required for Serializable")]
        public AlroLor.SourceCompanyTypes SourceCompany;
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification = "Required for Serializable")]
        public string SourceName;
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification = "Required for Serializable")]
        public string ProgramName;
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification = "Required for Serializable")]
        public string MekmVersion;
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification = "Required for Serializable")]
        public string DriverVersion;
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification = "Required for Serializable")]
        public string OSVersion;
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification = "Required for Serializable")]
        public string Database;
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification = "Required for Serializable")]
        public string Computer;
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification = "Required for Serializable")]
        public DateTime Date;
        // Exception message text
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification = "Required for Serializable")]
        public string Message;

        /// <summary>
        /// FileMode.Open requires the file to exist. Reading is the reverse of SaveToFile, using
        /// the same XmlSerializer type.
        /// </summary>
        public static SerializableError GetFromFile(string filename)
        {
            SerializableError ExSave = null;
            XmlSerializer SerializerEx = null;

            SerializerEx = new XmlSerializer(typeof(SerializableError));
            using (System.IO.FileStream Fs = new System.IO.FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                ExSave = (SerializableError)SerializerEx.Deserialize(Fs);
                Fs.Close();
            }

            // Convert properly the serialized string to the stacktrace.
            // Otherwise, it will be displayed in one line.
            ExSave.StackTrace = ExSave.StackTrace.Replace("\r\n", "\n").Replace("\n", "\r\n");

            // The two Replace calls turn every break into \r\n without doubling any. For example,
            // "a\nb" becomes "a\r\nb", and "a\r\nb" becomes "a\nb" and then "a\r\nb" again.
            return ExSave;
        }

        /// <summary>
        /// XmlSerializer calls this constructor when deserializing and then fills in the fields.
        /// </summary>
        public SerializableError()
        {

        }

        /// <summary>
        /// The parameters have the same names as the fields, so the assignments need "this." to
        /// reach the fields. ex is dereferenced at once, so it must not be null.
        /// </summary>
        public SerializableError(Exception ex, AlroLor.ApiErrorTypes ApiErrorType, AlroLor.SourceCompanyTypes SourceCompany, string SourceName, string ProgramName, string MekmVersion, string DriverVersion, string OSVersion, string Database, string Computer, DateTime Date)
        {
            // ToString gives the type, message and stack text. For the two test exceptions above,
            // this is their fixed trace text.
            StackTrace = ex.ToString();
            Message = ex.Message;
            this.ApiErrorType = ApiErrorType;
            this.SourceCompany = SourceCompany;
            this.SourceName = SourceName;
            this.ProgramName = ProgramName;
            this.MekmVersion = MekmVersion;
            this.DriverVersion = DriverVersion;
            this.OSVersion = OSVersion;
            this.Database = Database;
            this.Computer = Computer;
            this.Date = Date;
        }

        /// <summary>
        /// Passing false to StreamWriter creates the file or overwrites it. Each file therefore
        /// holds exactly one record, which GetFromFile can read back.
        /// </summary>
        public void SaveToFile(string filename)
        {
            XmlSerializer SerializerEx = null;

            SerializerEx = new XmlSerializer(typeof(SerializableError));
            using (System.IO.StreamWriter Sw = new System.IO.StreamWriter(filename, false))
            {
                SerializerEx.Serialize(Sw, this);
                Sw.Close();
            }
        }
    }
}
