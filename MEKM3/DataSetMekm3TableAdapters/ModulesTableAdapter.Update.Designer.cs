namespace MEKM3.DataSetMekm3TableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class ModulesTableAdapter : global::System.ComponentModel.Component {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(System.Guid ModulID, bool Deleted, bool IsValid, System.DateTime CreationTime, System.Nullable<System.DateTime> LastChangeTime, System.Nullable<System.Guid> Icon, string Name, string Address, string Type, string Description, System.Guid ModulGroup, int ModulType, int OptionalConnector, System.Nullable<System.Guid> Profile, string Notes, string M0, string M1, string M2, string M3, string M4, string M5, string M6, string M7, string M8, string M9, string M10, string M11, string M12, string M13, string M14, System.Nullable<System.Guid> AlarmProfileCrash, System.Nullable<System.Guid> AlarmProfileEvent1, System.Nullable<System.Guid> AlarmProfileEvent2, System.Nullable<System.Guid> AlarmProfileRelBtr, System.Nullable<System.Guid> AlarmProfileRelEff, System.Nullable<System.Guid> AlarmProfileHwClock, System.Nullable<System.Guid> AlarmProfileUvv1, System.Nullable<System.Guid> AlarmProfileUvv2, System.Nullable<System.Guid> AlarmProfileUvv3, System.Nullable<System.Guid> AlarmProfileUvv4, System.Nullable<System.Guid> AlarmProfileUvv5, System.Nullable<System.Guid> AlarmProfileUvv6, System.Nullable<System.Guid> AlarmProfileUvv7, System.Nullable<System.Guid> AlarmProfileUvv8, System.Nullable<System.Guid> AlarmProfileUvv9, System.Nullable<System.Guid> AlarmProfileUvv10, bool Locked, string M15, string M16, string M17, string M18, string M19, string M20, string M21, string M22, string M23, string M24, string M25, string M26, string M27, string M28, string M29, string Manufacturer, string Model, string InternalNumber, string SerialNumber, string LiftPole, string ForkRake, string AccessoryEquipment, string TireFront, string TireRear, byte DriveType, System.Guid ShiftModel, System.Guid ModulClass, System.Nullable<System.Guid> AlarmProfileGarage, System.Nullable<System.Guid> AlarmProfileBatLoad, System.Nullable<System.Guid> AlarmProfileBatChange, System.Nullable<System.Guid> AlarmProfileWorkloadPower, System.Nullable<System.Guid> AlarmProfileWorkloadLogin, System.Nullable<System.Guid> AlarmProfileWorkloadEff, System.Nullable<int> SmartLockV2Snr, System.Nullable<System.Guid> FinanceProfile, System.Guid ParentScope, System.Nullable<System.Guid> AlarmProfileBtr1, System.Nullable<System.Guid> AlarmProfileBtr2, System.Nullable<System.Guid> AlarmProfileBtr3, System.Nullable<System.Guid> AlarmProfileBtr4, System.Nullable<System.Guid> AlarmProfileBtr5, System.Nullable<System.Guid> AlarmProfileBtr6, System.Nullable<System.Guid> AlarmProfileBtr7, System.Nullable<System.Guid> AlarmProfileBtr8, System.Nullable<System.Guid> AlarmProfileBtr9, System.Nullable<System.Guid> AlarmProfileBtr10, System.Nullable<System.Guid> AlarmProfileGPS, System.Nullable<System.Guid> AlarmProfileState, System.Nullable<System.Guid> AlarmProfileLongPower, System.Nullable<System.Guid> AlarmProfileFinanceMonthBtr, System.Nullable<System.Guid> AlarmProfileFinanceMonthEff, System.Nullable<System.Guid> AlarmProfileFinanceAvgBtr, System.Nullable<System.Guid> AlarmProfileFinanceAvgEff, System.Nullable<System.Guid> AlarmProfileFinanceMonth, System.Nullable<System.Guid> AlarmProfileFinanceTotal, System.Nullable<System.Guid> AlarmProfileFinanceAvg, System.Guid DepartureControlList, System.Nullable<System.Guid> AlarmProfileElektrolyt, System.Nullable<System.Guid> AlarmProfileDepartureControl, System.Guid CrashProfile, int CrashValue1, int CrashValue2, int CrashValue3, int CrashMicValue1, int CrashMicValue2, int CrashMicValue3, bool VDIMode, System.Guid Battery1, System.Guid Battery2, System.Guid Battery3, long LoadSensor, short LoadSensorThreshold, System.Nullable<System.Guid> AlarmProfileLoadSensorBattery, System.Nullable<System.Guid> AlarmProfileHybridBat, bool Disconnected, System.Guid ServicePartner, string M30, string M31, string M32, string M33, string M34, string M35, string M36, string M37, string M38, string M39, string M40, string M41, string M42, string M43, string M44, string M45, string M46, string M47, string M48, string M49, string M50, string M51, string M52, string M53, string M54, string M55, string M56, string M57, string M58, string M59, System.Nullable<System.Guid> KpiProfile, System.Nullable<System.Guid> AlarmProfileUvv11, System.Nullable<System.Guid> AlarmProfileUvv12, System.Nullable<System.Guid> AlarmProfileUvv13, System.Nullable<System.Guid> AlarmProfileUvv14, System.Nullable<System.Guid> AlarmProfileUvv15, System.Nullable<System.Guid> AlarmProfileUvv16, System.Nullable<System.Guid> AlarmProfileUvv17, System.Nullable<System.Guid> AlarmProfileUvv18, System.Nullable<System.Guid> AlarmProfileUvv19, System.Nullable<System.Guid> AlarmProfileUvv20, System.Nullable<System.Guid> KpiLoadType, System.Nullable<System.Guid> KpiLoginType, System.Nullable<System.Guid> AlarmProfileKpiPower, System.Nullable<System.Guid> AlarmProfileKpiLogin, System.Nullable<System.Guid> AlarmProfileKpiUsed, System.Nullable<System.Guid> AlarmProfileKpiBls, System.Nullable<System.Guid> AlarmProfileKpiTotal, System.Nullable<System.Guid> AlarmProfileLongLogin, System.Nullable<int> CO2Factor, bool NewUnconfigured, System.Nullable<System.DateTime> BuiltYear, System.Nullable<System.Guid> AlarmProfileCrashCountI, System.Nullable<System.Guid> AlarmProfileCrashCountII, System.Nullable<System.Guid> AlarmProfileCrashCountIII, System.Nullable<System.Guid> AlarmProfileRelCrashCountI, System.Nullable<System.Guid> AlarmProfileRelCrashCountII, System.Nullable<System.Guid> AlarmProfileRelCrashCountIII, System.Nullable<System.Guid> LastProfile, System.Nullable<System.Guid> LastCrashProfile, System.Guid Original_ModulID, byte[] Original_Timestamp) {
            this.Adapter.UpdateCommand.Parameters[0].Value = ((System.Guid)(ModulID));
            this.Adapter.UpdateCommand.Parameters[1].Value = ((bool)(Deleted));
            this.Adapter.UpdateCommand.Parameters[2].Value = ((bool)(IsValid));
            this.Adapter.UpdateCommand.Parameters[3].Value = ((System.DateTime)(CreationTime));
            if ((LastChangeTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((System.DateTime)(LastChangeTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((Icon.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((object)(Icon.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((Name == null)) {
                throw new global::System.ArgumentNullException("Name");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((string)(Name));
            }
            if ((Address == null)) {
                throw new global::System.ArgumentNullException("Address");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((string)(Address));
            }
            if ((Type == null)) {
                throw new global::System.ArgumentNullException("Type");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(Type));
            }
            if ((Description == null)) {
                throw new global::System.ArgumentNullException("Description");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((string)(Description));
            }
            this.Adapter.UpdateCommand.Parameters[10].Value = ((System.Guid)(ModulGroup));
            this.Adapter.UpdateCommand.Parameters[11].Value = ((int)(ModulType));
            this.Adapter.UpdateCommand.Parameters[12].Value = ((int)(OptionalConnector));
            if ((Profile.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((object)(Profile.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((Notes == null)) {
                throw new global::System.ArgumentNullException("Notes");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((string)(Notes));
            }
            if ((M0 == null)) {
                throw new global::System.ArgumentNullException("M0");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((string)(M0));
            }
            if ((M1 == null)) {
                throw new global::System.ArgumentNullException("M1");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((string)(M1));
            }
            if ((M2 == null)) {
                throw new global::System.ArgumentNullException("M2");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((string)(M2));
            }
            if ((M3 == null)) {
                throw new global::System.ArgumentNullException("M3");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((string)(M3));
            }
            if ((M4 == null)) {
                throw new global::System.ArgumentNullException("M4");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((string)(M4));
            }
            if ((M5 == null)) {
                throw new global::System.ArgumentNullException("M5");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((string)(M5));
            }
            if ((M6 == null)) {
                throw new global::System.ArgumentNullException("M6");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((string)(M6));
            }
            if ((M7 == null)) {
                throw new global::System.ArgumentNullException("M7");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((string)(M7));
            }
            if ((M8 == null)) {
                throw new global::System.ArgumentNullException("M8");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((string)(M8));
            }
            if ((M9 == null)) {
                throw new global::System.ArgumentNullException("M9");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((string)(M9));
            }
            if ((M10 == null)) {
                throw new global::System.ArgumentNullException("M10");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((string)(M10));
            }
            if ((M11 == null)) {
                throw new global::System.ArgumentNullException("M11");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((string)(M11));
            }
            if ((M12 == null)) {
                throw new global::System.ArgumentNullException("M12");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((string)(M12));
            }
            if ((M13 == null)) {
                throw new global::System.ArgumentNullException("M13");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((string)(M13));
            }
            if ((M14 == null)) {
                throw new global::System.ArgumentNullException("M14");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((string)(M14));
            }
            if ((AlarmProfileCrash.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((object)(AlarmProfileCrash.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileEvent1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((object)(AlarmProfileEvent1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileEvent2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((object)(AlarmProfileEvent2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileRelBtr.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((object)(AlarmProfileRelBtr.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileRelEff.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((object)(AlarmProfileRelEff.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileHwClock.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((object)(AlarmProfileHwClock.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileUvv1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((object)(AlarmProfileUvv1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileUvv2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((object)(AlarmProfileUvv2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileUvv3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((object)(AlarmProfileUvv3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileUvv4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((object)(AlarmProfileUvv4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileUvv5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((object)(AlarmProfileUvv5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileUvv6.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((object)(AlarmProfileUvv6.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileUvv7.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((object)(AlarmProfileUvv7.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileUvv8.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(AlarmProfileUvv8.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileUvv9.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((object)(AlarmProfileUvv9.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileUvv10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(AlarmProfileUvv10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[46].Value = ((bool)(Locked));
            if ((M15 == null)) {
                throw new global::System.ArgumentNullException("M15");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((string)(M15));
            }
            if ((M16 == null)) {
                throw new global::System.ArgumentNullException("M16");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((string)(M16));
            }
            if ((M17 == null)) {
                throw new global::System.ArgumentNullException("M17");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((string)(M17));
            }
            if ((M18 == null)) {
                throw new global::System.ArgumentNullException("M18");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((string)(M18));
            }
            if ((M19 == null)) {
                throw new global::System.ArgumentNullException("M19");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((string)(M19));
            }
            if ((M20 == null)) {
                throw new global::System.ArgumentNullException("M20");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((string)(M20));
            }
            if ((M21 == null)) {
                throw new global::System.ArgumentNullException("M21");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((string)(M21));
            }
            if ((M22 == null)) {
                throw new global::System.ArgumentNullException("M22");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((string)(M22));
            }
            if ((M23 == null)) {
                throw new global::System.ArgumentNullException("M23");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((string)(M23));
            }
            if ((M24 == null)) {
                throw new global::System.ArgumentNullException("M24");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((string)(M24));
            }
            if ((M25 == null)) {
                throw new global::System.ArgumentNullException("M25");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((string)(M25));
            }
            if ((M26 == null)) {
                throw new global::System.ArgumentNullException("M26");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((string)(M26));
            }
            if ((M27 == null)) {
                throw new global::System.ArgumentNullException("M27");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((string)(M27));
            }
            if ((M28 == null)) {
                throw new global::System.ArgumentNullException("M28");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((string)(M28));
            }
            if ((M29 == null)) {
                throw new global::System.ArgumentNullException("M29");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((string)(M29));
            }
            if ((Manufacturer == null)) {
                throw new global::System.ArgumentNullException("Manufacturer");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((string)(Manufacturer));
            }
            if ((Model == null)) {
                throw new global::System.ArgumentNullException("Model");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((string)(Model));
            }
            if ((InternalNumber == null)) {
                throw new global::System.ArgumentNullException("InternalNumber");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((string)(InternalNumber));
            }
            if ((SerialNumber == null)) {
                throw new global::System.ArgumentNullException("SerialNumber");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((string)(SerialNumber));
            }
            if ((LiftPole == null)) {
                throw new global::System.ArgumentNullException("LiftPole");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((string)(LiftPole));
            }
            if ((ForkRake == null)) {
                throw new global::System.ArgumentNullException("ForkRake");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((string)(ForkRake));
            }
            if ((AccessoryEquipment == null)) {
                throw new global::System.ArgumentNullException("AccessoryEquipment");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((string)(AccessoryEquipment));
            }
            if ((TireFront == null)) {
                throw new global::System.ArgumentNullException("TireFront");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((string)(TireFront));
            }
            if ((TireRear == null)) {
                throw new global::System.ArgumentNullException("TireRear");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((string)(TireRear));
            }
            this.Adapter.UpdateCommand.Parameters[71].Value = ((byte)(DriveType));
            this.Adapter.UpdateCommand.Parameters[72].Value = ((System.Guid)(ShiftModel));
            this.Adapter.UpdateCommand.Parameters[73].Value = ((System.Guid)(ModulClass));
            if ((AlarmProfileGarage.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(AlarmProfileGarage.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileBatLoad.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(AlarmProfileBatLoad.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileBatChange.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(AlarmProfileBatChange.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileWorkloadPower.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(AlarmProfileWorkloadPower.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileWorkloadLogin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(AlarmProfileWorkloadLogin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileWorkloadEff.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(AlarmProfileWorkloadEff.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            if ((SmartLockV2Snr.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(SmartLockV2Snr.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((FinanceProfile.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(FinanceProfile.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[82].Value = ((System.Guid)(ParentScope));
            if ((AlarmProfileBtr1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(AlarmProfileBtr1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileBtr2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(AlarmProfileBtr2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileBtr3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(AlarmProfileBtr3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileBtr4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(AlarmProfileBtr4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileBtr5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(AlarmProfileBtr5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileBtr6.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(AlarmProfileBtr6.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileBtr7.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(AlarmProfileBtr7.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileBtr8.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(AlarmProfileBtr8.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileBtr9.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(AlarmProfileBtr9.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileBtr10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(AlarmProfileBtr10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileGPS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(AlarmProfileGPS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileState.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(AlarmProfileState.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileLongPower.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(AlarmProfileLongPower.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileFinanceMonthBtr.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(AlarmProfileFinanceMonthBtr.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileFinanceMonthEff.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(AlarmProfileFinanceMonthEff.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileFinanceAvgBtr.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(AlarmProfileFinanceAvgBtr.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileFinanceAvgEff.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(AlarmProfileFinanceAvgEff.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileFinanceMonth.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(AlarmProfileFinanceMonth.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileFinanceTotal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(AlarmProfileFinanceTotal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileFinanceAvg.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(AlarmProfileFinanceAvg.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[103].Value = ((System.Guid)(DepartureControlList));
            if ((AlarmProfileElektrolyt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(AlarmProfileElektrolyt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileDepartureControl.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(AlarmProfileDepartureControl.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[106].Value = ((System.Guid)(CrashProfile));
            this.Adapter.UpdateCommand.Parameters[107].Value = ((int)(CrashValue1));
            this.Adapter.UpdateCommand.Parameters[108].Value = ((int)(CrashValue2));
            this.Adapter.UpdateCommand.Parameters[109].Value = ((int)(CrashValue3));
            this.Adapter.UpdateCommand.Parameters[110].Value = ((int)(CrashMicValue1));
            this.Adapter.UpdateCommand.Parameters[111].Value = ((int)(CrashMicValue2));
            this.Adapter.UpdateCommand.Parameters[112].Value = ((int)(CrashMicValue3));
            this.Adapter.UpdateCommand.Parameters[113].Value = ((bool)(VDIMode));
            this.Adapter.UpdateCommand.Parameters[114].Value = ((System.Guid)(Battery1));
            this.Adapter.UpdateCommand.Parameters[115].Value = ((System.Guid)(Battery2));
            this.Adapter.UpdateCommand.Parameters[116].Value = ((System.Guid)(Battery3));
            this.Adapter.UpdateCommand.Parameters[117].Value = ((long)(LoadSensor));
            this.Adapter.UpdateCommand.Parameters[118].Value = ((short)(LoadSensorThreshold));
            if ((AlarmProfileLoadSensorBattery.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(AlarmProfileLoadSensorBattery.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileHybridBat.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(AlarmProfileHybridBat.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[121].Value = ((bool)(Disconnected));
            this.Adapter.UpdateCommand.Parameters[122].Value = ((System.Guid)(ServicePartner));
            if ((M30 == null)) {
                throw new global::System.ArgumentNullException("M30");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((string)(M30));
            }
            if ((M31 == null)) {
                throw new global::System.ArgumentNullException("M31");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((string)(M31));
            }
            if ((M32 == null)) {
                throw new global::System.ArgumentNullException("M32");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((string)(M32));
            }
            if ((M33 == null)) {
                throw new global::System.ArgumentNullException("M33");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((string)(M33));
            }
            if ((M34 == null)) {
                throw new global::System.ArgumentNullException("M34");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((string)(M34));
            }
            if ((M35 == null)) {
                throw new global::System.ArgumentNullException("M35");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((string)(M35));
            }
            if ((M36 == null)) {
                throw new global::System.ArgumentNullException("M36");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((string)(M36));
            }
            if ((M37 == null)) {
                throw new global::System.ArgumentNullException("M37");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((string)(M37));
            }
            if ((M38 == null)) {
                throw new global::System.ArgumentNullException("M38");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((string)(M38));
            }
            if ((M39 == null)) {
                throw new global::System.ArgumentNullException("M39");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((string)(M39));
            }
            if ((M40 == null)) {
                throw new global::System.ArgumentNullException("M40");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((string)(M40));
            }
            if ((M41 == null)) {
                throw new global::System.ArgumentNullException("M41");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((string)(M41));
            }
            if ((M42 == null)) {
                throw new global::System.ArgumentNullException("M42");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((string)(M42));
            }
            if ((M43 == null)) {
                throw new global::System.ArgumentNullException("M43");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((string)(M43));
            }
            if ((M44 == null)) {
                throw new global::System.ArgumentNullException("M44");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((string)(M44));
            }
            if ((M45 == null)) {
                throw new global::System.ArgumentNullException("M45");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((string)(M45));
            }
            if ((M46 == null)) {
                throw new global::System.ArgumentNullException("M46");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((string)(M46));
            }
            if ((M47 == null)) {
                throw new global::System.ArgumentNullException("M47");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((string)(M47));
            }
            if ((M48 == null)) {
                throw new global::System.ArgumentNullException("M48");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((string)(M48));
            }
            if ((M49 == null)) {
                throw new global::System.ArgumentNullException("M49");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((string)(M49));
            }
            if ((M50 == null)) {
                throw new global::System.ArgumentNullException("M50");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((string)(M50));
            }
            if ((M51 == null)) {
                throw new global::System.ArgumentNullException("M51");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[144].Value = ((string)(M51));
            }
            if ((M52 == null)) {
                throw new global::System.ArgumentNullException("M52");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((string)(M52));
            }
            if ((M53 == null)) {
                throw new global::System.ArgumentNullException("M53");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((string)(M53));
            }
            if ((M54 == null)) {
                throw new global::System.ArgumentNullException("M54");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((string)(M54));
            }
            if ((M55 == null)) {
                throw new global::System.ArgumentNullException("M55");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((string)(M55));
            }
            if ((M56 == null)) {
                throw new global::System.ArgumentNullException("M56");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((string)(M56));
            }
            if ((M57 == null)) {
                throw new global::System.ArgumentNullException("M57");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((string)(M57));
            }
            if ((M58 == null)) {
                throw new global::System.ArgumentNullException("M58");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((string)(M58));
            }
            if ((M59 == null)) {
                throw new global::System.ArgumentNullException("M59");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((string)(M59));
            }
            if ((KpiProfile.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(KpiProfile.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[153].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileUvv11.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(AlarmProfileUvv11.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[154].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileUvv12.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(AlarmProfileUvv12.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[155].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileUvv13.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(AlarmProfileUvv13.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[156].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileUvv14.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(AlarmProfileUvv14.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[157].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileUvv15.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(AlarmProfileUvv15.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[158].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileUvv16.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(AlarmProfileUvv16.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[159].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileUvv17.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(AlarmProfileUvv17.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[160].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileUvv18.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(AlarmProfileUvv18.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[161].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileUvv19.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(AlarmProfileUvv19.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[162].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileUvv20.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(AlarmProfileUvv20.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[163].Value = global::System.DBNull.Value;
            }
            if ((KpiLoadType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(KpiLoadType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[164].Value = global::System.DBNull.Value;
            }
            if ((KpiLoginType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(KpiLoginType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[165].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileKpiPower.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(AlarmProfileKpiPower.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[166].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileKpiLogin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(AlarmProfileKpiLogin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[167].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileKpiUsed.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(AlarmProfileKpiUsed.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[168].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileKpiBls.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(AlarmProfileKpiBls.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[169].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileKpiTotal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(AlarmProfileKpiTotal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[170].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileLongLogin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(AlarmProfileLongLogin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[171].Value = global::System.DBNull.Value;
            }
            if ((CO2Factor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(CO2Factor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[172].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[173].Value = ((bool)(NewUnconfigured));
            if ((BuiltYear.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((System.DateTime)(BuiltYear.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[174].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileCrashCountI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[175].Value = ((object)(AlarmProfileCrashCountI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[175].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileCrashCountII.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(AlarmProfileCrashCountII.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[176].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileCrashCountIII.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[177].Value = ((object)(AlarmProfileCrashCountIII.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[177].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileRelCrashCountI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(AlarmProfileRelCrashCountI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[178].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileRelCrashCountII.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[179].Value = ((object)(AlarmProfileRelCrashCountII.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[179].Value = global::System.DBNull.Value;
            }
            if ((AlarmProfileRelCrashCountIII.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(AlarmProfileRelCrashCountIII.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[180].Value = global::System.DBNull.Value;
            }
            if ((LastProfile.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[181].Value = ((object)(LastProfile.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[181].Value = global::System.DBNull.Value;
            }
            if ((LastCrashProfile.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(LastCrashProfile.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[182].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[183].Value = ((System.Guid)(Original_ModulID));
            if ((Original_Timestamp == null)) {
                throw new global::System.ArgumentNullException("Original_Timestamp");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((byte[])(Original_Timestamp));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
