namespace IndoorLocator.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IndoorLocator.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string Abort {
            get {
                return ResourceManager.GetString("Abort", resourceCulture);
            }
        }

        public static string About {
            get {
                return ResourceManager.GetString("About", resourceCulture);
            }
        }
        
        public static string AddCommand {
            get {
                return ResourceManager.GetString("AddCommand", resourceCulture);
            }
        }
        
        public static string AddPlaceholder {
            get {
                return ResourceManager.GetString("AddPlaceholder", resourceCulture);
            }
        }
        
        public static string AereaTyp_Area {
            get {
                return ResourceManager.GetString("AereaTyp_Area", resourceCulture);
            }
        }
        
        public static string Alphabetical {
            get {
                return ResourceManager.GetString("Alphabetical", resourceCulture);
            }
        }
        
        public static string Area {
            get {
                return ResourceManager.GetString("Area", resourceCulture);
            }
        }
        
        public static string AreaType_Area {
            get {
                return ResourceManager.GetString("AreaType_Area", resourceCulture);
            }
        }
        
        public static string AreaType_Image {
            get {
                return ResourceManager.GetString("AreaType_Image", resourceCulture);
            }
        }
        
        public static string AreaType_VehicleList {
            get {
                return ResourceManager.GetString("AreaType_VehicleList", resourceCulture);
            }
        }
        
        public static string AreaType_VehicleSummary {
            get {
                return ResourceManager.GetString("AreaType_VehicleSummary", resourceCulture);
            }
        }
        
        public static string AutomaticQueryEach {
            get {
                return ResourceManager.GetString("AutomaticQueryEach", resourceCulture);
            }
        }
        
        public static string BackgroundImage {
            get {
                return ResourceManager.GetString("BackgroundImage", resourceCulture);
            }
        }
        
        public static string Bold {
            get {
                return ResourceManager.GetString("Bold", resourceCulture);
            }
        }
        
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        public static string Change {
            get {
                return ResourceManager.GetString("Change", resourceCulture);
            }
        }
        
        public static string ClearCommand {
            get {
                return ResourceManager.GetString("ClearCommand", resourceCulture);
            }
        }
        
        public static string ClearPlaceholders {
            get {
                return ResourceManager.GetString("ClearPlaceholders", resourceCulture);
            }
        }
        
        public static string Columns {
            get {
                return ResourceManager.GetString("Columns", resourceCulture);
            }
        }
        
        public static string CompletedSuccessfully {
            get {
                return ResourceManager.GetString("CompletedSuccessfully", resourceCulture);
            }
        }
        
        public static string ConfigToSummarize {
            get {
                return ResourceManager.GetString("ConfigToSummarize", resourceCulture);
            }
        }
        
        public static string Configuration {
            get {
                return ResourceManager.GetString("Configuration", resourceCulture);
            }
        }
        
        public static string Configurations {
            get {
                return ResourceManager.GetString("Configurations", resourceCulture);
            }
        }
        
        public static string ConfigureLayout {
            get {
                return ResourceManager.GetString("ConfigureLayout", resourceCulture);
            }
        }
        
        public static string ConfigureLayoutFirst {
            get {
                return ResourceManager.GetString("ConfigureLayoutFirst", resourceCulture);
            }
        }
        
        public static string Confirmation {
            get {
                return ResourceManager.GetString("Confirmation", resourceCulture);
            }
        }
        
        public static string Connect {
            get {
                return ResourceManager.GetString("Connect", resourceCulture);
            }
        }
        
        public static string Content {
            get {
                return ResourceManager.GetString("Content", resourceCulture);
            }
        }
        
        public static string CurrentContentNotFit {
            get {
                return ResourceManager.GetString("CurrentContentNotFit", resourceCulture);
            }
        }
        
        public static string DefaultApplicationPassword {
            get {
                return ResourceManager.GetString("DefaultApplicationPassword", resourceCulture);
            }
        }
        
        public static string DefineViews {
            get {
                return ResourceManager.GetString("DefineViews", resourceCulture);
            }
        }
        
        public static string Disconnect {
            get {
                return ResourceManager.GetString("Disconnect", resourceCulture);
            }
        }
        
        public static string Driver {
            get {
                return ResourceManager.GetString("Driver", resourceCulture);
            }
        }
        
        public static string EditButton {
            get {
                return ResourceManager.GetString("EditButton", resourceCulture);
            }
        }
        
        public static string EnterFullscreen {
            get {
                return ResourceManager.GetString("EnterFullscreen", resourceCulture);
            }
        }
        
        public static string ErrorCircularDependency {
            get {
                return ResourceManager.GetString("ErrorCircularDependency", resourceCulture);
            }
        }
        
        public static string ErrorIncorrectPassword {
            get {
                return ResourceManager.GetString("ErrorIncorrectPassword", resourceCulture);
            }
        }
        
        public static string ErrorLoadingConfig {
            get {
                return ResourceManager.GetString("ErrorLoadingConfig", resourceCulture);
            }
        }
        
        public static string Exit {
            get {
                return ResourceManager.GetString("Exit", resourceCulture);
            }
        }
        
        public static string ExitToConfig {
            get {
                return ResourceManager.GetString("ExitToConfig", resourceCulture);
            }
        }
        
        public static string ExitViewFirst {
            get {
                return ResourceManager.GetString("ExitViewFirst", resourceCulture);
            }
        }
        
        public static string FindVehicles {
            get {
                return ResourceManager.GetString("FindVehicles", resourceCulture);
            }
        }
        
        public static string FontSize {
            get {
                return ResourceManager.GetString("FontSize", resourceCulture);
            }
        }
        
        public static string Footer {
            get {
                return ResourceManager.GetString("Footer", resourceCulture);
            }
        }
        
        public static string Footer_Crashed {
            get {
                return ResourceManager.GetString("Footer_Crashed", resourceCulture);
            }
        }
        
        public static string Footer_Disabled {
            get {
                return ResourceManager.GetString("Footer_Disabled", resourceCulture);
            }
        }
        
        public static string Footer_Off {
            get {
                return ResourceManager.GetString("Footer_Off", resourceCulture);
            }
        }
        
        public static string Footer_OffOnCrashed {
            get {
                return ResourceManager.GetString("Footer_OffOnCrashed", resourceCulture);
            }
        }
        
        public static string Footer_OffOnOutOfRangeCrashed {
            get {
                return ResourceManager.GetString("Footer_OffOnOutOfRangeCrashed", resourceCulture);
            }
        }
        
        public static string Footer_On {
            get {
                return ResourceManager.GetString("Footer_On", resourceCulture);
            }
        }
        
        public static string Footer_OnOffCrashedOutOfRange {
            get {
                return ResourceManager.GetString("Footer_OnOffCrashedOutOfRange", resourceCulture);
            }
        }
        
        public static string FooterContent_Crashed {
            get {
                return ResourceManager.GetString("FooterContent_Crashed", resourceCulture);
            }
        }
        
        public static string FooterContent_Driving {
            get {
                return ResourceManager.GetString("FooterContent_Driving", resourceCulture);
            }
        }
        
        public static string FooterContent_Off {
            get {
                return ResourceManager.GetString("FooterContent_Off", resourceCulture);
            }
        }
        
        public static string FooterContent_On {
            get {
                return ResourceManager.GetString("FooterContent_On", resourceCulture);
            }
        }
        
        public static string FooterContent_OutOfRange {
            get {
                return ResourceManager.GetString("FooterContent_OutOfRange", resourceCulture);
            }
        }
        
        public static string GlobalSettings {
            get {
                return ResourceManager.GetString("GlobalSettings", resourceCulture);
            }
        }
        
        public static string GridResolution {
            get {
                return ResourceManager.GetString("GridResolution", resourceCulture);
            }
        }
        
        public static string grpEdit_Title {
            get {
                return ResourceManager.GetString("grpEdit_Title", resourceCulture);
            }
        }
        
        public static string Header_Unassigned {
            get {
                return ResourceManager.GetString("Header_Unassigned", resourceCulture);
            }
        }
        
        public static string Help {
            get {
                return ResourceManager.GetString("Help", resourceCulture);
            }
        }
        
        public static string HostnameOrIp {
            get {
                return ResourceManager.GetString("HostnameOrIp", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap icon {
            get {
                object obj = ResourceManager.GetObject("icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ImagePath {
            get {
                return ResourceManager.GetString("ImagePath", resourceCulture);
            }
        }
        
        public static string LastQueryError {
            get {
                return ResourceManager.GetString("LastQueryError", resourceCulture);
            }
        }
        
        public static string LastSuccessfulQueryAt {
            get {
                return ResourceManager.GetString("LastSuccessfulQueryAt", resourceCulture);
            }
        }
        
        public static string Logo {
            get {
                return ResourceManager.GetString("Logo", resourceCulture);
            }
        }
        
        public static string MacOrPrefixAccepted {
            get {
                return ResourceManager.GetString("MacOrPrefixAccepted", resourceCulture);
            }
        }
        
        public static string MnuFile_Header {
            get {
                return ResourceManager.GetString("MnuFile_Header", resourceCulture);
            }
        }
        
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        public static string NoFreePlace {
            get {
                return ResourceManager.GetString("NoFreePlace", resourceCulture);
            }
        }
        
        public static string NoQueryYet {
            get {
                return ResourceManager.GetString("NoQueryYet", resourceCulture);
            }
        }
        
        public static string NotConnected {
            get {
                return ResourceManager.GetString("NotConnected", resourceCulture);
            }
        }
        
        public static string OpenCommand {
            get {
                return ResourceManager.GetString("OpenCommand", resourceCulture);
            }
        }
        
        public static string OpenPdfFailed {
            get {
                return ResourceManager.GetString("OpenPdfFailed", resourceCulture);
            }
        }
        
        public static string Order {
            get {
                return ResourceManager.GetString("Order", resourceCulture);
            }
        }
        
        public static string PlaceholderPasswordField {
            get {
                return ResourceManager.GetString("PlaceholderPasswordField", resourceCulture);
            }
        }
        
        public static string Position {
            get {
                return ResourceManager.GetString("Position", resourceCulture);
            }
        }
        
        public static string QueryNow {
            get {
                return ResourceManager.GetString("QueryNow", resourceCulture);
            }
        }
        
        public static string ReallyClearContent {
            get {
                return ResourceManager.GetString("ReallyClearContent", resourceCulture);
            }
        }
        
        public static string RemoveCommand {
            get {
                return ResourceManager.GetString("RemoveCommand", resourceCulture);
            }
        }
        
        public static string RemovePlaceholder {
            get {
                return ResourceManager.GetString("RemovePlaceholder", resourceCulture);
            }
        }
        
        public static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        public static string SaveAndClose {
            get {
                return ResourceManager.GetString("SaveAndClose", resourceCulture);
            }
        }
        
        public static string Scroll_Fast {
            get {
                return ResourceManager.GetString("Scroll_Fast", resourceCulture);
            }
        }
        
        public static string Scroll_Medium {
            get {
                return ResourceManager.GetString("Scroll_Medium", resourceCulture);
            }
        }
        
        public static string Scroll_Slow {
            get {
                return ResourceManager.GetString("Scroll_Slow", resourceCulture);
            }
        }
        
        public static string SearchWindowTitle {
            get {
                return ResourceManager.GetString("SearchWindowTitle", resourceCulture);
            }
        }
        
        public static string SecondsUnit {
            get {
                return ResourceManager.GetString("SecondsUnit", resourceCulture);
            }
        }
        
        public static string SelectVehicle {
            get {
                return ResourceManager.GetString("SelectVehicle", resourceCulture);
            }
        }
        
        public static string ShowGlobalFooter {
            get {
                return ResourceManager.GetString("ShowGlobalFooter", resourceCulture);
            }
        }
        
        public static string ShowGridLines {
            get {
                return ResourceManager.GetString("ShowGridLines", resourceCulture);
            }
        }
        
        public static string ShowStatiInTitle {
            get {
                return ResourceManager.GetString("ShowStatiInTitle", resourceCulture);
            }
        }
        
        public static string Size {
            get {
                return ResourceManager.GetString("Size", resourceCulture);
            }
        }
        
        public static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        public static string StartTimer {
            get {
                return ResourceManager.GetString("StartTimer", resourceCulture);
            }
        }
        
        public static string Stati {
            get {
                return ResourceManager.GetString("Stati", resourceCulture);
            }
        }
        
        public static string Stati_Crash {
            get {
                return ResourceManager.GetString("Stati_Crash", resourceCulture);
            }
        }
        
        public static string Stati_Driving {
            get {
                return ResourceManager.GetString("Stati_Driving", resourceCulture);
            }
        }
        
        public static string Stati_Off {
            get {
                return ResourceManager.GetString("Stati_Off", resourceCulture);
            }
        }
        
        public static string Stati_OffOn {
            get {
                return ResourceManager.GetString("Stati_OffOn", resourceCulture);
            }
        }
        
        public static string Stati_OffOnOutOfRange {
            get {
                return ResourceManager.GetString("Stati_OffOnOutOfRange", resourceCulture);
            }
        }
        
        public static string Stati_On {
            get {
                return ResourceManager.GetString("Stati_On", resourceCulture);
            }
        }
        
        public static string Stati_OnOff {
            get {
                return ResourceManager.GetString("Stati_OnOff", resourceCulture);
            }
        }
        
        public static string Stati_OnOffOutOfRange {
            get {
                return ResourceManager.GetString("Stati_OnOffOutOfRange", resourceCulture);
            }
        }
        
        public static string Stati_OutOfRange {
            get {
                return ResourceManager.GetString("Stati_OutOfRange", resourceCulture);
            }
        }
        
        public static string Stati_OutOfRangeOffOn {
            get {
                return ResourceManager.GetString("Stati_OutOfRangeOffOn", resourceCulture);
            }
        }
        
        public static string Stati_OutOfRangeOnOff {
            get {
                return ResourceManager.GetString("Stati_OutOfRangeOnOff", resourceCulture);
            }
        }
        
        public static string Status_Connected {
            get {
                return ResourceManager.GetString("Status_Connected", resourceCulture);
            }
        }
        
        public static string Status_Disconnected {
            get {
                return ResourceManager.GetString("Status_Disconnected", resourceCulture);
            }
        }
        
        public static string Status_Error {
            get {
                return ResourceManager.GetString("Status_Error", resourceCulture);
            }
        }
        
        public static string Status_Starting {
            get {
                return ResourceManager.GetString("Status_Starting", resourceCulture);
            }
        }
        
        public static string Step1Connect {
            get {
                return ResourceManager.GetString("Step1Connect", resourceCulture);
            }
        }
        
        public static string Step2Config {
            get {
                return ResourceManager.GetString("Step2Config", resourceCulture);
            }
        }
        
        public static string Step3Start {
            get {
                return ResourceManager.GetString("Step3Start", resourceCulture);
            }
        }
        
        public static string StopTimer {
            get {
                return ResourceManager.GetString("StopTimer", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Systemausfall {
            get {
                object obj = ResourceManager.GetObject("Systemausfall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string UserGuide {
            get {
                return ResourceManager.GetString("UserGuide", resourceCulture);
            }
        }
        
        public static string UseScanOfModule {
            get {
                return ResourceManager.GetString("UseScanOfModule", resourceCulture);
            }
        }
        
        public static string Values {
            get {
                return ResourceManager.GetString("Values", resourceCulture);
            }
        }
        
        public static string ViewAlreadyActive {
            get {
                return ResourceManager.GetString("ViewAlreadyActive", resourceCulture);
            }
        }
        
        public static string WiFiAccessPointFilterLabel {
            get {
                return ResourceManager.GetString("WiFiAccessPointFilterLabel", resourceCulture);
            }
        }
        
        public static string WifiAccessPointFilterOff {
            get {
                return ResourceManager.GetString("WifiAccessPointFilterOff", resourceCulture);
            }
        }
        
        public static string WifiAccessPointFilterOn {
            get {
                return ResourceManager.GetString("WifiAccessPointFilterOn", resourceCulture);
            }
        }
        
        public static string WithStatusNames {
            get {
                return ResourceManager.GetString("WithStatusNames", resourceCulture);
            }
        }
    }
}
