/*
 * Loads .ico files embedded in the assembly, hands them out as System.Drawing.Icon objects at one
 * shared pixel size, and caches each one so repeated reads return the same instance. Every public
 * Icon property passes a fixed file name to GetRessourceIcon. That method builds a cache key from
 * the name and the current iconHeight, and loads the resource only on a cache miss. On a failed
 * load it falls back to a lazily loaded null.ico. The static state is iconCash, iconHeight and
 * nullIcon, and all callers share it. Assigning IconHeight disposes and empties the cache, while
 * OverrideIconHeight changes the size only for the lifetime of a using block.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;

namespace MEKM3 {
    /// <summary>
    /// Static holder, so the cache and the current size live for the whole process and are shared
    /// by every form that reads an icon from it.
    /// </summary>
    public static class RessourceIcons {

        /// <summary>
        /// P/Invoke binding to the Win32 DestroyIcon function in User32, which frees a native icon
        /// handle and returns nonzero on success.
        /// </summary>
        [DllImport("User32.dll")]
        static extern int DestroyIcon(IntPtr hIcon);

        /// <summary>
        /// Maps a key made of the resource name followed by the height digits to the loaded icon,
        /// for example "Save" plus 24 gives "Save24". Because the height is part of the key, the
        /// same image can be cached at several sizes at once. Lookups use the default
        /// case-sensitive string comparison, and the cache owns the icons it holds.
        /// </summary>
        private static Dictionary<string, Icon> iconCash = new Dictionary<string, Icon>();
        /// <summary>
        /// Prefix of the manifest resource name; the full name is this prefix, the icon name and
        /// ".ico", so "Save" is looked up as "MEKM3.Resources.Save.ico".
        /// </summary>
        private static string iconPath = "MEKM3.Resources.";
        /// <summary>
        /// Requested width and height in pixels; icons are always requested square, and the value
        /// also forms the size part of every cache key.
        /// </summary>
        private static int iconHeight = 24;
        /// <summary>
        /// Fallback returned when a requested icon cannot be loaded. It is loaded on the first
        /// cache miss and is kept outside iconCash.
        /// </summary>
        private static Icon nullIcon = null;

        /// <summary>
        /// Returns the cached icon for name at the current iconHeight, loading and caching it on a
        /// miss, or nullIcon if any step throws.
        /// </summary>
        private static Icon GetRessourceIcon(string name) {
            try {
                Icon retval;
                // The key is rebuilt on every call from the current iconHeight, so a read inside
                // an OverrideIconHeight scope hits or fills a different entry than the same read
                // outside it.
                if (!iconCash.TryGetValue(name + iconHeight.ToString(), out retval)) {
                    // The fallback is loaded before the requested icon, so it already exists when
                    // the requested load fails. If null.ico itself throws, control jumps to the
                    // catch with nullIcon still null, the caller receives null, and the next cache
                    // miss tries the fallback again.
                    if (nullIcon == null)
                        nullIcon = new Icon(typeof(frmMain).Assembly.GetManifestResourceStream(iconPath + "null.ico"), iconHeight, iconHeight);

                    // The resource is looked up in the assembly that defines frmMain, and manifest
                    // resource names are case-sensitive. The Icon(Stream, int, int) constructor
                    // picks the image inside the .ico file that best fits the requested size.
                    retval = new Icon(typeof(frmMain).Assembly.GetManifestResourceStream(iconPath + name + ".ico"), iconHeight, iconHeight);
                    // The entry is added only after construction succeeded, so a name that fails
                    // is never cached and is retried, including any message box, on every later
                    // read.
                    iconCash.Add(name + iconHeight.ToString(), retval);
                }

                // Every caller asking for the same name at the same height gets this same
                // instance. Callers must not dispose it, or all other users of that icon would be
                // left with a disposed object.
                return retval;
            } catch (Exception e) {
                // The message box appears only while a debugger is attached. In a normal run the
                // failure is silent and the fallback is returned.
                if (System.Diagnostics.Debugger.IsAttached) {
                    MessageBox.Show(name + ".ico not found\r\n" + e.Message);
                }
                // Returns the fallback, which is null if null.ico could not be loaded either.
                return nullIcon;
            }
        }

        /// <summary>
        /// Meant for a using block: it switches iconHeight for the duration of the block and
        /// restores it on Dispose. Unlike the IconHeight setter it does not clear the cache. With a
        /// height of 24, reading Save inside using(new OverrideIconHeight(16)) caches "Save16" next
        /// to any existing "Save24", and reads after the block get 24-pixel icons again.
        /// </summary>
        public class OverrideIconHeight : IDisposable {
            /// <summary>
            /// Height that was in effect when this scope was created, written back by Dispose.
            /// </summary>
            private int oldIconHeight;
            public OverrideIconHeight(int tempIconHeight) {
                // The old value must be saved before iconHeight is overwritten on the next line,
                // or Dispose would restore the temporary size.
                oldIconHeight = iconHeight;
                iconHeight = tempIconHeight;
            }
            /// <summary>
            /// Restores the saved height. Nested scopes unwind correctly only when disposed in
            /// reverse order: 24, then 16, then 32 returns to 16 after the inner block and to 24
            /// after the outer one. If Dispose is never called, the temporary size stays in effect.
            /// </summary>
            public void Dispose() {
                iconHeight = oldIconHeight;
            }
        }

        /// <summary>
        /// Current icon size for all later reads. Assigning it discards every cached icon, even
        /// when the value is unchanged.
        /// </summary>
        public static int IconHeight {
            get { return iconHeight; }
            set {
                // The new height is stored before the cache is emptied, so the next read of any
                // property loads that icon again at the new size.
                iconHeight = value;
                // Disposes every cached icon, including those created inside OverrideIconHeight
                // scopes, so icons handed out earlier become unusable and controls showing them
                // must read the properties again. nullIcon is not in the cache, so it survives and
                // keeps the size it was first loaded at.
                foreach (Icon ic in iconCash.Values)
                    ic.Dispose();
                // The dictionary is cleared only after the loop finishes, because changing it
                // while enumerating Values would throw InvalidOperationException.
                iconCash.Clear();
            }
        }
        /// <summary>
        /// Each property below reads through GetRessourceIcon on every access, so it returns the
        /// shared cached instance or the fallback. It passes a name that matches the property name
        /// unless a comment on that property says otherwise.
        /// </summary>
        public static Icon SwRights {
            get { return GetRessourceIcon("SwRights"); }
        }
        public static Icon Modules {
            get { return GetRessourceIcon("Modules"); }
        }
        public static Icon Users {
            get { return GetRessourceIcon("Users"); }
        }
        public static Icon Locations {
            get { return GetRessourceIcon("Locations"); }
        }
        public static Icon Batteries {
            get { return GetRessourceIcon("Batteries"); }
        }
        public static Icon Profiles {
            get { return GetRessourceIcon("Profiles"); }
        }
        public static Icon AlarmProfile {
            get { return GetRessourceIcon("AlarmProfile"); }
        }
        public static Icon FinanceProfiles {
            get { return GetRessourceIcon("FinanceProfiles"); }
        }
        public static Icon ShiftModels {
            get { return GetRessourceIcon("ShiftModels"); }
        }
        public static Icon NewDB {
            get { return GetRessourceIcon("NewDB"); }
        }
        public static Icon OpenDB {
            get { return GetRessourceIcon("OpenDB"); }
        }
        public static Icon ExportDB {
            get { return GetRessourceIcon("ExportDB"); }
        }
        public static Icon EasyCloud {
            // Returns the fallback rather than throwing when the resource is absent, so a
            // misspelled name shows up only as the null.ico image or as a message box under a
            // debugger.
            get { return GetRessourceIcon("EasyCloud");}
        }
        public static Icon ArrowUp {
            get { return GetRessourceIcon("ArrowUp"); }
        }
        public static Icon ArrowLeft {
            get { return GetRessourceIcon("ArrowLeft"); }
        }
        public static Icon ArrowRight {
            get { return GetRessourceIcon("ArrowRight"); }
        }
        public static Icon Support {
            // Passes the lowercase "support", and because resource names are case-sensitive, the
            // embedded file must be named support.ico exactly.
            get { return GetRessourceIcon("support"); }
        }
        public static Icon Archive {
            get { return GetRessourceIcon("Archive"); }
        }
        public static Icon RuntimeCounter {
            get { return GetRessourceIcon("RuntimeCounter"); }
        }
        public static Icon CloseDB {
            get { return GetRessourceIcon("CloseDB"); }
        }
        public static Icon Save {
            get { return GetRessourceIcon("Save"); }
        }
        public static Icon ConfigDB {
            get { return GetRessourceIcon("ConfigDB"); }
        }
        public static Icon SwRightsGlobal {
            get { return GetRessourceIcon("SwRightsGlobal"); }
        }
        public static Icon SwAdmin {
            get { return GetRessourceIcon("SwAdmin"); }
        }
        public static Icon SwServiceAdmin {
            get { return GetRessourceIcon("SwServiceAdmin"); }
        }
        public static Icon SwLogin {
            get { return GetRessourceIcon("SwLogin"); }
        }
        public static Icon DisableAutoDelete {
            get { return GetRessourceIcon("DisableAutoDelete"); }
        }
        public static Icon DisableAutoDeleteServiceBackup {
            get { return GetRessourceIcon("DisableAutoDeleteServiceBackup"); }
        }        
        public static Icon ConfigHW {
            get { return GetRessourceIcon("ConfigHW"); }
        }
        public static Icon SelroniaActionPing {
            get { return GetRessourceIcon("SelroniaActionPing"); }
        }
        public static Icon GlobalSettings {
            get { return GetRessourceIcon("GlobalSettings"); }
        }
        public static Icon SwModul {
            // Passes "SW-Modul" with a hyphen, a form a C# property name cannot take, so the
            // property name and the resource name differ here.
            get { return GetRessourceIcon("SW-Modul"); }
        }
        public static Icon Exit {
            get { return GetRessourceIcon("Exit"); }
        }
        public static Icon Sheduler {
            get { return GetRessourceIcon("Sheduler"); }
        }
        public static Icon ShedulerNew {
            get { return GetRessourceIcon("ShedulerNew"); }
        }
        public static Icon ShedulerEdit {
            get { return GetRessourceIcon("ShedulerEdit"); }
        }
        public static Icon Stop {
            get { return GetRessourceIcon("Stop"); }
        }
        public static Icon Finance {
            get { return GetRessourceIcon("Finance"); }
        }
        public static Icon ModService {
            get { return GetRessourceIcon("ModService"); }
        }
        public static Icon ModStatistic {
            get { return GetRessourceIcon("ModStatistic"); }
        }
        public static Icon StatisticExcel {
            get { return GetRessourceIcon("StatisticExcel"); }
        }
        public static Icon StatisticConfig {
            get { return GetRessourceIcon("StatisticConfig"); }
        }
        public static Icon MekConfigTool {
            // Passes the all-lowercase "mekconfigtool", which must match the embedded file name
            // exactly.
            get { return GetRessourceIcon("mekconfigtool"); }
        }
        public static Icon StatLog24Avg {
            get { return GetRessourceIcon("StatLog24Avg"); }
        }
        public static Icon GPS {
            get { return GetRessourceIcon("GPS"); }
        }
        public static Icon SaveKml {
            get { return GetRessourceIcon("SaveKml"); }
        }
        public static Icon ImportCsv {
            get { return GetRessourceIcon("ImportCsv"); }
        }
        public static Icon FinanceImport {
            get { return GetRessourceIcon("FinanceImport"); }
        }        
        public static Icon Transponder {
            get { return GetRessourceIcon("Transponder"); }
        }
        public static Icon Export {
            get { return GetRessourceIcon("Export"); }
        }
        public static Icon ExportUsers {
            get { return GetRessourceIcon("ExportUsers"); }
        }
        public static Icon ExportBatteries {
            get { return GetRessourceIcon("ExportBatteries"); }
        }
        public static Icon ExportModules {
            get { return GetRessourceIcon("ExportModules"); }
        }
        public static Icon ImportDB {
            get { return GetRessourceIcon("ImportDB"); }
        }
        public static Icon StateCenter {
            get { return GetRessourceIcon("StateCenter"); }
        }
        public static Icon StateCrashRecordMode {
            get { return GetRessourceIcon("StateCrashRecordMode"); }
        }
        public static Icon InformationCenter {
            get { return GetRessourceIcon("InformationCenter"); }
        }
        public static Icon CommunicationCenter {
            // Passes "KommunicationCenter", spelled with a K, so the property name and the
            // resource name differ in that letter.
            get { return GetRessourceIcon("KommunicationCenter"); }
        }        
        public static Icon AlarmCenter {
            get { return GetRessourceIcon("AlarmCenter"); }
        }
        
        /* Symbole in der Software */
        
        public static Icon Masters {
            // Icons used inside the working views are fetched the same way and share the same
            // cache and size rules as the menu icons above.
            get { return GetRessourceIcon("Masters"); }            
        }
        public static Icon Garage {
            get { return GetRessourceIcon("Garage"); }
        }
        public static Icon LowSpeed {
            get { return GetRessourceIcon("LowSpeed"); }
        }
        public static Icon Battery {
            get { return GetRessourceIcon("Battery"); }           
        }
        public static Icon ModulUpOrange {
            get { return GetRessourceIcon("ModulUpOrange"); }
        }
        public static Icon ModulDownGreen {
            get { return GetRessourceIcon("ModulDownGreen"); }
        }
        public static Icon IsUser {
            get { return GetRessourceIcon("IsUser"); }
        }
        public static Icon OpenDbFile {
            get { return GetRessourceIcon("OpenDbFile"); }
        }
        public static Icon ProfilesOrange {
            get { return GetRessourceIcon("ProfilesOrange"); }
        }
        public static Icon ProfilesGray {
            get { return GetRessourceIcon("ProfilesGray"); }
        }
        public static Icon ProgramCenter {
            get { return GetRessourceIcon("ProgramCenter"); }
        }
        public static Icon ReportNew {
            get { return GetRessourceIcon("ReportNew"); }
        }
        public static Icon TextBox {
            // Passes "Text", not "TextBox", so the embedded file is Text.ico.
            get { return GetRessourceIcon("Text"); }
        }
        public static Icon Search {
            get { return GetRessourceIcon("Search"); }
        }
        public static Icon SearchNext {
            get { return GetRessourceIcon("SearchNext"); }
        }
        public static Icon SearchPrev {
            get { return GetRessourceIcon("SearchPrev"); }
        }
        public static Icon SearchExit {
            get { return GetRessourceIcon("SearchExit"); }
        }
        public static Icon SearchExitSmall {
            get { return GetRessourceIcon("SearchExitSmall"); }
        }
        public static Icon Mekm3OrderFile {
            get { return GetRessourceIcon("Mekm3OrderFile"); }
        }
        public static Icon ExportIcons {
            get { return GetRessourceIcon("ExportIcons"); }
        }
        public static Icon TraceLog {
            get { return GetRessourceIcon("TraceLog"); }
        }
        public static Icon EvroLin {
            get { return GetRessourceIcon("EvroLin"); }
        }
        public static Icon ViewQR {
            get { return GetRessourceIcon("ViewQR"); }
        }
        public static Icon SelroniaPanel {
            get { return GetRessourceIcon("SelroniaPanel"); }            
        }
        /// <summary>
        /// Each Shift icon and its Selected variant are separate resources and separate cache
        /// entries, so switching between them swaps two cached instances without reloading.
        /// </summary>
        public static Icon Shift1X {
            get { return GetRessourceIcon("Shift1X"); }
        }
        public static Icon Shift1XSelected {
            get { return GetRessourceIcon("Shift1XSelected"); }
        }
        public static Icon Shift24 {
            get { return GetRessourceIcon("Shift24"); }
        }
        public static Icon Shift24Selected {
            get { return GetRessourceIcon("Shift24Selected"); }
        }
        public static Icon Shift1 {
            get { return GetRessourceIcon("Shift1"); }
        }
        public static Icon Shift2 {
            get { return GetRessourceIcon("Shift2"); }
        }
        public static Icon Shift3 {
            get { return GetRessourceIcon("Shift3"); }
        }
        public static Icon Shift4 {
            get { return GetRessourceIcon("Shift4"); }
        }
        public static Icon UserUpOrange {
            get { return GetRessourceIcon("UserUpOrange"); }
        }
        public static Icon UserDownGreen {
            get { return GetRessourceIcon("UserDownGreen"); }
        }
        public static Icon GotoUser {
            get { return GetRessourceIcon("GotoUser"); }
        }
        public static Icon GotoBattery {
            get { return GetRessourceIcon("GotoBattery"); }
        }
        public static Icon ToolStrip {
            get { return GetRessourceIcon("ToolStrip"); }
        }
        public static Icon StatusBar {
            get { return GetRessourceIcon("StatusBar"); }
        }
        public static Icon IconSizeIcon {
            // Passes "IconSize"; the property carries an extra "Icon" suffix, so its name differs
            // from the resource name.
            get { return GetRessourceIcon("IconSize"); }
        }
        public static Icon TileCascade {
            get { return GetRessourceIcon("TileCascade"); }
        }
        public static Icon TileHorizontally {
            get { return GetRessourceIcon("TileHorizontally"); }
        }
        public static Icon TileVertically {
            get { return GetRessourceIcon("TileVertically"); }
        }
        public static Icon Checkbox {
            get { return GetRessourceIcon("Checkbox"); }
        }
        public static Icon Radiobox {
            get { return GetRessourceIcon("Radiobox"); }
        }
        public static Icon CheckboxChecked {
            get { return GetRessourceIcon("CheckboxChecked"); }
        }
        public static Icon RadioboxChecked {
            get { return GetRessourceIcon("RadioboxChecked"); }
        }
        public static Icon Tree {
            get { return GetRessourceIcon("Tree"); }
        }
        public static Icon Language {
            get { return GetRessourceIcon("Language"); }
        }
        public static Icon Doku {
            get { return GetRessourceIcon("Doku"); }
        }
        public static Icon Internet {
            get { return GetRessourceIcon("Internet"); }
        }        
        public static Icon SoftwareUpdate {
            get { return GetRessourceIcon("SoftwareUpdate"); }            
        }
        public static Icon About {
            get { return GetRessourceIcon("About"); }
        }
        public static Icon ForceServiceModeOn {
            get { return GetRessourceIcon("ForceServiceModeOn"); }
        }
        public static Icon ForceServiceModeOff {
            get { return GetRessourceIcon("ForceServiceModeOff"); }
        }
        public static Icon TeamViewerQS {
            get { return GetRessourceIcon("TeamViewerQS"); }
        }
        public static Icon WindowOne {
            get { return GetRessourceIcon("WindowOne"); }
        }
        public static Icon WindowTwo {
            get { return GetRessourceIcon("WindowTwo"); }
        }
        public static Icon WindowNew {
            get { return GetRessourceIcon("WindowNew"); }
        }
        public static Icon Pinned {
            get { return GetRessourceIcon("Pinned"); }
        }
        public static Icon NotPinned {
            get { return GetRessourceIcon("NotPinned"); }
        }
        public static Icon TreeShow {
            get { return GetRessourceIcon("TreeShow"); }
        }
        public static Icon TreeHide {
            get { return GetRessourceIcon("TreeHide"); }
        }
        public static Icon ShowColumns {
            get { return GetRessourceIcon("ShowColumns"); }
        }
        public static Icon ShowBars {
            get { return GetRessourceIcon("ShowBars"); }
        }
        public static Icon SelectAll {
            get { return GetRessourceIcon("SelectAll"); }
        }
        public static Icon SelectNothing {
            get { return GetRessourceIcon("SelectNothing"); }
        }
        public static Icon RefreshAuto {
            get { return GetRessourceIcon("RefreshAuto"); }
        }
        public static Icon RefreshMan {
            get { return GetRessourceIcon("RefreshMan"); }
        }
        public static Icon RefreshNeeded {
            get { return GetRessourceIcon("RefreshNeeded"); }
        }
        public static Icon StatToggleData {
            get { return GetRessourceIcon("StatToggleData"); }
        }
        public static Icon StatisticRecalc {
            get { return GetRessourceIcon("StatisticRecalc"); }
        }
        public static Icon GotoModules {
            get { return GetRessourceIcon("GotoModules"); }
        }
        public static Icon Start {
            get { return GetRessourceIcon("Start"); }
        }
        public static Icon StartGrey {
            get { return GetRessourceIcon("StartGrey"); }
        }
        public static Icon StartBlue {
            get { return GetRessourceIcon("StartBlue"); }
        }
        public static Icon Anonymization {
            get { return GetRessourceIcon("Anonymization"); }
        }
        public static Icon Delete {
            get { return GetRessourceIcon("Delete"); }
        }
        public static Icon Zoom100 {
            get { return GetRessourceIcon("Zoom100"); }
        }
        /// <summary>
        /// Passes "Zoom_in" with the underscore kept, matching the property name character for
        /// character.
        /// </summary>
        public static Icon Zoom_in {
            get { return GetRessourceIcon("Zoom_in"); }
        }
        public static Icon Zoom_out {
            get { return GetRessourceIcon("Zoom_out"); }
        }
        public static Icon ZoomHorizontal {
            get { return GetRessourceIcon("ZoomHorizontal"); }
        }
        public static Icon ZoomVertical {
            get { return GetRessourceIcon("ZoomVertical"); }
        }
        public static Icon RotR {
            get { return GetRessourceIcon("RotR"); }
        }
        public static Icon RotL {
            get { return GetRessourceIcon("RotL"); }
        }
        public static Icon BinaryOn {
            get { return GetRessourceIcon("BinaryOn"); }
        }
        public static Icon BinaryOff {
            get { return GetRessourceIcon("BinaryOff"); }
        }
        public static Icon PercentOn {
            get { return GetRessourceIcon("PercentOn"); }
        }
        public static Icon PercentOff {
            get { return GetRessourceIcon("PercentOff"); }
        }
        public static Icon Filter {
            get { return GetRessourceIcon("Filter"); }
        }
        public static Icon FilterExit {
            get { return GetRessourceIcon("FilterExit"); }
        }
        public static Icon SearchNextInconsistent {
            get { return GetRessourceIcon("SearchNextInconsistent"); }
        }
        public static Icon SearchNextCorrectable {
            get { return GetRessourceIcon("SearchNextCorrectable"); }
        }
        public static Icon SearchNextUncorrectable {
            get { return GetRessourceIcon("SearchNextUncorrectable"); }
        }
        public static Icon SearchNextX {
            get { return GetRessourceIcon("SearchNextX"); }
        }
        public static Icon SearchNextInconsistentUp {
            get { return GetRessourceIcon("SearchNextInconsistentUp"); }
        }
        public static Icon SearchNextCorrectableUp {
            get { return GetRessourceIcon("SearchNextCorrectableUp"); }
        }
        public static Icon SearchNextUncorrectableUp {
            get { return GetRessourceIcon("SearchNextUncorrectableUp"); }
        }
        public static Icon SearchNextXUp {
            get { return GetRessourceIcon("SearchNextXUp"); }
        }
        public static Icon LogCheck {
            get { return GetRessourceIcon("LogCheck"); }
        }
        public static Icon ButtonX {
            get { return GetRessourceIcon("ButtonX"); }
        }
        public static Icon UserDefinedRange {
            get { return GetRessourceIcon("UserDefinedRange"); }
        }
        /// <summary>
        /// The DB, DBClosed and DbRed names differ in letter case, which the case-sensitive
        /// resource lookup and cache keys keep distinct.
        /// </summary>
        public static Icon DB {
            get { return GetRessourceIcon("DB"); }
        }
        public static Icon DBClosed {
            get { return GetRessourceIcon("DBClosed"); }
        }
        public static Icon DbRed {
            get { return GetRessourceIcon("DbRed"); }
        }
        public static Icon LoginNo {
            get { return GetRessourceIcon("LoginNo"); }
        }
        public static Icon LoginYes {
            get { return GetRessourceIcon("LoginYes"); }
        }
        public static Icon Logout {
            get { return GetRessourceIcon("Logout"); }
        }
        public static Icon LogoutSmall {
            get { return GetRessourceIcon("LogoutSmall"); }
        }
        public static Icon LogUser {
            get { return GetRessourceIcon("LogUser"); }
        }
        /// <summary>
        /// The underscore in each LogUser variant is part of the resource name passed, so these
        /// files must keep the underscore too.
        /// </summary>
        public static Icon LogUser_New {
            get { return GetRessourceIcon("LogUser_New"); }
        }
        public static Icon LogUser_Del {
            get { return GetRessourceIcon("LogUser_Del"); }
        }
        public static Icon LogUser_Edit {
            get { return GetRessourceIcon("LogUser_Edit"); }
        }
        public static Icon ExportExcel {
            get { return GetRessourceIcon("ExportExcel"); }
        }
        public static Icon ExportImage {
            get { return GetRessourceIcon("ExportImage"); }
        }
        public static Icon ToggleFirstLastName {
            get { return GetRessourceIcon("ToggleFirstLastName"); }
        }
        public static Icon ArchivFirst {
            get { return GetRessourceIcon("ArchivFirst"); }
        }
        public static Icon ArchivLast {
            get { return GetRessourceIcon("ArchivLast"); }
        }
        public static Icon ArchivPrev {
            get { return GetRessourceIcon("ArchivPrev"); }
        }
        public static Icon ArchivNext {
            get { return GetRessourceIcon("ArchivNext"); }
        }
        public static Icon ArchivPrevBlock {
            get { return GetRessourceIcon("ArchivPrevBlock"); }
        }
        public static Icon ArchivNextBlock {
            get { return GetRessourceIcon("ArchivNextBlock"); }
        }
        public static Icon Connections {
            get { return GetRessourceIcon("Connections"); }
        }
        /// <summary>
        /// The Disabled variants below are separate embedded images rather than a greyed rendering
        /// of ConnectionOn or ConnectionOff.
        /// </summary>
        public static Icon ConnectionOn {
            get { return GetRessourceIcon("ConnectionOn"); }
        }
        public static Icon ConnectionOff {
            get { return GetRessourceIcon("ConnectionOff"); }
        }
        public static Icon ConnectionOnDisabled {
            get { return GetRessourceIcon("ConnectionOnDisabled"); }
        }
        public static Icon ConnectionOffDisabled {
            get { return GetRessourceIcon("ConnectionOffDisabled"); }
        }
        public static Icon SwModulNew {
            // Passes "SW-ModulNew" with a hyphen, the same naming as SwModul, so the property name
            // and the resource name differ.
            get { return GetRessourceIcon("SW-ModulNew"); }
        }
        public static Icon ImportSoftwareModules {
            get { return GetRessourceIcon("ImportSoftwareModules"); }
        }
        /// <summary>
        /// Like every property here, it loads on first read at the current iconHeight and returns
        /// the cached instance until IconHeight is assigned.
        /// </summary>
        public static Icon CopyToDB {
            get { return GetRessourceIcon("CopyToDB"); }
        }        
    }
}
