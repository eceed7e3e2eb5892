/*
 * Supplies the program's Windows Forms icons, which are loaded from `.ico` resources embedded in
 * this assembly and cached by name so every property read after the first returns the same `Icon`
 * instance. Each named property calls `GetIcon`, which builds the icon at the shared `iconHeight`
 * size. The size-suffixed properties call the overload that takes a fixed size. Setting
 * `IconHeight` disposes and empties both caches, then reloads every matching resource at the new
 * size. The lookup methods at the end map connection, forwarder, file-driver and hardware enum
 * values (or raw ints cast to them) onto these icons. The image helpers compose a main icon with
 * an overlay icon, or a grayed main icon, into square bitmaps of the current height.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.Windows.Forms;

namespace MEKM3.DbIcons
{
    public static class MekmManagerIcons
    {
        #region Private
        /// <summary>
        /// Cache of created icons. A default-size icon is keyed by its bare resource name, for
        /// example "ConnDirect". A fixed-size icon is keyed by name, a backslash and the size, for
        /// example "ConnDirect\48", so both sizes of one resource can be held at once. Keys are
        /// compared case-sensitively.
        /// </summary>
        private static Dictionary<string, Icon> iconCash = new Dictionary<string, Icon>();
        /// <summary>
        /// Disposed and cleared together with the icon cache in `PreloadIcons`. No method shown
        /// here adds entries to it.
        /// </summary>
        private static Dictionary<string, Image> imageCash = new Dictionary<string, Image>();

        /// <summary>
        /// Manifest resource name prefix. A full resource name is this prefix, the icon name and
        /// ".ico". `PreloadIcons` also uses its length to cut the icon name back out of a resource
        /// name.
        /// </summary>
        private static string iconPath = "MEKM3.DbIcons.ManagerIcons.";
        /// <summary>
        /// Edge length in pixels of default-size icons and of every bitmap the image helpers
        /// return. It is changed only through `IconHeight`, which also rebuilds the cache.
        /// </summary>
        private static int iconHeight = 24;

        /// <summary>
        /// Returns the cached default-size icon for `name`, or loads it from the embedded resource
        /// and caches it. Because the same instance is returned on later calls, callers can compare
        /// icons by reference, as `GetImage` does. The cache key carries no size, so a cached entry
        /// stays at the height it was built with until `PreloadIcons` clears the cache.
        /// </summary>
        private static Icon GetIcon(string name)
        {
            if (iconCash.ContainsKey(name))
            {
                return iconCash[name];
            }
            // `Icon(Stream, int, int)` picks the frame in the `.ico` that best matches the
            // requested size. So the resulting icon can still have different pixel dimensions if
            // the file has no exact frame, which is why the image helpers resize its bitmap.
            Icon icon = new Icon(typeof(MekmManagerIcons).Assembly.GetManifestResourceStream(iconPath + name + ".ico"), iconHeight, iconHeight);
            iconCash.Add(name, icon);
            return icon;
        }

        /// <summary>
        /// Like the single-argument overload, but loads the icon at an explicit size independent of
        /// `iconHeight`. It is used for the 16- and 48-pixel properties. Its entries are cached
        /// separately even when `Size` equals `iconHeight`.
        /// </summary>
        private static Icon GetIcon(string name, int Size)
        {
            // For `name` "usb" and `Size` 48 the key is "usb\48", which cannot collide with the
            // default-size key "usb".
            if (iconCash.ContainsKey(name + @"\" + Size.ToString()))
            {
                return iconCash[name + @"\" + Size.ToString()];
            }
            Icon icon = new Icon(typeof(MekmManagerIcons).Assembly.GetManifestResourceStream(iconPath + name + ".ico"), Size, Size);
            iconCash.Add(name + @"\" + Size.ToString(), icon);
            return icon;
        }

        /// <summary>
        /// Builds a bitmap of `iconHeight` square showing `mainIcon` with `subIcon` painted over
        /// it, used to show a state overlay on an object icon. The returned bitmap is a new object
        /// except when `ResizeBitmap` hands back the main icon's own bitmap unchanged, which is
        /// already a fresh copy from `ToBitmap`.
        /// </summary>
        public static Image GetImage(Icon mainIcon, Icon subIcon)
        {
            // `Icon` does not overload `==`, so this is a reference comparison. It matches only
            // because the cache returns the same instances. The running background task combined
            // with the stopped overlay is replaced by the dedicated stopped icon instead of an
            // overlay. Icons obtained before the last `IconHeight` change were disposed and
            // replaced, so they will not match here.
            if (mainIcon == MekmManagerIcons.BackTaskRunning && subIcon == MekmManagerIcons.AddConnectionStopped)
            {
                return MekmManagerIcons.BackTaskStopped.ToBitmap();
            }
            // The main icon may come from a 16- or 48-pixel property, or have a frame of another
            // size, so its bitmap is first brought to `iconHeight` square.
            Bitmap dest = ResizeBitmap(mainIcon.ToBitmap());

            using (Graphics graphics = Graphics.FromImage(dest))
            {
                // The overlay is scaled to fill the whole square rather than a corner, so overlay
                // icons are expected to be drawn with transparent areas where the main icon should
                // show through.
                graphics.DrawIcon(subIcon, new Rectangle(0, 0, iconHeight, iconHeight));
            }
            return dest;
        }

        /// <summary>
        /// Returns a disabled-looking version of `mainIcon` at `iconHeight` square. `BackColor` is
        /// the background the image will be shown on, which `ControlPaint.DrawImageDisabled` uses
        /// to choose the gray shading.
        /// </summary>
        public static Image GetGrayImage(Icon mainIcon, Color BackColor)
        {
            Bitmap dest = ResizeBitmap(mainIcon.ToBitmap());
            // The grayed image is drawn onto a new, transparent bitmap of the target size rather
            // than onto the resized source, so the source pixels are not drawn over themselves.
            Bitmap gray = new Bitmap(iconHeight, iconHeight);
            using (Graphics graphics = Graphics.FromImage(gray))
            {
                // Drawn at the origin without scaling, which is why `dest` must already be
                // `iconHeight` square to fill the target exactly.
                ControlPaint.DrawImageDisabled(graphics, dest, 0, 0, BackColor);
            }
            return gray;
        }


        /// <summary>
        /// Same as the two-argument gray version, but then paints `subIcon` over the grayed image
        /// in full color. This lets a state overlay stay readable on a disabled item.
        /// </summary>
        public static Image GetGrayImage(Icon mainIcon, Icon subIcon, Color BackColor)
        {
            Bitmap dest = ResizeBitmap(mainIcon.ToBitmap());
            Bitmap gray = new Bitmap(iconHeight, iconHeight);
            using (Graphics graphics = Graphics.FromImage(gray))
            {
                ControlPaint.DrawImageDisabled(graphics, dest, 0, 0, BackColor);
                // The overlay is drawn after the graying step on the same `Graphics`. Reversing
                // the two calls would leave the overlay under the gray image.
                graphics.DrawIcon(subIcon, new Rectangle(0, 0, iconHeight, iconHeight));
            }
            return gray;
        }

        /// <summary>
        /// Returns a bitmap of exactly `iconHeight` square. An input that already has that size is
        /// returned as the same object. Otherwise a scaled copy is made with the `Bitmap(Image,
        /// int, int)` constructor.
        /// </summary>
        private static Bitmap ResizeBitmap(Bitmap bitmap)
        {
            if (bitmap.Width == iconHeight && bitmap.Height == iconHeight)
            {
                return bitmap;
            }
            else
            {
                // If the scaled copy cannot be created, the original bitmap is returned at its own
                // size. Callers then draw it unscaled at the origin, so the result may be smaller
                // or cropped rather than an error.
                try
                {
                    return new Bitmap(bitmap, iconHeight, iconHeight);
                }
                catch
                {
                    return bitmap;
                }
            }
        }

        /// <summary>
        /// Rebuilds the icon cache for the current `iconHeight`. Every cached icon and image,
        /// including fixed-size entries, is disposed, so any instance a caller still holds becomes
        /// unusable and must be fetched again from its property. Fixed-size icons are not
        /// preloaded; they reload on their next request through `GetIcon(name, Size)`.
        /// </summary>
        private static void PreloadIcons()
        {
            // The disposing happens before `Clear` so the old native icon handles are released
            // rather than just dropped from the dictionary.
            foreach (Icon icon in iconCash.Values)
            {
                icon.Dispose();
            }
            iconCash.Clear();
            foreach (Image image in imageCash.Values)
            {
                image.Dispose();
            }
            imageCash.Clear();

            // When the `MekmTranslator.MekmLanguages.PreTranslateAll` flag is set, nothing is
            // preloaded. Each icon is then created lazily by `GetIcon` on first use, at the new
            // height because the cache is empty.
            if (!MekmTranslator.MekmLanguages.PreTranslateAll)
            {
                // With the prefix "MEKM3.DbIcons.ManagerIcons." this is 27, and adding the four
                // characters of ".ico" gives 31.
                int IconInternalSize = MekmManagerIcons.iconPath.Length;
                int CompleteIconSize = IconInternalSize + 4;
                foreach (string str in typeof(MekmManagerIcons).Assembly.GetManifestResourceNames())
                {
                    // Keeps only resources under the icon prefix whose extension is ".ico" in any
                    // letter case. The length test skips a name with nothing between prefix and
                    // extension, which would give an empty key. A resource
                    // "MEKM3.DbIcons.ManagerIcons.PC.ico" (33 characters) passes.
                    if (str.Length > CompleteIconSize && str.StartsWith(MekmManagerIcons.iconPath) && str.EndsWith(".ICO", StringComparison.OrdinalIgnoreCase))
                    {
                        Icon icon = new Icon(typeof(MekmManagerIcons).Assembly.GetManifestResourceStream(str), iconHeight, iconHeight);
                        // Cuts out the part between prefix and extension, keeping its original
                        // letter case. For the 33-character example this is `Substring(27, 33 -
                        // 31)`, which gives "PC", the same key `GetIcon("PC")` looks up. Two
                        // resources whose names differ only in the case of the extension would
                        // yield one key, and `Add` throws on the second.
                        iconCash.Add(str.Substring(IconInternalSize, str.Length - CompleteIconSize), icon);
                    }
                }
            }
        }
        #endregion

        #region Public
        /// <summary>
        /// Default icon edge length in pixels. Every assignment, even of the current value,
        /// disposes all icons handed out so far and reloads the cache.
        /// </summary>
        public static int IconHeight
        {
            get
            {
                return MekmManagerIcons.iconHeight;
            }
            set
            {
                // The field must be set before `PreloadIcons` runs, because preloading builds each
                // icon at `iconHeight`.
                MekmManagerIcons.iconHeight = value;
                MekmManagerIcons.PreloadIcons();
            }
        }

        /// <summary>
        /// Each of these properties returns the shared cached icon for its resource name, loading
        /// it on first access. The property name is also the resource name except where a literal
        /// is spelled differently, as with `USB`. Callers must not dispose the returned icons,
        /// since the same instance is handed to every caller.
        /// </summary>
        public static Icon InformationCenter => MekmManagerIcons.GetIcon("InformationCenter");

        public static Icon ProgramCenter => MekmManagerIcons.GetIcon("ProgramCenter");

        public static Icon StateCenter => MekmManagerIcons.GetIcon("StateCenter");

        public static Icon Network => MekmManagerIcons.GetIcon("Network");

        public static Icon PC => MekmManagerIcons.GetIcon("PC");

        public static Icon DB => MekmManagerIcons.GetIcon("DB");

        public static Icon DBClosed => MekmManagerIcons.GetIcon("DBClosed");

        public static Icon mekm3_manager => MekmManagerIcons.GetIcon("mekm3_manager");

        public static Icon mekm3_service => MekmManagerIcons.GetIcon("mekm3_service");

        public static Icon MekmService => MekmManagerIcons.GetIcon("MekmService");

        public static Icon MekmServiceConfig => MekmManagerIcons.GetIcon("MekmServiceConfig");

        public static Icon MekmServiceOff => MekmManagerIcons.GetIcon("MekmServiceOff");

        public static Icon Delete => MekmManagerIcons.GetIcon("Delete");

        public static Icon OrderConfig => MekmManagerIcons.GetIcon("OrderConfig");

        public static Icon OrderConfigAlarm => MekmManagerIcons.GetIcon("OrderConfigAlarm");

        public static Icon OrderConfigCs => MekmManagerIcons.GetIcon("OrderConfigCs");

        public static Icon OrderConfigGsm => MekmManagerIcons.GetIcon("OrderConfigGsm");

        public static Icon OrderConfigMem => MekmManagerIcons.GetIcon("OrderConfigMem");

        public static Icon OrderCrashReset => MekmManagerIcons.GetIcon("OrderCrashReset");

        public static Icon OrderTimeSync => MekmManagerIcons.GetIcon("OrderTimeSync");

        public static Icon OrderGarageOn => MekmManagerIcons.GetIcon("OrderGarageOn");

        public static Icon OrderGarageOff => MekmManagerIcons.GetIcon("OrderGarageOff");

        public static Icon OrderSetBtr => MekmManagerIcons.GetIcon("OrderSetBtr");

        public static Icon OrderSetBtrGray => MekmManagerIcons.GetIcon("OrderSetBtrGray");

        public static Icon OrderSetUserBtr => MekmManagerIcons.GetIcon("OrderSetUserBtr");

        public static Icon OrderReadState => MekmManagerIcons.GetIcon("OrderReadState");

        public static Icon OrderFirstInit => MekmManagerIcons.GetIcon("OrderFirstInit");

        public static Icon OrderPreModulXchange => MekmManagerIcons.GetIcon("OrderPreModulXchange");

        public static Icon OrderModulXchange => MekmManagerIcons.GetIcon("OrderModulXchange");

        public static Icon OrderFirmwareD => MekmManagerIcons.GetIcon("OrderFirmwareD");

        public static Icon OrderFirmwareF => MekmManagerIcons.GetIcon("OrderFirmwareF");

        public static Icon OrderReadBtr => MekmManagerIcons.GetIcon("OrderReadBtr");

        public static Icon OrderReadGps => MekmManagerIcons.GetIcon("OrderReadGps");

        public static Icon OrderTeachStart => MekmManagerIcons.GetIcon("OrderTeachStart");

        public static Icon OrderTeachStop => MekmManagerIcons.GetIcon("OrderTeachStop");

        public static Icon OrderDetectHardwareVersion => MekmManagerIcons.GetIcon("OrderDetectHardwareVersion");

        public static Icon OrderDiagnosis => MekmManagerIcons.GetIcon("OrderDiagnosis");

        public static Icon OrderReadLog => MekmManagerIcons.GetIcon("OrderReadLog");

        public static Icon OrderDepartureControl => MekmManagerIcons.GetIcon("OrderDepartureControl");

        public static Icon Unknown => MekmManagerIcons.GetIcon("Unknown");

        public static Icon OrderUpdateAuto => MekmManagerIcons.GetIcon("OrderUpdateAuto");

        public static Icon OrderUpdateDiff => MekmManagerIcons.GetIcon("OrderUpdateDiff");

        public static Icon OrderUpdateFull => MekmManagerIcons.GetIcon("OrderUpdateFull");

        public static Icon OrderUpdateQuick => MekmManagerIcons.GetIcon("OrderUpdateQuick");

        public static Icon SetBtr => MekmManagerIcons.GetIcon("SetBtr");

        public static Icon SetUserBtr => MekmManagerIcons.GetIcon("SetUserBtr");

        public static Icon DependsOnUpdate => MekmManagerIcons.GetIcon("DependsOnUpdate");

        public static Icon DependsOnInfo => MekmManagerIcons.GetIcon("DependsOnInfo");

        public static Icon DependsOnState => MekmManagerIcons.GetIcon("DependsOnState");

        public static Icon OrderStateCreating => MekmManagerIcons.GetIcon("OrderStateCreating");

        public static Icon OrderStateExecuted => MekmManagerIcons.GetIcon("OrderStateExecuted");

        public static Icon OrderStateExecuting => MekmManagerIcons.GetIcon("OrderStateExecuting");

        public static Icon OrderStateFileTransfered => MekmManagerIcons.GetIcon("OrderStateFileTransfered");

        public static Icon OrderStateFinished => MekmManagerIcons.GetIcon("OrderStateFinished");

        public static Icon OrderStateMailTransfered => MekmManagerIcons.GetIcon("OrderStateMailTransfered");

        public static Icon OrderStateModifying => MekmManagerIcons.GetIcon("OrderStateModifying");

        public static Icon OrderStateWaitForAutoExecution => MekmManagerIcons.GetIcon("OrderStateWaitForAutoExecution");

        public static Icon OrderStateWaitForCondition => MekmManagerIcons.GetIcon("OrderStateWaitForCondition");

        public static Icon OrderStateWaitForManExecution => MekmManagerIcons.GetIcon("OrderStateWaitForManExecution");

        public static Icon OrderStateWaitForTransfer => MekmManagerIcons.GetIcon("OrderStateWaitForTransfer");

        public static Icon OrderStateWaitForDependingOrder => MekmManagerIcons.GetIcon("OrderStateWaitForDependingOrder");

        public static Icon OrderStateTransfering => MekmManagerIcons.GetIcon("OrderStateTransfering");

        public static Icon OrderStateError => MekmManagerIcons.GetIcon("OrderStateError");

        public static Icon OrderStateObsolete => MekmManagerIcons.GetIcon("OrderStateObsolete");

        #region Connection
        public static Icon Connections => MekmManagerIcons.GetIcon("Connections");

        public static Icon Forwarders => MekmManagerIcons.GetIcon("Forwarders");

        public static Icon FileDrivers => MekmManagerIcons.GetIcon("FileDrivers");

        public static Icon Hardware => MekmManagerIcons.GetIcon("Hardware");

        /// <summary>
        /// The resource name here is lower-case "usb", and the cache keys and resource lookup go by
        /// this exact spelling.
        /// </summary>
        public static Icon USB => MekmManagerIcons.GetIcon("usb");
        /// <summary>
        /// A 48-pixel version of the same resource, cached under "usb\48" and unaffected by
        /// `IconHeight`. The other properties ending in 16 or 48 work the same way.
        /// </summary>
        public static Icon USB48 => MekmManagerIcons.GetIcon("usb", 48);

        public static Icon TransponderReader => MekmManagerIcons.GetIcon("TransponderReader");
        public static Icon TransponderReader48 => MekmManagerIcons.GetIcon("TransponderReader", 48);


        public static Icon TransponderReaderWithTransponder => MekmManagerIcons.GetIcon("TransponderReaderWithTransponder");

        public static Icon Mailer => MekmManagerIcons.GetIcon("Mailer");

        /// <summary>
        /// `GetImage` compares against this instance and `AddConnectionStopped` to swap in
        /// `BackTaskStopped`, so these three properties must keep returning cached instances.
        /// </summary>
        public static Icon BackTaskRunning => MekmManagerIcons.GetIcon("BackTaskRunning");

        public static Icon BackTaskStopped => MekmManagerIcons.GetIcon("BackTaskStopped");

        public static Icon ServiceNotFound => MekmManagerIcons.GetIcon("ServiceNotFound");

        public static Icon ConnActiveSync => MekmManagerIcons.GetIcon("ConnActiveSync");

        public static Icon ConnAuto => MekmManagerIcons.GetIcon("ConnAuto");
        public static Icon ConnAuto48 => MekmManagerIcons.GetIcon("ConnAuto", 48);

        public static Icon ConnSerialPoll => MekmManagerIcons.GetIcon("ConnSerialPoll");

        public static Icon ConnBluetooth => MekmManagerIcons.GetIcon("ConnBluetooth");

        public static Icon ConnBluetooth2 => MekmManagerIcons.GetIcon("ConnBluetooth2");

        public static Icon ConnDirect => MekmManagerIcons.GetIcon("ConnDirect");

        public static Icon ConnInfrared => MekmManagerIcons.GetIcon("ConnInfrared");

        /// <summary>
        /// Loaded at 16 pixels regardless of `IconHeight`. Passing it to the image helpers scales
        /// it up to `iconHeight`.
        /// </summary>
        public static Icon ConnDirect16 => MekmManagerIcons.GetIcon("ConnDirect", 16);

        public static Icon ConnInfrared16 => MekmManagerIcons.GetIcon("ConnInfrared", 16);

        public static Icon ConnDirect48 => MekmManagerIcons.GetIcon("ConnDirect", 48);

        public static Icon ConnInfrared48 => MekmManagerIcons.GetIcon("ConnInfrared", 48);

        public static Icon ConnFile => MekmManagerIcons.GetIcon("ConnFile");
        public static Icon ConnFile48 => MekmManagerIcons.GetIcon("ConnFile", 48);

        public static Icon ConnGsm => MekmManagerIcons.GetIcon("ConnGsm");

        public static Icon ConnWlan => MekmManagerIcons.GetIcon("ConnWlan");

        public static Icon ConnEvroLin => MekmManagerIcons.GetIcon("ConnEvroLin");

        public static Icon ConnIndoorLocator => MekmManagerIcons.GetIcon("ConnIndoorLocator");

        public static Icon Conn3G => MekmManagerIcons.GetIcon("Conn3G");
        public static Icon ConnMail => MekmManagerIcons.GetIcon("ConnMail");
        public static Icon ConnMail48 => MekmManagerIcons.GetIcon("ConnMail", 48);

        public static Icon ConnNone => MekmManagerIcons.GetIcon("ConnNone");

        public static Icon ConnSms => MekmManagerIcons.GetIcon("ConnSms");
        #endregion

        #region File drivers
        public static Icon FileDriverFinance => MekmManagerIcons.GetIcon("FileDriverFinance");

        public static Icon FileDriverFinanceError => MekmManagerIcons.GetIcon("FileDriverFinanceError");

        public static Icon FileDriverUserImport => MekmManagerIcons.GetIcon("FileDriverUserImport");

        public static Icon FileDriverUserError => MekmManagerIcons.GetIcon("FileDriverUserError");

        public static Icon FileDriverStatImport => MekmManagerIcons.GetIcon("FileDriverStatImport");

        public static Icon FileDriverStatError => MekmManagerIcons.GetIcon("FileDriverStatError");

        public static Icon FileDriverBtrImport => MekmManagerIcons.GetIcon("FileDriverBtrImport");

        public static Icon FileDriverBtrError => MekmManagerIcons.GetIcon("FileDriverBtrError");

        #endregion

        #region Connection states

        public static Icon AddAlertRed => MekmManagerIcons.GetIcon("AddAlertRed");

        public static Icon AddNew => MekmManagerIcons.GetIcon("AddNew");

        public static Icon AddConnectionReady => MekmManagerIcons.GetIcon("AddConnectionReady");

        public static Icon AddConnectionError => MekmManagerIcons.GetIcon("AddConnectionError");

        public static Icon AddConnectionConnected => MekmManagerIcons.GetIcon("AddConnectionConnected");

        public static Icon AddConnectionStarting => MekmManagerIcons.GetIcon("AddConnectionStarting");

        /// <summary>
        /// Besides being a plain overlay icon, this instance is the second half of the special case
        /// in `GetImage`.
        /// </summary>
        public static Icon AddConnectionStopped => MekmManagerIcons.GetIcon("AddConnectionStopped");

        public static Icon AddConnectionMaintenance => MekmManagerIcons.GetIcon("AddConnectionMaintenance");

        public static Icon AddConnectionStopping => MekmManagerIcons.GetIcon("AddConnectionStopping");

        public static Icon AddConnectionRestartWarning => MekmManagerIcons.GetIcon("AddConnectionRestartWarning");

        public static Icon AddConnectionBroken => MekmManagerIcons.GetIcon("AddConnectionBroken");

        public static Icon TransponderReaderError => MekmManagerIcons.GetIcon("TransponderReaderError");

        public static Icon MailerError => MekmManagerIcons.GetIcon("MailerError");

        public static Icon ConnActiveSyncError => MekmManagerIcons.GetIcon("ConnActiveSyncError");

        public static Icon ConnSerialPollError => MekmManagerIcons.GetIcon("ConnSerialPollError");

        public static Icon ConnBluetoothError => MekmManagerIcons.GetIcon("ConnBluetoothError");

        public static Icon ConnBluetooth2Error => MekmManagerIcons.GetIcon("ConnBluetooth2Error");

        public static Icon ConnEvroLinError => MekmManagerIcons.GetIcon("ConnEvroLinError");

        public static Icon ConnIndoorLocatorError => MekmManagerIcons.GetIcon("ConnIndoorLocatorError");

        public static Icon ConnDirectError => MekmManagerIcons.GetIcon("ConnDirectError");

        public static Icon ConnInfraredError => MekmManagerIcons.GetIcon("ConnInfraredError");

        public static Icon ConnFileError => MekmManagerIcons.GetIcon("ConnFileError");

        public static Icon ConnGsmError => MekmManagerIcons.GetIcon("ConnGsmError");

        public static Icon ConnWlanError => MekmManagerIcons.GetIcon("ConnWlanError");

        public static Icon Conn3GError => MekmManagerIcons.GetIcon("Conn3GError");

        public static Icon ConnMailError => MekmManagerIcons.GetIcon("ConnMailError");

        public static Icon ConnectionClosed => MekmManagerIcons.GetIcon("ConnectionClosed");

        public static Icon ConnectionStopped => MekmManagerIcons.GetIcon("ConnectionStopped");

        public static Icon ConnectionStopping => MekmManagerIcons.GetIcon("ConnectionStopping");

        public static Icon ConnectionRunning => MekmManagerIcons.GetIcon("ConnectionRunning");

        public static Icon ConnectionRestartWarning => MekmManagerIcons.GetIcon("ConnectionRestartWarning");

        public static Icon ConnectionMaintenance => MekmManagerIcons.GetIcon("ConnectionMaintenance");

        public static Icon ConnectionBroken => MekmManagerIcons.GetIcon("ConnectionBroken");

        public static Icon ConnectionStarting => MekmManagerIcons.GetIcon("ConnectionStarting");


        #endregion

        #region WLAN

        public static Icon WlanConnected => MekmManagerIcons.GetIcon("WlanConnected");

        #endregion

        #region Orders states

        public static Icon MessageStateOK => MekmManagerIcons.GetIcon("MessageStateOK");

        public static Icon MessageStateObsolete => MekmManagerIcons.GetIcon("MessageStateObsolete");

        public static Icon MessageStateWarning => MekmManagerIcons.GetIcon("MessageStateWarning");

        public static Icon MessageStateWait => MekmManagerIcons.GetIcon("MessageStateWait");

        public static Icon MessageStateError => MekmManagerIcons.GetIcon("MessageStateError");

        #endregion

        #region Common

        public static Icon Invisible => MekmManagerIcons.GetIcon("Invisible");

        #endregion

        #region OptionalConnector
        public static Icon OptionalConnectorDifferentSettings => MekmManagerIcons.GetIcon("OptionalConnectorDifferentSettings");
        public static Icon OptionalConnectorNone => MekmManagerIcons.GetIcon("OptionalConnectorNone");
        public static Icon OptionalConnectorBluetooth => MekmManagerIcons.GetIcon("OptionalConnectorBluetooth");
        public static Icon OptionalConnectorWlan => MekmManagerIcons.GetIcon("OptionalConnectorWlan");

        #endregion

        #region Emails

        public static Icon Email => MekmManagerIcons.GetIcon("Email");

        public static Icon EmailSent => MekmManagerIcons.GetIcon("EmailSent");

        public static Icon EmailRead => MekmManagerIcons.GetIcon("EmailRead");

        public static Icon EmailError => MekmManagerIcons.GetIcon("EmailError");

        public static Icon EmailUnknown => MekmManagerIcons.GetIcon("EmailUnknown");

        #endregion

        #region EasyKey update state icon

        public static Icon UpdateImpossible => MekmManagerIcons.GetIcon("UpdateImpossible");

        public static Icon UpdateInit => MekmManagerIcons.GetIcon("UpdateInit");

        public static Icon UpdateAutoInit => MekmManagerIcons.GetIcon("UpdateAutoInit");

        public static Icon UpdateOK => MekmManagerIcons.GetIcon("UpdateOK");

        public static Icon UpdateModulChangeNew => MekmManagerIcons.GetIcon("UpdateModulChangeNew");

        public static Icon UpdateInitNew => MekmManagerIcons.GetIcon("UpdateInitNew");

        public static Icon UpdateAutoInitNew => MekmManagerIcons.GetIcon("UpdateAutoInitNew");


        #endregion

        #region EasyKey tool tip state icon

        public static Icon ModulHwStateBatteryFailure => MekmManagerIcons.GetIcon("ModulHwStateBatteryFailure");

        public static Icon ModulHwStateBatteryInvalid => MekmManagerIcons.GetIcon("ModulHwStateBatteryInvalid");

        public static Icon ModulHwStateBatteryValid => MekmManagerIcons.GetIcon("ModulHwStateBatteryValid");

        public static Icon ModulHwStateLoadSensorError => MekmManagerIcons.GetIcon("ModulHwStateLoadSensorError");

        public static Icon ModulHwStateLoadSensorOff => MekmManagerIcons.GetIcon("ModulHwStateLoadSensorOff");

        public static Icon ModulHwStateLoadSensorOffBat => MekmManagerIcons.GetIcon("ModulHwStateLoadSensorOffBat");

        public static Icon ModulHwStateLoadSensorOn => MekmManagerIcons.GetIcon("ModulHwStateLoadSensorOn");

        public static Icon ModulHwStateLoadSensorOnBat => MekmManagerIcons.GetIcon("ModulHwStateLoadSensorOnBat");

        public static Icon ModulHwStateBtrAlarm => MekmManagerIcons.GetIcon("ModulHwStateBtrAlarm");

        public static Icon ModulHwStateBtrOverdue => MekmManagerIcons.GetIcon("ModulHwStateBtrOverdue");

        public static Icon ModulHwStateBtrWarning => MekmManagerIcons.GetIcon("ModulHwStateBtrWarning");

        public static Icon ModulHwStateCrashActive => MekmManagerIcons.GetIcon("ModulHwStateCrashActive");

        public static Icon ModulHwStateCrashPassive => MekmManagerIcons.GetIcon("ModulHwStateCrashPassive");

        public static Icon ModulHwStateCrashSensorFailure => MekmManagerIcons.GetIcon("ModulHwStateCrashSensorFailure");

        public static Icon ModulHwStateEffAlarm => MekmManagerIcons.GetIcon("ModulHwStateEffAlarm");

        public static Icon ModulHwStateEffOverdue => MekmManagerIcons.GetIcon("ModulHwStateEffOverdue");

        public static Icon ModulHwStateEffWarning => MekmManagerIcons.GetIcon("ModulHwStateEffWarning");

        public static Icon ModulHwStateGarage => MekmManagerIcons.GetIcon("ModulHwStateGarage");

        public static Icon ModulHwStateHybridBat => MekmManagerIcons.GetIcon("ModulHwStateHybridBat");

        public static Icon ModulHwStateDisconnected => MekmManagerIcons.GetIcon("ModulHwStateDisconnected");

        public static Icon ModulHwStatePowerOn => MekmManagerIcons.GetIcon("ModulHwStatePowerOn");

        public static Icon ModulHwStatePowerOff => MekmManagerIcons.GetIcon("ModulHwStatePowerOff");

        public static Icon ModulHwStateLocked => MekmManagerIcons.GetIcon("ModulHwStateLocked");

        public static Icon ModulHwStateRelais => MekmManagerIcons.GetIcon("ModulHwStateRelais");

        public static Icon ModulHwStateRelaisOff => MekmManagerIcons.GetIcon("ModulHwStateRelaisOff");

        public static Icon ModulHwStateSeat => MekmManagerIcons.GetIcon("ModulHwStateSeat");

        public static Icon ModulHwStateSeatOff => MekmManagerIcons.GetIcon("ModulHwStateSeatOff");

        public static Icon ModulHwStateEvent1 => MekmManagerIcons.GetIcon("ModulHwStateEvent1");

        public static Icon ModulHwStateEvent2 => MekmManagerIcons.GetIcon("ModulHwStateEvent2");

        public static Icon ModulHwStateEvent1Off => MekmManagerIcons.GetIcon("ModulHwStateEvent1Off");

        public static Icon ModulHwStateEvent2Off => MekmManagerIcons.GetIcon("ModulHwStateEvent2Off");

        public static Icon ModulHwStateEffective => MekmManagerIcons.GetIcon("ModulHwStateEffective");

        public static Icon ModulHwStateEffectiveOff => MekmManagerIcons.GetIcon("ModulHwStateEffectiveOff");

        public static Icon ModulHwStateTeachRunning => MekmManagerIcons.GetIcon("ModulHwStateTeachRunning");

        public static Icon ModulHwStateUvvAlarm => MekmManagerIcons.GetIcon("ModulHwStateUvvAlarm");

        public static Icon ModulHwStateUvvOverdue => MekmManagerIcons.GetIcon("ModulHwStateUvvOverdue");

        public static Icon ModulHwStateUvvWarning => MekmManagerIcons.GetIcon("ModulHwStateUvvWarning");

        public static Icon ModulHwStateNoEasyKey => MekmManagerIcons.GetIcon("ModulHwStateNoEasyKey");

        public static Icon ModulHwStateEasyKeyOffline => MekmManagerIcons.GetIcon("ModulHwStateEasyKeyOffline");

        public static Icon ModulHwStateActive => MekmManagerIcons.GetIcon("ModulHwStateActive");

        public static Icon ModulHwStatePassive => MekmManagerIcons.GetIcon("ModulHwStatePassive");

        public static Icon ModulHwStateVdiOff => MekmManagerIcons.GetIcon("ModulHwStateVdiOff");

        public static Icon ModulHwStateVdiOn => MekmManagerIcons.GetIcon("ModulHwStateVdiOn");

        #endregion

        /// <summary>
        /// Maps a `ConnectionDrivers` value to its connection icon, including forwarder drivers and
        /// the table reader. Any value not listed, including an undefined numeric value, falls back
        /// to `ConnNone` rather than throwing.
        /// </summary>
        public static Icon GetConnectionTypeIcon(ConnectionDrivers ConnectionType)
        {
            switch (ConnectionType)
            {
                case ConnectionDrivers._None: return MekmManagerIcons.ConnNone;
                case ConnectionDrivers.Auto: return MekmManagerIcons.ConnAuto;
                case ConnectionDrivers.Direct: return MekmManagerIcons.ConnDirect;
                case ConnectionDrivers.Infrared: return MekmManagerIcons.ConnInfrared;
                case ConnectionDrivers.SerialPoll: return MekmManagerIcons.ConnSerialPoll;
                case ConnectionDrivers.Bluetooth: return MekmManagerIcons.ConnBluetooth;
                // `ModularPro` has no icon of its own and is shown with the `ConnBluetooth2` icon.
                // `G3` below is shown with `Conn3G`, and `TableReader` with the transponder reader
                // icon.
                case ConnectionDrivers.ModularPro: return MekmManagerIcons.ConnBluetooth2;
                case ConnectionDrivers.WLAN: return MekmManagerIcons.ConnWlan;
                case ConnectionDrivers.G3: return MekmManagerIcons.Conn3G;
                case ConnectionDrivers.ForwardToFile: return MekmManagerIcons.ConnFile;
                case ConnectionDrivers.ForwardToMail: return MekmManagerIcons.ConnMail;
                case ConnectionDrivers.ForwardToActiveSync: return MekmManagerIcons.ConnActiveSync;
                case ConnectionDrivers.EvroLin: return MekmManagerIcons.ConnEvroLin;
                case ConnectionDrivers.IndoorLocator: return MekmManagerIcons.ConnIndoorLocator;
                case ConnectionDrivers.TableReader: return MekmManagerIcons.TransponderReader;
                default: return MekmManagerIcons.ConnNone;
            }
        }

        /// <summary>
        /// Casts the raw integer to `HardwareConnectionTypes` without checking it. An integer that
        /// matches no listed member reaches the `default` branch and gets `ConnNone`.
        /// </summary>
        public static Icon GetHardwareConnectionTypeIcon(int HardwareConnection)
        {
            return GetHardwareConnectionTypeIcon((HardwareConnectionTypes)HardwareConnection);
        }
        /// <summary>
        /// Maps hardware connection types to the same connection icons as `GetConnectionTypeIcon`.
        /// This enum has no `Auto`, file or mail cases here, so only the listed physical links get
        /// their own icon.
        /// </summary>
        public static Icon GetHardwareConnectionTypeIcon(HardwareConnectionTypes HardwareConnection)
        {
            switch (HardwareConnection)
            {
                case HardwareConnectionTypes.Direct: return MekmManagerIcons.ConnDirect;
                case HardwareConnectionTypes.Infrared: return MekmManagerIcons.ConnInfrared;
                case HardwareConnectionTypes.SerialPoll: return MekmManagerIcons.ConnSerialPoll;
                case HardwareConnectionTypes.Bluetooth: return MekmManagerIcons.ConnBluetooth;
                case HardwareConnectionTypes.ModularPro: return MekmManagerIcons.ConnBluetooth2;
                case HardwareConnectionTypes.WLAN: return MekmManagerIcons.ConnWlan;
                case HardwareConnectionTypes.G3: return MekmManagerIcons.Conn3G;
                // `Fleet` is the only case that uses the GSM icon. No case in
                // `GetConnectionTypeIcon` returns it.
                case HardwareConnectionTypes.Fleet: return MekmManagerIcons.ConnGsm;
                case HardwareConnectionTypes.EvroLin: return MekmManagerIcons.ConnEvroLin;
                case HardwareConnectionTypes.IndoorLocator: return MekmManagerIcons.ConnIndoorLocator;
                default: return MekmManagerIcons.ConnNone;
            }
        }
        /// <summary>
        /// Casts the integer to `ForwardConnectionTypes` and delegates. The parameter is named
        /// `HardwareConnection`, but it is treated as a forwarder type.
        /// </summary>
        public static Icon GetForwarderTypeIcon(int HardwareConnection)
        {
            return GetForwarderTypeIcon((ForwardConnectionTypes)HardwareConnection);
        }
        /// <summary>
        /// Only file, mail and ActiveSync forwarders have icons. Anything else shows `ConnNone`.
        /// </summary>
        public static Icon GetForwarderTypeIcon(ForwardConnectionTypes HardwareConnection)
        {
            switch (HardwareConnection)
            {
                case ForwardConnectionTypes.ForwardToFile: return MekmManagerIcons.ConnFile;
                case ForwardConnectionTypes.ForwardToMail: return MekmManagerIcons.ConnMail;
                case ForwardConnectionTypes.ForwardToActiveSync: return MekmManagerIcons.ConnActiveSync;
                default: return MekmManagerIcons.ConnNone;
            }
        }
        /// <summary>
        /// Casts the integer to `FileDriverTypes` and delegates to the typed overload.
        /// </summary>
        public static Icon GetFileDriverTypeIcon(int HardwareConnection)
        {
            return GetFileDriverTypeIcon((FileDriverTypes)HardwareConnection);
        }
        /// <summary>
        /// Returns the normal import icon for each file driver type; the matching error icons are
        /// separate properties. Unlisted values fall back to `ConnNone`, not to a file driver icon.
        /// </summary>
        public static Icon GetFileDriverTypeIcon(FileDriverTypes HardwareConnection)
        {
            switch (HardwareConnection)
            {
                case FileDriverTypes.FileDriverFinanceImporter: return MekmManagerIcons.FileDriverFinance;
                case FileDriverTypes.FileDriverUserImport: return MekmManagerIcons.FileDriverUserImport;
                case FileDriverTypes.FileDriverStatImport: return MekmManagerIcons.FileDriverStatImport;
                case FileDriverTypes.FileDriverBtrImport: return MekmManagerIcons.FileDriverBtrImport;
                default: return MekmManagerIcons.ConnNone;
            }
        }

        /// <summary>
        /// Casts the integer to `StdHardwareType` and delegates to the typed overload.
        /// </summary>
        public static Icon GetHwMiscTypeIcon(int HardwareConnection)
        {
            return GetHwMiscTypeIcon((StdHardwareType)HardwareConnection);
        }
        /// <summary>
        /// Calls `GetIcon` with the same literal names the `TransponderReader`, `Mailer` and
        /// `Hardware` properties use. So it returns the very same cached instances, and reference
        /// comparisons against those properties still hold.
        /// </summary>
        public static Icon GetHwMiscTypeIcon(StdHardwareType HardwareConnection)
        {
            switch (HardwareConnection)
            {
                case StdHardwareType.TableReader: return MekmManagerIcons.GetIcon("TransponderReader");
                case StdHardwareType.Mailer: return MekmManagerIcons.GetIcon("Mailer");
                default: return MekmManagerIcons.GetIcon("Hardware");
            }
        }

        /// <summary>
        /// Casts the integer to `PlugAndPlayTypes` and delegates to the typed overload.
        /// </summary>
        public static Icon GetPlugAndPlayTypeIcon(int HardwareConnection)
        {
            return GetPlugAndPlayTypeIcon((PlugAndPlayTypes)HardwareConnection);
        }
        /// <summary>
        /// Direct and infrared devices get their connection icons and the table reader gets the
        /// transponder reader icon. Every other value, including undefined integers, gets the
        /// generic `Hardware` icon rather than `ConnNone`.
        /// </summary>
        public static Icon GetPlugAndPlayTypeIcon(PlugAndPlayTypes HardwareConnection)
        {
            switch (HardwareConnection)
            {
                case PlugAndPlayTypes.Direct: return MekmManagerIcons.ConnDirect;
                case PlugAndPlayTypes.Infrared: return MekmManagerIcons.ConnInfrared;
                case PlugAndPlayTypes.TableReader: return MekmManagerIcons.GetIcon("TransponderReader");
                default: return MekmManagerIcons.GetIcon("Hardware");
            }
        }
        #endregion
    }
}
