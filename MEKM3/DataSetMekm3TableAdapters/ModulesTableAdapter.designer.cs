namespace MEKM3.DataSetMekm3TableAdapters {
    public partial class ModulesTableAdapter : global::System.ComponentModel.Component {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[5];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT        ModulID, Deleted, IsValid, CreationTime, LastChangeTime, Ico" +
                "n, Name, Address, Type, Description, ModulGroup, ModulType, OptionalConnector, " +
                "Profile, Timestamp, Notes, M0, M1, M2, M3, M4, M5, M6, M7, M8, M9, M10, M11, \r\n " +
                "                        M12, M13, M14, AlarmProfileCrash, AlarmProfileEvent1, Al" +
                "armProfileEvent2, AlarmProfileRelBtr, AlarmProfileRelEff, AlarmProfileHwClock, " +
                "AlarmProfileUvv1, AlarmProfileUvv2, AlarmProfileUvv3, AlarmProfileUvv4, \r\n       " +
                "                  AlarmProfileUvv5, AlarmProfileUvv6, AlarmProfileUvv7, Alarm" +
                "ProfileUvv8, AlarmProfileUvv9, AlarmProfileUvv10, Locked, M15, M16, M17, M18, M1" +
                "9, M20, M21, M22, M23, M24, M25, M26, M27, M28, M29, Manufacturer, Model, \r\n       " +
                "                  InternalNumber, SerialNumber, LiftPole, ForkRake, Accessory" +
                "Equipment, TireFront, TireRear, DriveType, ShiftModel, ModulClass, AlarmProfileGa" +
                "rage, AlarmProfileBatLoad, AlarmProfileBatChange, AlarmProfileWorkloadPower, \r\n    " +
                "                     AlarmProfileWorkloadLogin, AlarmProfileWorkloadEff, ModulNr" +
                ", SmartLockV2Snr, FinanceProfile, ParentScope, AlarmProfileBtr1, AlarmProfileBtr2" +
                ", AlarmProfileBtr3, AlarmProfileBtr4, AlarmProfileBtr5, AlarmProfileBtr6, \r\n       " +
                "                  AlarmProfileBtr7, AlarmProfileBtr8, AlarmProfileBtr9, Alarm" +
                "ProfileBtr10, AlarmProfileGPS, AlarmProfileState, AlarmProfileLongPower, AlarmPro" +
                "fileFinanceMonthBtr, AlarmProfileFinanceMonthEff, AlarmProfileFinanceAvgBtr, \r\n        " +
                "                 AlarmProfileFinanceAvgEff, AlarmProfileFinanceMonth, AlarmPr" +
                "ofileFinanceTotal, AlarmProfileFinanceAvg, DepartureControlList, AlarmProfileElek" +
                "trolyt, AlarmProfileDepartureControl, CrashProfile, CrashValue1, CrashValue2, \r\n     " +
                "                    CrashValue3, CrashMicValue1, CrashMicValue2, CrashMicValue3, " +
                "VDIMode, Battery1, Battery2, Battery3, LoadSensor, LoadSensorThreshold, AlarmProf" +
                "ileLoadSensorBattery, AlarmProfileHybridBat, Disconnected, \r\n                       " +
                "  ServicePartner, M30, M31, M32, M33, M34, M35, M36, M37, M38, M39, M40, M41, M42," +
                " M43, M44, M45, M46, M47, M48, M49, M50, M51, M52, M53, M54, M55, M56, M57, M58, " +
                "M59, KpiProfile, AlarmProfileUvv11, \r\n                         AlarmProfileUvv12, " +
                "AlarmProfileUvv13, AlarmProfileUvv14, AlarmProfileUvv15, AlarmProfileUvv16, Alarm" +
                "ProfileUvv17, AlarmProfileUvv18, AlarmProfileUvv19, AlarmProfileUvv20, KpiLoadTyp" +
                "e, KpiLoginType, \r\n                         AlarmProfileKpiPower, AlarmProfileKpiLogi" +
                "n, AlarmProfileKpiUsed, AlarmProfileKpiBls, AlarmProfileKpiTotal, AlarmProfileLon" +
                "gLogin, CO2Factor, NewUnconfigured, BuiltYear, AlarmProfileCrashCountI, AlarmProf" +
                "ileCrashCountII, \r\n                         AlarmProfileCrashCountIII, AlarmProfile" +
                "RelCrashCountI, AlarmProfileRelCrashCountII, AlarmProfileRelCrashCountIII, LastPr" +
                "ofile, LastCrashProfile\r\nFROM            Modules";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT        AccessoryEquipment, Address, AlarmProfileBatChange, AlarmP" +
                "rofileBatLoad, AlarmProfileBtr1, AlarmProfileBtr10, AlarmProfileBtr2, AlarmProfi" +
                "leBtr3, AlarmProfileBtr4, AlarmProfileBtr5, AlarmProfileBtr6, AlarmProfileBtr7, " +
                "\r\n                         AlarmProfileBtr8, AlarmProfileBtr9, AlarmProfileCrash, " +
                "AlarmProfileDepartureControl, AlarmProfileElektrolyt, AlarmProfileEvent1, AlarmPr" +
                "ofileEvent2, AlarmProfileFinanceAvg, AlarmProfileFinanceAvgBtr, \r\n                   " +
                "      AlarmProfileFinanceAvgEff, AlarmProfileFinanceMonth, AlarmProfileFinanceMonthB" +
                "tr, AlarmProfileFinanceMonthEff, AlarmProfileFinanceTotal, AlarmProfileGPS, Alarm" +
                "ProfileGarage, AlarmProfileHwClock, AlarmProfileHybridBat, \r\n                         A" +
                "larmProfileKpiBls, AlarmProfileKpiLogin, AlarmProfileKpiPower, AlarmProfileKpiTota" +
                "l, AlarmProfileKpiUsed, AlarmProfileLoadSensorBattery, AlarmProfileLongPower, Alar" +
                "mProfileRelBtr, AlarmProfileRelEff, AlarmProfileState, \r\n                         Alarm" +
                "ProfileUvv1, AlarmProfileUvv10, AlarmProfileUvv11, AlarmProfileUvv12, AlarmProfile" +
                "Uvv13, AlarmProfileUvv14, AlarmProfileUvv15, AlarmProfileUvv16, AlarmProfileUvv17," +
                " AlarmProfileUvv18, AlarmProfileUvv19, \r\n                         AlarmProfileUvv2, " +
                "AlarmProfileUvv20, AlarmProfileUvv3, AlarmProfileUvv4, AlarmProfileUvv5, AlarmProfi" +
                "leUvv6, AlarmProfileUvv7, AlarmProfileUvv8, AlarmProfileUvv9, AlarmProfileWorkload" +
                "Eff, AlarmProfileWorkloadLogin, \r\n                         AlarmProfileWorkloadPower," +
                " Battery1, Battery2, Battery3, CrashMicValue1, CrashMicValue2, CrashMicValue3, Cras" +
                "hProfile, CrashValue1, CrashValue2, CrashValue3, CreationTime, Deleted, DepartureCon" +
                "trolList, Description, \r\n                         Disconnected, DriveType, FinanceP" +
                "rofile, ForkRake, Icon, InternalNumber, IsValid, KpiLoadType, KpiLoginType, KpiProfi" +
                "le, LastChangeTime, LiftPole, LoadSensor, LoadSensorThreshold, Locked, M0, M1, M10, M" +
                "11, M12, M13, \r\n                         M14, M15, M16, M17, M18, M19, M2, M20, M21, M" +
                "22, M23, M24, M25, M26, M27, M28, M29, M3, M30, M31, M32, M33, M34, M35, M36, M37, M3" +
                "8, M39, M4, M40, M41, M42, M43, M44, M45, M46, M47, M48, M49, M5, M50, \r\n               " +
                "          M51, M52, M53, M54, M55, M56, M57, M58, M59, M6, M7, M8, M9, Manufacturer, M" +
                "odel, ModulClass, ModulGroup, ModulID, ModulNr, ModulType, Name, Notes, OptionalConne" +
                "ctor, ParentScope, Profile, SerialNumber, \r\n                         ServicePartner," +
                " ShiftModel, SmartLockV2Snr, Timestamp, TireFront, TireRear, Type, VDIMode, AlarmProf" +
                "ileLongLogin, CO2Factor, NewUnconfigured, BuiltYear, AlarmProfileCrashCountI, AlarmPro" +
                "fileCrashCountII, \r\n                         AlarmProfileCrashCountIII, AlarmProfileRe" +
                "lCrashCountI, AlarmProfileRelCrashCountII, AlarmProfileRelCrashCountIII, LastProfile, L" +
                "astCrashProfile\r\nFROM            Modules\r\nWHERE        (ModulID = @ModulID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 16, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT        AccessoryEquipment, Address, AlarmProfileBatChange, AlarmP" +
                "rofileBatLoad, AlarmProfileBtr1, AlarmProfileBtr10, AlarmProfileBtr2, AlarmProfi" +
                "leBtr3, AlarmProfileBtr4, AlarmProfileBtr5, AlarmProfileBtr6, AlarmProfileBtr7, " +
                "\r\n                         AlarmProfileBtr8, AlarmProfileBtr9, AlarmProfileCrash, " +
                "AlarmProfileDepartureControl, AlarmProfileElektrolyt, AlarmProfileEvent1, AlarmPr" +
                "ofileEvent2, AlarmProfileFinanceAvg, AlarmProfileFinanceAvgBtr, \r\n                   " +
                "      AlarmProfileFinanceAvgEff, AlarmProfileFinanceMonth, AlarmProfileFinanceMonthB" +
                "tr, AlarmProfileFinanceMonthEff, AlarmProfileFinanceTotal, AlarmProfileGPS, Alarm" +
                "ProfileGarage, AlarmProfileHwClock, AlarmProfileHybridBat, \r\n                         A" +
                "larmProfileKpiBls, AlarmProfileKpiLogin, AlarmProfileKpiPower, AlarmProfileKpiTota" +
                "l, AlarmProfileKpiUsed, AlarmProfileLoadSensorBattery, AlarmProfileLongPower, Alar" +
                "mProfileRelBtr, AlarmProfileRelEff, AlarmProfileState, \r\n                         Alarm" +
                "ProfileUvv1, AlarmProfileUvv10, AlarmProfileUvv11, AlarmProfileUvv12, AlarmProfile" +
                "Uvv13, AlarmProfileUvv14, AlarmProfileUvv15, AlarmProfileUvv16, AlarmProfileUvv17," +
                " AlarmProfileUvv18, AlarmProfileUvv19, \r\n                         AlarmProfileUvv2, " +
                "AlarmProfileUvv20, AlarmProfileUvv3, AlarmProfileUvv4, AlarmProfileUvv5, AlarmProfi" +
                "leUvv6, AlarmProfileUvv7, AlarmProfileUvv8, AlarmProfileUvv9, AlarmProfileWorkload" +
                "Eff, AlarmProfileWorkloadLogin, \r\n                         AlarmProfileWorkloadPower," +
                " Battery1, Battery2, Battery3, CrashMicValue1, CrashMicValue2, CrashMicValue3, Cras" +
                "hProfile, CrashValue1, CrashValue2, CrashValue3, CreationTime, Deleted, DepartureCon" +
                "trolList, Description, \r\n                         Disconnected, DriveType, FinanceP" +
                "rofile, ForkRake, Icon, InternalNumber, IsValid, KpiLoadType, KpiLoginType, KpiProfi" +
                "le, LastChangeTime, LiftPole, LoadSensor, LoadSensorThreshold, Locked, M0, M1, M10, M" +
                "11, M12, M13, \r\n                         M14, M15, M16, M17, M18, M19, M2, M20, M21, M" +
                "22, M23, M24, M25, M26, M27, M28, M29, M3, M30, M31, M32, M33, M34, M35, M36, M37, M3" +
                "8, M39, M4, M40, M41, M42, M43, M44, M45, M46, M47, M48, M49, M5, M50, \r\n               " +
                "          M51, M52, M53, M54, M55, M56, M57, M58, M59, M6, M7, M8, M9, Manufacturer, M" +
                "odel, ModulClass, ModulGroup, ModulID, ModulNr, ModulType, Name, Notes, OptionalConne" +
                "ctor, ParentScope, Profile, SerialNumber, \r\n                         ServicePartner," +
                " ShiftModel, SmartLockV2Snr, Timestamp, TireFront, TireRear, Type, VDIMode, AlarmProf" +
                "ileLongLogin, CO2Factor, NewUnconfigured, BuiltYear, AlarmProfileCrashCountI, AlarmPro" +
                "fileCrashCountII, \r\n                         AlarmProfileCrashCountIII, AlarmProfileRe" +
                "lCrashCountI, AlarmProfileRelCrashCountII, AlarmProfileRelCrashCountIII, LastProfile, L" +
                "astCrashProfile\r\nFROM            Modules\r\nWHERE        (Deleted = \'false\') AND (Name" +
                " LIKE @S) OR\r\n                         (Deleted = \'false\') AND (Address LIKE @S) OR\r\n" +
                "                         (Deleted = \'false\') AND (InternalNumber LIKE @S) OR\r\n        " +
                "                 (Deleted = \'false\') AND (SerialNumber LIKE @S) OR\r\n                    " +
                "     (Deleted = \'false\') AND (Description LIKE @S)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@S", global::System.Data.SqlDbType.NVarChar, 500, global::System.Data.ParameterDirection.Input, 0, 0, "Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT        AccessoryEquipment, Address, AlarmProfileBatChange, AlarmP" +
                "rofileBatLoad, AlarmProfileBtr1, AlarmProfileBtr10, AlarmProfileBtr2, AlarmProfi" +
                "leBtr3, AlarmProfileBtr4, AlarmProfileBtr5, AlarmProfileBtr6, AlarmProfileBtr7, " +
                "\r\n                         AlarmProfileBtr8, AlarmProfileBtr9, AlarmProfileCrash, " +
                "AlarmProfileDepartureControl, AlarmProfileElektrolyt, AlarmProfileEvent1, AlarmPr" +
                "ofileEvent2, AlarmProfileFinanceAvg, AlarmProfileFinanceAvgBtr, \r\n                   " +
                "      AlarmProfileFinanceAvgEff, AlarmProfileFinanceMonth, AlarmProfileFinanceMonthB" +
                "tr, AlarmProfileFinanceMonthEff, AlarmProfileFinanceTotal, AlarmProfileGPS, Alarm" +
                "ProfileGarage, AlarmProfileHwClock, AlarmProfileHybridBat, \r\n                         A" +
                "larmProfileKpiBls, AlarmProfileKpiLogin, AlarmProfileKpiPower, AlarmProfileKpiTota" +
                "l, AlarmProfileKpiUsed, AlarmProfileLoadSensorBattery, AlarmProfileLongPower, Alar" +
                "mProfileRelBtr, AlarmProfileRelEff, AlarmProfileState, \r\n                         Alarm" +
                "ProfileUvv1, AlarmProfileUvv10, AlarmProfileUvv11, AlarmProfileUvv12, AlarmProfile" +
                "Uvv13, AlarmProfileUvv14, AlarmProfileUvv15, AlarmProfileUvv16, AlarmProfileUvv17," +
                " AlarmProfileUvv18, AlarmProfileUvv19, \r\n                         AlarmProfileUvv2, " +
                "AlarmProfileUvv20, AlarmProfileUvv3, AlarmProfileUvv4, AlarmProfileUvv5, AlarmProfi" +
                "leUvv6, AlarmProfileUvv7, AlarmProfileUvv8, AlarmProfileUvv9, AlarmProfileWorkload" +
                "Eff, AlarmProfileWorkloadLogin, \r\n                         AlarmProfileWorkloadPower," +
                " Battery1, Battery2, Battery3, CrashMicValue1, CrashMicValue2, CrashMicValue3, Cras" +
                "hProfile, CrashValue1, CrashValue2, CrashValue3, CreationTime, Deleted, DepartureCon" +
                "trolList, Description, \r\n                         Disconnected, DriveType, FinanceP" +
                "rofile, ForkRake, Icon, InternalNumber, IsValid, KpiLoadType, KpiLoginType, KpiProfi" +
                "le, LastChangeTime, LiftPole, LoadSensor, LoadSensorThreshold, Locked, M0, M1, M10, M" +
                "11, M12, M13, \r\n                         M14, M15, M16, M17, M18, M19, M2, M20, M21, M" +
                "22, M23, M24, M25, M26, M27, M28, M29, M3, M30, M31, M32, M33, M34, M35, M36, M37, M3" +
                "8, M39, M4, M40, M41, M42, M43, M44, M45, M46, M47, M48, M49, M5, M50, \r\n               " +
                "          M51, M52, M53, M54, M55, M56, M57, M58, M59, M6, M7, M8, M9, Manufacturer, M" +
                "odel, ModulClass, ModulGroup, ModulID, ModulNr, ModulType, Name, Notes, OptionalConne" +
                "ctor, ParentScope, Profile, SerialNumber, \r\n                         ServicePartner," +
                " ShiftModel, SmartLockV2Snr, Timestamp, TireFront, TireRear, Type, VDIMode, AlarmProf" +
                "ileLongLogin, CO2Factor, NewUnconfigured, BuiltYear, AlarmProfileCrashCountI, AlarmPro" +
                "fileCrashCountII, \r\n                         AlarmProfileCrashCountIII, AlarmProfileRe" +
                "lCrashCountI, AlarmProfileRelCrashCountII, AlarmProfileRelCrashCountIII, LastProfile, L" +
                "astCrashProfile\r\nFROM            Modules\r\nWHERE        (Deleted = \'true\') AND (ParentS" +
                "cope = @Scope)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Scope", global::System.Data.SqlDbType.UniqueIdentifier, 16, global::System.Data.ParameterDirection.Input, 0, 0, "ParentScope", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT        AccessoryEquipment, Address, AlarmProfileBatChange, AlarmP" +
                "rofileBatLoad, AlarmProfileBtr1, AlarmProfileBtr10, AlarmProfileBtr2, AlarmProfi" +
                "leBtr3, AlarmProfileBtr4, AlarmProfileBtr5, AlarmProfileBtr6, AlarmProfileBtr7, " +
                "\r\n                         AlarmProfileBtr8, AlarmProfileBtr9, AlarmProfileCrash, " +
                "AlarmProfileDepartureControl, AlarmProfileElektrolyt, AlarmProfileEvent1, AlarmPr" +
                "ofileEvent2, AlarmProfileFinanceAvg, AlarmProfileFinanceAvgBtr, \r\n                   " +
                "      AlarmProfileFinanceAvgEff, AlarmProfileFinanceMonth, AlarmProfileFinanceMonthB" +
                "tr, AlarmProfileFinanceMonthEff, AlarmProfileFinanceTotal, AlarmProfileGPS, Alarm" +
                "ProfileGarage, AlarmProfileHwClock, AlarmProfileHybridBat, \r\n                         A" +
                "larmProfileKpiBls, AlarmProfileKpiLogin, AlarmProfileKpiPower, AlarmProfileKpiTota" +
                "l, AlarmProfileKpiUsed, AlarmProfileLoadSensorBattery, AlarmProfileLongPower, Alar" +
                "mProfileRelBtr, AlarmProfileRelEff, AlarmProfileState, \r\n                         Alarm" +
                "ProfileUvv1, AlarmProfileUvv10, AlarmProfileUvv11, AlarmProfileUvv12, AlarmProfile" +
                "Uvv13, AlarmProfileUvv14, AlarmProfileUvv15, AlarmProfileUvv16, AlarmProfileUvv17," +
                " AlarmProfileUvv18, AlarmProfileUvv19, \r\n                         AlarmProfileUvv2, " +
                "AlarmProfileUvv20, AlarmProfileUvv3, AlarmProfileUvv4, AlarmProfileUvv5, AlarmProfi" +
                "leUvv6, AlarmProfileUvv7, AlarmProfileUvv8, AlarmProfileUvv9, AlarmProfileWorkload" +
                "Eff, AlarmProfileWorkloadLogin, \r\n                         AlarmProfileWorkloadPower," +
                " Battery1, Battery2, Battery3, CrashMicValue1, CrashMicValue2, CrashMicValue3, Cras" +
                "hProfile, CrashValue1, CrashValue2, CrashValue3, CreationTime, Deleted, DepartureCon" +
                "trolList, Description, \r\n                         Disconnected, DriveType, FinanceP" +
                "rofile, ForkRake, Icon, InternalNumber, IsValid, KpiLoadType, KpiLoginType, KpiProfi" +
                "le, LastChangeTime, LiftPole, LoadSensor, LoadSensorThreshold, Locked, M0, M1, M10, M" +
                "11, M12, M13, \r\n                         M14, M15, M16, M17, M18, M19, M2, M20, M21, M" +
                "22, M23, M24, M25, M26, M27, M28, M29, M3, M30, M31, M32, M33, M34, M35, M36, M37, M3" +
                "8, M39, M4, M40, M41, M42, M43, M44, M45, M46, M47, M48, M49, M5, M50, \r\n               " +
                "          M51, M52, M53, M54, M55, M56, M57, M58, M59, M6, M7, M8, M9, Manufacturer, M" +
                "odel, ModulClass, ModulGroup, ModulID, ModulNr, ModulType, Name, Notes, OptionalConne" +
                "ctor, ParentScope, Profile, SerialNumber, \r\n                         ServicePartner," +
                " ShiftModel, SmartLockV2Snr, Timestamp, TireFront, TireRear, Type, VDIMode, AlarmProf" +
                "ileLongLogin, CO2Factor, NewUnconfigured, BuiltYear, AlarmProfileCrashCountI, AlarmPro" +
                "fileCrashCountII, \r\n                         AlarmProfileCrashCountIII, AlarmProfileRe" +
                "lCrashCountI, AlarmProfileRelCrashCountII, AlarmProfileRelCrashCountIII, LastProfile, L" +
                "astCrashProfile\r\nFROM            Modules\r\nWHERE        (Deleted = \'False\')\r\nORDER BY N" +
                "ame";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
        }

        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(DataSetMekm3.ModulesDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual DataSetMekm3.ModulesDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DataSetMekm3.ModulesDataTable dataTable = new DataSetMekm3.ModulesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBy(DataSetMekm3.ModulesDataTable dataTable, System.Guid ModulID) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.Guid)(ModulID));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual DataSetMekm3.ModulesDataTable GetDataBy(System.Guid ModulID) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.Guid)(ModulID));
            DataSetMekm3.ModulesDataTable dataTable = new DataSetMekm3.ModulesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBySearchValue(DataSetMekm3.ModulesDataTable dataTable, string S) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((S == null)) {
                throw new global::System.ArgumentNullException("S");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(S));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillDeletedByLastParentScope(DataSetMekm3.ModulesDataTable dataTable, System.Guid Scope) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.Guid)(Scope));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillUndeleted(DataSetMekm3.ModulesDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual DataSetMekm3.ModulesDataTable GetUndeletedData() {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            DataSetMekm3.ModulesDataTable dataTable = new DataSetMekm3.ModulesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public virtual int Update(DataSetMekm3.ModulesDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public virtual int Update(DataSetMekm3 dataSet) {
            return this.Adapter.Update(dataSet, "Modules");
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(System.Guid Original_ModulID, byte[] Original_Timestamp) {
            this.Adapter.DeleteCommand.Parameters[0].Value = ((System.Guid)(Original_ModulID));
            if ((Original_Timestamp == null)) {
                throw new global::System.ArgumentNullException("Original_Timestamp");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[1].Value = ((byte[])(Original_Timestamp));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
