/*
 * Keeps one image list of square icons for the UI, keyed by each icon's Guid string, filled from
 * icons embedded in the assembly and from icon rows in a SQL Server table. The constructors set
 * the target size, read the newest row timestamp, load the built-in icons for the requested
 * IconTypes flags and then decode every database row. Each decoded image is stored several times
 * under suffixed keys, with overlay signs drawn over it and with an "X" variant carrying the
 * invalid sign. Later refreshes, user uploads and XML imports go through the same loading methods.
 * Access to the shared dictionary, adapter and image list is serialized through lockConnection.
 */
using MEKM3.DbIcons.Properties;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using ErrorNums = MEKM3.ErrorNums;

namespace MEKM3.DbIcons
{
    /// <summary>
    /// Class for the handling of the icon

    /// </summary>
    public class MekmIcons : MekmTranslator.TransObject, IDisposable
    {

        /// <summary>
        /// The one image list every loader writes to and every getter reads from; its image size is
        /// set to iconHeight in both constructors, so all entries come out square at that size.
        /// </summary>
        protected ImageList iListIcons16;

        /// <summary>
        /// Local copy of the icon rows: filled in the constructor, merged into on refresh, and
        /// extended by uploads and XML imports. Rows added locally get EmptyTimeStamp as their
        /// timestamp.
        /// </summary>
        protected DataSetIcons.IconsDataTable dtIcons;
        protected Control parent;
        protected int iconHeight;
        /// <summary>
        /// Edge length of the small picture drawn into the lower left corner of group and alarm
        /// profile composites, derived from iconHeight in the constructors.
        /// </summary>
        protected int smallHeight;

        /// <summary>
        /// Imports the Win32 DestroyIcon function from User32.dll, which frees an icon handle
        /// passed as an IntPtr.
        /// </summary>
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        static extern bool DestroyIcon(IntPtr handle);
        /// <summary>
        /// Registers every user-facing text of this class with the translator by calling Translate
        /// once per key with its default text, so the keys are known before any dialog needs them.
        /// </summary>
        public static void PreTranslate()
        {
            Translate("ReadIconFileError", "Fehler beim Einlesen der Icon-Datei {0}");
            Translate("UnknownIcon", "Unbekanntes Icon");
            Translate("Icons", "Icons");
            Translate("InvalidIcon", "Das ausgewählte Icon ist ungültig!");
            Translate("InvalidPic", "Das ausgewählte Bild kann nicht verwendet werden!");
        }

        public static string Translate(string Name, string Text)
        {
            return MekmTranslator.MekmLanguages.Translate(typeof(MekmIcons).ToString() + "\\@" + Name, Text);
        }


        /// <summary>
        /// Maps an icon Guid to a name in Properties.Resources; GetPicture checks it before it goes
        /// to the database.
        /// </summary>
        Dictionary<Guid, string> PngRessourceNames = new Dictionary<Guid, string>();

        /// <summary>
        /// Bit flags stored as a long in the Type column of the icon rows. Single flags select icon
        /// families, combined values select several families at once, and loaders test membership
        /// with a bitwise AND.
        /// </summary>
        [Flags]
        public enum IconTypes : long
        {
            None = 0,
            /// <summary>
            /// Equals long.MaxValue, so bits 0 to 62 are set and any AND with a nonzero flag is
            /// nonzero. Code that needs the full set compares with == All, which a value that
            /// merely ORs together all named flags does not pass.
            /// </summary>
            All = 9223372036854775807,
            Users = 2,
            Modules = 4,
            UserGroups = 16,
            ModulGroups = 32,
            Profiles = 64,
            LogEntries = 128,
            AlarmProfilesEvent = 256,
            AlarmProfilesCrash = 512,
            AlarmProfilesBtr = 1024,
            AlarmProfilesRelBtr = 2048,
            AlarmProfilesUvv = 4096,
            AlarmProfilesHwClockAccuracy = 8192,
            AlarmProfilesExpiration = 16384,
            Groups = 32768,
            ProfileGroups = 65536,
            AlarmProfileGroups = 131072,
            BatteryGroups = 262144,
            Batteries = 524288,
            AlarmProfilesBatExpiration = 1048576,
            HolidayLists = 2097152,
            ShiftModels = 4194304,
            ModulClasses = 8388608,
            AlarmProfilesClassExpiration = 16777216,
            AlarmProfilesGarage = 33554432,
            AlarmProfilesBatLoad = 67108864,
            AlarmProfilesBatChange = 134217728,
            AlarmProfilesWorkload = 268435456,
            Finance = 536870912,
            FinanceGroup = 1073741824,
            FinanceImportFilter = 2147483648,
            AlarmProfileGPS = 4294967296,
            AlarmProfileState = 8589934592,
            AlarmProfileLongPower = 17179869184,
            AlarmProfileFinance = 34359738368,
            AlarmProfileDepartureControl = 68719476736,
            AlarmProfileElektrolyt = 137438953472,
            AlarmProfileHybridBat = 274877906944,
            AlarmProfileLoadSensorBatteryCapacity = 549755813888,
            Location = 1099511627776,
            LocationGroup = 2199023255552,
            ServicePartners = 4398046511104,
            KpiLoadTypes = 8796093022208,
            KpiLoginTypes = 17592186044416,
            AlarmProfilesKpi = 35184372088832,
            AlarmProfileLongLogin = 70368744177664,
            AlarmProfileCrashCount = 140737488355328,
            AlarmProfileRelCrashCount = 281474976710656,
            /// <summary>
            /// Combined mask for the alarm profile families; LoadStdIcons ANDs it with the
            /// requested types, so sharing any one bit is enough to load the alarm profile icons.
            /// </summary>
            AlarmProfilesAll = 528861319167744,
        }
        public ImageList iListIcons
        {
            get { return iListIcons16; }
        }
        
        
        /// <summary>
        /// Serializes access to taIcons, AllIconsCollection, dtIcons and the image list between the
        /// UI thread and refreshes. Several paths take it again while already holding it, for
        /// example RefreshIcons calling LoadIcon.
        /// </summary>
        private TLock lockConnection = new TLock();


        /// <summary>
        /// Guid to IconTypes for every icon registered so far. The first registration wins because
        /// the loaders only add absent keys, and the IcmbGetIcons methods filter it by type.
        /// </summary>
        protected Dictionary<Guid, IconTypes> AllIconsCollection = new Dictionary<Guid, IconTypes>();

        /// <summary>
        /// Eight-byte timestamp written into rows created locally, since those rows do not yet have
        /// a database row version.
        /// </summary>
        protected readonly byte[] EmptyTimeStamp = new byte[8];
        /// <summary>
        /// Highest timestamp seen in the icon table. RefreshIcons passes the previous value to the
        /// adapter to fetch only rows changed since, then keeps the new value.
        /// </summary>
        protected byte[] MaxTimeStamp = new byte[8];
        /// <summary>
        /// Family filter chosen at construction; it decides which built-in icons are loaded and
        /// which database fill query runs on start and on refresh.
        /// </summary>
        protected IconTypes LoadIconTypes = IconTypes.All;

        /// <summary>
        /// Returns true only when every byte of MaxTimeStamp is zero; the first nonzero byte ends
        /// the loop with false.
        /// </summary>
        private bool IstTimeStampEmpty()
        {
            foreach (byte b in MaxTimeStamp)
            {
                if (b != (byte)0)
                    return false;

            }
            return true;
        }

        /// <summary>
        /// Progress data for LoadStep: the number of loading steps expected and how many are done
        /// so far.
        /// </summary>
        public class IconLoadStepEventArgs : EventArgs
        {
            public readonly int total;
            public readonly int step;


            public IconLoadStepEventArgs(int total, int step)
            {
                this.total = total;
                this.step = step;
            }
        }

        /// <summary>
        /// Static, so a handler sees progress from every instance; the sender argument tells which
        /// instance is loading.
        /// </summary>
        public static event EventHandler<IconLoadStepEventArgs> LoadStep;

        /// <summary>
        /// Expected step count, set once in the database constructor from CountStdIcons plus the
        /// number of database rows.
        /// </summary>
        private int total;
        /// <summary>
        /// Steps reported so far; raised by OnStep and never reset.
        /// </summary>
        private int step;


        /// <summary>
        /// Advances the counter by one and raises LoadStep with the current totals when a handler
        /// is attached.
        /// </summary>
        private void OnStep()
        {
            step++;
            if (LoadStep != null)
            {
                LoadStep(this, new IconLoadStepEventArgs(total, step));
            }
        }

        /// <summary>
        /// Same as OnStep but advances by count; group icons use 2 because CountStdIcons counts
        /// them with weight 2.
        /// </summary>
        private void OnStep(int count)
        {
            step += count;
            if (LoadStep != null)
            {
                LoadStep(this, new IconLoadStepEventArgs(total, step));
            }
        }
        /// <summary>
        /// Adapter bound to Connection in the database constructor; it stays null in the
        /// database-independent constructor, which Dispose checks.
        /// </summary>
        protected MEKM3.DbIcons.DataSetIconsTableAdapters.IconsTableAdapter taIcons;
        protected SqlConnection Connection;
        /// <summary>
        /// Icons and bitmaps made while validating uploads are added to these lists and kept for
        /// the life of the instance.
        /// </summary>
        List<Icon> TestedIcons = new List<Icon>();
        List<Bitmap> TestedBitmaps = new List<Bitmap>();
        /// <summary>
        /// Ids of icons added with SaveToDatabase false; SaveAddedIconsToDatabase inserts them and
        /// clears the list.
        /// </summary>
        List<Guid> AddedIcons = new List<Guid>();
        /// <summary>
        /// Constructor wrapping database access

        /// </summary>
        /// <param name="Parent">Parent dialog</param>
        /// <param name="IconHeight">Icon height, equal to width</param>
        public MekmIcons(Control Parent, int IconHeight, SqlConnection Connection, IconTypes LoadIconTypes)
        {
            // Loads everything up front: choose sizes, bind the adapter, read the current maximum
            // timestamp, fill the rows, count the expected steps, then decode built-in icons
            // followed by database rows.
            parent = Parent;

            iconHeight = IconHeight;
            // Picks the size of the small inner picture for composites: 24 gives 16, 32 gives 24,
            // 48 gives 32, any other height gives 12. With iconHeight 16 the inner picture is 12
            // pixels.
            switch (iconHeight)
            {
                case 24:
                    smallHeight = 16;
                    break;
                case 32:
                    smallHeight = 24;
                    break;
                case 48:
                    smallHeight = 32;
                    break;
                default:
                    smallHeight = 12;
                    break;
            }



            taIcons = null;
            this.Connection = Connection;
            dtIcons = new DataSetIcons.IconsDataTable();
            taIcons = new MEKM3.DbIcons.DataSetIconsTableAdapters.IconsTableAdapter();
            taIcons.Connection = Connection;
            // The adapter keeps going after a failed row update and, with ClearBeforeFill false,
            // appends to dtIcons instead of emptying it first.
            taIcons.ContinueUpdateOnError = true;
            taIcons.ClearBeforeFill = false;


            iListIcons16 = new ImageList();
            



            // ImageList scales every added image to this size, so non-square or differently sized
            // inputs are stretched to iconHeight by iconHeight.
            iListIcons16.ImageSize = new Size(iconHeight, iconHeight);
            iListIcons16.ColorDepth = ColorDepth.Depth32Bit;
            AllIconsCollection.Clear();
            dtIcons.Clear();
            iListIcons16.Images.Clear();


            // Read before the fill so a later RefreshIcons asks for rows changed after this point.
            MaxTimeStamp = taIcons.GetMaxTimeStamp();

            this.LoadIconTypes = LoadIconTypes;

            //context database connection
            if (LoadIconTypes == IconTypes.All)
                taIcons.Fill(dtIcons);
            else
                taIcons.FillByType(dtIcons, (long)LoadIconTypes);

            // Expected step count: CountStdIcons runs LoadStdIcons in counting mode, then one step
            // per database row is added. It must run before the real loading so LoadStep reports a
            // fixed total.
            total = CountStdIcons(LoadIconTypes) + dtIcons.Count;
            // Built-in icons are loaded before the rows. LoadStdIcons creates the overlay icons
            // and AlarmProfileIcon that AddBitmap and LoadProfileIcon need, and it registers
            // built-in Guids first in AllIconsCollection.
            LoadStdPng();
            LoadStdIcons(LoadIconTypes);
            // Each row is decoded on its own; LoadIcon(row) swallows its exceptions, so one
            // unreadable row does not stop the rest.
            foreach (DataSetIcons.IconsRow r in dtIcons)
            {
                LoadIcon(r);
            }
        }

        /// <summary>
        /// Db independent constructor

        /// </summary>
        /// <param name="Parent">Parent dialog</param>
        /// <param name="IconHeight"></param>
        public MekmIcons(Control Parent, int IconHeight, IconTypes LoadIconTypes)
        {
            // Builds only the built-in icons with no database: taIcons and Connection stay null,
            // dtIcons stays empty, and total remains 0.
            parent = Parent;

            iconHeight = IconHeight;
            switch (iconHeight)
            {
                case 24:
                    smallHeight = 16;
                    break;
                case 32:
                    smallHeight = 24;
                    break;
                case 48:
                    smallHeight = 32;
                    break;
                default:
                    smallHeight = 12;
                    break;
            }


            // Same image list setup as the database constructor: square images of iconHeight with
            // 32-bit colour depth.
            iListIcons16 = new ImageList();

            iListIcons16.ImageSize = new Size(iconHeight, iconHeight);
            iListIcons16.ColorDepth = ColorDepth.Depth32Bit;

            dtIcons = new DataSetIcons.IconsDataTable();
            AllIconsCollection.Clear();

            iListIcons16.Images.Clear();

            this.LoadIconTypes = LoadIconTypes;
            // Loads built-in icons only; there is no counting pass here, so LoadStep events carry
            // a total of 0.
            LoadStdIcons(LoadIconTypes);

        }

