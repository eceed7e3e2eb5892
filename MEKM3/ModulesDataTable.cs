/*
 * Defines the schema of the Modules table inside DataSetMekm3. InitClass creates 185 DataColumn
 * objects, stores each in its field and adds it to the table's column collection. It then makes
 * ModulID the primary key and sets per-column null, length, read-only and auto-increment rules.
 * The columns mix Guid references (many of them nullable), required flags and numbers, a read-only
 * byte array, and sixty required string slots M0 to M59 capped at 500 characters. System.Data
 * enforces every rule set here whenever rows are added or edited, so a row needs values in all
 * required columns before it enters the table.
 */
namespace MEKM3 {
    
    
    public partial class DataSetMekm3 {
        public partial class ModulesDataTable : global::System.Data.TypedTableBase<ModulesRow> {
            /// <summary>
            /// Builds the whole schema in one pass: it creates and adds every column in a fixed
            /// order, then attaches the key constraint, then sets null, length, read-only and
            /// auto-increment rules. The constraint must come after the additions because it refers
            /// to a column that already has to belong to this table. Calling the method a second
            /// time on the same instance would fail at the first Columns.Add with a
            /// DuplicateNameException, because the name ModulID would already exist.
            /// DebuggerNonUserCode lets the debugger step over this method.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                // ModulID is added first, so its Ordinal is 0. Each later column's ordinal is its
                // position in this sequence, so inserting or moving an Add call shifts the index
                // of every column after it. The null third argument means the column has no
                // Expression, so its values are stored rather than computed. MappingType.Element
                // writes the column as a child element in WriteXml output.
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                // Deleted and IsValid are plain bool columns that are made non-nullable further
                // down. A new row cannot be added until both hold true or false, and DBNull is
                // rejected even though bool has no null of its own.
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnIsValid = new global::System.Data.DataColumn("IsValid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsValid);
                // CreationTime is made required later, but LastChangeTime never gets an
                // AllowDBNull setting and keeps the DataColumn default of true. A row may
                // therefore have a creation time and DBNull as its last-change time.
                this.columnCreationTime = new global::System.Data.DataColumn("CreationTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreationTime);
                this.columnLastChangeTime = new global::System.Data.DataColumn("LastChangeTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastChangeTime);
                // Icon holds a Guid and stays nullable, unlike ModulGroup below. Code that reads
                // it from a DataRow must test for DBNull before casting to Guid, because an unset
                // value comes back as DBNull.Value rather than a Guid.
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                // Name, Address, Type and Description are four string columns at ordinals 6 to 9.
                // Each is later made required with a 500-character limit, so a value must be
                // assigned before the row is added, and a longer value is rejected.
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                // ModulGroup is a required Guid. ModulType and OptionalConnector, the next two
                // columns, are required int columns, so assigning a number outside Int32 range,
                // such as 3,000,000,000, fails on conversion when it is written to the row.
                this.columnModulGroup = new global::System.Data.DataColumn("ModulGroup", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulGroup);
                this.columnModulType = new global::System.Data.DataColumn("ModulType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulType);
                this.columnOptionalConnector = new global::System.Data.DataColumn("OptionalConnector", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOptionalConnector);
                // Profile is a nullable Guid between the required OptionalConnector and the
                // Timestamp column. Nothing below constrains it beyond its type.
                this.columnProfile = new global::System.Data.DataColumn("Profile", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfile);
                // Timestamp, at ordinal 14, stores a byte array. It is later marked ReadOnly but
                // is never made required, so rows created locally hold DBNull here. Because it is
                // read-only, row code cannot assign it once the row is in the table, and its value
                // depends on whatever loads the table.
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                // Notes sits at ordinal 15, the last column before the first block of M columns.
                // Unlike every other string column, it is not given the 500-character cap.
                this.columnNotes = new global::System.Data.DataColumn("Notes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotes);
                // M0 lands at ordinal 16, and M0 through M14 fill ordinals 16 to 30 without gaps.
                // The block breaks after M14, so an index computed as 16 plus the M number is
                // correct only up to M14.
                this.columnM0 = new global::System.Data.DataColumn("M0", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM0);
                this.columnM1 = new global::System.Data.DataColumn("M1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM1);
                this.columnM2 = new global::System.Data.DataColumn("M2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM2);
                this.columnM3 = new global::System.Data.DataColumn("M3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM3);
                this.columnM4 = new global::System.Data.DataColumn("M4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM4);
                this.columnM5 = new global::System.Data.DataColumn("M5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM5);
                this.columnM6 = new global::System.Data.DataColumn("M6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM6);
                this.columnM7 = new global::System.Data.DataColumn("M7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM7);
                this.columnM8 = new global::System.Data.DataColumn("M8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM8);
                this.columnM9 = new global::System.Data.DataColumn("M9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM9);
                this.columnM10 = new global::System.Data.DataColumn("M10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM10);
                this.columnM11 = new global::System.Data.DataColumn("M11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM11);
                this.columnM12 = new global::System.Data.DataColumn("M12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM12);
                this.columnM13 = new global::System.Data.DataColumn("M13", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM13);
                this.columnM14 = new global::System.Data.DataColumn("M14", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM14);
                // Six nullable Guid columns follow the M14 block at ordinals 31 to 36:
                // AlarmProfileCrash, the two event profiles, the two Rel profiles and
                // AlarmProfileHwClock. None of them gets a rule below, so each may hold DBNull.
                this.columnAlarmProfileCrash = new global::System.Data.DataColumn("AlarmProfileCrash", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileCrash);
                this.columnAlarmProfileEvent1 = new global::System.Data.DataColumn("AlarmProfileEvent1", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileEvent1);
                this.columnAlarmProfileEvent2 = new global::System.Data.DataColumn("AlarmProfileEvent2", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileEvent2);
                this.columnAlarmProfileRelBtr = new global::System.Data.DataColumn("AlarmProfileRelBtr", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileRelBtr);
                this.columnAlarmProfileRelEff = new global::System.Data.DataColumn("AlarmProfileRelEff", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileRelEff);
                this.columnAlarmProfileHwClock = new global::System.Data.DataColumn("AlarmProfileHwClock", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileHwClock);
                // AlarmProfileUvv1 to AlarmProfileUvv10 take ordinals 37 to 46. The series
                // continues with Uvv11 much later, at ordinal 156, so the twenty Uvv columns form
                // two separate blocks and cannot be walked as one ordinal range.
                this.columnAlarmProfileUvv1 = new global::System.Data.DataColumn("AlarmProfileUvv1", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv1);
                this.columnAlarmProfileUvv2 = new global::System.Data.DataColumn("AlarmProfileUvv2", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv2);
                this.columnAlarmProfileUvv3 = new global::System.Data.DataColumn("AlarmProfileUvv3", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv3);
                this.columnAlarmProfileUvv4 = new global::System.Data.DataColumn("AlarmProfileUvv4", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv4);
                this.columnAlarmProfileUvv5 = new global::System.Data.DataColumn("AlarmProfileUvv5", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv5);
                this.columnAlarmProfileUvv6 = new global::System.Data.DataColumn("AlarmProfileUvv6", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv6);
                this.columnAlarmProfileUvv7 = new global::System.Data.DataColumn("AlarmProfileUvv7", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv7);
                this.columnAlarmProfileUvv8 = new global::System.Data.DataColumn("AlarmProfileUvv8", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv8);
                this.columnAlarmProfileUvv9 = new global::System.Data.DataColumn("AlarmProfileUvv9", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv9);
                this.columnAlarmProfileUvv10 = new global::System.Data.DataColumn("AlarmProfileUvv10", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv10);
                // Locked is a bool at ordinal 47 that separates M14 from M15; it is made required
                // later.
                this.columnLocked = new global::System.Data.DataColumn("Locked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocked);
                // M15 starts the second M block at ordinal 48, not 31. Worked through: M14 is at
                // 30, then six alarm columns, ten Uvv columns and Locked take seventeen positions,
                // so M15 lands at 31 plus 17, which is 48. M15 to M29 run through ordinal 62.
                this.columnM15 = new global::System.Data.DataColumn("M15", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM15);
                this.columnM16 = new global::System.Data.DataColumn("M16", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM16);
                this.columnM17 = new global::System.Data.DataColumn("M17", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM17);
                this.columnM18 = new global::System.Data.DataColumn("M18", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM18);
                this.columnM19 = new global::System.Data.DataColumn("M19", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM19);
                this.columnM20 = new global::System.Data.DataColumn("M20", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM20);
                this.columnM21 = new global::System.Data.DataColumn("M21", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM21);
                this.columnM22 = new global::System.Data.DataColumn("M22", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM22);
                this.columnM23 = new global::System.Data.DataColumn("M23", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM23);
                this.columnM24 = new global::System.Data.DataColumn("M24", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM24);
                this.columnM25 = new global::System.Data.DataColumn("M25", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM25);
                this.columnM26 = new global::System.Data.DataColumn("M26", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM26);
                this.columnM27 = new global::System.Data.DataColumn("M27", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM27);
                this.columnM28 = new global::System.Data.DataColumn("M28", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM28);
                this.columnM29 = new global::System.Data.DataColumn("M29", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM29);
                // Manufacturer through TireRear are nine string columns at ordinals 63 to 71. All
                // are later made required with the same 500-character limit as the M columns.
                this.columnManufacturer = new global::System.Data.DataColumn("Manufacturer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManufacturer);
                this.columnModel = new global::System.Data.DataColumn("Model", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModel);
                this.columnInternalNumber = new global::System.Data.DataColumn("InternalNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInternalNumber);
                this.columnSerialNumber = new global::System.Data.DataColumn("SerialNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerialNumber);
                this.columnLiftPole = new global::System.Data.DataColumn("LiftPole", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLiftPole);
                this.columnForkRake = new global::System.Data.DataColumn("ForkRake", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForkRake);
                this.columnAccessoryEquipment = new global::System.Data.DataColumn("AccessoryEquipment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccessoryEquipment);
                this.columnTireFront = new global::System.Data.DataColumn("TireFront", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTireFront);
                this.columnTireRear = new global::System.Data.DataColumn("TireRear", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTireRear);
                // DriveType is typed byte, so it can hold only 0 to 255. It is required, and
                // assigning 256 fails the conversion to byte.
                this.columnDriveType = new global::System.Data.DataColumn("DriveType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDriveType);
                // ShiftModel and ModulClass are Guid columns that are made required later, unlike
                // the nullable alarm-profile Guid columns on either side of them.
                this.columnShiftModel = new global::System.Data.DataColumn("ShiftModel", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftModel);
                this.columnModulClass = new global::System.Data.DataColumn("ModulClass", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulClass);
                // AlarmProfileGarage through AlarmProfileWorkloadEff are six nullable Guid columns
                // at ordinals 75 to 80, and none of them gets a rule below.
                this.columnAlarmProfileGarage = new global::System.Data.DataColumn("AlarmProfileGarage", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileGarage);
                this.columnAlarmProfileBatLoad = new global::System.Data.DataColumn("AlarmProfileBatLoad", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBatLoad);
                this.columnAlarmProfileBatChange = new global::System.Data.DataColumn("AlarmProfileBatChange", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBatChange);
                this.columnAlarmProfileWorkloadPower = new global::System.Data.DataColumn("AlarmProfileWorkloadPower", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileWorkloadPower);
                this.columnAlarmProfileWorkloadLogin = new global::System.Data.DataColumn("AlarmProfileWorkloadLogin", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileWorkloadLogin);
                this.columnAlarmProfileWorkloadEff = new global::System.Data.DataColumn("AlarmProfileWorkloadEff", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileWorkloadEff);
                // ModulNr, at ordinal 81, is the only column that fills itself. The auto-increment
                // settings below give each locally added row a number without the caller assigning
                // one.
                this.columnModulNr = new global::System.Data.DataColumn("ModulNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulNr);
                // SmartLockV2Snr is an int that may be DBNull, unlike required int columns such as
                // ModulType. When no value has been set, a reader sees DBNull, not 0.
                this.columnSmartLockV2Snr = new global::System.Data.DataColumn("SmartLockV2Snr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSmartLockV2Snr);
                // FinanceProfile stays nullable, while ParentScope, the next column, is made
                // required later. These two neighbouring Guid columns differ in whether a row may
                // leave them unset.
                this.columnFinanceProfile = new global::System.Data.DataColumn("FinanceProfile", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinanceProfile);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                // AlarmProfileBtr1 to AlarmProfileBtr10 fill ordinals 85 to 94, one contiguous
                // block of nullable Guid columns.
                this.columnAlarmProfileBtr1 = new global::System.Data.DataColumn("AlarmProfileBtr1", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr1);
                this.columnAlarmProfileBtr2 = new global::System.Data.DataColumn("AlarmProfileBtr2", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr2);
                this.columnAlarmProfileBtr3 = new global::System.Data.DataColumn("AlarmProfileBtr3", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr3);
                this.columnAlarmProfileBtr4 = new global::System.Data.DataColumn("AlarmProfileBtr4", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr4);
                this.columnAlarmProfileBtr5 = new global::System.Data.DataColumn("AlarmProfileBtr5", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr5);
                this.columnAlarmProfileBtr6 = new global::System.Data.DataColumn("AlarmProfileBtr6", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr6);
                this.columnAlarmProfileBtr7 = new global::System.Data.DataColumn("AlarmProfileBtr7", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr7);
                this.columnAlarmProfileBtr8 = new global::System.Data.DataColumn("AlarmProfileBtr8", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr8);
                this.columnAlarmProfileBtr9 = new global::System.Data.DataColumn("AlarmProfileBtr9", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr9);
                this.columnAlarmProfileBtr10 = new global::System.Data.DataColumn("AlarmProfileBtr10", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr10);
                // AlarmProfileGPS, AlarmProfileState and AlarmProfileLongPower, at ordinals 95 to
                // 97, are nullable Guids.
                this.columnAlarmProfileGPS = new global::System.Data.DataColumn("AlarmProfileGPS", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileGPS);
                this.columnAlarmProfileState = new global::System.Data.DataColumn("AlarmProfileState", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileState);
                this.columnAlarmProfileLongPower = new global::System.Data.DataColumn("AlarmProfileLongPower", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileLongPower);
                // Seven finance alarm-profile Guid columns run from ordinal 98 to 104, and all of
                // them stay nullable.
                this.columnAlarmProfileFinanceMonthBtr = new global::System.Data.DataColumn("AlarmProfileFinanceMonthBtr", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileFinanceMonthBtr);
                this.columnAlarmProfileFinanceMonthEff = new global::System.Data.DataColumn("AlarmProfileFinanceMonthEff", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileFinanceMonthEff);
                this.columnAlarmProfileFinanceAvgBtr = new global::System.Data.DataColumn("AlarmProfileFinanceAvgBtr", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileFinanceAvgBtr);
                this.columnAlarmProfileFinanceAvgEff = new global::System.Data.DataColumn("AlarmProfileFinanceAvgEff", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileFinanceAvgEff);
                this.columnAlarmProfileFinanceMonth = new global::System.Data.DataColumn("AlarmProfileFinanceMonth", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileFinanceMonth);
                this.columnAlarmProfileFinanceTotal = new global::System.Data.DataColumn("AlarmProfileFinanceTotal", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileFinanceTotal);
                this.columnAlarmProfileFinanceAvg = new global::System.Data.DataColumn("AlarmProfileFinanceAvg", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileFinanceAvg);
                // DepartureControlList, at ordinal 105, is required even though the alarm-profile
                // columns around it are not. A new row must assign it before it can be added.
                this.columnDepartureControlList = new global::System.Data.DataColumn("DepartureControlList", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepartureControlList);
                // AlarmProfileElektrolyt and AlarmProfileDepartureControl are nullable Guids at
                // ordinals 106 and 107.
                this.columnAlarmProfileElektrolyt = new global::System.Data.DataColumn("AlarmProfileElektrolyt", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileElektrolyt);
                this.columnAlarmProfileDepartureControl = new global::System.Data.DataColumn("AlarmProfileDepartureControl", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileDepartureControl);
                // CrashProfile is a required Guid at ordinal 108. It is followed by six required
                // int columns, CrashValue1 to CrashValue3 and CrashMicValue1 to CrashMicValue3, so
                // a new row needs seven crash-related values set before Rows.Add accepts it.
                this.columnCrashProfile = new global::System.Data.DataColumn("CrashProfile", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashProfile);
                this.columnCrashValue1 = new global::System.Data.DataColumn("CrashValue1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashValue1);
                this.columnCrashValue2 = new global::System.Data.DataColumn("CrashValue2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashValue2);
                this.columnCrashValue3 = new global::System.Data.DataColumn("CrashValue3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashValue3);
                this.columnCrashMicValue1 = new global::System.Data.DataColumn("CrashMicValue1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashMicValue1);
                this.columnCrashMicValue2 = new global::System.Data.DataColumn("CrashMicValue2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashMicValue2);
                this.columnCrashMicValue3 = new global::System.Data.DataColumn("CrashMicValue3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashMicValue3);
                // VDIMode is a bool at ordinal 115 that is made required later.
                this.columnVDIMode = new global::System.Data.DataColumn("VDIMode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVDIMode);
                // Battery1 to Battery3 are three Guid columns at ordinals 116 to 118, and all
                // three are made required below.
                this.columnBattery1 = new global::System.Data.DataColumn("Battery1", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBattery1);
                this.columnBattery2 = new global::System.Data.DataColumn("Battery2", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBattery2);
                this.columnBattery3 = new global::System.Data.DataColumn("Battery3", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBattery3);
                // LoadSensor is typed long and LoadSensorThreshold is typed short. The threshold
                // is limited to -32768 through 32767, while the sensor value can be any 64-bit
                // integer, and both are required later. A threshold of 40000 would not fit the
                // column type.
                this.columnLoadSensor = new global::System.Data.DataColumn("LoadSensor", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoadSensor);
                this.columnLoadSensorThreshold = new global::System.Data.DataColumn("LoadSensorThreshold", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoadSensorThreshold);
                // AlarmProfileLoadSensorBattery and AlarmProfileHybridBat, at ordinals 121 and
                // 122, are nullable Guids.
                this.columnAlarmProfileLoadSensorBattery = new global::System.Data.DataColumn("AlarmProfileLoadSensorBattery", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileLoadSensorBattery);
                this.columnAlarmProfileHybridBat = new global::System.Data.DataColumn("AlarmProfileHybridBat", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileHybridBat);
                // Disconnected (bool) and ServicePartner (Guid), at ordinals 123 and 124, are both
                // made required below.
                this.columnDisconnected = new global::System.Data.DataColumn("Disconnected", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisconnected);
                this.columnServicePartner = new global::System.Data.DataColumn("ServicePartner", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnServicePartner);
                // M30 begins the third M block at ordinal 125, and M30 to M59 fill ordinals 125 to
                // 154 without gaps. With the first two blocks this gives sixty M columns, each of
                // them later required and capped at 500 characters.
                this.columnM30 = new global::System.Data.DataColumn("M30", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM30);
                this.columnM31 = new global::System.Data.DataColumn("M31", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM31);
                this.columnM32 = new global::System.Data.DataColumn("M32", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM32);
                this.columnM33 = new global::System.Data.DataColumn("M33", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM33);
                this.columnM34 = new global::System.Data.DataColumn("M34", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM34);
                this.columnM35 = new global::System.Data.DataColumn("M35", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM35);
                this.columnM36 = new global::System.Data.DataColumn("M36", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM36);
                this.columnM37 = new global::System.Data.DataColumn("M37", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM37);
                this.columnM38 = new global::System.Data.DataColumn("M38", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM38);
                this.columnM39 = new global::System.Data.DataColumn("M39", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM39);
                this.columnM40 = new global::System.Data.DataColumn("M40", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM40);
                this.columnM41 = new global::System.Data.DataColumn("M41", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM41);
                this.columnM42 = new global::System.Data.DataColumn("M42", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM42);
                this.columnM43 = new global::System.Data.DataColumn("M43", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM43);
                this.columnM44 = new global::System.Data.DataColumn("M44", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM44);
                this.columnM45 = new global::System.Data.DataColumn("M45", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM45);
                this.columnM46 = new global::System.Data.DataColumn("M46", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM46);
                this.columnM47 = new global::System.Data.DataColumn("M47", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM47);
                this.columnM48 = new global::System.Data.DataColumn("M48", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM48);
                this.columnM49 = new global::System.Data.DataColumn("M49", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM49);
                this.columnM50 = new global::System.Data.DataColumn("M50", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM50);
                this.columnM51 = new global::System.Data.DataColumn("M51", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM51);
                this.columnM52 = new global::System.Data.DataColumn("M52", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM52);
                this.columnM53 = new global::System.Data.DataColumn("M53", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM53);
                this.columnM54 = new global::System.Data.DataColumn("M54", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM54);
                this.columnM55 = new global::System.Data.DataColumn("M55", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM55);
                this.columnM56 = new global::System.Data.DataColumn("M56", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM56);
                this.columnM57 = new global::System.Data.DataColumn("M57", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM57);
                this.columnM58 = new global::System.Data.DataColumn("M58", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM58);
                this.columnM59 = new global::System.Data.DataColumn("M59", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM59);
                // KpiProfile is a nullable Guid at ordinal 155, directly after M59.
                this.columnKpiProfile = new global::System.Data.DataColumn("KpiProfile", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKpiProfile);
                // AlarmProfileUvv11 resumes the Uvv series at ordinal 156, and Uvv11 to Uvv20
                // reach ordinal 165. That puts Uvv11 110 positions after Uvv10 at ordinal 46.
                this.columnAlarmProfileUvv11 = new global::System.Data.DataColumn("AlarmProfileUvv11", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv11);
                this.columnAlarmProfileUvv12 = new global::System.Data.DataColumn("AlarmProfileUvv12", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv12);
                this.columnAlarmProfileUvv13 = new global::System.Data.DataColumn("AlarmProfileUvv13", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv13);
                this.columnAlarmProfileUvv14 = new global::System.Data.DataColumn("AlarmProfileUvv14", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv14);
                this.columnAlarmProfileUvv15 = new global::System.Data.DataColumn("AlarmProfileUvv15", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv15);
                this.columnAlarmProfileUvv16 = new global::System.Data.DataColumn("AlarmProfileUvv16", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv16);
                this.columnAlarmProfileUvv17 = new global::System.Data.DataColumn("AlarmProfileUvv17", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv17);
                this.columnAlarmProfileUvv18 = new global::System.Data.DataColumn("AlarmProfileUvv18", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv18);
                this.columnAlarmProfileUvv19 = new global::System.Data.DataColumn("AlarmProfileUvv19", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv19);
                this.columnAlarmProfileUvv20 = new global::System.Data.DataColumn("AlarmProfileUvv20", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv20);
                // KpiLoadType, KpiLoginType, the five AlarmProfileKpi columns and
                // AlarmProfileLongLogin fill ordinals 166 to 173, and all of them are nullable
                // Guids.
                this.columnKpiLoadType = new global::System.Data.DataColumn("KpiLoadType", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKpiLoadType);
                this.columnKpiLoginType = new global::System.Data.DataColumn("KpiLoginType", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKpiLoginType);
                this.columnAlarmProfileKpiPower = new global::System.Data.DataColumn("AlarmProfileKpiPower", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileKpiPower);
                this.columnAlarmProfileKpiLogin = new global::System.Data.DataColumn("AlarmProfileKpiLogin", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileKpiLogin);
                this.columnAlarmProfileKpiUsed = new global::System.Data.DataColumn("AlarmProfileKpiUsed", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileKpiUsed);
                this.columnAlarmProfileKpiBls = new global::System.Data.DataColumn("AlarmProfileKpiBls", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileKpiBls);
                this.columnAlarmProfileKpiTotal = new global::System.Data.DataColumn("AlarmProfileKpiTotal", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileKpiTotal);
                this.columnAlarmProfileLongLogin = new global::System.Data.DataColumn("AlarmProfileLongLogin", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileLongLogin);
                // CO2Factor is a nullable int, so a row may carry no factor at all, and a reader
                // then sees DBNull rather than a number.
                this.columnCO2Factor = new global::System.Data.DataColumn("CO2Factor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCO2Factor);
                // NewUnconfigured is a bool at ordinal 175, and the very last statement of this
                // method makes it required.
                this.columnNewUnconfigured = new global::System.Data.DataColumn("NewUnconfigured", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNewUnconfigured);
                // BuiltYear is typed DateTime rather than int, so a value stored here must be a
                // full date. The column is nullable.
                this.columnBuiltYear = new global::System.Data.DataColumn("BuiltYear", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuiltYear);
                // Three CrashCount and three RelCrashCount alarm-profile columns fill ordinals 177
                // to 182, and all are nullable Guids.
                this.columnAlarmProfileCrashCountI = new global::System.Data.DataColumn("AlarmProfileCrashCountI", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileCrashCountI);
                this.columnAlarmProfileCrashCountII = new global::System.Data.DataColumn("AlarmProfileCrashCountII", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileCrashCountII);
                this.columnAlarmProfileCrashCountIII = new global::System.Data.DataColumn("AlarmProfileCrashCountIII", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileCrashCountIII);
                this.columnAlarmProfileRelCrashCountI = new global::System.Data.DataColumn("AlarmProfileRelCrashCountI", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileRelCrashCountI);
                this.columnAlarmProfileRelCrashCountII = new global::System.Data.DataColumn("AlarmProfileRelCrashCountII", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileRelCrashCountII);
                this.columnAlarmProfileRelCrashCountIII = new global::System.Data.DataColumn("AlarmProfileRelCrashCountIII", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileRelCrashCountIII);
                // LastProfile and LastCrashProfile are the final columns, at ordinals 183 and 184,
                // for 185 columns in all. A column appended after them would get ordinal 185 and
                // leave every existing ordinal unchanged.
                this.columnLastProfile = new global::System.Data.DataColumn("LastProfile", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastProfile);
                this.columnLastCrashProfile = new global::System.Data.DataColumn("LastCrashProfile", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastCrashProfile);
                // The constraint covers ModulID alone. Passing true for isPrimaryKey also makes it
                // the table's PrimaryKey, which lets Rows.Find look up rows by a ModulID Guid. It
                // can be built only at this point, after columnModulID has been added to Columns.
                // With constraints enforced, adding a second row with an existing ModulID throws
                // ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnModulID}, true));
                // A row with DBNull in ModulID is refused with NoNullAllowedException, so every
                // row needs a Guid key before it is added.
                this.columnModulID.AllowDBNull = false;
                // This flags ModulID as unique in the column's own metadata, consistent with
                // Constraint1 above.
                this.columnModulID.Unique = true;
                // From here on, each AllowDBNull = false makes Rows.Add, and any later assignment
                // of DBNull, throw NoNullAllowedException for that column. Columns not named in
                // this section keep the default of allowing DBNull.
                this.columnDeleted.AllowDBNull = false;
                this.columnIsValid.AllowDBNull = false;
                this.columnCreationTime.AllowDBNull = false;
                // Name is capped at 500 characters: assigning a 501-character string throws
                // ArgumentException, while exactly 500 is accepted. Address, Type and Description
                // below follow the same pattern of required plus 500.
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 500;
                this.columnAddress.AllowDBNull = false;
                this.columnAddress.MaxLength = 500;
                this.columnType.AllowDBNull = false;
                this.columnType.MaxLength = 500;
                this.columnDescription.AllowDBNull = false;
                this.columnDescription.MaxLength = 500;
                // ModulGroup, ModulType and OptionalConnector must have values but get no length
                // rule, because MaxLength matters only for text columns.
                this.columnModulGroup.AllowDBNull = false;
                this.columnModulType.AllowDBNull = false;
                this.columnOptionalConnector.AllowDBNull = false;
                // Timestamp is the only column made ReadOnly without also being required. A row
                // may hold DBNull there until the table is loaded, and row code is not meant to
                // write it.
                this.columnTimestamp.ReadOnly = true;
                // Notes is required, so every row needs a string value here rather than DBNull,
                // even when it has nothing to record.
                this.columnNotes.AllowDBNull = false;
                // 2147483647 is Int32.MaxValue, the largest MaxLength an int can hold, so in
                // practice Notes has no length cap instead of the usual 500.
                this.columnNotes.MaxLength = 2147483647;
                // M0 through M14 are each made required with a 500-character limit, in two
                // statements per column. The same pair of rules repeats for M15 to M29 and for M30
                // to M59, so a change to the M-column rule has to be made in all three runs.
                this.columnM0.AllowDBNull = false;
                this.columnM0.MaxLength = 500;
                this.columnM1.AllowDBNull = false;
                this.columnM1.MaxLength = 500;
                this.columnM2.AllowDBNull = false;
                this.columnM2.MaxLength = 500;
                this.columnM3.AllowDBNull = false;
                this.columnM3.MaxLength = 500;
                this.columnM4.AllowDBNull = false;
                this.columnM4.MaxLength = 500;
                this.columnM5.AllowDBNull = false;
                this.columnM5.MaxLength = 500;
                this.columnM6.AllowDBNull = false;
                this.columnM6.MaxLength = 500;
                this.columnM7.AllowDBNull = false;
                this.columnM7.MaxLength = 500;
                this.columnM8.AllowDBNull = false;
                this.columnM8.MaxLength = 500;
                this.columnM9.AllowDBNull = false;
                this.columnM9.MaxLength = 500;
                this.columnM10.AllowDBNull = false;
                this.columnM10.MaxLength = 500;
                this.columnM11.AllowDBNull = false;
                this.columnM11.MaxLength = 500;
                this.columnM12.AllowDBNull = false;
                this.columnM12.MaxLength = 500;
                this.columnM13.AllowDBNull = false;
                this.columnM13.MaxLength = 500;
                this.columnM14.AllowDBNull = false;
                this.columnM14.MaxLength = 500;
                // Locked is made required in the middle of the M rules, mirroring its place
                // between M14 and M15 among the column additions.
                this.columnLocked.AllowDBNull = false;
                // M15 to M29 get the same required-plus-500 pair, so a row that still holds DBNull
                // in any of them cannot be added.
                this.columnM15.AllowDBNull = false;
                this.columnM15.MaxLength = 500;
                this.columnM16.AllowDBNull = false;
                this.columnM16.MaxLength = 500;
                this.columnM17.AllowDBNull = false;
                this.columnM17.MaxLength = 500;
                this.columnM18.AllowDBNull = false;
                this.columnM18.MaxLength = 500;
                this.columnM19.AllowDBNull = false;
                this.columnM19.MaxLength = 500;
                this.columnM20.AllowDBNull = false;
                this.columnM20.MaxLength = 500;
                this.columnM21.AllowDBNull = false;
                this.columnM21.MaxLength = 500;
                this.columnM22.AllowDBNull = false;
                this.columnM22.MaxLength = 500;
                this.columnM23.AllowDBNull = false;
                this.columnM23.MaxLength = 500;
                this.columnM24.AllowDBNull = false;
                this.columnM24.MaxLength = 500;
                this.columnM25.AllowDBNull = false;
                this.columnM25.MaxLength = 500;
                this.columnM26.AllowDBNull = false;
                this.columnM26.MaxLength = 500;
                this.columnM27.AllowDBNull = false;
                this.columnM27.MaxLength = 500;
                this.columnM28.AllowDBNull = false;
                this.columnM28.MaxLength = 500;
                this.columnM29.AllowDBNull = false;
                this.columnM29.MaxLength = 500;
                // The nine descriptive text columns from Manufacturer to TireRear are required and
                // capped at 500. A serial number of 501 characters is therefore rejected as soon
                // as it is assigned, not later when the data is saved.
                this.columnManufacturer.AllowDBNull = false;
                this.columnManufacturer.MaxLength = 500;
                this.columnModel.AllowDBNull = false;
                this.columnModel.MaxLength = 500;
                this.columnInternalNumber.AllowDBNull = false;
                this.columnInternalNumber.MaxLength = 500;
                this.columnSerialNumber.AllowDBNull = false;
                this.columnSerialNumber.MaxLength = 500;
                this.columnLiftPole.AllowDBNull = false;
                this.columnLiftPole.MaxLength = 500;
                this.columnForkRake.AllowDBNull = false;
                this.columnForkRake.MaxLength = 500;
                this.columnAccessoryEquipment.AllowDBNull = false;
                this.columnAccessoryEquipment.MaxLength = 500;
                this.columnTireFront.AllowDBNull = false;
                this.columnTireFront.MaxLength = 500;
                this.columnTireRear.AllowDBNull = false;
                this.columnTireRear.MaxLength = 500;
                // DriveType, ShiftModel and ModulClass are required but get no length limit, and
                // DriveType's range is already limited by its byte type.
                this.columnDriveType.AllowDBNull = false;
                this.columnShiftModel.AllowDBNull = false;
                this.columnModulClass.AllowDBNull = false;
                // AutoIncrement makes the table generate ModulNr for each newly added row. That is
                // why ModulNr can be both required and ReadOnly: the caller never supplies it.
                this.columnModulNr.AutoIncrement = true;
                // The seed of -1 is the first number handed out.
                this.columnModulNr.AutoIncrementSeed = -1;
                // With a step of -1 the numbers count down: in an empty table, the first three
                // rows added get -1, -2 and -3, so numbers generated locally are negative.
                this.columnModulNr.AutoIncrementStep = -1;
                // Requiring ModulNr puts no burden on callers, because the auto-increment value is
                // already in place when the row is created.
                this.columnModulNr.AllowDBNull = false;
                // ReadOnly stops row code from overwriting the generated number once the row is in
                // the table.
                this.columnModulNr.ReadOnly = true;
                // ParentScope, DepartureControlList and CrashProfile are the Guid columns in the
                // middle section that must be filled. Their nullable neighbours simply do not
                // appear in this list.
                this.columnParentScope.AllowDBNull = false;
                this.columnDepartureControlList.AllowDBNull = false;
                this.columnCrashProfile.AllowDBNull = false;
                // All six crash integer columns are required, and none has a DefaultValue set
                // here. A new row therefore needs six numbers assigned explicitly before it can be
                // added.
                this.columnCrashValue1.AllowDBNull = false;
                this.columnCrashValue2.AllowDBNull = false;
                this.columnCrashValue3.AllowDBNull = false;
                this.columnCrashMicValue1.AllowDBNull = false;
                this.columnCrashMicValue2.AllowDBNull = false;
                this.columnCrashMicValue3.AllowDBNull = false;
                // VDIMode and the three Battery Guid columns are made required in one run.
                this.columnVDIMode.AllowDBNull = false;
                this.columnBattery1.AllowDBNull = false;
                this.columnBattery2.AllowDBNull = false;
                this.columnBattery3.AllowDBNull = false;
                // LoadSensor and LoadSensorThreshold must both be set. Neither gets a default in
                // this method, so a new row holds DBNull in both until they are assigned.
                this.columnLoadSensor.AllowDBNull = false;
                this.columnLoadSensorThreshold.AllowDBNull = false;
                // Disconnected and ServicePartner are the last required non-text columns before
                // the third M run.
                this.columnDisconnected.AllowDBNull = false;
                this.columnServicePartner.AllowDBNull = false;
                // M30 to M59 repeat the required-plus-500 pair across thirty columns, the largest
                // of the three M runs.
                this.columnM30.AllowDBNull = false;
                this.columnM30.MaxLength = 500;
                this.columnM31.AllowDBNull = false;
                this.columnM31.MaxLength = 500;
                this.columnM32.AllowDBNull = false;
                this.columnM32.MaxLength = 500;
                this.columnM33.AllowDBNull = false;
                this.columnM33.MaxLength = 500;
                this.columnM34.AllowDBNull = false;
                this.columnM34.MaxLength = 500;
                this.columnM35.AllowDBNull = false;
                this.columnM35.MaxLength = 500;
                this.columnM36.AllowDBNull = false;
                this.columnM36.MaxLength = 500;
                this.columnM37.AllowDBNull = false;
                this.columnM37.MaxLength = 500;
                this.columnM38.AllowDBNull = false;
                this.columnM38.MaxLength = 500;
                this.columnM39.AllowDBNull = false;
                this.columnM39.MaxLength = 500;
                this.columnM40.AllowDBNull = false;
                this.columnM40.MaxLength = 500;
                this.columnM41.AllowDBNull = false;
                this.columnM41.MaxLength = 500;
                this.columnM42.AllowDBNull = false;
                this.columnM42.MaxLength = 500;
                this.columnM43.AllowDBNull = false;
                this.columnM43.MaxLength = 500;
                this.columnM44.AllowDBNull = false;
                this.columnM44.MaxLength = 500;
                this.columnM45.AllowDBNull = false;
                this.columnM45.MaxLength = 500;
                this.columnM46.AllowDBNull = false;
                this.columnM46.MaxLength = 500;
                this.columnM47.AllowDBNull = false;
                this.columnM47.MaxLength = 500;
                this.columnM48.AllowDBNull = false;
                this.columnM48.MaxLength = 500;
                this.columnM49.AllowDBNull = false;
                this.columnM49.MaxLength = 500;
                this.columnM50.AllowDBNull = false;
                this.columnM50.MaxLength = 500;
                this.columnM51.AllowDBNull = false;
                this.columnM51.MaxLength = 500;
                this.columnM52.AllowDBNull = false;
                this.columnM52.MaxLength = 500;
                this.columnM53.AllowDBNull = false;
                this.columnM53.MaxLength = 500;
                this.columnM54.AllowDBNull = false;
                this.columnM54.MaxLength = 500;
                this.columnM55.AllowDBNull = false;
                this.columnM55.MaxLength = 500;
                this.columnM56.AllowDBNull = false;
                this.columnM56.MaxLength = 500;
                this.columnM57.AllowDBNull = false;
                this.columnM57.MaxLength = 500;
                this.columnM58.AllowDBNull = false;
                this.columnM58.MaxLength = 500;
                // M59 is the last M column given rules, so the three runs together apply the rule
                // to all sixty M columns, M0 to M59.
                this.columnM59.AllowDBNull = false;
                this.columnM59.MaxLength = 500;
                // NewUnconfigured is the last rule this method sets. Columns never named in this
                // second half, such as KpiProfile, CO2Factor and BuiltYear, keep allowing DBNull.
                this.columnNewUnconfigured.AllowDBNull = false;
            }
        }
    }
}
