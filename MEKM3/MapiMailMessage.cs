using System;
using System.Collections.Specialized;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace MEKM3
{
    /// <summary>
    /// A mail message handed to the default mail program through Simple MAPI (mapi32.dll), which
    /// shows it to the user for sending.
    /// </summary>
    public class MapiMailMessage
    {
        /// <summary>
        /// The recipient classes of Simple MAPI; the numeric value is passed as MapiRecipDesc.RecipientClass.
        /// </summary>
        public enum RecipientType : int
        {
            To = 1,
            CC = 2,
            BCC = 3
        }

        private string _subject;
        private string _body;
        private RecipientCollection _recipientCollection = new RecipientCollection();
        private StringCollection _files = new StringCollection();
        private ManualResetEvent _manualResetEvent;

        public MapiMailMessage()
        {
        }

        public MapiMailMessage(string subject) : this()
        {
            _subject = subject;
        }

        public MapiMailMessage(string subject, string body) : this(subject)
        {
            _body = body;
        }

        public string Subject { get { return _subject; } set { _subject = value; } }

        public string Body { get { return _body; } set { _body = value; } }

        public RecipientCollection Recipients { get { return _recipientCollection; } }

        /// <summary>
        /// Full paths of the files attached to the message.
        /// </summary>
        public StringCollection Files { get { return _files; } }

        /// <summary>
        /// Shows the message in the default mail program. MAPI needs a single-threaded apartment, so
        /// the call runs on a thread of its own; this method returns once the mail program has taken
        /// the message.
        /// </summary>
        public void ShowDialog()
        {
            _manualResetEvent = new ManualResetEvent(false);
            Thread t = new Thread(new ThreadStart(_ShowMail));
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            _manualResetEvent.WaitOne();
            _manualResetEvent.Close();
        }

        private void _ShowMail()
        {
            MAPIHelperInterop.MapiMessage message = new MAPIHelperInterop.MapiMessage();
            using (RecipientCollection.InteropRecipientCollection interopRecipients = _recipientCollection.GetInteropRepresentation())
            {
                message.Subject = _subject;
                message.NoteText = _body;
                message.Recipients = interopRecipients.Handle;
                message.RecipientCount = _recipientCollection.Count;

                if (_files.Count > 0)
                {
                    message.Files = _AllocAttachments(out message.FileCount);
                }

                _manualResetEvent.Set();

                try
                {
                    int error = MAPIHelperInterop.MAPISendMail(IntPtr.Zero, IntPtr.Zero, message, MAPIHelperInterop.MAPI_DIALOG, 0);
                    // 0 is success, 1 is the user's cancel.
                    if (error > 1)
                        System.Diagnostics.Trace.WriteLine("MAPISendMail error " + error);
                }
                catch (Exception ex)
                {
                    // No mail program (or no mapi32.dll) on this system.
                    System.Diagnostics.Trace.WriteLine("MAPISendMail: " + ex.Message);
                }
                finally
                {
                    if (message.Files != IntPtr.Zero)
                        _DeallocFiles(message);
                }
            }
        }

        private IntPtr _AllocAttachments(out int fileCount)
        {
            fileCount = 0;
            if (_files.Count == 0)
                return IntPtr.Zero;

            Type fileDescType = typeof(MAPIHelperInterop.MapiFileDesc);
            int fsize = Marshal.SizeOf(fileDescType);
            IntPtr ptra = Marshal.AllocHGlobal(_files.Count * fsize);

            MAPIHelperInterop.MapiFileDesc mfd = new MAPIHelperInterop.MapiFileDesc();
            mfd.position = -1;
            long runptr = ptra.ToInt64();
            foreach (string path in _files)
            {
                mfd.name = Path.GetFileName(path);
                mfd.path = path;
                Marshal.StructureToPtr(mfd, new IntPtr(runptr), false);
                runptr += fsize;
            }
            fileCount = _files.Count;
            return ptra;
        }

        private void _DeallocFiles(MAPIHelperInterop.MapiMessage message)
        {
            Type fileDescType = typeof(MAPIHelperInterop.MapiFileDesc);
            int fsize = Marshal.SizeOf(fileDescType);
            long runptr = message.Files.ToInt64();
            for (int i = 0; i < message.FileCount; i++)
            {
                Marshal.DestroyStructure(new IntPtr(runptr), fileDescType);
                runptr += fsize;
            }
            Marshal.FreeHGlobal(message.Files);
        }

        /// <summary>
        /// The structures and the call of Simple MAPI.
        /// </summary>
        internal class MAPIHelperInterop
        {
            public const int MAPI_DIALOG = 0x8;

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
            public class MapiMessage
            {
                public int Reserved = 0;
                public string Subject = null;
                public string NoteText = null;
                public string MessageType = null;
                public string DateReceived = null;
                public string ConversationID = null;
                public int Flags = 0;
                public IntPtr Originator = IntPtr.Zero;
                public int RecipientCount = 0;
                public IntPtr Recipients = IntPtr.Zero;
                public int FileCount = 0;
                public IntPtr Files = IntPtr.Zero;
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
            public struct MapiRecipDesc
            {
                public int Reserved;
                public int RecipientClass;
                public string Name;
                public string Address;
                public int eIDSize;
                public IntPtr EntryID;
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
            public class MapiFileDesc
            {
                public int reserved = 0;
                public int flags = 0;
                public int position = 0;
                public string path = null;
                public string name = null;
                public IntPtr type = IntPtr.Zero;
            }

            [DllImport("MAPI32.DLL", CharSet = CharSet.Ansi)]
            public static extern int MAPISendMail(IntPtr session, IntPtr hwnd, MapiMessage message, int flg, int rsv);
        }
    }
}
