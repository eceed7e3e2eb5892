namespace MEKM3.Properties {
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;

    /// <summary>
    /// The pictures of the program under the names its screens use. No picture files ship with the
    /// program, so each is a blank (transparent) placeholder of the size its name gives (16 pixels
    /// where the name gives none), made once and then shared.
    /// </summary>
    internal class Resources {
        private static readonly Dictionary<string, Bitmap> placeholders = new Dictionary<string, Bitmap>();

        internal Resources() {
        }

        /// <summary>
        /// A new copy of the blank placeholder, as the designer's properties return a new object
        /// on each call.
        /// </summary>
        private static Bitmap GetBlank(string Name, int Width, int Height) {
            lock (placeholders) {
                Bitmap bmp;
                if (!placeholders.TryGetValue(Name, out bmp)) {
                    bmp = new Bitmap(Width, Height, PixelFormat.Format32bppArgb);
                    using (Graphics g = Graphics.FromImage(bmp))
                        g.Clear(Color.Transparent);
                    placeholders.Add(Name, bmp);
                }
                return new Bitmap(bmp);
            }
        }

        internal static Bitmap About {
            get { return GetBlank("About", 16, 16); }
        }

        internal static Bitmap Add {
            get { return GetBlank("Add", 16, 16); }
        }

        internal static Bitmap AddCredit {
            get { return GetBlank("AddCredit", 16, 16); }
        }

        internal static Bitmap AlarmCenter {
            get { return GetBlank("AlarmCenter", 16, 16); }
        }

        internal static Bitmap AlarmCrashActive {
            get { return GetBlank("AlarmCrashActive", 16, 16); }
        }

        internal static Bitmap Alert32 {
            get { return GetBlank("Alert32", 32, 32); }
        }

        internal static Bitmap Alert33 {
            get { return GetBlank("Alert33", 32, 32); }
        }

        internal static Bitmap Alert33red {
            get { return GetBlank("Alert33red", 32, 32); }
        }

        internal static Bitmap Alert48 {
            get { return GetBlank("Alert48", 48, 48); }
        }

        internal static Bitmap AlertCancel24 {
            get { return GetBlank("AlertCancel24", 24, 24); }
        }

        internal static Bitmap AlertCancle24 {
            get { return GetBlank("AlertCancle24", 24, 24); }
        }

        internal static Bitmap AlertNotOK32 {
            get { return GetBlank("AlertNotOK32", 32, 32); }
        }

        internal static Bitmap AlertOK24 {
            get { return GetBlank("AlertOK24", 24, 24); }
        }

        internal static Bitmap AlertOK32 {
            get { return GetBlank("AlertOK32", 32, 32); }
        }

        internal static Bitmap Anonymization {
            get { return GetBlank("Anonymization", 16, 16); }
        }

        internal static Bitmap ArchivFirst {
            get { return GetBlank("ArchivFirst", 16, 16); }
        }

        internal static Bitmap ArchivLast {
            get { return GetBlank("ArchivLast", 16, 16); }
        }

        internal static Bitmap ArchivNext {
            get { return GetBlank("ArchivNext", 16, 16); }
        }

        internal static Bitmap ArchivNextBlock {
            get { return GetBlank("ArchivNextBlock", 16, 16); }
        }

        internal static Bitmap ArchivPrev {
            get { return GetBlank("ArchivPrev", 16, 16); }
        }

        internal static Bitmap ArchivPrevBlock {
            get { return GetBlank("ArchivPrevBlock", 16, 16); }
        }

        internal static Bitmap Archive {
            get { return GetBlank("Archive", 16, 16); }
        }

        internal static Bitmap ArrowDown16 {
            get { return GetBlank("ArrowDown16", 16, 16); }
        }

        internal static Bitmap ArrowRight {
            get { return GetBlank("ArrowRight", 16, 16); }
        }

        internal static Bitmap ArrowRight16 {
            get { return GetBlank("ArrowRight16", 16, 16); }
        }

        internal static Bitmap ArrowUp {
            get { return GetBlank("ArrowUp", 16, 16); }
        }

        internal static Bitmap Backup24 {
            get { return GetBlank("Backup24", 24, 24); }
        }

        internal static Bitmap BatterieChange {
            get { return GetBlank("BatterieChange", 16, 16); }
        }

        internal static Bitmap BatterieCharger {
            get { return GetBlank("BatterieCharger", 16, 16); }
        }

        internal static Bitmap Batteries {
            get { return GetBlank("Batteries", 16, 16); }
        }

        internal static Bitmap BatteryEmpty {
            get { return GetBlank("BatteryEmpty", 16, 16); }
        }

        internal static Bitmap BatteryError {
            get { return GetBlank("BatteryError", 16, 16); }
        }

        internal static Bitmap Bell {
            get { return GetBlank("Bell", 16, 16); }
        }

        internal static Bitmap BinaryOn {
            get { return GetBlank("BinaryOn", 16, 16); }
        }

        internal static Bitmap Btr16 {
            get { return GetBlank("Btr16", 16, 16); }
        }

        internal static Bitmap Btr24 {
            get { return GetBlank("Btr24", 24, 24); }
        }

        internal static Bitmap ButtonBars {
            get { return GetBlank("ButtonBars", 16, 16); }
        }

        internal static Bitmap ButtonData {
            get { return GetBlank("ButtonData", 16, 16); }
        }

        internal static Bitmap ButtonRedX {
            get { return GetBlank("ButtonRedX", 16, 16); }
        }

        internal static Bitmap ButtonX {
            get { return GetBlank("ButtonX", 16, 16); }
        }

        internal static Bitmap CO2 {
            get { return GetBlank("CO2", 16, 16); }
        }

        internal static Bitmap Calendar {
            get { return GetBlank("Calendar", 16, 16); }
        }

        internal static Bitmap Checked16 {
            get { return GetBlank("Checked16", 16, 16); }
        }

        internal static Bitmap Checked24 {
            get { return GetBlank("Checked24", 24, 24); }
        }

        internal static Bitmap CheckedSub24 {
            get { return GetBlank("CheckedSub24", 24, 24); }
        }

        internal static Bitmap Clock {
            get { return GetBlank("Clock", 16, 16); }
        }

        internal static Bitmap ClockHourglass {
            get { return GetBlank("ClockHourglass", 16, 16); }
        }

        internal static Bitmap CloseDB {
            get { return GetBlank("CloseDB", 16, 16); }
        }

        internal static Bitmap ConfigDB {
            get { return GetBlank("ConfigDB", 16, 16); }
        }

        internal static Bitmap ConfigDB24 {
            get { return GetBlank("ConfigDB24", 24, 24); }
        }

        internal static Bitmap ConfigHW {
            get { return GetBlank("ConfigHW", 16, 16); }
        }

        internal static Bitmap ContractBattery {
            get { return GetBlank("ContractBattery", 16, 16); }
        }

        internal static Bitmap ContractClass {
            get { return GetBlank("ContractClass", 16, 16); }
        }

        internal static Bitmap ContractVip {
            get { return GetBlank("ContractVip", 16, 16); }
        }

        internal static Bitmap CopyActualSettingsAlarm {
            get { return GetBlank("CopyActualSettingsAlarm", 16, 16); }
        }

        internal static Bitmap CopyActualSettingsAlarmSmaller {
            get { return GetBlank("CopyActualSettingsAlarmSmaller", 16, 16); }
        }

        internal static Bitmap CopyDown {
            get { return GetBlank("CopyDown", 16, 16); }
        }

        internal static Bitmap CopySettings24 {
            get { return GetBlank("CopySettings24", 24, 24); }
        }

        internal static Bitmap CrashAlarm {
            get { return GetBlank("CrashAlarm", 16, 16); }
        }

        internal static Bitmap CrashCount16 {
            get { return GetBlank("CrashCount16", 16, 16); }
        }

        internal static Bitmap CrashCounterAlarm {
            get { return GetBlank("CrashCounterAlarm", 16, 16); }
        }

        internal static Bitmap CrashMenu {
            get { return GetBlank("CrashMenu", 16, 16); }
        }

        internal static Bitmap DB {
            get { return GetBlank("DB", 16, 16); }
        }

        internal static Bitmap DBClosed {
            get { return GetBlank("DBClosed", 16, 16); }
        }

        internal static Bitmap DBRestart24 {
            get { return GetBlank("DBRestart24", 24, 24); }
        }

        internal static Bitmap Dataprotection24 {
            get { return GetBlank("Dataprotection24", 24, 24); }
        }

        internal static Bitmap Delete {
            get { return GetBlank("Delete", 16, 16); }
        }

        internal static Bitmap Delete16 {
            get { return GetBlank("Delete16", 16, 16); }
        }

        internal static Bitmap DepartureControl {
            get { return GetBlank("DepartureControl", 16, 16); }
        }

        internal static Bitmap Diesel24 {
            get { return GetBlank("Diesel24", 24, 24); }
        }

        internal static Bitmap DisableAutoDelete {
            get { return GetBlank("DisableAutoDelete", 16, 16); }
        }

        internal static Bitmap DisabledChecked16 {
            get { return GetBlank("DisabledChecked16", 16, 16); }
        }

        internal static Bitmap DisabledChecked24 {
            get { return GetBlank("DisabledChecked24", 24, 24); }
        }

        internal static Bitmap DisabledCheckedSub16 {
            get { return GetBlank("DisabledCheckedSub16", 16, 16); }
        }

        internal static Bitmap DisabledCheckedSub24 {
            get { return GetBlank("DisabledCheckedSub24", 24, 24); }
        }

        internal static Bitmap DisabledHalfChecked16 {
            get { return GetBlank("DisabledHalfChecked16", 16, 16); }
        }

        internal static Bitmap DisabledHalfChecked24 {
            get { return GetBlank("DisabledHalfChecked24", 24, 24); }
        }

        internal static Bitmap DisabledIndetermediate16 {
            get { return GetBlank("DisabledIndetermediate16", 16, 16); }
        }

        internal static Bitmap DisabledIndetermediate24 {
            get { return GetBlank("DisabledIndetermediate24", 24, 24); }
        }

        internal static Bitmap DisabledIndetermediateSub16 {
            get { return GetBlank("DisabledIndetermediateSub16", 16, 16); }
        }

        internal static Bitmap DisabledIndetermediateSub24 {
            get { return GetBlank("DisabledIndetermediateSub24", 24, 24); }
        }

        internal static Bitmap DisabledInherited16 {
            get { return GetBlank("DisabledInherited16", 16, 16); }
        }

        internal static Bitmap DisabledInherited24 {
            get { return GetBlank("DisabledInherited24", 24, 24); }
        }

        internal static Bitmap DisabledInheritedSub16 {
            get { return GetBlank("DisabledInheritedSub16", 16, 16); }
        }

        internal static Bitmap DisabledInheritedSub24 {
            get { return GetBlank("DisabledInheritedSub24", 24, 24); }
        }

        internal static Bitmap DisabledUnchecked16 {
            get { return GetBlank("DisabledUnchecked16", 16, 16); }
        }

        internal static Bitmap DisabledUnchecked24 {
            get { return GetBlank("DisabledUnchecked24", 24, 24); }
        }

        internal static Bitmap Doku {
            get { return GetBlank("Doku", 16, 16); }
        }

        internal static Bitmap EasyCloud {
            get { return GetBlank("EasyCloud", 16, 16); }
        }

        internal static Bitmap Elektro24 {
            get { return GetBlank("Elektro24", 24, 24); }
        }

        internal static Bitmap EmailEdit {
            get { return GetBlank("EmailEdit", 16, 16); }
        }

        internal static Bitmap EmailNew {
            get { return GetBlank("EmailNew", 16, 16); }
        }

        internal static Bitmap EvroLin {
            get { return GetBlank("EvroLin", 16, 16); }
        }

        internal static Bitmap Exit {
            get { return GetBlank("Exit", 16, 16); }
        }

        internal static Bitmap Export {
            get { return GetBlank("Export", 16, 16); }
        }

        internal static Bitmap ExportDB {
            get { return GetBlank("ExportDB", 16, 16); }
        }

        internal static Bitmap ExportExcel {
            get { return GetBlank("ExportExcel", 16, 16); }
        }

        internal static Bitmap ExportIcons {
            get { return GetBlank("ExportIcons", 16, 16); }
        }

        internal static Bitmap ExportImage {
            get { return GetBlank("ExportImage", 16, 16); }
        }

        internal static Bitmap Filter {
            get { return GetBlank("Filter", 16, 16); }
        }

        internal static Bitmap Filter16 {
            get { return GetBlank("Filter16", 16, 16); }
        }

        internal static Bitmap FilterExit {
            get { return GetBlank("FilterExit", 16, 16); }
        }

        internal static Bitmap FilterExit16 {
            get { return GetBlank("FilterExit16", 16, 16); }
        }

        internal static Bitmap ForceServiceModeOff {
            get { return GetBlank("ForceServiceModeOff", 16, 16); }
        }

        internal static Bitmap GPS {
            get { return GetBlank("GPS", 16, 16); }
        }

        internal static Bitmap Garage {
            get { return GetBlank("Garage", 16, 16); }
        }

        internal static Bitmap Gas24 {
            get { return GetBlank("Gas24", 24, 24); }
        }

        internal static Bitmap GlobalSettings {
            get { return GetBlank("GlobalSettings", 16, 16); }
        }

        internal static Bitmap GotoModules {
            get { return GetBlank("GotoModules", 16, 16); }
        }

        internal static Bitmap GotoUser {
            get { return GetBlank("GotoUser", 16, 16); }
        }

        internal static Bitmap HalfChecked16 {
            get { return GetBlank("HalfChecked16", 16, 16); }
        }

        internal static Bitmap HalfChecked24 {
            get { return GetBlank("HalfChecked24", 24, 24); }
        }

        internal static Bitmap Help16 {
            get { return GetBlank("Help16", 16, 16); }
        }

        internal static Bitmap Help24 {
            get { return GetBlank("Help24", 24, 24); }
        }

        internal static Bitmap Help24Disabled {
            get { return GetBlank("Help24Disabled", 24, 24); }
        }

        internal static Bitmap Icon16 {
            get { return GetBlank("Icon16", 16, 16); }
        }

        internal static Bitmap Icon16Gray {
            get { return GetBlank("Icon16Gray", 16, 16); }
        }

        internal static Bitmap Icon24 {
            get { return GetBlank("Icon24", 24, 24); }
        }

        internal static Bitmap Icon24Gray {
            get { return GetBlank("Icon24Gray", 24, 24); }
        }

        internal static Bitmap Icon32 {
            get { return GetBlank("Icon32", 32, 32); }
        }

        internal static Bitmap Icon32Gray {
            get { return GetBlank("Icon32Gray", 32, 32); }
        }

        internal static Bitmap Icon48 {
            get { return GetBlank("Icon48", 48, 48); }
        }

        internal static Bitmap Icon48Gray {
            get { return GetBlank("Icon48Gray", 48, 48); }
        }

        internal static Bitmap IconSize {
            get { return GetBlank("IconSize", 16, 16); }
        }

        internal static Bitmap Import16 {
            get { return GetBlank("Import16", 16, 16); }
        }

        internal static Bitmap ImportCommunicatorFiles24 {
            get { return GetBlank("ImportCommunicatorFiles24", 24, 24); }
        }

        internal static Bitmap ImportCsv {
            get { return GetBlank("ImportCsv", 16, 16); }
        }

        internal static Bitmap ImportDB {
            get { return GetBlank("ImportDB", 16, 16); }
        }

        internal static Bitmap Indetermediate16 {
            get { return GetBlank("Indetermediate16", 16, 16); }
        }

        internal static Bitmap Indetermediate24 {
            get { return GetBlank("Indetermediate24", 24, 24); }
        }

        internal static Bitmap IndetermediateSub16 {
            get { return GetBlank("IndetermediateSub16", 16, 16); }
        }

        internal static Bitmap IndetermediateSub24 {
            get { return GetBlank("IndetermediateSub24", 24, 24); }
        }

        internal static Bitmap Info {
            get { return GetBlank("Info", 16, 16); }
        }

        internal static Bitmap Info32 {
            get { return GetBlank("Info32", 32, 32); }
        }

        internal static Bitmap Inherited24 {
            get { return GetBlank("Inherited24", 24, 24); }
        }

        internal static Bitmap InheritedSub24 {
            get { return GetBlank("InheritedSub24", 24, 24); }
        }

        internal static Bitmap Instruments {
            get { return GetBlank("Instruments", 16, 16); }
        }

        internal static Bitmap Internet {
            get { return GetBlank("Internet", 16, 16); }
        }

        internal static Bitmap Kpi16 {
            get { return GetBlank("Kpi16", 16, 16); }
        }

        internal static Bitmap Kreuzung {
            get { return GetBlank("Kreuzung", 16, 16); }
        }

        internal static Bitmap Language {
            get { return GetBlank("Language", 16, 16); }
        }

        internal static Bitmap LoadSensor {
            get { return GetBlank("LoadSensor", 16, 16); }
        }

        internal static Bitmap Location {
            get { return GetBlank("Location", 16, 16); }
        }

        internal static Bitmap Log24 {
            get { return GetBlank("Log24", 24, 24); }
        }

        internal static Bitmap LogCheck {
            get { return GetBlank("LogCheck", 16, 16); }
        }

        internal static Bitmap LogCorrectable16 {
            get { return GetBlank("LogCorrectable16", 16, 16); }
        }

        internal static Bitmap LogCorrectable24 {
            get { return GetBlank("LogCorrectable24", 24, 24); }
        }

        internal static Bitmap LogCorrectable32 {
            get { return GetBlank("LogCorrectable32", 32, 32); }
        }

        internal static Bitmap LogCorrectable48 {
            get { return GetBlank("LogCorrectable48", 48, 48); }
        }

        internal static Bitmap LogInconsistent16 {
            get { return GetBlank("LogInconsistent16", 16, 16); }
        }

        internal static Bitmap LogInconsistent24 {
            get { return GetBlank("LogInconsistent24", 24, 24); }
        }

        internal static Bitmap LogInconsistent32 {
            get { return GetBlank("LogInconsistent32", 32, 32); }
        }

        internal static Bitmap LogInconsistent48 {
            get { return GetBlank("LogInconsistent48", 48, 48); }
        }

        internal static Bitmap LogUncorrectable16 {
            get { return GetBlank("LogUncorrectable16", 16, 16); }
        }

        internal static Bitmap LogUncorrectable24 {
            get { return GetBlank("LogUncorrectable24", 24, 24); }
        }

        internal static Bitmap LogUncorrectable32 {
            get { return GetBlank("LogUncorrectable32", 32, 32); }
        }

        internal static Bitmap LogUncorrectable48 {
            get { return GetBlank("LogUncorrectable48", 48, 48); }
        }

        internal static Bitmap LoginHintArrow {
            get { return GetBlank("LoginHintArrow", 16, 16); }
        }

        internal static Bitmap LongLogin {
            get { return GetBlank("LongLogin", 16, 16); }
        }

        internal static Bitmap LongPower {
            get { return GetBlank("LongPower", 16, 16); }
        }

        internal static Bitmap Mailer16 {
            get { return GetBlank("Mailer16", 16, 16); }
        }

        internal static Bitmap MailerNew {
            get { return GetBlank("MailerNew", 16, 16); }
        }

        internal static Bitmap Mekm3OrderFile {
            get { return GetBlank("Mekm3OrderFile", 16, 16); }
        }

        internal static Bitmap MekmFolder05yn {
            get { return GetBlank("MekmFolder05yn", 16, 16); }
        }

        internal static Bitmap MekmState02u {
            get { return GetBlank("MekmState02u", 16, 16); }
        }

        internal static Bitmap MekmTypes21md {
            get { return GetBlank("MekmTypes21md", 16, 16); }
        }

        internal static Bitmap ModService {
            get { return GetBlank("ModService", 16, 16); }
        }

        internal static Bitmap NoEntry {
            get { return GetBlank("NoEntry", 16, 16); }
        }

        internal static Bitmap NotPinned {
            get { return GetBlank("NotPinned", 16, 16); }
        }

        internal static Bitmap OK48 {
            get { return GetBlank("OK48", 48, 48); }
        }

        internal static Bitmap OpenDB {
            get { return GetBlank("OpenDB", 16, 16); }
        }

        internal static Bitmap Paste24 {
            get { return GetBlank("Paste24", 24, 24); }
        }

        internal static Bitmap PercentOn {
            get { return GetBlank("PercentOn", 16, 16); }
        }

        internal static Bitmap Pinned {
            get { return GetBlank("Pinned", 16, 16); }
        }

        internal static Bitmap RedArrow16 {
            get { return GetBlank("RedArrow16", 16, 16); }
        }

        internal static Bitmap RedArrow16Gray {
            get { return GetBlank("RedArrow16Gray", 16, 16); }
        }

        internal static Bitmap RefreshMan {
            get { return GetBlank("RefreshMan", 16, 16); }
        }

        internal static Bitmap RelCrashCounterAlarm {
            get { return GetBlank("RelCrashCounterAlarm", 16, 16); }
        }

        internal static Bitmap RotR {
            get { return GetBlank("RotR", 16, 16); }
        }

        internal static Bitmap RuntimeCounter {
            get { return GetBlank("RuntimeCounter", 16, 16); }
        }

        internal static Bitmap RwToolStrip {
            get { return GetBlank("RwToolStrip", 16, 16); }
        }

        internal static Bitmap SWModul {
            get { return GetBlank("SWModul", 16, 16); }
        }

        internal static Bitmap Save {
            get { return GetBlank("Save", 16, 16); }
        }

        internal static Bitmap Search {
            get { return GetBlank("Search", 16, 16); }
        }

        internal static Bitmap Search16 {
            get { return GetBlank("Search16", 16, 16); }
        }

        internal static Bitmap SearchExit {
            get { return GetBlank("SearchExit", 16, 16); }
        }

        internal static Bitmap SearchExitSmall {
            get { return GetBlank("SearchExitSmall", 16, 16); }
        }

        internal static Bitmap SearchNext {
            get { return GetBlank("SearchNext", 16, 16); }
        }

        internal static Bitmap SearchNextCorrectable {
            get { return GetBlank("SearchNextCorrectable", 16, 16); }
        }

        internal static Bitmap SearchNextCorrectableUp {
            get { return GetBlank("SearchNextCorrectableUp", 16, 16); }
        }

        internal static Bitmap SearchNextInconsistent {
            get { return GetBlank("SearchNextInconsistent", 16, 16); }
        }

        internal static Bitmap SearchNextInconsistentUp {
            get { return GetBlank("SearchNextInconsistentUp", 16, 16); }
        }

        internal static Bitmap SearchNextUncorrectable {
            get { return GetBlank("SearchNextUncorrectable", 16, 16); }
        }

        internal static Bitmap SearchNextUncorrectableUp {
            get { return GetBlank("SearchNextUncorrectableUp", 16, 16); }
        }

        internal static Bitmap SearchNextX {
            get { return GetBlank("SearchNextX", 16, 16); }
        }

        internal static Bitmap SearchNextXUp {
            get { return GetBlank("SearchNextXUp", 16, 16); }
        }

        internal static Bitmap SearchPrev {
            get { return GetBlank("SearchPrev", 16, 16); }
        }

        internal static Bitmap SelectAll {
            get { return GetBlank("SelectAll", 16, 16); }
        }

        internal static Bitmap SelectNothing {
            get { return GetBlank("SelectNothing", 16, 16); }
        }

        internal static Bitmap SelroniaActionPing {
            get { return GetBlank("SelroniaActionPing", 16, 16); }
        }

        internal static Bitmap SelroniaPanel {
            get { return GetBlank("SelroniaPanel", 16, 16); }
        }

        internal static Bitmap ServiceCallCenter32 {
            get { return GetBlank("ServiceCallCenter32", 32, 32); }
        }

        internal static Bitmap Sheduler {
            get { return GetBlank("Sheduler", 16, 16); }
        }

        internal static Bitmap Sheduler24 {
            get { return GetBlank("Sheduler24", 24, 24); }
        }

        internal static Bitmap ShedulerEdit {
            get { return GetBlank("ShedulerEdit", 16, 16); }
        }

        internal static Bitmap ShedulerNew {
            get { return GetBlank("ShedulerNew", 16, 16); }
        }

        internal static Bitmap Shift1 {
            get { return GetBlank("Shift1", 16, 16); }
        }

        internal static Bitmap Shift1X {
            get { return GetBlank("Shift1X", 16, 16); }
        }

        internal static Bitmap Shift2 {
            get { return GetBlank("Shift2", 16, 16); }
        }

        internal static Bitmap Shift24Selected {
            get { return GetBlank("Shift24Selected", 24, 24); }
        }

        internal static Bitmap Shift3 {
            get { return GetBlank("Shift3", 16, 16); }
        }

        internal static Bitmap Shift4 {
            get { return GetBlank("Shift4", 16, 16); }
        }

        internal static Bitmap ShowBars {
            get { return GetBlank("ShowBars", 16, 16); }
        }

        internal static Bitmap ShowColumns {
            get { return GetBlank("ShowColumns", 16, 16); }
        }

        internal static Bitmap Sign25 {
            get { return GetBlank("Sign25", 32, 32); }
        }

        internal static Bitmap Sign26 {
            get { return GetBlank("Sign26", 32, 32); }
        }

        internal static Bitmap SoftwareUpdate {
            get { return GetBlank("SoftwareUpdate", 16, 16); }
        }

        internal static Bitmap Speicher16 {
            get { return GetBlank("Speicher16", 16, 16); }
        }

        internal static Bitmap StatLogAboutAccessPoint {
            get { return GetBlank("StatLogAboutAccessPoint", 16, 16); }
        }

        internal static Bitmap StatLogAboutModulBat {
            get { return GetBlank("StatLogAboutModulBat", 16, 16); }
        }

        internal static Bitmap StatLogAboutModulUser {
            get { return GetBlank("StatLogAboutModulUser", 16, 16); }
        }

        internal static Bitmap StatLogModulGarageuser {
            get { return GetBlank("StatLogModulGarageuser", 16, 16); }
        }

        internal static Bitmap StatToggleData {
            get { return GetBlank("StatToggleData", 16, 16); }
        }

        internal static Bitmap StatisticConfig {
            get { return GetBlank("StatisticConfig", 16, 16); }
        }

        internal static Bitmap StatisticExcel {
            get { return GetBlank("StatisticExcel", 16, 16); }
        }

        internal static Bitmap StatisticExcel24 {
            get { return GetBlank("StatisticExcel24", 24, 24); }
        }

        internal static Bitmap StatisticRecalc {
            get { return GetBlank("StatisticRecalc", 16, 16); }
        }

        internal static Bitmap StatusBar {
            get { return GetBlank("StatusBar", 16, 16); }
        }

        internal static Bitmap Stop {
            get { return GetBlank("Stop", 16, 16); }
        }

        internal static Bitmap SwLogin {
            get { return GetBlank("SwLogin", 16, 16); }
        }

        internal static Bitmap SwLogin48 {
            get { return GetBlank("SwLogin48", 48, 48); }
        }

        internal static Bitmap SwLoginLocked16 {
            get { return GetBlank("SwLoginLocked16", 16, 16); }
        }

        internal static Bitmap SwRights {
            get { return GetBlank("SwRights", 16, 16); }
        }

        internal static Bitmap TableHeaderGradient {
            get { return GetBlank("TableHeaderGradient", 16, 16); }
        }

        internal static Bitmap TeamViewerQS {
            get { return GetBlank("TeamViewerQS", 16, 16); }
        }

        internal static Bitmap Text {
            get { return GetBlank("Text", 16, 16); }
        }

        internal static Bitmap TileHorizontally {
            get { return GetBlank("TileHorizontally", 16, 16); }
        }

        internal static Bitmap ToggleFirstLastName {
            get { return GetBlank("ToggleFirstLastName", 16, 16); }
        }

        internal static Bitmap TraceLog {
            get { return GetBlank("TraceLog", 16, 16); }
        }

        internal static Bitmap TraceLog24 {
            get { return GetBlank("TraceLog24", 24, 24); }
        }

        internal static Bitmap TrashCan {
            get { return GetBlank("TrashCan", 16, 16); }
        }

        internal static Bitmap UAC16 {
            get { return GetBlank("UAC16", 16, 16); }
        }

        internal static Bitmap Unchecked16 {
            get { return GetBlank("Unchecked16", 16, 16); }
        }

        internal static Bitmap Unchecked24 {
            get { return GetBlank("Unchecked24", 24, 24); }
        }

        internal static Bitmap User16 {
            get { return GetBlank("User16", 16, 16); }
        }

        internal static Bitmap UserDefinedRange {
            get { return GetBlank("UserDefinedRange", 16, 16); }
        }

        internal static Bitmap Users {
            get { return GetBlank("Users", 16, 16); }
        }

        internal static Bitmap ViewQR {
            get { return GetBlank("ViewQR", 16, 16); }
        }

        internal static Bitmap Warning24 {
            get { return GetBlank("Warning24", 24, 24); }
        }

        internal static Bitmap Warning32 {
            get { return GetBlank("Warning32", 32, 32); }
        }

        internal static Bitmap Warning48 {
            get { return GetBlank("Warning48", 48, 48); }
        }

        internal static Bitmap WindowNew {
            get { return GetBlank("WindowNew", 16, 16); }
        }

        internal static Bitmap WindowOne {
            get { return GetBlank("WindowOne", 16, 16); }
        }

        internal static Bitmap WindowTwo {
            get { return GetBlank("WindowTwo", 16, 16); }
        }

        internal static Bitmap Xls24 {
            get { return GetBlank("Xls24", 24, 24); }
        }

        internal static Bitmap Zoom_in {
            get { return GetBlank("Zoom_in", 16, 16); }
        }

        internal static Bitmap _new {
            get { return GetBlank("_new", 16, 16); }
        }

        internal static Bitmap back400 {
            get { return GetBlank("back400", 400, 400); }
        }

        internal static Bitmap back400Light {
            get { return GetBlank("back400Light", 400, 400); }
        }

        internal static Bitmap back400Relief {
            get { return GetBlank("back400Relief", 400, 400); }
        }

        internal static Bitmap back400ReliefLight {
            get { return GetBlank("back400ReliefLight", 400, 400); }
        }

        internal static Bitmap copy {
            get { return GetBlank("copy", 16, 16); }
        }

        internal static Bitmap delete_96_b_32 {
            get { return GetBlank("delete_96_b_32", 96, 96); }
        }

        internal static Bitmap doc24 {
            get { return GetBlank("doc24", 24, 24); }
        }

        internal static Bitmap error {
            get { return GetBlank("error", 16, 16); }
        }

        internal static Bitmap hourglass {
            get { return GetBlank("hourglass", 16, 16); }
        }

        internal static Bitmap lookLeft16 {
            get { return GetBlank("lookLeft16", 16, 16); }
        }

        internal static Bitmap lookRight16 {
            get { return GetBlank("lookRight16", 16, 16); }
        }

        internal static Bitmap mekconfigtool {
            get { return GetBlank("mekconfigtool", 16, 16); }
        }

        internal static Bitmap pdf24 {
            get { return GetBlank("pdf24", 24, 24); }
        }

        internal static Bitmap refresh {
            get { return GetBlank("refresh", 16, 16); }
        }

        internal static Bitmap remove {
            get { return GetBlank("remove", 16, 16); }
        }

        internal static Bitmap search1 {
            get { return GetBlank("search1", 16, 16); }
        }

        internal static Bitmap speedometer {
            get { return GetBlank("speedometer", 16, 16); }
        }

        internal static Bitmap support {
            get { return GetBlank("support", 16, 16); }
        }

        internal static Bitmap user1Sinking {
            get { return GetBlank("user1Sinking", 16, 16); }
        }

    }
}