        /// <summary>
        /// Raised after icons were written to the database, by SaveAddedIconsToDatabase and by
        /// AddIcon when it saves directly.
        /// </summary>
        public event EventHandler SetNotify;
        /// <summary>
        /// Raises SetNotify with empty arguments when at least one handler is attached.
        /// </summary>
        private void OnNotify()
        {
            if (SetNotify != null)
            {
                SetNotify(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Define a delegate to preserve the IconAdded event

        /// </summary>
        /// <param name="IconID"></param>
        /// <param name="IconType"></param>
        public delegate void IconAddedHandler(Guid IconID, IconTypes IconType);
        /// <summary>
        /// Defines an Event IconAdded, which serves the purpose to jump into the MEKMMAIN application to refresh the icons in all languages

        /// when an operator adds a picture or icon.

        /// </summary>
        public event IconAddedHandler IconAdded;

        /// <summary>
        /// Imports icons from an XML file into dtIcons and the image list. Every imported row is
        /// forced to type Modules, whether it updates an existing row or adds a new one; nothing is
        /// written to the database here.
        /// </summary>
        public void AddMekmIconsXml(string XmlFileName)
        {
            DataSetIcons.IconsXmlDataTable MekmIcons = new DataSetIcons.IconsXmlDataTable();
            // An empty name or a missing file leaves the table empty, so the loop below runs zero
            // times and the call does nothing.
            if (XmlFileName != "")
                if (File.Exists(XmlFileName))
                    MekmIcons.ReadXml(XmlFileName);

            foreach (DataSetIcons.IconsXmlRow XmlRow in MekmIcons)
            {
                // Rows found by IconID keep their id but get the type and bytes from the file;
                // unknown ids are added with EmptyTimeStamp.
                DataSetIcons.IconsRow MekmIconsRow = dtIcons.FindByIconID(XmlRow.IconID);
                if (MekmIconsRow != null)
                {
                    MekmIconsRow.Type = (long)IconTypes.Modules;
                    MekmIconsRow.Icon = XmlRow.Icon;
                }
                else
                    MekmIconsRow = dtIcons.AddIconsRow(XmlRow.IconID, (long)IconTypes.Modules, XmlRow.Icon, EmptyTimeStamp);

                // Modules is not a group or alarm profile type, so LoadIcon(row) decodes it as a
                // plain icon and adds the base and "L" keys, each with its "X" variant.
                LoadIcon(MekmIconsRow);
            }
        }

        /// <summary>
        /// Writes the Modules icons read from the database to an XML file. Returns false when there
        /// is no connection, as after the database-independent constructor; otherwise true.
        /// </summary>
        public bool ExportModulIcons(string XmlFileName, bool AllowEmptyFiles)
        {
            //Externe Datenbank holen wg. Aktualisierung. Wird von MEKMMAIN genutzt.
            if (Connection != null)
            {

                // A separate XML table and adapter are created and disposed per call, so dtIcons
                // and taIcons are not touched.
                using (DataSetIcons.IconsXmlDataTable MekmIconsXml = new DataSetIcons.IconsXmlDataTable())
                using (MEKM3.DbIcons.DataSetIconsTableAdapters.IconsXmlTableAdapter taIconsXml = new MEKM3.DbIcons.DataSetIconsTableAdapters.IconsXmlTableAdapter())
                {
                    using (lockConnection.Lock())
                    {
                        taIconsXml.Connection = Connection;
                        taIconsXml.Fill(MekmIconsXml, (int)IconTypes.Modules);
                        // With no Modules rows the file is written only when AllowEmptyFiles is
                        // true; the method still returns true when it skips writing.
                        if (MekmIconsXml.Count > 0 || AllowEmptyFiles)
                            MekmIconsXml.WriteXml(XmlFileName);
                    }
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Serializes the Modules icons to XML in memory and returns the text as raw bytes. It uses
        /// Connection without a null check.
        /// </summary>
        public byte[] ExportModulIconsMailMessage()
        {
            using (StringWriter sw = new StringWriter())
            using (DataSetIcons.IconsXmlDataTable MekmIconsXml = new DataSetIcons.IconsXmlDataTable())
            using (MEKM3.DbIcons.DataSetIconsTableAdapters.IconsXmlTableAdapter taIconsXml = new MEKM3.DbIcons.DataSetIconsTableAdapters.IconsXmlTableAdapter())
            {

                // The fill and serialization run under the lock; the conversion to bytes
                // afterwards works on the local string only.
                using (lockConnection.Lock())
                {
                    taIconsXml.Connection = Connection;
                    taIconsXml.Fill(MekmIconsXml, (int)IconTypes.Modules);
                    MekmIconsXml.WriteXml(sw);
                }
                String str = sw.ToString();
                // Two bytes per char because the char array is block-copied as UTF-16 code units
                // in machine byte order; a 10-character string gives a 20-byte array.
                byte[] BMessage = new byte[str.Length * sizeof(char)];
                System.Buffer.BlockCopy(str.ToCharArray(), 0, BMessage, 0, BMessage.Length);
                return BMessage;
            }
        }


        /// <summary>
        /// Overload without arguments so it can be wrapped in a MethodInvoker for Control.Invoke.
        /// </summary>
        public void RefreshIcons()
        {
            RefreshIcons(null);
        }
        /// <summary>
        /// Pulls rows changed since the last known timestamp into dtIcons and the image list,
        /// raising IconAdded for each one. The State argument is ignored; the parameter exists to
        /// fit WaitCallback for DoRefresh.
        /// </summary>
        public void RefreshIcons(object State)
        {
            // A call from a pool thread is re-run synchronously on the parent control's thread
            // through the parameterless overload, because the image list belongs to the UI. The
            // pool thread waits until that call finishes.
            if (parent.InvokeRequired)
                //Wenn refresh vom Listener aufgerufen wird, dann muss Control refreshed werden
                parent.Invoke(new MethodInvoker(RefreshIcons));
            else
            {
                using (lockConnection.Lock())
                {

                    // Keeps the old maximum as the lower bound for the query and stores the new
                    // maximum first, so the next refresh starts from here.
                    byte[] OldMax = MaxTimeStamp;
                    MaxTimeStamp = taIcons.GetMaxTimeStamp();

                    DataSetIcons.IconsDataTable MekmIcons = new DataSetIcons.IconsDataTable();
                    //fill all icons which have changed


                    if (LoadIconTypes == IconTypes.All)
                        taIcons.FillByTimeStamp(MekmIcons, OldMax);
                    else
                        taIcons.FillByTimestampAndType(MekmIcons, OldMax, (long)LoadIconTypes);

                    // Merge updates rows whose key already exists in dtIcons and adds the rest, so
                    // dtIcons matches the fetched rows.
                    dtIcons.Merge(MekmIcons);

                    // Loops over the fetched table, not dtIcons, so only changed rows are decoded
                    // again; LoadIcon takes lockConnection again inside this block.
                    foreach (DataSetIcons.IconsRow NewIcon in MekmIcons)
                    {
                        LoadIcon(NewIcon);
                        if (IconAdded != null)
                            IconAdded(NewIcon.IconID, (IconTypes)NewIcon.Type);
                    }
                }
            }
        }

        /// <summary>
        /// Runs RefreshIcons on a thread pool thread and returns at once; the work itself is
        /// marshalled back to the UI thread.
        /// </summary>
        public void DoRefresh()
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.RefreshIcons));
        }


        /// <summary>
        /// Releases the image list and, when one exists, the table adapter.
        /// </summary>
        public void Dispose()
        {
            iListIcons16.Dispose();
            if (taIcons != null)
            taIcons.Dispose();
        }



        /// <summary>
        /// Returns the image for an id, first from the image list, otherwise by reading the row
        /// from the database and decoding it at iconHeight. Any exception and a missing row both
        /// give null.
        /// </summary>
        public Bitmap GetIconFromListOrDB(Guid IconID)
        {
            using (lockConnection.Lock())
            {
                try
                {

                    // Image list keys are the Guid's default string form, the same form the
                    // loaders use.
                    if (iListIcons.Images.ContainsKey(IconID.ToString()))
                    {
                        return (Bitmap)iListIcons.Images[IconID.ToString()];
                    }
                    else
                    {
                        using (DataSetIcons.IconsDataTable icons = taIcons.GetDataByID(IconID))
                        {
                            if (icons.Rows.Count > 0)
                            {
                                DataSetIcons.IconsRow row = (DataSetIcons.IconsRow)icons.Rows[0];
                                using (Stream iconStream = new MemoryStream(row.Icon, false))
                                {
                                    // The format is chosen from the leading bytes, not from the
                                    // stored type.
                                    if (IsPng(row.Icon))
                                    {
                                        using (Bitmap png = new Bitmap(iconStream))
                                        {
                                            return ResizeBitmap(png);
                                        }
                                    }
                                    else
                                    {
                                        // The requested size lets Icon pick the closest frame;
                                        // ResizeBitmap then turns it into a bitmap of exactly
                                        // iconHeight.
                                        using (Icon icon = new Icon(iconStream, iconHeight, iconHeight))
                                        {
                                            return ResizeBitmap(icon);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }

            }
            return null;
        }

        /// <summary>
        /// Looks a key up in the image list only; suffixed keys such as an id plus "L" or "X" work
        /// here too. An absent key or any exception gives null.
        /// </summary>
        public Bitmap GetIconFromList(string key)
        {
            using (lockConnection.Lock())
            {
                try
                {

                    if (iListIcons.Images.ContainsKey(key))
                    {
                        return (Bitmap)iListIcons.Images[key];
                    }
                    else
                        return null;
                }
                catch (Exception)
                {
                }

            }
            return null;
        }

        /// <summary>
        /// Like GetIconFromList but scales the found image to 16 by 16.
        /// </summary>
        public Bitmap GetIcon16FromList(string key)
        {
            using (lockConnection.Lock())
            {
                try
                {

                    if (iListIcons.Images.ContainsKey(key))
                    {
                        Bitmap iconImage = (Bitmap)iListIcons.Images[key];
                        // An image already 16 by 16 is returned as fetched; otherwise ResizeBitmap
                        // returns a new bitmap and disposes the fetched one.
                        return ResizeBitmap(iconImage, 16, 16);
                    }
                    else
                        return null;
                }
                catch (Exception)
                {
                }

            }
            return null;
        }

        /// <summary>
        /// Format test used wherever stored bytes are decoded: PNG when bytes 1 to 3 match three
        /// fixed values.
        /// </summary>
        private bool IsPng(byte[] buffer)
        {
            // Buffers of four bytes or fewer are treated as not PNG, so they go down the icon path
            // and fail there if they are not valid icons.
            if (buffer.Length > 4)
            {
                if (buffer[1] == 80 && buffer[2] == 78 && buffer[3] == 71)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Tests of the picture can be created from the stream and resize this as necessary.

        /// </summary>
        /// <param name="iconBytes">Bytes of the picture or icon</param>
        private void TestIcon(byte[] iconBytes, int Size)
        {
            // Validation only: any exception thrown while building the Icon at this size leaves
            // the method and is reported by the caller as an invalid icon.
            using (Stream iconStream = new MemoryStream(iconBytes, false))
            {
                Icon testIcon = new Icon(iconStream, Size, Size);
                TestedIcons.Add(testIcon);
                //following lines noted to resize the picture, results not used
                if (testIcon.Height != testIcon.Width)
                {
                    throw new Exception(Translate("UnknownIcon", "Unbekanntes Icon"));
                }
                Bitmap BackIcon = testIcon.ToBitmap();
                TestedBitmaps.Add(BackIcon);

                // The converted and resized bitmaps are only kept in TestedBitmaps; nothing from
                // this method reaches the image list.
                Bitmap ResizedIcon = ResizeBitmap(BackIcon, Size, Size);
                TestedBitmaps.Add(ResizedIcon);
            }
        }

        /// <summary>
        /// Tests of the png picture can be created from the stream and resize this as necessary.

        /// </summary>
        /// <param name="pngBytes">Bytes of the picture or icon</param>
        private void TestPng(byte[] pngBytes)
        {
            // Validation for PNG data: decoding and scaling to 128 by 128 must succeed, otherwise
            // the exception goes to the caller.
            using (Stream iconStream = new MemoryStream(pngBytes, false))
            using (Bitmap png = new Bitmap(iconStream))
            {
                Bitmap ResizedIcon = ResizeBitmap(png, 128, 128);
                TestedBitmaps.Add(ResizedIcon);
            }
        }


        /// <summary>
        /// Tests of the picture can be created from the stream and resize this as necessary.

        /// </summary>
        /// <param name="iconBytes">Bytes of the picture or icon</param>
        private void TestIcon(byte[] iconBytes)
        {
            // The icon must decode at each of the four sizes the UI uses; the first failing size
            // ends the check with its exception.
            TestIcon(iconBytes, 16);
            TestIcon(iconBytes, 24);
            TestIcon(iconBytes, 32);
            TestIcon(iconBytes, 48);
        }

        /// <summary>
        /// Validates the bytes, then adds a row to dtIcons and inserts it into the database under a
        /// new Guid without raising SetNotify. Validation errors propagate, so nothing is added
        /// when they occur.
        /// </summary>
        public Guid AddIcon_WithoutNotify(IconTypes IconType, byte[] icon)
        {
            if (IsPng(icon))
            {
                TestPng(icon);
            }
            else
            {
                TestIcon(icon);
            }
            Guid NewID = Guid.NewGuid();
            // The row is added locally but not decoded into the image list, and the database
            // insert runs without taking lockConnection.
            dtIcons.AddIconsRow(NewID, (long)IconType, icon, EmptyTimeStamp);
            taIcons.Insert(NewID, (long)IconType, icon);
            return NewID;
        }


        /// <summary>
        /// Returns a full-size picture for an id: a resource named in PngRessourceNames first,
        /// otherwise the database row, decrypted when uncrypt is true. Only PNG data yields an
        /// image; everything else, including any exception, gives null.
        /// </summary>
        public Image GetPicture(Guid id, bool uncrypt = false)
        {
            using (lockConnection.Lock())
            {
                try
                {
                    string RessourceName = "";
                    // A failed resource lookup falls through to the database query below instead
                    // of returning.
                    if (PngRessourceNames.TryGetValue(id, out RessourceName))
                    {
                        return (Image)Properties.Resources.ResourceManager.GetObject(RessourceName);
                    }
                }
                catch (Exception)
                {
                }

                try
                {
                    using (DataSetIcons.IconsDataTable icons = taIcons.GetDataByID(id))
                    {
                        if (icons.Rows.Count > 0)
                        {
                            // With MekmCrypt.K null the method gives null for any row found,
                            // whether or not decryption was asked for.
                            if (ElviLix.MekmCrypt.K == null)
                            {
                                return null;
                            }
                            DataSetIcons.IconsRow row = (DataSetIcons.IconsRow)icons.Rows[0];
                            byte[] RowIcon;
                            // Decryption is left to the caller's flag; the stored type is not
                            // consulted here.
                            if (uncrypt)
                            {
                                using (ElviLix.MekmCrypt Crypt = new ElviLix.MekmCrypt(false))
                                {
                                    RowIcon = Crypt.Decrypt(row.Icon);
                                }
                            }
                            else
                            {
                                RowIcon = row.Icon;
                            }
                            using (Stream iconStream = new MemoryStream(RowIcon, false))
                            {
                                // Icon-format rows are not converted, so for them the method falls
                                // through to null.
                                if (IsPng(RowIcon))
                                {
                                    return new Bitmap(iconStream);
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            return null;
        }

        /// <summary>
        /// Creates a png from a file.

        /// Provides exception handling

        /// </summary>
        /// <param name="Filename">File to convert to png</param>
        /// <returns></returns>
        private byte[] ConvertToPng(string Filename)
        {
            // Turns any image file GDI+ can read into PNG bytes for a square picture. Pictures
            // under 128 pixels on their longer side keep their size, padded to a square; larger
            // ones are scaled to fit 128 by 128 with aspect kept. Exceptions go to AddIcon, which
            // shows them as an invalid picture.
            using (Bitmap FileBitmap = new Bitmap(Filename))
            {
                // The longer side decides the branch and, for small pictures, the edge of the
                // square canvas.
                int MaxLength = Math.Max(FileBitmap.Size.Height, FileBitmap.Size.Width);

                if (MaxLength < 128)
                {
                    // Already square and under 128: saved as PNG unchanged.
                    if (FileBitmap.Width == FileBitmap.Height)
                    {
                        using (MemoryStream pngStream = new MemoryStream())
                        {
                            FileBitmap.Save(pngStream, System.Drawing.Imaging.ImageFormat.Png);
                            return pngStream.ToArray();
                        }
                    }
                    //else extend image width to be quadratic
                    using (Bitmap EnlargedBitmap = new Bitmap(MaxLength, MaxLength, PixelFormat.Format32bppArgb))
                    using (Graphics newimage = Graphics.FromImage(EnlargedBitmap))
                    {
                        // The source is copied at its own size, centred on a transparent square
                        // canvas.
                        Rectangle rectSource =
                            new Rectangle(0, 0, FileBitmap.Width, FileBitmap.Height);
                        // Centre offsets use integer division: a 100 by 60 picture goes on a 100
                        // by 100 canvas at (0, 20); a 61 by 100 picture lands at (19, 0).
                        Rectangle rectDest =
                            new Rectangle((MaxLength - FileBitmap.Size.Width) / 2, (MaxLength - FileBitmap.Size.Height) / 2, FileBitmap.Width, FileBitmap.Height);

                        newimage.DrawImage(FileBitmap, rectDest, rectSource, GraphicsUnit.Pixel);

                        using (MemoryStream pngStream = new MemoryStream())
                        {
                            EnlargedBitmap.Save(pngStream, System.Drawing.Imaging.ImageFormat.Png);
                            return pngStream.ToArray();
                        }
                    }
                }
                //else shorten the picture to about 128 * 128 or 64 * 256
                using (Bitmap ConvertedBitmap = new Bitmap(128, 128, PixelFormat.Format32bppArgb))
                using (Graphics newimage = Graphics.FromImage(ConvertedBitmap))
                {
                    Rectangle rectSource =
                        new Rectangle(0, 0, FileBitmap.Size.Width, FileBitmap.Size.Height);

                    Rectangle rectDest;
                    if (rectSource.Width > rectSource.Height)
                    {
                        // Landscape: full width, height scaled and centred; 300 by 150 gives
                        // height 128*150/300 = 64 at y = 64 - 32 = 32.
                        rectDest = new Rectangle(0, 64 - ((64 * rectSource.Height) / rectSource.Width), 128, (128 * rectSource.Height) / rectSource.Width);
                    }
                    else if (rectSource.Width < rectSource.Height)
                    {
                        // Portrait mirrors the landscape case; 150 by 300 gives width 64 at x =
                        // 32.
                        rectDest = new Rectangle(64 - ((64 * rectSource.Width) / rectSource.Height), 0, (128 * rectSource.Width) / rectSource.Height, 128);
                    }
                    else
                    {
                        rectDest = new Rectangle(0, 0, 128, 128);
                    }
                    newimage.DrawImage(FileBitmap, rectDest, rectSource, GraphicsUnit.Pixel);

                    using (MemoryStream pngStream = new MemoryStream())
                    {
                        ConvertedBitmap.Save(pngStream, System.Drawing.Imaging.ImageFormat.Png);
                        return pngStream.ToArray();
                    }
                }
            }
        }

        /// <summary>
        /// Number of icons added with SaveToDatabase false and not yet written by
        /// SaveAddedIconsToDatabase.
        /// </summary>
        public int AddedIconsCount
        {
            get
            {
                return AddedIcons.Count;
            }
        }

        /// <summary>
        /// Writes the pending icons from AddIcon to the database, clears the pending list and then
        /// raises SetNotify.
        /// </summary>
        public void SaveAddedIconsToDatabase()
        {
            using (lockConnection.Lock())
            {
                foreach (Guid NewIconID in AddedIcons)
                {
                    DataSetIcons.IconsRow row = dtIcons.FindByIconID(NewIconID);
                    // Ids whose row is no longer in dtIcons are skipped but still removed from the
                    // pending list below.
                    if (row != null)
                    {
                        taIcons.Insert(NewIconID, row.Type, row.Icon);
                    }
                }
                //reset added icons
                AddedIcons.Clear();
            }
            // Raised after the lock is released, so handlers can call back into this object.
            OnNotify();
        }

        /// <summary>
        /// Saves the chosen icon to the database right away.
        /// </summary>
        public Guid AddIcon(Control parent, IconTypes IconType)
        {
            return AddIcon(parent, IconType, true);
        }

        /// <summary>
        /// Lets the user choose a picture file, converts and validates it, encrypts it for Users
        /// and UserGroups, and then either stores it at once or keeps it pending. Returns the new
        /// id, or Guid.Empty on cancel or on a conversion or validation error, which is shown in an
        /// error dialog first.
        /// </summary>
        public Guid AddIcon(Control parent, IconTypes IconType, bool SaveToDatabase)
        {
            Guid NewIconID = Guid.Empty;
            using (OpenFileDialog dlgWindow = new OpenFileDialog())
            {

                dlgWindow.Filter = "*.ICO;*.BMP;*.JPG;*.GIF;*.PNG;*.TIFF|*.ICO;*.BMP;*.JPG;*.GIF;*.PNG;*.TIF";
                dlgWindow.FilterIndex = 0;

                dlgWindow.Multiselect = false;
                // The id is only created after OK, so a cancelled dialog returns Guid.Empty.
                if (dlgWindow.ShowDialog(parent) == DialogResult.OK)
                {
                    NewIconID = Guid.NewGuid();
                    Cursor OldCursor = Cursor.Current;
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        byte[] PictureBytes;
                        // The extension check ignores case, so "A.ICO" is read raw; every other
                        // extension goes through ConvertToPng.
                        if (!dlgWindow.FileName.ToLowerInvariant().EndsWith(".ico"))
                        {
                            try
                            {
                                PictureBytes = ConvertToPng(dlgWindow.FileName);
                            }
                            catch (Exception ex)
                            {
                                frmErrorBox.ShowDialog(parent, ErrorNums.InvalidPicture, "Mobile Easykey Manager", new Exception(Translate("InvalidPic", "Das ausgewählte Bild kann nicht verwendet werden!") + "\n" + ex.Message, ex));
                                return Guid.Empty;
                            }
                        }
                        else
                        {
                            FileInfo TestFileInfo = new FileInfo(dlgWindow.FileName);
                            // Convert.ToInt32 throws OverflowException for files longer than
                            // int.MaxValue bytes; that exception is outside the inner try blocks
                            // and leaves AddIcon after the finally restores the cursor.
                            int FileSize = Convert.ToInt32(TestFileInfo.Length);
                            FileStream PictureStream = new FileStream(dlgWindow.FileName, FileMode.Open, FileAccess.Read);
                            PictureBytes = new byte[FileSize];
                            PictureStream.Read(PictureBytes, 0, FileSize);
                            PictureStream.Close();
                            PictureStream.Dispose();
                        }
                        //test if the selected icon can be loaded and handled by the program
                        try
                        {
                            // The same validation as AddIcon_WithoutNotify: PNG data must scale to
                            // 128, icon data must decode at 16, 24, 32 and 48.
                            if (IsPng(PictureBytes))
                            {
                                TestPng(PictureBytes);
                            }
                            else
                            {
                                TestIcon(PictureBytes);
                            }
                        }
                        catch (Exception ex)
                        {
                            frmErrorBox.ShowDialog(parent, ErrorNums.InvalidIcon, "Mobile Easykey Manager", new Exception(Translate("InvalidIcon", "Das ausgewählte Icon ist ungültig!") + "\n" + ex.Message, ex));
                            return Guid.Empty;
                        }

                        byte[] pictureBytes;
                        // Only an exact Users or UserGroups value is encrypted; GetIconStream
                        // decrypts on the same exact test, so both sides have to stay in step.
                        if (IconType == IconTypes.Users || IconType == IconTypes.UserGroups)
                        {
                            using (ElviLix.MekmCrypt Crypt = new ElviLix.MekmCrypt(false))
                            {
                                pictureBytes = Crypt.Encrypt(PictureBytes);
                            }
                        }
                        else
                        {
                            pictureBytes = PictureBytes;
                        }
                        // Direct save adds the row and inserts it under the lock, then raises
                        // SetNotify outside it; this branch does not decode the picture into the
                        // image list.
                        if (SaveToDatabase)
                        {
                            using (lockConnection.Lock())
                            {
                                dtIcons.AddIconsRow(NewIconID, (long)IconType, pictureBytes, EmptyTimeStamp);
                                taIcons.Insert(NewIconID, (long)IconType, pictureBytes);
                            }
                            OnNotify();
                        }
                        else
                        {
                            using (lockConnection.Lock())
                            {

                                // Pending save decodes the picture into the image list at once and
                                // records the id for SaveAddedIconsToDatabase.
                                LoadIcon(dtIcons.AddIconsRow(NewIconID, (long)IconType, pictureBytes, EmptyTimeStamp));
                                AddedIcons.Add(NewIconID);
                            }

                        }
                    }
                    finally
                    {
                        // Restored in every case, including the early returns after an error
                        // dialog.
                        Cursor.Current = OldCursor;
                    }


                }
            }
            return NewIconID;
        }

        /// <summary>
        /// Fills the given AlvaNo's items with the registered icon ids of the requested families.
        /// Items are cleared first, so None leaves it empty.
        /// </summary>
        public void IcmbGetIcons(IxleRia.JaltaTec.AlvaNo icmb, IconTypes iconType)
        {
            icmb.Items.Clear();

            // None has no bits, so no entry could match; the method returns after clearing.
            if ((long)iconType == 0)
                return;
            using (lockConnection.Lock())
            {
                // The exact All value lists every registered id, including those registered as
                // None, which the bitwise filter below never lets through.
                if (iconType == IconTypes.All)
                {
                    foreach (Guid Key in AllIconsCollection.Keys)
                    {
                        icmb.Items.Add(Key, "", Key);
                    }
                }
                else
                {
                    foreach (KeyValuePair<Guid, IconTypes> Value in AllIconsCollection)
                    {
                        // An entry matches when it shares any bit with the request: an entry of
                        // Users (2) matches a request of Users | UserGroups (18), while an entry
                        // of None (0) matches nothing.
                        if (((long)Value.Value & (long)iconType) > 0)
                            icmb.Items.Add(Value.Key, "", Value.Key);
                    }
                }
            }
        }

        /// <summary>
        /// Same as the two-argument overload but leaves out the single id given as exception, in
        /// both the All and the filtered case.
        /// </summary>
        public void IcmbGetIcons(IxleRia.JaltaTec.AlvaNo icmb, IconTypes iconType, Guid exception)
        {
            icmb.Items.Clear();

            if ((long)iconType == 0)
                return;
            using (lockConnection.Lock())
            {
                if (iconType == IconTypes.All)
                {
                    foreach (Guid Key in AllIconsCollection.Keys)
                    {
                        if (Key != exception)
                            icmb.Items.Add(Key, "", Key);
                    }
                }
                else
                {
                    foreach (KeyValuePair<Guid, IconTypes> Value in AllIconsCollection)
                    {
                        if (((long)Value.Value & (long)iconType) > 0 && Value.Key != exception)
                            icmb.Items.Add(Value.Key, "", Value.Key);
                    }
                }
            }
        }


        /// <summary>
        /// Same selection rules as the filling overloads, returned as a new list; None gives an
        /// empty list.
        /// </summary>
        public List<Guid> IcmbGetIcons(IconTypes iconType)
        {
            List<Guid> retVal = new List<Guid>();

            if ((long)iconType == 0)
                return retVal;
            using (lockConnection.Lock())
            {
                if (iconType == IconTypes.All)
                {
                    foreach (Guid Key in AllIconsCollection.Keys)
                    {
                        retVal.Add(Key);
                    }
                }
                else
                {
                    foreach (KeyValuePair<Guid, IconTypes> Value in AllIconsCollection)
                    {
                        if (((long)Value.Value & (long)iconType) > 0)
                            retVal.Add(Value.Key);
                    }
                }
            }
            return retVal;
        }

        #region Icons

        private void LoadStdPng()
        {

        }

        /// <summary>
        /// Counts the steps LoadStdIcons would report by running it with CountOnly set. The finally
        /// clears CountOnly even when a loader throws, so later real loading is not stuck in
        /// counting mode.
        /// </summary>
        private int CountStdIcons(IconTypes LoadIconTypes)
        {
            CountOnly = true;
            // Count is reset so a second call does not add to an earlier total.
            Count = 0;

            try
            {
                LoadStdIcons(LoadIconTypes);
            }
            finally
            {
                CountOnly = false;
            }
            return Count;
        }

        /// <summary>
        /// Loads every built-in icon for the requested families from the assembly's StdIcons
        /// resources. The overlay icons and the alarm profile background are created first, also in
        /// counting mode, because later loaders draw them onto each picture. Family blocks are
        /// gated by an AND with LoadIconTypes, and some icons load in every mode.
        /// </summary>
        private void LoadStdIcons(IconTypes LoadIconTypes)
        {
            // Each overlay is read at iconHeight so AddBitmap can draw it at (0, 0) over a base
            // image of the same size.
            using (Stream PictureStream = GetType().Assembly.GetManifestResourceStream("MEKM3.DbIcons.StdIcons.Invalid.ico"))
            {
                addInvalidIcon = new Icon(PictureStream, iconHeight, iconHeight);
            }
            using (Stream PictureStream = GetType().Assembly.GetManifestResourceStream("MEKM3.DbIcons.StdIcons.LinkSign.ico"))
            {
                addLinkIcon = new Icon(PictureStream, iconHeight, iconHeight);
            }
            using (Stream PictureStream = GetType().Assembly.GetManifestResourceStream("MEKM3.DbIcons.StdIcons.MasterSign.ico"))
            {
                addMasterIcon = new Icon(PictureStream, iconHeight, iconHeight);
            }
            using (Stream PictureStream = GetType().Assembly.GetManifestResourceStream("MEKM3.DbIcons.StdIcons.GarageSign.ico"))
            {
                addGarageIcon = new Icon(PictureStream, iconHeight, iconHeight);
            }
            using (Stream PictureStream = GetType().Assembly.GetManifestResourceStream("MEKM3.DbIcons.StdIcons.MasterGarageSign.ico"))
            {
                addMasterGarageIcon = new Icon(PictureStream, iconHeight, iconHeight);
            }
            using (Stream PictureStream = GetType().Assembly.GetManifestResourceStream("MEKM3.DbIcons.StdIcons.MasterLinkSign.ico"))
            {
                addMasterLinkIcon = new Icon(PictureStream, iconHeight, iconHeight);
            }
            using (Stream PictureStream = GetType().Assembly.GetManifestResourceStream("MEKM3.DbIcons.StdIcons.GarageLinkSign.ico"))
            {
                addGarageLinkIcon = new Icon(PictureStream, iconHeight, iconHeight);
            }
            using (Stream PictureStream = GetType().Assembly.GetManifestResourceStream("MEKM3.DbIcons.StdIcons.MasterGarageLinkSign.ico"))
            {
                addMasterGarageLinkIcon = new Icon(PictureStream, iconHeight, iconHeight);
            }
            using (Stream PictureStream = GetType().Assembly.GetManifestResourceStream("MEKM3.DbIcons.StdIcons.ApiSign.ico"))
            {
                addApiIcon = new Icon(PictureStream, iconHeight, iconHeight);
            }
            using (Stream PictureStream = GetType().Assembly.GetManifestResourceStream("MEKM3.DbIcons.StdIcons.ApiOnlySign.ico"))
            {
                addApiOnlyIcon = new Icon(PictureStream, iconHeight, iconHeight);
            }
            using (Stream PictureStream = GetType().Assembly.GetManifestResourceStream("MEKM3.DbIcons.StdIcons.ApiLinkSign.ico"))
            {
                addApiLinkIcon = new Icon(PictureStream, iconHeight, iconHeight);
            }
            using (Stream PictureStream = GetType().Assembly.GetManifestResourceStream("MEKM3.DbIcons.StdIcons.ApiOnlyLinkSign.ico"))
            {
                addApiOnlyLinkIcon = new Icon(PictureStream, iconHeight, iconHeight);
            }

            // AlarmProfileIcon is the background onto which LoadProfileIcon draws the small
            // picture for every alarm profile composite.
            AlarmProfileIcon = new Icon(GetType().Assembly.GetManifestResourceStream("MEKM3.DbIcons.StdIcons.AlarmProfile.ico"), iconHeight, iconHeight);
            // These unconditional icons load whatever LoadIconTypes holds; the IconTypes argument
            // only sets their registered type and their overlay variants.
            LoadIcon(MekmGuids.GuidAverage, IconTypes.None, "Average.ico");
            LoadIcon(MekmGuids.GuidDelete, IconTypes.None, "Delete.ico");
            LoadIcon(MekmGuids.GuidNew, IconTypes.None, "NewElement.ico");

            LoadIcon(MekmGuids.GuidReportDetailIcon, IconTypes.None, "ReportDetail.ico");
            LoadIcon(MekmGuids.GuidReportDetailedTableIcon, IconTypes.None, "ReportDetailedTable.ico");
            LoadIcon(MekmGuids.GuidReportTableIcon, IconTypes.None, "ReportTable.ico");
            LoadIcon(MekmGuids.GuidReportPdfIcon, IconTypes.None, "ReportPdf.ico");
            LoadIcon(MekmGuids.GuidReportSpecialIcon, IconTypes.None, "ReportSpecial.ico");

            LoadIcon(MekmGuids.GuidReportChangedDetailIcon, IconTypes.None, "ReportChangedDetail.ico");
            LoadIcon(MekmGuids.GuidReportChangedDetailedTableIcon, IconTypes.None, "ReportChangedDetailedTable.ico");
            LoadIcon(MekmGuids.GuidReportChangedTableIcon, IconTypes.None, "ReportChangedTable.ico");
            LoadIcon(MekmGuids.GuidReportChangedSpecialIcon, IconTypes.None, "ReportChangedSpecial.ico");
            LoadIcon(MekmGuids.GuidReportChangedPdfIcon, IconTypes.None, "ReportChangedPdf.ico");

            LoadIcon(MekmGuids.GuidReportNewDetailIcon, IconTypes.None, "ReportNewDetail.ico");
            LoadIcon(MekmGuids.GuidReportNewDetailedTableIcon, IconTypes.None, "ReportNewDetailedTable.ico");
            LoadIcon(MekmGuids.GuidReportNewTableIcon, IconTypes.None, "ReportNewTable.ico");
            LoadIcon(MekmGuids.GuidReportNewSpecialIcon, IconTypes.None, "ReportNewSpecial.ico");
            LoadIcon(MekmGuids.GuidReportNewPdfIcon, IconTypes.None, "ReportNewPdf.ico");

            //modul types
            LoadIcon(MekmGuids.GuidModulTypeBasic, IconTypes.None, "ModulTypeBasic.ico");
            LoadIcon(MekmGuids.GuidModulTypeSmartLock, IconTypes.None, "ModulTypeSmartLock.ico");
            LoadIcon(MekmGuids.GuidModulTypeSmartLockV2, IconTypes.None, "ModulTypeSmartLockV2.ico");
            LoadIcon(MekmGuids.GuidModulTypeSmartLockV3, IconTypes.None, "ModulTypeSmartLockV3.ico");
            LoadIcon(MekmGuids.GuidModulTypeBasicSmart2, IconTypes.None, "ModulTypeBasicSmart_II.ico");
            LoadIcon(MekmGuids.GuidModulTypeBasicSmart3, IconTypes.None, "ModulTypeBasicSmart.ico");
            LoadIcon(MekmGuids.GuidModulTypeCrash, IconTypes.None, "ModulTypeCrash.ico");
            LoadIcon(MekmGuids.GuidModulTypeCrash2R, IconTypes.None, "ModulTypeCrash2R.ico");
            LoadIcon(MekmGuids.GuidModulTypeCrash2RC3, IconTypes.None, "ModulTypeCrash2RC3.ico");
            LoadIcon(MekmGuids.GuidModulTypeModularPlusBasic, IconTypes.None, "ModulTypeModularPlusBasic.ico");
            LoadIcon(MekmGuids.GuidModulTypeModularPlusCrash, IconTypes.None, "ModulTypeModularPlusCrash.ico");
            LoadIcon(MekmGuids.GuidModulTypeModularX, IconTypes.None, "ModulTypeModularPro.ico");
            LoadIcon(MekmGuids.GuidModulTypeFleetCrash, IconTypes.None, "ModulTypeFleetCrash.ico");
            LoadIcon(MekmGuids.GuidModulTypeFleet, IconTypes.None, "ModulTypeFleet.ico");
            LoadIcon(MekmGuids.GuidModulTypeEasyKeyOffline, IconTypes.None, "ModulTypeEasyKeyOffline.ico");
            LoadIcon(MekmGuids.GuidModulTypeNoEasyKey, IconTypes.None, "ModulTypeNoEasyKey.ico");

            //DriveType
            LoadIcon(MekmGuids.GuidDriveTypeBatLoad, IconTypes.None, "DriveLoad.ico");
            LoadIcon(MekmGuids.GuidDriveTypeBatChange, IconTypes.None, "DriveChange.ico");
            LoadIcon(MekmGuids.GuidDriveTypeFuel, IconTypes.None, "DriveFuel.ico");
            LoadIcon(MekmGuids.GuidDriveTypeHydrogen, IconTypes.None, "DriveHydrogen.ico");
            LoadIcon(MekmGuids.GuidDriveTypeOther, IconTypes.None, "DriveOther.ico");

            LoadIcon(MekmGuids.GuidDocumentsIcon, IconTypes.None, "Documents.ico");
            LoadIcon(MekmGuids.GuidInvoiceIcon, IconTypes.None, "Invoice.ico");

            // finance profile
            LoadIcon(MekmGuids.GuidFiProfileIcon, IconTypes.None, "FinanceProfile.ico");
            LoadIcon(MekmGuids.GuidFiProfileGroupIcon, IconTypes.None, "FinanceProfileFolder.ico");
            LoadIcon(MekmGuids.GuidFiImportFilterIcon, IconTypes.FinanceImportFilter, "FinanceImportFilter.ico");

            LoadIcon(MekmGuids.GuidTransponderIcon, IconTypes.None, "Transponder.ico");

            // Scope0 is always loaded; the further scope icons only when any of the six group
            // families is requested.
            LoadIcon(MekmGuids.GuidScopeIcon, IconTypes.Groups, "Scope0.ico");
            if (((long)LoadIconTypes & (long)IconTypes.Groups) > 0 ||
                ((long)LoadIconTypes & (long)IconTypes.ModulGroups) > 0 ||
                ((long)LoadIconTypes & (long)IconTypes.UserGroups) > 0 ||
                ((long)LoadIconTypes & (long)IconTypes.BatteryGroups) > 0 ||
                ((long)LoadIconTypes & (long)IconTypes.ProfileGroups) > 0 ||
                ((long)LoadIconTypes & (long)IconTypes.AlarmProfileGroups) > 0)
            {
                LoadIcon(MekmGuids.GuidScope1Icon, IconTypes.Groups, "Scope1.ico");
                LoadIcon(MekmGuids.GuidScope2Icon, IconTypes.Groups, "Scope2.ico");
                LoadIcon(MekmGuids.GuidScope3Icon, IconTypes.Groups, "Scope3.ico");
                LoadIcon(MekmGuids.GuidScope4Icon, IconTypes.Groups, "Scope4.ico");
                LoadIcon(MekmGuids.GuidScope5Icon, IconTypes.Groups, "Scope5.ico");
            }

            // Group icons go through LoadGroupIcon, which composes them on a folder picture and
            // counts two steps each.
            if (((long)LoadIconTypes & (long)IconTypes.ModulGroups) > 0)
            {
                LoadGroupIcon(MekmGuids.GuidModulGroupIcon, IconTypes.ModulGroups, "StdModul.ico");
                LoadGroupIcon(MekmGuids.GuidModul0a_blueGroupIcon, IconTypes.ModulGroups, "Modul0a_blue.ico");
                LoadGroupIcon(MekmGuids.GuidModul0a_greenGroupIcon, IconTypes.ModulGroups, "Modul0a_green.ico");
                LoadGroupIcon(MekmGuids.GuidModul0a_redGroupIcon, IconTypes.ModulGroups, "Modul0a_red.ico");
                LoadGroupIcon(MekmGuids.GuidModul0b_blueGroupIcon, IconTypes.ModulGroups, "Modul0b_blue.ico");
                LoadGroupIcon(MekmGuids.GuidModul0b_redGroupIcon, IconTypes.ModulGroups, "Modul0b_red.ico");
                LoadGroupIcon(MekmGuids.GuidModul3GroupIcon, IconTypes.ModulGroups, "Modul3.ico");
                LoadGroupIcon(MekmGuids.GuidModul3_blueGroupIcon, IconTypes.ModulGroups, "Modul3_blue.ico");
                LoadGroupIcon(MekmGuids.GuidModul3_greenGroupIcon, IconTypes.ModulGroups, "Modul3_green.ico");
                LoadGroupIcon(MekmGuids.GuidModul3_redGroupIcon, IconTypes.ModulGroups, "Modul3_red.ico");
                LoadGroupIcon(MekmGuids.GuidModul2GroupIcon, IconTypes.ModulGroups, "Modul2.ico");
                LoadGroupIcon(MekmGuids.GuidModul2_blueGroupIcon, IconTypes.ModulGroups, "Modul2_blue.ico");
                LoadGroupIcon(MekmGuids.GuidModul2_grayGroupIcon, IconTypes.ModulGroups, "Modul2_gray.ico");
                LoadGroupIcon(MekmGuids.GuidModul2_redGroupIcon, IconTypes.ModulGroups, "Modul2_red.ico");
                LoadGroupIcon(MekmGuids.GuidModul4GroupIcon, IconTypes.ModulGroups, "Modul4.ico");
                LoadGroupIcon(MekmGuids.GuidModul4_blueGroupIcon, IconTypes.ModulGroups, "Modul4_blue.ico");
                LoadGroupIcon(MekmGuids.GuidModul4_redGroupIcon, IconTypes.ModulGroups, "Modul4_red.ico");
                LoadGroupIcon(MekmGuids.GuidModul5GroupIcon, IconTypes.ModulGroups, "Modul5.ico");
                LoadGroupIcon(MekmGuids.GuidModul6GroupIcon, IconTypes.ModulGroups, "Modul6.ico");
                LoadGroupIcon(MekmGuids.GuidModul7GroupIcon, IconTypes.ModulGroups, "Modul7.ico");
                LoadGroupIcon(MekmGuids.GuidModul8GroupIcon, IconTypes.ModulGroups, "Modul8.ico");
                LoadGroupIcon(MekmGuids.GuidModul9GroupIcon, IconTypes.ModulGroups, "Modul9.ico");
                LoadGroupIcon(MekmGuids.GuidModul1GroupIcon, IconTypes.ModulGroups, "Modul1.ico");
            }
            if (((long)LoadIconTypes & (long)IconTypes.UserGroups) > 0)
            {
                LoadGroupIcon(MekmGuids.GuidUserGroupIcon, IconTypes.UserGroups, "StdUser.ico");
                LoadGroupIcon(MekmGuids.GuidSwUsersGroupIcon, IconTypes.UserGroups, "SwUser.ico");
                LoadGroupIcon(MekmGuids.GuidMasterGroupIcon, IconTypes.UserGroups, "StdMaster.ico");
                LoadGroupIcon(MekmGuids.GuidUser1_blueGroupIcon, IconTypes.UserGroups, "User1_blue.ico");
                LoadGroupIcon(MekmGuids.GuidUser1_greenGroupIcon, IconTypes.UserGroups, "User1_green.ico");
                LoadGroupIcon(MekmGuids.GuidUser1_redGroupIcon, IconTypes.UserGroups, "User1_red.ico");
                LoadGroupIcon(MekmGuids.GuidUser2GroupIcon, IconTypes.UserGroups, "User2.ico");
                LoadGroupIcon(MekmGuids.GuidUser2_blueGroupIcon, IconTypes.UserGroups, "User2_blue.ico");
                LoadGroupIcon(MekmGuids.GuidUser2_greenGroupIcon, IconTypes.UserGroups, "User2_green.ico");
                LoadGroupIcon(MekmGuids.GuidUser2_redGroupIcon, IconTypes.UserGroups, "User2_red.ico");
                LoadGroupIcon(MekmGuids.GuidUser3GroupIcon, IconTypes.UserGroups, "User3.ico");
                LoadGroupIcon(MekmGuids.GuidUser3_blueGroupIcon, IconTypes.UserGroups, "User3_blue.ico");
                LoadGroupIcon(MekmGuids.GuidUser3_greenGroupIcon, IconTypes.UserGroups, "User3_green.ico");
                LoadGroupIcon(MekmGuids.GuidUser3_redGroupIcon, IconTypes.UserGroups, "User3_red.ico");
                LoadGroupIcon(MekmGuids.GuidUser4GroupIcon, IconTypes.UserGroups, "User4.ico");
                LoadGroupIcon(MekmGuids.GuidUser4_blueGroupIcon, IconTypes.UserGroups, "User4_blue.ico");
                LoadGroupIcon(MekmGuids.GuidUser4_greenGroupIcon, IconTypes.UserGroups, "User4_green.ico");
                LoadGroupIcon(MekmGuids.GuidUser4_redGroupIcon, IconTypes.UserGroups, "User4_red.ico");
                LoadGroupIcon(MekmGuids.GuidUser5GroupIcon, IconTypes.UserGroups, "User5.ico");
                LoadGroupIcon(MekmGuids.GuidUser5_blueGroupIcon, IconTypes.UserGroups, "User5_blue.ico");
                LoadGroupIcon(MekmGuids.GuidUser5_greenGroupIcon, IconTypes.UserGroups, "User5_green.ico");
                LoadGroupIcon(MekmGuids.GuidUser5_redGroupIcon, IconTypes.UserGroups, "User5_red.ico");
            }

            if (((long)LoadIconTypes & (long)IconTypes.BatteryGroups) > 0)
            {
                LoadGroupIcon(MekmGuids.GuidBatteryGroupIcon, IconTypes.BatteryGroups, "StdBattery.ico");
                LoadGroupIcon(MekmGuids.GuidBatteryGroup14Icon, IconTypes.BatteryGroups, "Battery14.ico");
                LoadGroupIcon(MekmGuids.GuidBatteryGroup15Icon, IconTypes.BatteryGroups, "Battery15.ico");
                LoadGroupIcon(MekmGuids.GuidBatteryGroup16Icon, IconTypes.BatteryGroups, "Battery16.ico");
                LoadGroupIcon(MekmGuids.GuidBatteryGroup17Icon, IconTypes.BatteryGroups, "Battery17.ico");
                LoadGroupIcon(MekmGuids.GuidBatteryGroup18Icon, IconTypes.BatteryGroups, "Battery18.ico");
                LoadGroupIcon(MekmGuids.GuidBatteryGroup19Icon, IconTypes.BatteryGroups, "Battery19.ico");
                LoadGroupIcon(MekmGuids.GuidBatteryGroup20Icon, IconTypes.BatteryGroups, "Battery20.ico");
            }

            LoadIcon(MekmGuids.GuidAccessPointIcon, IconTypes.None, "AccessPoint.ico");

            // Module icons are registered as Modules, so each also gets an "L" variant with the
            // link sign.
            if (((long)LoadIconTypes & (long)IconTypes.Modules) > 0)
            {
                LoadIcon(MekmGuids.GuidModulIcon, IconTypes.Modules, "StdModul.ico");
                LoadIcon(MekmGuids.GuidModul0a_blueIcon, IconTypes.Modules, "Modul0a_blue.ico");
                LoadIcon(MekmGuids.GuidModul0a_greenIcon, IconTypes.Modules, "Modul0a_green.ico");
                LoadIcon(MekmGuids.GuidModul0a_redIcon, IconTypes.Modules, "Modul0a_red.ico");
                LoadIcon(MekmGuids.GuidModul0b_blueIcon, IconTypes.Modules, "Modul0b_blue.ico");
                LoadIcon(MekmGuids.GuidModul0b_redIcon, IconTypes.Modules, "Modul0b_red.ico");
                LoadIcon(MekmGuids.GuidModul3Icon, IconTypes.Modules, "Modul3.ico");
                LoadIcon(MekmGuids.GuidModul3_blueIcon, IconTypes.Modules, "Modul3_blue.ico");
                LoadIcon(MekmGuids.GuidModul3_greenIcon, IconTypes.Modules, "Modul3_green.ico");
                LoadIcon(MekmGuids.GuidModul3_redIcon, IconTypes.Modules, "Modul3_red.ico");
                LoadIcon(MekmGuids.GuidModul2Icon, IconTypes.Modules, "Modul2.ico");
                LoadIcon(MekmGuids.GuidModul2_blueIcon, IconTypes.Modules, "Modul2_blue.ico");
                LoadIcon(MekmGuids.GuidModul2_grayIcon, IconTypes.Modules, "Modul2_gray.ico");
                LoadIcon(MekmGuids.GuidModul2_redIcon, IconTypes.Modules, "Modul2_red.ico");
                LoadIcon(MekmGuids.GuidModul4Icon, IconTypes.Modules, "Modul4.ico");
                LoadIcon(MekmGuids.GuidModul4_blueIcon, IconTypes.Modules, "Modul4_blue.ico");
                LoadIcon(MekmGuids.GuidModul4_redIcon, IconTypes.Modules, "Modul4_red.ico");
                LoadIcon(MekmGuids.GuidModul5Icon, IconTypes.Modules, "Modul5.ico");
                LoadIcon(MekmGuids.GuidModul6Icon, IconTypes.Modules, "Modul6.ico");
                LoadIcon(MekmGuids.GuidModul7Icon, IconTypes.Modules, "Modul7.ico");
                LoadIcon(MekmGuids.GuidModul8Icon, IconTypes.Modules, "Modul8.ico");
                LoadIcon(MekmGuids.GuidModul9Icon, IconTypes.Modules, "Modul9.ico");
                LoadIcon(MekmGuids.GuidModul1Icon, IconTypes.Modules, "Modul1.ico");
            }
            // User icons are registered as Users, so each gets the twelve overlay keys built in
            // LoadIcon, every one with its "X" variant.
            if (((long)LoadIconTypes & (long)IconTypes.Users) > 0)
            {
                LoadIcon(MekmGuids.GuidUserIcon, IconTypes.Users, "StdUser.ico");
                LoadIcon(MekmGuids.GuidSwUsersIcon, IconTypes.Users, "SwUser.ico");
                LoadIcon(MekmGuids.GuidMasterIcon, IconTypes.Users, "StdMaster.ico");
                LoadIcon(MekmGuids.GuidUserDeletedIcon, IconTypes.Users, "StdUserDeleted.ico");
                LoadIcon(MekmGuids.GuidUserAnonymIcon, IconTypes.Users, "Dataprotection.ico");
                LoadIcon(MekmGuids.GuidUser1_blueIcon, IconTypes.Users, "User1_blue.ico");
                LoadIcon(MekmGuids.GuidUser1_greenIcon, IconTypes.Users, "User1_green.ico");
                LoadIcon(MekmGuids.GuidUser1_redIcon, IconTypes.Users, "User1_red.ico");
                LoadIcon(MekmGuids.GuidUser2Icon, IconTypes.Users, "User2.ico");
                LoadIcon(MekmGuids.GuidUser2_blueIcon, IconTypes.Users, "User2_blue.ico");
                LoadIcon(MekmGuids.GuidUser2_greenIcon, IconTypes.Users, "User2_green.ico");
                LoadIcon(MekmGuids.GuidUser2_redIcon, IconTypes.Users, "User2_red.ico");
                LoadIcon(MekmGuids.GuidUser3Icon, IconTypes.Users, "User3.ico");
                LoadIcon(MekmGuids.GuidUser3_blueIcon, IconTypes.Users, "User3_blue.ico");
                LoadIcon(MekmGuids.GuidUser3_greenIcon, IconTypes.Users, "User3_green.ico");
                LoadIcon(MekmGuids.GuidUser3_redIcon, IconTypes.Users, "User3_red.ico");
                LoadIcon(MekmGuids.GuidUser4Icon, IconTypes.Users, "User4.ico");
                LoadIcon(MekmGuids.GuidUser4_blueIcon, IconTypes.Users, "User4_blue.ico");
                LoadIcon(MekmGuids.GuidUser4_greenIcon, IconTypes.Users, "User4_green.ico");
                LoadIcon(MekmGuids.GuidUser4_redIcon, IconTypes.Users, "User4_red.ico");
                LoadIcon(MekmGuids.GuidUser5Icon, IconTypes.Users, "User5.ico");
                LoadIcon(MekmGuids.GuidUser5_blueIcon, IconTypes.Users, "User5_blue.ico");
                LoadIcon(MekmGuids.GuidUser5_greenIcon, IconTypes.Users, "User5_green.ico");
                LoadIcon(MekmGuids.GuidUser5_redIcon, IconTypes.Users, "User5_red.ico");
                LoadIcon(MekmGuids.GuidUserTeamMemberIcon, IconTypes.Users, "UserTeamMember.ico");
                LoadIcon(MekmGuids.GuidUserDeletedTeamMemberIcon, IconTypes.Users, "UserTeamMemberDeleted.ico");
            }
            LoadIcon(MekmGuids.GuidBatReaderError, IconTypes.None, "BatteryReaderFailure.ico");
            LoadIcon(MekmGuids.GuidBatMissing, IconTypes.None, "BatteryMissing.ico");
            if (((long)LoadIconTypes & (long)IconTypes.Batteries) > 0)
            {
                LoadIcon(MekmGuids.GuidBatteryIcon, IconTypes.Batteries, "StdBattery.ico");
                LoadIcon(MekmGuids.GuidBatteryUnknownIcon, IconTypes.Batteries, "LogActionBatteryUnknown.ico");
                LoadIcon(MekmGuids.GuidBattery14Icon, IconTypes.Batteries, "Battery14.ico");
                LoadIcon(MekmGuids.GuidBattery15Icon, IconTypes.Batteries, "Battery15.ico");
                LoadIcon(MekmGuids.GuidBattery16Icon, IconTypes.Batteries, "Battery16.ico");
                LoadIcon(MekmGuids.GuidBattery17Icon, IconTypes.Batteries, "Battery17.ico");
                LoadIcon(MekmGuids.GuidBattery18Icon, IconTypes.Batteries, "Battery18.ico");
                LoadIcon(MekmGuids.GuidBattery19Icon, IconTypes.Batteries, "Battery19.ico");
                LoadIcon(MekmGuids.GuidBattery20Icon, IconTypes.Batteries, "Battery20.ico");
            }
            // Requesting either Profiles or ProfileGroups loads both the group composites and the
            // profile icons.
            if (((long)LoadIconTypes & (long)IconTypes.Profiles) > 0 || ((long)LoadIconTypes & (long)IconTypes.ProfileGroups) > 0)
            {
                LoadIcon(MekmGuids.GuidProfileIcon, IconTypes.None, "StdProfile.ico");
                //groups
                LoadGroupIcon(MekmGuids.GuidProfileGroupIcon, IconTypes.ProfileGroups, "StdProfile.ico");
                LoadGroupIcon(MekmGuids.GuidProfile0aGroupIcon, IconTypes.ProfileGroups, "Profile0a.ico");
                LoadGroupIcon(MekmGuids.GuidProfile0a_blueGroupIcon, IconTypes.ProfileGroups, "Profile0a_blue.ico");
                LoadGroupIcon(MekmGuids.GuidProfile0a_greenGroupIcon, IconTypes.ProfileGroups, "Profile0a_green.ico");
                LoadGroupIcon(MekmGuids.GuidProfile0a_redGroupIcon, IconTypes.ProfileGroups, "Profile0a_red.ico");
                LoadGroupIcon(MekmGuids.GuidProfile0b_blueGroupIcon, IconTypes.ProfileGroups, "Profile0b_blue.ico");
                LoadGroupIcon(MekmGuids.GuidProfile0b_redGroupIcon, IconTypes.ProfileGroups, "Profile0b_red.ico");
                LoadGroupIcon(MekmGuids.GuidProfile3GroupIcon, IconTypes.ProfileGroups, "Profile3.ico");
                LoadGroupIcon(MekmGuids.GuidProfile3_blueGroupIcon, IconTypes.ProfileGroups, "Profile3_blue.ico");
                LoadGroupIcon(MekmGuids.GuidProfile3_greenGroupIcon, IconTypes.ProfileGroups, "Profile3_green.ico");
                LoadGroupIcon(MekmGuids.GuidProfile3_redGroupIcon, IconTypes.ProfileGroups, "Profile3_red.ico");
                LoadGroupIcon(MekmGuids.GuidProfile2GroupIcon, IconTypes.ProfileGroups, "Profile2.ico");
                LoadGroupIcon(MekmGuids.GuidProfile2_blueGroupIcon, IconTypes.ProfileGroups, "Profile2_blue.ico");
                LoadGroupIcon(MekmGuids.GuidProfile2_grayGroupIcon, IconTypes.ProfileGroups, "Profile2_gray.ico");
                LoadGroupIcon(MekmGuids.GuidProfile2_redGroupIcon, IconTypes.ProfileGroups, "Profile2_red.ico");
                LoadGroupIcon(MekmGuids.GuidProfile4GroupIcon, IconTypes.ProfileGroups, "Profile4.ico");
                LoadGroupIcon(MekmGuids.GuidProfile4_blueGroupIcon, IconTypes.ProfileGroups, "Profile4_blue.ico");
                LoadGroupIcon(MekmGuids.GuidProfile4_redGroupIcon, IconTypes.ProfileGroups, "Profile4_red.ico");

                LoadGroupIcon(MekmGuids.GuidProfile5GroupIcon, IconTypes.ProfileGroups, "Profile5.ico");
                LoadGroupIcon(MekmGuids.GuidProfile6GroupIcon, IconTypes.ProfileGroups, "Profile6.ico");
                LoadGroupIcon(MekmGuids.GuidProfile7GroupIcon, IconTypes.ProfileGroups, "Profile7.ico");
                LoadGroupIcon(MekmGuids.GuidProfile8GroupIcon, IconTypes.ProfileGroups, "Profile8.ico");
                LoadGroupIcon(MekmGuids.GuidProfile9GroupIcon, IconTypes.ProfileGroups, "Profile9.ico");
                LoadGroupIcon(MekmGuids.GuidProfile1GroupIcon, IconTypes.ProfileGroups, "Profile1.ico");

                //profiles
                LoadIcon(MekmGuids.GuidProfileSmartLockIcon, IconTypes.Profiles, "StdProfileSmartLock.ico");
                LoadIcon(MekmGuids.GuidProfileSmartLockV2Icon, IconTypes.Profiles, "StdProfileSmartLockV2.ico");
                LoadIcon(MekmGuids.GuidProfileSmartLockV3Icon, IconTypes.Profiles, "StdProfileSmartLockV3.ico");
                LoadIcon(MekmGuids.GuidProfileBasicSmart2Icon, IconTypes.Profiles, "StdProfileBasicSmart_II.ico");
                LoadIcon(MekmGuids.GuidProfileBasicSmart3Icon, IconTypes.Profiles, "StdProfileBasicSmart.ico");
                LoadIcon(MekmGuids.GuidProfileBasicIcon, IconTypes.Profiles, "StdProfileBasic.ico");
                LoadIcon(MekmGuids.GuidProfileCrashIcon, IconTypes.Profiles, "StdProfileCrash.ico");
                LoadIcon(MekmGuids.GuidProfileCrash2RIcon, IconTypes.Profiles, "StdProfileCrash2R.ico");
                LoadIcon(MekmGuids.GuidProfileCrash2RC3Icon, IconTypes.Profiles, "StdProfileCrash2RC3.ico");
                LoadIcon(MekmGuids.GuidProfileModularPlusBasicIcon, IconTypes.Profiles, "StdProfileModularPlusBasic.ico");
                LoadIcon(MekmGuids.GuidProfileModularPlusCrashIcon, IconTypes.Profiles, "StdProfileModularPlusCrash.ico");
                LoadIcon(MekmGuids.GuidProfileModularProIcon, IconTypes.Profiles, "StdProfileModularPro.ico");
                LoadIcon(MekmGuids.GuidProfileFleetCrashIcon, IconTypes.Profiles, "StdProfileFleetCrash.ico");
                LoadIcon(MekmGuids.GuidProfileFleetIcon, IconTypes.Profiles, "StdProfileFleet.ico");
                LoadIcon(MekmGuids.GuidKpiProfileIcon, IconTypes.Profiles, "StdProfileKpi.ico");

                LoadIcon(MekmGuids.GuidProfile0aIcon, IconTypes.Profiles, "Profile0a.ico");
                LoadIcon(MekmGuids.GuidProfile0a_blueIcon, IconTypes.Profiles, "Profile0a_blue.ico");
                LoadIcon(MekmGuids.GuidProfile0a_greenIcon, IconTypes.Profiles, "Profile0a_green.ico");
                LoadIcon(MekmGuids.GuidProfile0a_redIcon, IconTypes.Profiles, "Profile0a_red.ico");
                LoadIcon(MekmGuids.GuidProfile0b_blueIcon, IconTypes.Profiles, "Profile0b_blue.ico");
                LoadIcon(MekmGuids.GuidProfile0b_redIcon, IconTypes.Profiles, "Profile0b_red.ico");
                LoadIcon(MekmGuids.GuidProfile3Icon, IconTypes.Profiles, "Profile3.ico");
                LoadIcon(MekmGuids.GuidProfile3_blueIcon, IconTypes.Profiles, "Profile3_blue.ico");
                LoadIcon(MekmGuids.GuidProfile3_greenIcon, IconTypes.Profiles, "Profile3_green.ico");
                LoadIcon(MekmGuids.GuidProfile3_redIcon, IconTypes.Profiles, "Profile3_red.ico");
                LoadIcon(MekmGuids.GuidProfile2Icon, IconTypes.Profiles, "Profile2.ico");
                LoadIcon(MekmGuids.GuidProfile2_blueIcon, IconTypes.Profiles, "Profile2_blue.ico");
                LoadIcon(MekmGuids.GuidProfile2_grayIcon, IconTypes.Profiles, "Profile2_gray.ico");
                LoadIcon(MekmGuids.GuidProfile2_redIcon, IconTypes.Profiles, "Profile2_red.ico");
                LoadIcon(MekmGuids.GuidProfile4Icon, IconTypes.Profiles, "Profile4.ico");
                LoadIcon(MekmGuids.GuidProfile4_blueIcon, IconTypes.Profiles, "Profile4_blue.ico");
                LoadIcon(MekmGuids.GuidProfile4_redIcon, IconTypes.Profiles, "Profile4_red.ico");
                LoadIcon(MekmGuids.GuidProfile5Icon, IconTypes.Profiles, "Profile5.ico");
                LoadIcon(MekmGuids.GuidProfile6Icon, IconTypes.Profiles, "Profile6.ico");
                LoadIcon(MekmGuids.GuidProfile7Icon, IconTypes.Profiles, "Profile7.ico");
                LoadIcon(MekmGuids.GuidProfile8Icon, IconTypes.Profiles, "Profile8.ico");
                LoadIcon(MekmGuids.GuidProfile9Icon, IconTypes.Profiles, "Profile9.ico");
                LoadIcon(MekmGuids.GuidProfile1Icon, IconTypes.Profiles, "Profile1.ico");
            }
            // The finance group icons are registered as FinanceGroup but loaded only when the
            // Finance bit is requested.
            if (((long)LoadIconTypes & (long)IconTypes.Finance) > 0)
            {
                // finance group icons
                LoadGroupIcon(MekmGuids.GuidFinanceProfileGroupIcon, IconTypes.FinanceGroup, "FinanceProfile.ico");
                LoadGroupIcon(MekmGuids.GuidFinanceProfileGroup1Icon, IconTypes.FinanceGroup, "FinanceProfile1.ico");
                LoadGroupIcon(MekmGuids.GuidFinanceProfileGroup2Icon, IconTypes.FinanceGroup, "FinanceProfile2.ico");
                LoadGroupIcon(MekmGuids.GuidFinanceProfileGroup3Icon, IconTypes.FinanceGroup, "FinanceProfile3.ico");
                LoadGroupIcon(MekmGuids.GuidFinanceProfileGroup4Icon, IconTypes.FinanceGroup, "FinanceProfile4.ico");
                // finance icons
                LoadIcon(MekmGuids.GuidFinanceProfileIcon, IconTypes.Finance, "FinanceProfile.ico");
                LoadIcon(MekmGuids.GuidFinanceProfile1Icon, IconTypes.Finance, "FinanceProfile1.ico");
                LoadIcon(MekmGuids.GuidFinanceProfile2Icon, IconTypes.Finance, "FinanceProfile2.ico");
                LoadIcon(MekmGuids.GuidFinanceProfile3Icon, IconTypes.Finance, "FinanceProfile3.ico");
                LoadIcon(MekmGuids.GuidFinanceProfile4Icon, IconTypes.Finance, "FinanceProfile4.ico");
            }
            // Like the finance block, LocationGroup icons depend on the Location bit alone.
            if (((long)LoadIconTypes & (long)IconTypes.Location) > 0)
            {
                // group icons
                LoadGroupIcon(MekmGuids.GuidLocationGroupIcon, IconTypes.LocationGroup, "Location.ico");
                // icons
                LoadIcon(MekmGuids.GuidLocationIcon, IconTypes.Location, "Location.ico");
            }
            if (((long)LoadIconTypes & (long)IconTypes.ShiftModels) > 0)
            {
                LoadIcon(MekmGuids.GuidShiftModelRootIcon, IconTypes.None, "ShiftModelRoot.ico");
                LoadIcon(MekmGuids.GuidShiftModelIcon, IconTypes.ShiftModels, "ShiftModel.ico");
                LoadIcon(MekmGuids.GuidShiftA, IconTypes.ShiftModels, "ShiftA.ico");
                LoadIcon(MekmGuids.GuidShiftA1, IconTypes.ShiftModels, "ShiftA1.ico");
                LoadIcon(MekmGuids.GuidShiftA2, IconTypes.ShiftModels, "ShiftA2.ico");
                LoadIcon(MekmGuids.GuidShiftA3, IconTypes.ShiftModels, "ShiftA3.ico");
                LoadIcon(MekmGuids.GuidShiftA4, IconTypes.ShiftModels, "ShiftA4.ico");
                LoadIcon(MekmGuids.GuidShiftB, IconTypes.ShiftModels, "ShiftB.ico");
                LoadIcon(MekmGuids.GuidShiftB1, IconTypes.ShiftModels, "ShiftB1.ico");
                LoadIcon(MekmGuids.GuidShiftB2, IconTypes.ShiftModels, "ShiftB2.ico");
                LoadIcon(MekmGuids.GuidShiftB3, IconTypes.ShiftModels, "ShiftB3.ico");
                LoadIcon(MekmGuids.GuidShiftB4, IconTypes.ShiftModels, "ShiftB4.ico");
                LoadIcon(MekmGuids.GuidShiftC, IconTypes.ShiftModels, "ShiftC.ico");
                LoadIcon(MekmGuids.GuidShiftC1, IconTypes.ShiftModels, "ShiftC1.ico");
                LoadIcon(MekmGuids.GuidShiftC2, IconTypes.ShiftModels, "ShiftC2.ico");
                LoadIcon(MekmGuids.GuidShiftC3, IconTypes.ShiftModels, "ShiftC3.ico");
                LoadIcon(MekmGuids.GuidShiftC4, IconTypes.ShiftModels, "ShiftC4.ico");
                LoadIcon(MekmGuids.GuidShiftD, IconTypes.ShiftModels, "ShiftD.ico");
                LoadIcon(MekmGuids.GuidShiftD1, IconTypes.ShiftModels, "ShiftD1.ico");
                LoadIcon(MekmGuids.GuidShiftD2, IconTypes.ShiftModels, "ShiftD2.ico");
                LoadIcon(MekmGuids.GuidShiftD3, IconTypes.ShiftModels, "ShiftD3.ico");
                LoadIcon(MekmGuids.GuidShiftD4, IconTypes.ShiftModels, "ShiftD4.ico");
                LoadIcon(MekmGuids.GuidShiftNr1, IconTypes.None, "ShiftNr1.ico");
                LoadIcon(MekmGuids.GuidShiftNr2, IconTypes.None, "ShiftNr2.ico");
                LoadIcon(MekmGuids.GuidShiftNr3, IconTypes.None, "ShiftNr3.ico");
                LoadIcon(MekmGuids.GuidShiftNr4, IconTypes.None, "ShiftNr4.ico");
            }
            if (((long)LoadIconTypes & (long)IconTypes.HolidayLists) > 0)
            {
                LoadIcon(MekmGuids.GuidHolidayListIcon, IconTypes.HolidayLists, "HolidayList.ico");
                LoadIcon(MekmGuids.GuidHoliday1Icon, IconTypes.HolidayLists, "Holiday1.ico");
                LoadIcon(MekmGuids.GuidHoliday2Icon, IconTypes.HolidayLists, "Holiday2.ico");
                LoadIcon(MekmGuids.GuidHoliday3Icon, IconTypes.HolidayLists, "Holiday3.ico");
                LoadIcon(MekmGuids.GuidHoliday4Icon, IconTypes.HolidayLists, "Holiday4.ico");
            }
            if (((long)LoadIconTypes & (long)IconTypes.ModulClasses) > 0)
            {
                LoadIcon(MekmGuids.GuidModulClasses, IconTypes.ModulClasses, "ModulClasses.ico");
                LoadIcon(MekmGuids.GuidModulClass1, IconTypes.ModulClasses, "ModulClass1.ico");
                LoadIcon(MekmGuids.GuidModulClass2, IconTypes.ModulClasses, "ModulClass2.ico");
                LoadIcon(MekmGuids.GuidModulClass3, IconTypes.ModulClasses, "ModulClass3.ico");
                LoadIcon(MekmGuids.GuidModulClass4, IconTypes.ModulClasses, "ModulClass4.ico");
                LoadIcon(MekmGuids.GuidModulClass5, IconTypes.ModulClasses, "ModulClass5.ico");
                LoadIcon(MekmGuids.GuidModulClass6, IconTypes.ModulClasses, "ModulClass6.ico");
                LoadIcon(MekmGuids.GuidModulClass7, IconTypes.ModulClasses, "ModulClass7.ico");
                LoadIcon(MekmGuids.GuidModulClass8, IconTypes.ModulClasses, "ModulClass8.ico");
                LoadIcon(MekmGuids.GuidNmUserClass, IconTypes.ModulClasses, "UserClass.ico");
            }
            if (((long)LoadIconTypes & (long)IconTypes.KpiLoadTypes) > 0)
            {
                //KpiLoadType
                LoadIcon(MekmGuids.GuidKpiLoadTypes1, IconTypes.KpiLoadTypes, "KpiLoadType1.ico");
                LoadIcon(MekmGuids.GuidKpiLoadTypes2, IconTypes.KpiLoadTypes, "KpiLoadType2.ico");
                LoadIcon(MekmGuids.GuidKpiLoadTypes3, IconTypes.KpiLoadTypes, "KpiLoadType3.ico");
                LoadIcon(MekmGuids.GuidKpiLoadTypes4, IconTypes.KpiLoadTypes, "KpiLoadType4.ico");
                LoadIcon(MekmGuids.GuidKpiLoadTypes5, IconTypes.KpiLoadTypes, "KpiLoadType5.ico");
            }
            if (((long)LoadIconTypes & (long)IconTypes.KpiLoginTypes) > 0)
            {
                //KpiLoginType
                LoadIcon(MekmGuids.GuidKpiLoginTypes1, IconTypes.KpiLoginTypes, "KpiLoginType1.ico");
                LoadIcon(MekmGuids.GuidKpiLoginTypes2, IconTypes.KpiLoginTypes, "KpiLoginType2.ico");
                LoadIcon(MekmGuids.GuidKpiLoginTypes3, IconTypes.KpiLoginTypes, "KpiLoginType3.ico");
                LoadIcon(MekmGuids.GuidKpiLoginTypes4, IconTypes.KpiLoginTypes, "KpiLoginType4.ico");
            }
            if (((long)LoadIconTypes & (long)IconTypes.ServicePartners) > 0)
            {
                //Service partners
                LoadIcon(MekmGuids.GuidServicePartnerDeleted, IconTypes.None, "ServicePartnerDeleted.ico");
                LoadIcon(MekmGuids.GuidServicePartner, IconTypes.ServicePartners, "ServicePartner.ico");
                LoadIcon(MekmGuids.GuidServicePartner2, IconTypes.ServicePartners, "ServicePartner2.ico");
                LoadIcon(MekmGuids.GuidServicePartner3, IconTypes.ServicePartners, "ServicePartner3.ico");
                LoadIcon(MekmGuids.GuidServicePartner4, IconTypes.ServicePartners, "ServicePartner4.ico");
            }
            // Alarm profile icons use LoadProfileIcon, which stores a composite on
            // AlarmProfileIcon under "I" plus the id and the plain picture under the id itself.
            if (((long)LoadIconTypes & (long)IconTypes.AlarmProfilesAll) > 0 || ((long)LoadIconTypes & (long)IconTypes.AlarmProfileGroups) > 0)
            {
                LoadIcon(MekmGuids.GuidAlarmProfileIcon, IconTypes.None, "Alarm.ico");
                //Groups
                LoadGroupIcon(MekmGuids.GuidAlarmGroupIcon, IconTypes.AlarmProfileGroups, "Alarm.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileEventGroupIcon, IconTypes.AlarmProfileGroups, "AlarmEvent1.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileEvent2GroupIcon, IconTypes.AlarmProfileGroups, "AlarmEvent2.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileCrashGroupIcon, IconTypes.AlarmProfileGroups, "AlarmCrashActive.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileCrashCountGroupIcon, IconTypes.AlarmProfileGroups, "AlarmCrashCount.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileRelCrashCountGroupIcon, IconTypes.AlarmProfileGroups, "AlarmRelCrashCount.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileBtrGroupIcon, IconTypes.AlarmProfileGroups, "AlarmBtr.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileRelBtrGroupIcon, IconTypes.AlarmProfileGroups, "AlarmRelBtr.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileEffGroupIcon, IconTypes.AlarmProfileGroups, "AlarmEff.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileRelEffGroupIcon, IconTypes.AlarmProfileGroups, "AlarmRelEff.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileUvvGroupIcon, IconTypes.AlarmProfileGroups, "AlarmUvv.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileExpirationGroupIcon, IconTypes.AlarmProfileGroups, "AlarmExpiration1.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileBatExpirationGroupIcon, IconTypes.AlarmProfileGroups, "AlarmBatExpiration1.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileHwClockAccuracyGroupIcon, IconTypes.AlarmProfileGroups, "AlarmClock.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileExpiration1GroupIcon, IconTypes.AlarmProfileGroups, "AlarmExpiration1.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileExpiration2GroupIcon, IconTypes.AlarmProfileGroups, "AlarmExpiration2.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileExpiration3GroupIcon, IconTypes.AlarmProfileGroups, "AlarmExpiration3.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileExpiration4GroupIcon, IconTypes.AlarmProfileGroups, "AlarmExpiration4.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileExpiration5GroupIcon, IconTypes.AlarmProfileGroups, "AlarmExpiration5.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileExpiration6GroupIcon, IconTypes.AlarmProfileGroups, "AlarmExpiration6.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileExpiration7GroupIcon, IconTypes.AlarmProfileGroups, "AlarmExpiration7.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileExpiration8GroupIcon, IconTypes.AlarmProfileGroups, "AlarmExpiration8.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileExpiration9GroupIcon, IconTypes.AlarmProfileGroups, "AlarmExpiration9.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileExpiration10GroupIcon, IconTypes.AlarmProfileGroups, "AlarmExpiration10.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileExpiration11GroupIcon, IconTypes.AlarmProfileGroups, "AlarmExpiration11.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileBatExpiration1GroupIcon, IconTypes.AlarmProfileGroups, "AlarmBatExpiration1.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileBatExpiration2GroupIcon, IconTypes.AlarmProfileGroups, "AlarmBatExpiration2.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileBatExpiration3GroupIcon, IconTypes.AlarmProfileGroups, "AlarmBatExpiration3.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileBatExpiration4GroupIcon, IconTypes.AlarmProfileGroups, "AlarmBatExpiration4.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileBatExpiration5GroupIcon, IconTypes.AlarmProfileGroups, "AlarmBatExpiration5.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileBatExpiration6GroupIcon, IconTypes.AlarmProfileGroups, "AlarmBatExpiration6.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileBatExpiration7GroupIcon, IconTypes.AlarmProfileGroups, "AlarmBatExpiration7.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileBatExpiration8GroupIcon, IconTypes.AlarmProfileGroups, "AlarmBatExpiration8.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileBatExpiration9GroupIcon, IconTypes.AlarmProfileGroups, "AlarmBatExpiration9.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileBatExpiration10GroupIcon, IconTypes.AlarmProfileGroups, "AlarmBatExpiration10.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileBatExpiration11GroupIcon, IconTypes.AlarmProfileGroups, "AlarmBatExpiration11.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileUvv1GroupIcon, IconTypes.AlarmProfileGroups, "AlarmUvv1.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileUvv2GroupIcon, IconTypes.AlarmProfileGroups, "AlarmUvv2.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileUvv3GroupIcon, IconTypes.AlarmProfileGroups, "AlarmUvv3.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileUvv4GroupIcon, IconTypes.AlarmProfileGroups, "AlarmUvv4.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileUvv5GroupIcon, IconTypes.AlarmProfileGroups, "AlarmUvv5.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileUvv6GroupIcon, IconTypes.AlarmProfileGroups, "AlarmUvv6.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileUvv7GroupIcon, IconTypes.AlarmProfileGroups, "AlarmUvv7.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileUvv8GroupIcon, IconTypes.AlarmProfileGroups, "AlarmUvv8.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileUvv9GroupIcon, IconTypes.AlarmProfileGroups, "AlarmUvv9.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileUvv10GroupIcon, IconTypes.AlarmProfileGroups, "AlarmUvv10.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileUvv11GroupIcon, IconTypes.AlarmProfileGroups, "AlarmUvv11.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileUvv12GroupIcon, IconTypes.AlarmProfileGroups, "AlarmUvv12.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileUvv13GroupIcon, IconTypes.AlarmProfileGroups, "AlarmUvv13.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileUvv14GroupIcon, IconTypes.AlarmProfileGroups, "AlarmUvv14.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileUvv15GroupIcon, IconTypes.AlarmProfileGroups, "AlarmUvv15.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileUvv16GroupIcon, IconTypes.AlarmProfileGroups, "AlarmUvv16.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileUvv17GroupIcon, IconTypes.AlarmProfileGroups, "AlarmUvv17.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileClassGroupIcon, IconTypes.AlarmProfileGroups, "AlarmClass.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileGarageGroupIcon, IconTypes.AlarmProfileGroups, "AlarmGarage.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileBatLoadGroupIcon, IconTypes.AlarmProfileGroups, "AlarmBatLoad.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileBatChangeGroupIcon, IconTypes.AlarmProfileGroups, "AlarmBatChange.ico");
                LoadGroupIcon(MekmGuids.GuidAlarmProfileWorkloadGroupIcon, IconTypes.AlarmProfileGroups, "AlarmWorkload.ico");

                //Profiles
                LoadProfileIcon(MekmGuids.GuidAlarmProfileEventIcon, IconTypes.AlarmProfilesEvent, "AlarmEvent1.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileEvent2Icon, IconTypes.AlarmProfilesEvent, "AlarmEvent2.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileCrashIcon, IconTypes.AlarmProfilesCrash, "AlarmCrashActive.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileCrashCountIcon, IconTypes.AlarmProfileCrashCount, "AlarmCrashCount.ico", AlarmProfileIcon);

                LoadProfileIcon(MekmGuids.GuidAlarmProfileCrashCount1Icon, IconTypes.AlarmProfileCrashCount, "AlarmCrashCount1.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileCrashCount2Icon, IconTypes.AlarmProfileCrashCount, "AlarmCrashCount2.ico", AlarmProfileIcon);

                LoadProfileIcon(MekmGuids.GuidAlarmProfileRelCrashCountIcon, IconTypes.AlarmProfileRelCrashCount, "AlarmRelCrashCount.ico", AlarmProfileIcon);

                LoadProfileIcon(MekmGuids.GuidAlarmProfileRelCrashCount1Icon, IconTypes.AlarmProfileRelCrashCount, "AlarmRelCrashCount1.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileRelCrashCount2Icon, IconTypes.AlarmProfileRelCrashCount, "AlarmRelCrashCount2.ico", AlarmProfileIcon);

                LoadProfileIcon(MekmGuids.GuidAlarmProfileBtrIcon, IconTypes.AlarmProfilesBtr, "AlarmBtr.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileRelBtrIcon, IconTypes.AlarmProfilesRelBtr, "AlarmRelBtr.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileEffIcon, IconTypes.AlarmProfilesBtr, "AlarmEff.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileRelEffIcon, IconTypes.AlarmProfilesRelBtr, "AlarmRelEff.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileUvvIcon, IconTypes.AlarmProfilesUvv, "AlarmUvv.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileHybridBatIcon, IconTypes.AlarmProfileHybridBat, "AlarmHybridBat.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileHwClockAccuracyIcon, IconTypes.AlarmProfilesHwClockAccuracy, "AlarmClock.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileGPSIcon, IconTypes.AlarmProfileGPS, "AlarmGPS.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileStateIcon, IconTypes.AlarmProfileState, "AlarmNoState.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileLoadSensorBatteryCapacityIcon, IconTypes.AlarmProfileLoadSensorBatteryCapacity, "AlarmLoadSensorBatteryCapacity.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileLongPowerIcon, IconTypes.AlarmProfileLongPower, "AlarmLongPower.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileLongLoginIcon, IconTypes.AlarmProfileLongLogin, "AlarmLongLogin.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileFinanceAlarmIcon, IconTypes.AlarmProfileFinance, "AlarmFinance.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileDepartureControlIcon, IconTypes.AlarmProfileDepartureControl, "AlarmDepartureControl.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileDepartureControlWarningIcon, IconTypes.AlarmProfileDepartureControl, "AlarmDepartureControlWarning.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileDepartureControlAlarmIcon, IconTypes.AlarmProfileDepartureControl, "AlarmDepartureControlError.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileElektrolytIcon, IconTypes.AlarmProfileElektrolyt, "AlarmElektrolyt.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileElektrolytOKIcon, IconTypes.AlarmProfileElektrolyt, "AlarmElektrolytOK.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileExpiration1Icon, IconTypes.AlarmProfilesExpiration, "AlarmExpiration1.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileExpiration2Icon, IconTypes.AlarmProfilesExpiration, "AlarmExpiration2.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileExpiration3Icon, IconTypes.AlarmProfilesExpiration, "AlarmExpiration3.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileExpiration4Icon, IconTypes.AlarmProfilesExpiration, "AlarmExpiration4.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileExpiration5Icon, IconTypes.AlarmProfilesExpiration, "AlarmExpiration5.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileExpiration6Icon, IconTypes.AlarmProfilesExpiration, "AlarmExpiration6.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileExpiration7Icon, IconTypes.AlarmProfilesExpiration, "AlarmExpiration7.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileExpiration8Icon, IconTypes.AlarmProfilesExpiration, "AlarmExpiration8.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileExpiration9Icon, IconTypes.AlarmProfilesExpiration, "AlarmExpiration9.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileExpiration10Icon, IconTypes.AlarmProfilesExpiration, "AlarmExpiration10.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileExpiration11Icon, IconTypes.AlarmProfilesExpiration, "AlarmExpiration11.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBatExpiration1Icon, IconTypes.AlarmProfilesBatExpiration, "AlarmBatExpiration1.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBatExpiration2Icon, IconTypes.AlarmProfilesBatExpiration, "AlarmBatExpiration2.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBatExpiration3Icon, IconTypes.AlarmProfilesBatExpiration, "AlarmBatExpiration3.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBatExpiration4Icon, IconTypes.AlarmProfilesBatExpiration, "AlarmBatExpiration4.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBatExpiration5Icon, IconTypes.AlarmProfilesBatExpiration, "AlarmBatExpiration5.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBatExpiration6Icon, IconTypes.AlarmProfilesBatExpiration, "AlarmBatExpiration6.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBatExpiration7Icon, IconTypes.AlarmProfilesBatExpiration, "AlarmBatExpiration7.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBatExpiration8Icon, IconTypes.AlarmProfilesBatExpiration, "AlarmBatExpiration8.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBatExpiration9Icon, IconTypes.AlarmProfilesBatExpiration, "AlarmBatExpiration9.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBatExpiration10Icon, IconTypes.AlarmProfilesBatExpiration, "AlarmBatExpiration10.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBatExpiration11Icon, IconTypes.AlarmProfilesBatExpiration, "AlarmBatExpiration11.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileUvv1Icon, IconTypes.AlarmProfilesUvv, "AlarmUvv1.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileUvv2Icon, IconTypes.AlarmProfilesUvv, "AlarmUvv2.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileUvv3Icon, IconTypes.AlarmProfilesUvv, "AlarmUvv3.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileUvv4Icon, IconTypes.AlarmProfilesUvv, "AlarmUvv4.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileUvv5Icon, IconTypes.AlarmProfilesUvv, "AlarmUvv5.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileUvv6Icon, IconTypes.AlarmProfilesUvv, "AlarmUvv6.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileUvv7Icon, IconTypes.AlarmProfilesUvv, "AlarmUvv7.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileUvv8Icon, IconTypes.AlarmProfilesUvv, "AlarmUvv8.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileUvv9Icon, IconTypes.AlarmProfilesUvv, "AlarmUvv9.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileUvv10Icon, IconTypes.AlarmProfilesUvv, "AlarmUvv10.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileUvv11Icon, IconTypes.AlarmProfilesUvv, "AlarmUvv11.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileUvv12Icon, IconTypes.AlarmProfilesUvv, "AlarmUvv12.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileUvv13Icon, IconTypes.AlarmProfilesUvv, "AlarmUvv13.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileUvv14Icon, IconTypes.AlarmProfilesUvv, "AlarmUvv14.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileUvv15Icon, IconTypes.AlarmProfilesUvv, "AlarmUvv15.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileUvv16Icon, IconTypes.AlarmProfilesUvv, "AlarmUvv16.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileUvv17Icon, IconTypes.AlarmProfilesUvv, "AlarmUvv17.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBtr1Icon, IconTypes.AlarmProfilesBtr, "AlarmBtr1.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBtr2Icon, IconTypes.AlarmProfilesBtr, "AlarmBtr2.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBtr3Icon, IconTypes.AlarmProfilesBtr, "AlarmBtr3.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBtr4Icon, IconTypes.AlarmProfilesBtr, "AlarmBtr4.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBtr5Icon, IconTypes.AlarmProfilesBtr, "AlarmBtr5.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBtr6Icon, IconTypes.AlarmProfilesBtr, "AlarmBtr6.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBtr7Icon, IconTypes.AlarmProfilesBtr, "AlarmBtr7.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBtr8Icon, IconTypes.AlarmProfilesBtr, "AlarmBtr8.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBtr9Icon, IconTypes.AlarmProfilesBtr, "AlarmBtr9.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBtr10Icon, IconTypes.AlarmProfilesBtr, "AlarmBtr10.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBtr11Icon, IconTypes.AlarmProfilesBtr, "AlarmBtr11.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBtr12Icon, IconTypes.AlarmProfilesBtr, "AlarmBtr12.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBtr13Icon, IconTypes.AlarmProfilesBtr, "AlarmBtr13.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBtr14Icon, IconTypes.AlarmProfilesBtr, "AlarmBtr14.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBtr15Icon, IconTypes.AlarmProfilesBtr, "AlarmBtr15.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBtr16Icon, IconTypes.AlarmProfilesBtr, "AlarmBtr16.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBtr17Icon, IconTypes.AlarmProfilesBtr, "AlarmBtr17.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBtr18Icon, IconTypes.AlarmProfilesBtr, "AlarmBtr18.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBtr19Icon, IconTypes.AlarmProfilesBtr, "AlarmBtr19.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBtr20Icon, IconTypes.AlarmProfilesBtr, "AlarmBtr20.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileClassIcon, IconTypes.AlarmProfilesClassExpiration, "AlarmClass.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileGarageIcon, IconTypes.AlarmProfilesGarage, "AlarmGarage.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileGarageOffIcon, IconTypes.AlarmProfilesGarage, "AlarmGarageOff.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBatLoadIcon, IconTypes.AlarmProfilesBatLoad, "AlarmBatLoad.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileBatChangeIcon, IconTypes.AlarmProfilesBatChange, "AlarmBatChange.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileWorkloadIcon, IconTypes.AlarmProfilesWorkload, "AlarmWorkload.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileWorkloadPowerIcon, IconTypes.AlarmProfilesWorkload, "AlarmWorkloadPower.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileWorkloadLoginIcon, IconTypes.AlarmProfilesWorkload, "AlarmWorkloadLogin.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileWorkloadEffIcon, IconTypes.AlarmProfilesWorkload, "AlarmWorkloadEff.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileKpiIcon, IconTypes.AlarmProfilesKpi, "AlarmKPI.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileKpiPowerIcon, IconTypes.AlarmProfilesKpi, "AlarmKPIPower.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileKpiLoginIcon, IconTypes.AlarmProfilesKpi, "AlarmKPILogin.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileKpiUsedIcon, IconTypes.AlarmProfilesKpi, "AlarmKPIUsed.ico", AlarmProfileIcon);
                LoadProfileIcon(MekmGuids.GuidAlarmProfileKpiBlsIcon, IconTypes.AlarmProfilesKpi, "AlarmKPIBls.ico", AlarmProfileIcon);
            }
            if (((long)LoadIconTypes & (long)IconTypes.LogEntries) > 0)
            {
                LoadIcon(MekmGuids.GuidPolling, IconTypes.None, "Polling.ico");
                LoadIcon(MekmGuids.GuidCable, IconTypes.None, "ProgramCable.ico");
                LoadIcon(MekmGuids.GuidInfrared, IconTypes.None, "InfraredCable.ico");
                LoadIcon(MekmGuids.GuidWLAN, IconTypes.None, "Wlan.ico");
                LoadIcon(MekmGuids.Guid3G, IconTypes.None, "G3.ico");
                LoadIcon(MekmGuids.GuidBluetooth, IconTypes.None, "Bluetooth.ico");
                LoadIcon(MekmGuids.GuidModularPro, IconTypes.None, "Bluetooth2.ico");
                LoadIcon(MekmGuids.GuidEvroLin, IconTypes.None, "EvroLin.ico");

                LoadIcon(MekmGuids.GuidOptionalConnectorNone, IconTypes.None, "OptionalConnectorNone.ico");
                LoadIcon(MekmGuids.GuidOptionalConnectorBluetooth, IconTypes.None, "OptionalConnectorBluetooth.ico");
                LoadIcon(MekmGuids.GuidOptionalConnectorWLAN, IconTypes.None, "OptionalConnectorWlan.ico");

                LoadIcon(MekmGuids.GuidLogEntryOnIcon, IconTypes.LogEntries, "StdEventOn.ico");
                LoadIcon(MekmGuids.GuidLogEntryOffIcon, IconTypes.LogEntries, "StdEventOff.ico");
                LoadIcon(MekmGuids.GuidCrashActiveIcon, IconTypes.None, "CrashActive.ico");
                LoadIcon(MekmGuids.GuidCrashActiveI_Icon, IconTypes.None, "CrashActiveI.ico");
                LoadIcon(MekmGuids.GuidCrashActiveII_Icon, IconTypes.None, "CrashActiveII.ico");
                LoadIcon(MekmGuids.GuidCrashActiveIII_Icon, IconTypes.None, "CrashActiveIII.ico");
                LoadIcon(MekmGuids.GuidCrashPassiveIcon, IconTypes.None, "CrashPassive.ico");
                LoadIcon(MekmGuids.GuidCrashPassiveI_Icon, IconTypes.None, "CrashPassiveI.ico");
                LoadIcon(MekmGuids.GuidCrashPassiveII_Icon, IconTypes.None, "CrashPassiveII.ico");
                LoadIcon(MekmGuids.GuidCrashPassiveIII_Icon, IconTypes.None, "CrashPassiveIII.ico");
                LoadIcon(MekmGuids.GuidCrashResetIcon, IconTypes.None, "CrashReset.ico");

                // One icon per entry of GuidEventIcon; the number is padded to two digits, so
                // entry 1 reads "Event_01.ico" and entry 12 reads "Event_12.ico".
                for (int EvtNum = 1; EvtNum <= MekmGuids.GuidEventIcon.Length; EvtNum++)
                {
                    LoadIcon(MekmGuids.GuidEventIcon[EvtNum - 1], IconTypes.LogEntries,
                        "Event_" + EvtNum.ToString("00") + ".ico");
                }
                // Six channels, each with an on and an off icon, for example "SmsChannel3on.ico"
                // and "SmsChannel3off.ico"; both Guid arrays need at least six entries.
                for (int SmsChannelIndex = 1; SmsChannelIndex <= 6; SmsChannelIndex++)
                {
                    LoadIcon(MekmGuids.GuidSmsActionOnIcon[SmsChannelIndex - 1], IconTypes.LogEntries,
                        "SmsChannel" + SmsChannelIndex.ToString() + "on.ico");
                    LoadIcon(MekmGuids.GuidSmsActionOffIcon[SmsChannelIndex - 1], IconTypes.LogEntries,
                        "SmsChannel" + SmsChannelIndex.ToString() + "off.ico");
                }

                LoadIcon(MekmGuids.GuidActionRisingEdgeIcon, IconTypes.None, "ActionRisingEdge.ico");
                LoadIcon(MekmGuids.GuidActionFallingEdgeIcon, IconTypes.None, "ActionFallingEdge.ico");
                LoadIcon(MekmGuids.GuidActionCombineSms6Icon, IconTypes.None, "ActionCombineSms6.ico");
                LoadIcon(MekmGuids.GuidActionLatchedIcon, IconTypes.None, "ActionLatched.ico");
                LoadIcon(MekmGuids.GuidActionDelayIcon, IconTypes.None, "ActionDelay.ico");
                LoadIcon(MekmGuids.GuidActionSendToBaseIcon, IconTypes.None, "ActionSendToBase.ico");
                LoadIcon(MekmGuids.GuidActionCombineSms6DisabledIcon, IconTypes.None, "ActionCombineSms6Disabled.ico");
                LoadIcon(MekmGuids.GuidActionLatchedDisabledIcon, IconTypes.None, "ActionLatchedDisabled.ico");
                LoadIcon(MekmGuids.GuidActionDelayDisabledIcon, IconTypes.None, "ActionDelayDisabled.ico");

                LoadIcon(MekmGuids.GuidRowChangeIcon, IconTypes.None, "RowChange.ico");
                LoadIcon(MekmGuids.GuidRowDeleteIcon, IconTypes.None, "RowDelete.ico");
                LoadIcon(MekmGuids.GuidRowNewIcon, IconTypes.None, "RowNew.ico");

            }
            // Only the exact All value loads this block; any narrower selection, even one with
            // many bits set, skips it.
            if (LoadIconTypes == IconTypes.All)
            {

                LoadIcon(MekmGuids.GuidAlarmLevelAlarmIcon, IconTypes.None, "AlarmLevelAlarm.ico");
                LoadIcon(MekmGuids.GuidAlarmLevelGrayIcon, IconTypes.None, "AlarmLevelGray.ico");
                LoadIcon(MekmGuids.GuidAlarmLevelOKIcon, IconTypes.None, "AlarmLevelOK.ico");
                LoadIcon(MekmGuids.GuidAlarmLevelOrangeIcon, IconTypes.None, "AlarmLevelOrange.ico");
                LoadIcon(MekmGuids.GuidAlarmLevelOverdueBlinkIcon, IconTypes.None, "AlarmLevelOverdueBlink.ico");
                LoadIcon(MekmGuids.GuidAlarmLevelOverdueIcon, IconTypes.None, "AlarmLevelOverdue.ico");
                LoadIcon(MekmGuids.GuidAlarmLevelWarningIcon, IconTypes.None, "AlarmLevelWarning.ico");

                LoadIcon(MekmGuids.GuidAlarmLevel2AlarmIcon, IconTypes.None, "AlarmLevel2Alarm.ico");
                LoadIcon(MekmGuids.GuidAlarmLevel2GrayIcon, IconTypes.None, "AlarmLevel2Gray.ico");
                LoadIcon(MekmGuids.GuidAlarmLevel2OKIcon, IconTypes.None, "AlarmLevel2OK.ico");
                LoadIcon(MekmGuids.GuidAlarmLevel2OrangeIcon, IconTypes.None, "AlarmLevel2Orange.ico");
                LoadIcon(MekmGuids.GuidAlarmLevel2OverdueBlinkIcon, IconTypes.None, "AlarmLevel2OverdueBlink.ico");
                LoadIcon(MekmGuids.GuidAlarmLevel2OverdueIcon, IconTypes.None, "AlarmLevel2Overdue.ico");
                LoadIcon(MekmGuids.GuidAlarmLevel2WarningIcon, IconTypes.None, "AlarmLevel2Warning.ico");

                LoadIcon(MekmGuids.GuidShedulerTasks, IconTypes.None, "ShedulerTasks.ico");
                LoadIcon(MekmGuids.GuidShedulerTaskNone, IconTypes.None, "Invisible.ico");
                LoadIcon(MekmGuids.GuidShedulerTaskReadLogBtr, IconTypes.None, "TaskReadLogBtr.ico");
                LoadIcon(MekmGuids.GuidShedulerTaskSetUserBtr, IconTypes.None, "TaskSetUserBtr.ico");
                LoadIcon(MekmGuids.GuidShedulerTaskUpdateFull, IconTypes.None, "TaskUpdateFull.ico");
                LoadIcon(MekmGuids.GuidShedulerTaskUpdateQuick, IconTypes.None, "TaskUpdateQuick.ico");
                LoadIcon(MekmGuids.GuidShedulerTaskTimeSync, IconTypes.None, "TaskTimeSync.ico");
                LoadIcon(MekmGuids.GuidShedulerTaskExportLogBtr, IconTypes.None, "TaskExportLog.ico");
                LoadIcon(MekmGuids.GuidShedulerTaskExportBtr, IconTypes.None, "TaskExportBtr.ico");
                LoadIcon(MekmGuids.GuidShedulerTaskExportGps, IconTypes.None, "TaskExportGps.ico");
                LoadIcon(MekmGuids.GuidShedulerTaskExportDB, IconTypes.None, "TaskExportDB.ico");
                LoadIcon(MekmGuids.GuidShedulerTaskDelLog, IconTypes.None, "TaskDelLog.ico");
                LoadIcon(MekmGuids.GuidShedulerTaskAnonymizateLog, IconTypes.None, "TaskAnonymizateLog.ico");
                LoadIcon(MekmGuids.GuidShedulerTaskAnonymizeModulAlarms, IconTypes.None, "TaskAnonymizeModulAlarms.ico");
                LoadIcon(MekmGuids.GuidShedulerTaskAnonymizeUserAlarms, IconTypes.None, "TaskAnonymizeUserAlarms.ico");
                LoadIcon(MekmGuids.GuidShedulerTaskReport, IconTypes.None, "TaskReport.ico");
                LoadIcon(MekmGuids.GuidShedulerTaskVellara, IconTypes.None, "TaskTesma.ico");
                LoadIcon(MekmGuids.GuidShedulerTaskStatisticModules, IconTypes.None, "TaskStatistic.ico");
                LoadIcon(MekmGuids.GuidShedulerTaskStatisticUsers, IconTypes.None, "TaskStatistic.ico");
                LoadIcon(MekmGuids.GuidShedulerTaskStatisticBatteries, IconTypes.None, "TaskStatistic.ico");

                LoadIcon(MekmGuids.GuidSwSettings, IconTypes.None, "SwSettings.ico");
                LoadIcon(MekmGuids.GuidScope, IconTypes.None, "Scope0.ico");
                LoadIcon(MekmGuids.GuidSwAdmin, IconTypes.None, "SwAdmin.ico");
                LoadIcon(MekmGuids.GuidSwAdminDeleted, IconTypes.None, "SwAdminDeleted.ico");
                LoadIcon(MekmGuids.GuidSwUsers, IconTypes.None, "SwUser.ico");
                LoadIcon(MekmGuids.GuidSwRightsGlobal, IconTypes.None, "SwRightsGlobal.ico");
                LoadIcon(MekmGuids.GuidSwRightsScope, IconTypes.None, "SwRightsScope.ico");
                LoadIcon(MekmGuids.GuidSwRightsScopeAll, IconTypes.None, "SwRightsScopeAll.ico");
                LoadIcon(MekmGuids.GuidSwRightsNm, IconTypes.None, "SwRightsNm.ico");
                LoadIcon(MekmGuids.GuidSwLogin, IconTypes.None, "SwLogin.ico");
                LoadIcon(MekmGuids.GuidSwLogout, IconTypes.None, "SwLogout.ico");
                LoadIcon(MekmGuids.GuidSwLoginFailure, IconTypes.None, "SwLoginFailure.ico");
                LoadIcon(MekmGuids.GuidSwOpenDb, IconTypes.None, "SwOpenDb.ico");
                LoadIcon(MekmGuids.GuidSwCloseDb, IconTypes.None, "CloseDB.ico");
                LoadIcon(MekmGuids.GuidSwViewConfidentialData, IconTypes.None, "SwViewConfidentialData.ico");
                LoadIcon(MekmGuids.GuidSwViewConfidentialDataLogout, IconTypes.None, "SwViewConfidentialDataLogout.ico");
                LoadIcon(MekmGuids.GuidSwConfidentialLog, IconTypes.None, "SwConfidentialLog.ico");
                LoadIcon(MekmGuids.GuidSwConfidentialStatistic, IconTypes.None, "SwConfidentialStatistic.ico");
                LoadIcon(MekmGuids.GuidSwConfidentialInfoCenter, IconTypes.None, "SwConfidentialInfoCenter.ico");
                LoadIcon(MekmGuids.GuidSwConfidentialAlarm, IconTypes.None, "SwConfidentialAlarm.ico");
                LoadIcon(MekmGuids.GuidDbConfig, IconTypes.None, "DbConfig.ico");
                LoadIcon(MekmGuids.GuidSwModules, IconTypes.None, "SwModules.ico");

                // One icon per MekmSoftwareModules value, keyed by the Guid GetSoftwareModulGuid
                // returns for it.
                foreach (MekmSoftwareModules SwModul in Enum.GetValues(typeof(MekmSoftwareModules)))
                {
                    // The lookup key is the first three characters of the enum name, so a name
                    // shorter than three characters throws here; when no image has that key,
                    // SwModules.ico is used instead.
                    Image modulImage = MekmAutoSum.iSoftwareModulImageList.Images[SwModul.ToString().Substring(0, 3)];
                    if (modulImage != null)
                    {
                        LoadIcon(MekmSoftwareModulesObject.GetSoftwareModulGuid(SwModul), IconTypes.None, new Bitmap(modulImage));
                    }
                    else
                    {
                        LoadIcon(MekmSoftwareModulesObject.GetSoftwareModulGuid(SwModul), IconTypes.None, "SwModules.ico");
                    }
                }

                LoadIcon(MekmGuids.GuidDbBtr, IconTypes.None, "DbBtr.ico");
                LoadIcon(MekmGuids.GuidDbError, IconTypes.None, "DbError.ico");
                LoadIcon(MekmGuids.GuidDbBtrAlarm, IconTypes.None, "DbBtrAlarm.ico");
                LoadIcon(MekmGuids.GuidDbUvvAlarm, IconTypes.None, "DbUvvAlarm.ico");
                LoadIcon(MekmGuids.GuidDbGps, IconTypes.None, "DbGps.ico");
                // Registers Guid.Empty as well, so a lookup for the empty id finds the Invisible
                // picture.
                LoadIcon(Guid.Empty, IconTypes.None, "Invisible.ico");
                LoadIcon(MekmGuids.GuidMekm, IconTypes.None, "MEKM3.ico");
                LoadIcon(MekmGuids.GuidAutoImportUserDriverIcon, IconTypes.None, "FileDriverUserImport.ico");
                LoadIcon(MekmGuids.GuidAutoImportUserGroupEmptyIcon, IconTypes.None, "FileDriverUserImportEmptyGroup.ico");

                LoadIcon(MekmGuids.GuidMekmDatabaseConfig, IconTypes.None, "MekmDatabaseConfig.ico");
                LoadIcon(MekmGuids.GuidMekmServiceConfig, IconTypes.None, "MekmServiceConfig.ico");

                LoadIcon(MekmGuids.GuidSeatContactIcon, IconTypes.None, "Sitzkontakt.ico");
                LoadIcon(MekmGuids.GuidLogoffByPowerOffIcon, IconTypes.None, "LogActionPowerOff.ico");
                LoadIcon(MekmGuids.GuidDifferentSettings, IconTypes.None, "DifferentSettings.ico");
                LoadIcon(MekmGuids.GuidNmRightsIcon, IconTypes.None, "NmRights.ico");
                LoadIcon(MekmGuids.GuidDatabaseIcon, IconTypes.None, "DB.ico");
                LoadIcon(MekmGuids.GuidMultipleSelections, IconTypes.None, "MultipleSelections.ico");
                LoadIcon(MekmGuids.GuidLockedIcon, IconTypes.None, "Locked.ico");
                LoadIcon(MekmGuids.GuidDataprotectionIcon, IconTypes.None, "Dataprotection.ico");
                LoadIcon(MekmGuids.GuidUnknownIcon, IconTypes.None, "Unknown.ico");
                LoadIcon(MekmGuids.GuidModulLinkIcon, IconTypes.None, "StdModulLink.ico");
                LoadIcon(MekmGuids.GuidUserLinkIcon, IconTypes.None, "StdUserLink.ico");
                LoadIcon(MekmGuids.GuidSwUsersLinkIcon, IconTypes.None, "SwUserLink.ico");
                LoadIcon(MekmGuids.GuidBatteryLinkIcon, IconTypes.None, "StdBatteryLink.ico");
            }

            // These last icons load in every mode.
            LoadIcon(MekmGuids.GuidTrainingEvent, IconTypes.None, "TrainingEvent.ico");
            LoadIcon(MekmGuids.GuidTrainingEventAllExTypes, IconTypes.None, "TrainingEventsAllExTypes.ico");

            LoadIcon(MekmGuids.GuidPcMasterIcon, IconTypes.None, "PcMaster.ico");
            LoadIcon(MekmGuids.GuidPcIcon, IconTypes.None, "Pc.ico");

            LoadIcon(MekmGuids.Guid0815TransponderIcon, IconTypes.None, "Transponder0815.ico");
            LoadIcon(MekmGuids.Guid115TransponderIcon, IconTypes.None, "Transponder115.ico");
            LoadIcon(MekmGuids.GuidAppMasterIcon, IconTypes.None, "AppMaster.ico");
        }

        /// <summary>
        /// Opens a readable stream for a row's stored bytes and reports whether they are PNG. Rows
        /// of type Users or UserGroups are decrypted first; when that cannot happen, the embedded
        /// StdUser.ico is returned instead so the row still gets a picture.
        /// </summary>
        private Stream GetIconStream(DataSetIcons.IconsRow row, out bool isPng)
        {
            byte[] RowIcon = null;
            IconTypes RowIconType = (IconTypes)row.Type;
            // Exact comparison: a row whose type combines Users with other bits is not decrypted.
            if (RowIconType == IconTypes.Users || RowIconType == IconTypes.UserGroups)
            {

                // Without MekmCrypt.K, or when decryption throws, RowIcon stays null and the
                // fallback below is used.
                if (ElviLix.MekmCrypt.K != null)
                {
                    try
                    {
                        using (ElviLix.MekmCrypt Crypt = new ElviLix.MekmCrypt(false))
                        {
                            RowIcon = Crypt.Decrypt(row.Icon);
                        }
                    }
                    catch
                    {
                        RowIcon = null;
                    }
                }
            }
            else
            {
                RowIcon = row.Icon;
            }
            if (RowIcon != null)
            {
                isPng = IsPng(RowIcon);
                // The stream wraps the array read-only; the caller owns it and disposes it.
                return new MemoryStream(RowIcon, false);
            }
            isPng = false;
            // The fallback is always an icon, so isPng is false.
            return GetType().Assembly.GetManifestResourceStream("MEKM3.DbIcons.StdIcons.StdUser.ico");
        }
        /// <summary>
        /// Decodes one database row into the image list, choosing the composer by the exact row
        /// type: group types get a folder composite, alarm profile types an alarm composite, all
        /// others the plain path. Any exception, including from GetIconStream, is swallowed so
        /// callers can loop over rows.
        /// </summary>
        private void LoadIcon(DataSetIcons.IconsRow row)
        {
            try
            {
                bool isPng;
                using (Stream PictureStream = GetIconStream(row, out isPng))
                {
                    // Combined flag values match no case label and take the plain path.
                    switch ((IconTypes)row.Type)
                    {
                        case IconTypes.UserGroups:
                        case IconTypes.ModulGroups:
                        case IconTypes.ProfileGroups:
                        case IconTypes.AlarmProfileGroups:
                        case IconTypes.BatteryGroups:
                        case IconTypes.FinanceGroup:
                            LoadGroupIcon(row.IconID, (IconTypes)row.Type, PictureStream, isPng);
                            break;
                        case IconTypes.AlarmProfilesEvent:
                        case IconTypes.AlarmProfilesCrash:
                        case IconTypes.AlarmProfilesBtr:
                        case IconTypes.AlarmProfilesRelBtr:
                        case IconTypes.AlarmProfilesUvv:
                        case IconTypes.AlarmProfilesHwClockAccuracy:
                        case IconTypes.AlarmProfilesExpiration:
                        case IconTypes.AlarmProfilesBatExpiration:
                        case IconTypes.AlarmProfilesClassExpiration:
                        case IconTypes.AlarmProfilesGarage:
                        case IconTypes.AlarmProfilesBatLoad:
                        case IconTypes.AlarmProfilesBatChange:
                        case IconTypes.AlarmProfilesWorkload:
                        case IconTypes.AlarmProfileGPS:
                        case IconTypes.AlarmProfileState:
                        case IconTypes.AlarmProfileLongPower:
                        case IconTypes.AlarmProfileFinance:
                        case IconTypes.AlarmProfileDepartureControl:
                        case IconTypes.AlarmProfileElektrolyt:
                        case IconTypes.AlarmProfileHybridBat:
                        case IconTypes.AlarmProfileLoadSensorBatteryCapacity:
                        case IconTypes.AlarmProfilesKpi:
                        case IconTypes.AlarmProfileLongLogin:
                        case IconTypes.AlarmProfileCrashCount:
                        case IconTypes.AlarmProfileRelCrashCount:

                            LoadProfileIcon(row.IconID, (IconTypes)row.Type, PictureStream, AlarmProfileIcon, isPng);
                            break;
                        default:
                            LoadIcon(row.IconID, (IconTypes)row.Type, PictureStream, isPng);
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads one built-in icon by resource file name, or in counting mode only adds one to
        /// Count. Errors are written to the console, and the step is reported either way, so
        /// progress keeps moving.
        /// </summary>
        private void LoadIcon(Guid guid, IconTypes IconType, string RessourceName)
        {
            if (!CountOnly)
            {
                try
                {
                    // Resource names are the fixed prefix plus the file name, for example
                    // "Average.ico" becomes "MEKM3.DbIcons.StdIcons.Average.ico".
                    using (Stream PictureStream = GetType().Assembly.GetManifestResourceStream("MEKM3.DbIcons.StdIcons." + RessourceName))
                    {
                        LoadIcon(guid, IconType, PictureStream, false);
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
                OnStep();
            }
            else
            {
                Count++;
            }
        }

        /// <summary>
        /// Converts the icon to a bitmap and scales that temporary bitmap to iconHeight by
        /// iconHeight.
        /// </summary>
        private Bitmap ResizeBitmap(Icon icon)
        {
            return ResizeBitmap(icon.ToBitmap(), iconHeight, iconHeight);
        }

        /// <summary>
        /// Always gives the caller a bitmap it owns: a clone when the size already fits, otherwise
        /// a scaled copy, in which case the bitmap passed in is disposed by the three-argument
        /// overload.
        /// </summary>
        private Bitmap ResizeBitmap(Bitmap bitmap)
        {
            if (bitmap.Width != iconHeight || bitmap.Height != iconHeight)
            {
                return ResizeBitmap(bitmap, iconHeight, iconHeight);
            }
            else
                return (Bitmap)bitmap.Clone();
        }

        /// <summary>
        /// Takes ownership of the input when the size differs: the result is a new scaled bitmap
        /// and the input is disposed. When the size already matches, the same object is returned
        /// unchanged, so callers must not assume a copy.
        /// </summary>
        private Bitmap ResizeBitmap(Bitmap bitmap, int width, int height)
        {
            if (bitmap.Width != width || bitmap.Height != height)
            {
                Bitmap retVal;
                try
                {
                    // If scaling fails the input is still disposed before the exception is
                    // rethrown.
                    retVal = new Bitmap(bitmap, width, height);
                }
                catch
                {
                    try
                    {
                        bitmap.Dispose();
                    }
                    catch
                    {
                        throw;
                    }
                    throw;
                }
                try
                {
                    // If disposing the input fails, the new bitmap is released too before
                    // rethrowing, so a failure never returns a half-owned pair.
                    bitmap.Dispose();
                }
                catch
                {
                    try
                    {
                        retVal.Dispose();
                    }
                    catch
                    {

                    }
                    throw;
                }
                return retVal;
            }
            else
            {
                return bitmap;
            }
        }

        /// <summary>
        /// Returns a clone of the base with the overlay drawn at (0, 0) at its own size; the base
        /// stays untouched, so several variants can be built from one image.
        /// </summary>
        private Bitmap AddBitmap(Bitmap back, Icon add)
        {
            Bitmap retVal = (Bitmap)back.Clone();

            using (Graphics grp = Graphics.FromImage(retVal))
            {
                grp.DrawImage(add.ToBitmap(), 0, 0);
            }
            return retVal;
        }


        /// <summary>
        /// Overlay signs created by LoadStdIcons at iconHeight; each is drawn over base images to
        /// form the suffixed variants.
        /// </summary>
        private Icon addInvalidIcon;
        private Icon addMasterIcon;
        private Icon addGarageIcon;
        private Icon addMasterGarageIcon;
        private Icon addLinkIcon;
        private Icon addMasterLinkIcon;
        private Icon addGarageLinkIcon;
        private Icon addMasterGarageLinkIcon;
        private Icon addApiIcon;
        private Icon addApiOnlyIcon;
        private Icon addApiLinkIcon;
        private Icon addApiOnlyLinkIcon;
        /// <summary>
        /// Background for alarm profile composites, used by both the resource and the database
        /// paths of LoadProfileIcon.
        /// </summary>
        private Icon AlarmProfileIcon;
        /// <summary>
        /// While true the resource loaders only add to Count instead of decoding; CountStdIcons
        /// sets and clears it.
        /// </summary>
        private bool CountOnly;
        private int Count;

        /// <summary>
        /// Adds an already decoded bitmap under the id and its overlay keys; used for the software
        /// module images.
        /// </summary>
        private void LoadIcon(Guid guid, IconTypes IconType, Bitmap bitmap)
        {
            using (lockConnection.Lock())
            {
                // The type is recorded only for a new id, so the first registration of a Guid
                // keeps its type.
                if (!AllIconsCollection.ContainsKey(guid))
                {
                    AllIconsCollection.Add(guid, IconType);
                }
            }

            try
            {
                AddToImageListWithInvalidBitmap(guid.ToString(), bitmap);

                // Module or battery flags give only the "L" variant and skip the user branch. With
                // All both tests pass, so All also takes this branch.
                if ((IconType & IconTypes.Modules) == IconTypes.Modules || (IconType & IconTypes.Batteries) == IconTypes.Batteries)
                {
                    AddToImageListWithInvalidBitmap(guid.ToString() + "L", AddBitmap(bitmap, addLinkIcon));
                }
                else if ((IconType & IconTypes.Users) == IconTypes.Users || (IconType & IconTypes.UserGroups) == IconTypes.UserGroups)
                {
                    AddToImageListWithInvalidBitmap(guid.ToString() + "M", AddBitmap(bitmap, addMasterIcon));
                    if ((IconType & IconTypes.Users) == IconTypes.Users)
                    {
                        AddToImageListWithInvalidBitmap(guid.ToString() + "W", AddBitmap(bitmap, addGarageIcon));
                        AddToImageListWithInvalidBitmap(guid.ToString() + "MW", AddBitmap(bitmap, addMasterGarageIcon));
                        AddToImageListWithInvalidBitmap(guid.ToString() + "L", AddBitmap(bitmap, addLinkIcon));
                        AddToImageListWithInvalidBitmap(guid.ToString() + "WL", AddBitmap(bitmap, addGarageLinkIcon));
                        AddToImageListWithInvalidBitmap(guid.ToString() + "ML", AddBitmap(bitmap, addMasterLinkIcon));
                        AddToImageListWithInvalidBitmap(guid.ToString() + "MWL", AddBitmap(bitmap, addMasterGarageLinkIcon));
                        AddToImageListWithInvalidBitmap(guid.ToString() + "Q", AddBitmap(bitmap, addApiIcon));
                        AddToImageListWithInvalidBitmap(guid.ToString() + "P", AddBitmap(bitmap, addApiOnlyIcon));
                        AddToImageListWithInvalidBitmap(guid.ToString() + "QL", AddBitmap(bitmap, addApiLinkIcon));
                        AddToImageListWithInvalidBitmap(guid.ToString() + "PL", AddBitmap(bitmap, addApiOnlyLinkIcon));
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Decodes a stream into a bitmap of iconHeight and stores it under the id plus overlay
        /// keys. A user icon ends with 24 entries: the base and eleven suffixes M, W, MW, L, WL,
        /// ML, MWL, Q, P, QL, PL, each also with an "X" prefix.
        /// </summary>
        private void LoadIcon(Guid guid, IconTypes IconType, Stream PictureStream, bool png)
        {
            using (lockConnection.Lock())
            {
                if (!AllIconsCollection.ContainsKey(guid))
                {
                    AllIconsCollection.Add(guid, IconType);
                }
            }

            try
            {
                Bitmap image;
                // The png flag comes from the caller, who checked the bytes; built-in resources
                // are always passed as icons.
                if (png)
                {
                    using (Bitmap png2Bitmap = new Bitmap(PictureStream))
                    {
                        image = ResizeBitmap(png2Bitmap);
                    }
                }
                else
                {
                    using (Icon icon = new Icon(PictureStream, iconHeight, iconHeight))
                    {
                        image = ResizeBitmap(icon);
                    }
                }
                // Every key added through this helper also gets its "X" counterpart with the
                // invalid sign.
                AddToImageListWithInvalidBitmap(guid.ToString(), image);

                // UserGroups gets only "M"; the remaining suffixes need the Users bit.
                if ((IconType & IconTypes.Modules) == IconTypes.Modules || (IconType & IconTypes.Batteries) == IconTypes.Batteries)
                {
                    AddToImageListWithInvalidBitmap(guid.ToString() + "L", AddBitmap(image, addLinkIcon));
                }
                else if ((IconType & IconTypes.Users) == IconTypes.Users || (IconType & IconTypes.UserGroups) == IconTypes.UserGroups)
                {
                    AddToImageListWithInvalidBitmap(guid.ToString() + "M", AddBitmap(image, addMasterIcon));
                    if ((IconType & IconTypes.Users) == IconTypes.Users)
                    {
                        AddToImageListWithInvalidBitmap(guid.ToString() + "W", AddBitmap(image, addGarageIcon));
                        AddToImageListWithInvalidBitmap(guid.ToString() + "MW", AddBitmap(image, addMasterGarageIcon));
                        AddToImageListWithInvalidBitmap(guid.ToString() + "L", AddBitmap(image, addLinkIcon));
                        AddToImageListWithInvalidBitmap(guid.ToString() + "WL", AddBitmap(image, addGarageLinkIcon));
                        AddToImageListWithInvalidBitmap(guid.ToString() + "ML", AddBitmap(image, addMasterLinkIcon));
                        AddToImageListWithInvalidBitmap(guid.ToString() + "MWL", AddBitmap(image, addMasterGarageLinkIcon));
                        AddToImageListWithInvalidBitmap(guid.ToString() + "Q", AddBitmap(image, addApiIcon));
                        AddToImageListWithInvalidBitmap(guid.ToString() + "P", AddBitmap(image, addApiOnlyIcon));
                        AddToImageListWithInvalidBitmap(guid.ToString() + "QL", AddBitmap(image, addApiLinkIcon));
                        AddToImageListWithInvalidBitmap(guid.ToString() + "PL", AddBitmap(image, addApiOnlyLinkIcon));
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds the image under the key. If Add throws and the key is already present, the old
        /// entry is removed and the image added again; if the key is absent the exception is
        /// dropped.
        /// </summary>
        private void AddToImageList(String key, Bitmap value)
        {
            try
            {
                iListIcons16.Images.Add(key, value);
            }
            catch (Exception)
            {
                if (iListIcons16.Images.ContainsKey(key))
                {
                    iListIcons16.Images.RemoveByKey(key);
                    iListIcons16.Images.Add(key, value);
                }
            }
        }

        /// <summary>
        /// Stores a picture twice: as given, and with the invalid sign under "X" plus the key, for
        /// example "X" followed by the Guid string.
        /// </summary>
        private void AddToImageListWithInvalidBitmap(String validBitmapKey, Bitmap validBitmap)
        {
            AddToImageList(validBitmapKey, validBitmap);
            AddToImageList("X" + validBitmapKey, AddBitmap(validBitmap, addInvalidIcon));
        }

        /// <summary>
        /// Loads a built-in group icon, or counts two steps in counting mode. Unlike LoadIcon, a
        /// missing resource throws ArgumentException and is not caught here, so it leaves
        /// LoadStdIcons and the constructor.
        /// </summary>
        private void LoadGroupIcon(Guid guid, IconTypes IconType, string RessourceName)
        {
            if (!CountOnly)
            {
                using (Stream PictureStream = GetType().Assembly.GetManifestResourceStream("MEKM3.DbIcons.StdIcons." + RessourceName))
                {
                    if (PictureStream == null)
                    {
                        throw new ArgumentException(RessourceName + " not found");
                    }
                    LoadGroupIcon(guid, IconType, PictureStream, false);
                }
                // Two steps, matching the Count += 2 of the counting pass.
                OnStep(2);

            }
            else
            {
                Count += 2;
            }
        }

        /// <summary>
        /// Builds a folder picture with the group's own picture shrunk into its lower left corner
        /// and stores it under the id, with "M" added for Users or UserGroups. Any exception is
        /// swallowed after the id has already been registered.
        /// </summary>
        private void LoadGroupIcon(Guid guid, IconTypes IconType, Stream PictureStream, bool png)
        {
            using (lockConnection.Lock())
            {
                if (!AllIconsCollection.ContainsKey(guid))
                {
                    AllIconsCollection.Add(guid, IconType);
                }
            }
            try
            {
                using (Stream FolderVistaStream = GetType().Assembly.GetManifestResourceStream("MEKM3.DbIcons.StdIcons.FolderVista.ico"))
                using (Stream InvalidIconStream = GetType().Assembly.GetManifestResourceStream("MEKM3.DbIcons.StdIcons.Invalid.ico"))
                using (Stream MasterSignStream = GetType().Assembly.GetManifestResourceStream("MEKM3.DbIcons.StdIcons.MasterSign.ico"))
                using (Icon FolderVistaIcon = new Icon(FolderVistaStream, iconHeight, iconHeight))
                {
                    // The folder resource is read at iconHeight, so its bitmap is the full-size
                    // canvas for the composite.
                    Bitmap result = FolderVistaIcon.ToBitmap();
                    using (Graphics grfxInterpolate = Graphics.FromImage(result))
                    {
                        if (png)
                        {
                            using (Bitmap png2Bitmap = new Bitmap(PictureStream))
                            {
                                // Drawn at (0, iconHeight - smallHeight); for iconHeight 32 and
                                // smallHeight 24 that is a 24 by 24 picture at (0, 8), touching
                                // the bottom edge.
                                grfxInterpolate.DrawImage(ResizeBitmap(png2Bitmap, smallHeight, smallHeight), 0, iconHeight - smallHeight, smallHeight, smallHeight);
                            }
                        }
                        else
                        {
                            using (Icon icon = new Icon(PictureStream, smallHeight, smallHeight))
                            {
                                grfxInterpolate.DrawImage(icon.ToBitmap(), 0, iconHeight - smallHeight, smallHeight, smallHeight);
                            }
                        }
                    }
                    AddToImageListWithInvalidBitmap(guid.ToString(), result);
                    // Group composites never get the link or garage variants, only the master
                    // sign.
                    if ((IconType & IconTypes.Users) == IconTypes.Users || (IconType & IconTypes.UserGroups) == IconTypes.UserGroups)
                    {
                        AddToImageListWithInvalidBitmap(guid.ToString() + "M", AddBitmap(result, addMasterIcon));
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads a built-in alarm profile icon, or counts one step in counting mode; a missing
        /// resource throws ArgumentException to the caller.
        /// </summary>
        private void LoadProfileIcon(Guid guid, IconTypes IconType, string RessourceName, Icon AlarmProfile)
        {
            if (!CountOnly)
            {
                using (Stream PictureStream = GetType().Assembly.GetManifestResourceStream("MEKM3.DbIcons.StdIcons." + RessourceName))
                {
                    if (PictureStream == null)
                    {
                        throw new ArgumentException(RessourceName + " not found");

                    }
                    LoadProfileIcon(guid, IconType, PictureStream, AlarmProfile, false);

                }
                OnStep();
            }
            else
            {
                Count++;
            }
        }

        /// <summary>
        /// Stores two images per id: "I" plus the id holds the small picture on the AlarmProfile
        /// background, the plain id holds the picture at full size. Neither gets overlay or "X"
        /// variants.
        /// </summary>
        private void LoadProfileIcon(Guid guid, IconTypes IconType, Stream PictureStream, Icon AlarmProfile, bool png)
        {
            using (lockConnection.Lock())
            {
                if (!AllIconsCollection.ContainsKey(guid))
                {
                    AllIconsCollection.Add(guid, IconType);
                }
            }
            try
            {
                // ToBitmap makes a new bitmap, so drawing on it leaves the shared AlarmProfile
                // icon unchanged.
                Bitmap result = AlarmProfile.ToBitmap();
                using (Graphics grfxInterpolate = Graphics.FromImage(result))
                {
                    if (png)
                    {
                        using (Bitmap png2Bitmap = new Bitmap(PictureStream))
                        {
                            grfxInterpolate.DrawImage(ResizeBitmap(png2Bitmap, smallHeight, smallHeight), 0, iconHeight - smallHeight, smallHeight, smallHeight);
                        }
                    }
                    else
                    {
                        using (Icon icon = new Icon(PictureStream, smallHeight, smallHeight))
                        {
                            grfxInterpolate.DrawImage(icon.ToBitmap(), 0, iconHeight - smallHeight, smallHeight, smallHeight);
                        }
                    }
                }
                // The composite goes in first; the full-size image below needs a second decode of
                // the same stream.
                AddToImageList("I" + guid.ToString(), result);
                // Rewinds because the first decode read the stream; without this the second decode
                // would start at its end and fail, and the catch below would silently drop the
                // full-size image.
                PictureStream.Position = 0;

                if (png)
                {
                    using (Bitmap png2Bitmap = new Bitmap(PictureStream))
                    {
                        Bitmap image = ResizeBitmap(png2Bitmap);
                        AddToImageList(guid.ToString(), image);
                    }
                }
                else
                {
                    using (Icon icon = new Icon(PictureStream, iconHeight, iconHeight))
                    {
                        Bitmap image = ResizeBitmap(icon);
                        AddToImageList(guid.ToString(), image);
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        #endregion
    }
}
