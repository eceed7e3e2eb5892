using System;
using System.Data;

namespace MEKMStatistic
{
    /// <summary>
    /// The typed data set of the statistic program: each table holds what one query of
    /// DsStatTableAdapters returns (the log DxLog, the operating hour readings DxBtr, the modules
    /// and users of a selection in DxNmSession, the shifts).
    /// </summary>
    public partial class DsStat : DataSet
    {
        public DsStat()
        {
            DataSetName = "DsStat";
        }

        /// <summary>The value of a column; a DBNull throws as in every typed data set.</summary>
        internal static T Field<T>(DataRow Row, string Column)
        {
            object value = Row[Column];
            if (value is DBNull)
                throw new StrongTypingException("The value for column '" + Column + "' in table '" + Row.Table.TableName + "' is DBNull.", null);
            return (T)value;
        }

        /// <summary>Table DuShifts: the shifts of the statistic (table DuShifts).</summary>
        public partial class DuShiftsDataTable : TypedTableBase<DuShiftsRow>
        {
            public DuShiftsDataTable()
            {
                TableName = "DuShifts";
                Columns.Add(new DataColumn("ShiftID", typeof(Guid)) { AllowDBNull = false });
                Columns.Add(new DataColumn("ShiftGroup", typeof(Guid)) { AllowDBNull = false });
                Columns.Add(new DataColumn("ShiftName", typeof(string)) { AllowDBNull = false });
                Columns.Add(new DataColumn("ShiftStart", typeof(DateTime)) { AllowDBNull = false });
                Columns.Add(new DataColumn("ShiftEnd", typeof(DateTime)) { AllowDBNull = false });
                PrimaryKey = new[] { Columns["ShiftID"] };
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public DuShiftsRow this[int index]
            {
                get { return (DuShiftsRow)Rows[index]; }
            }

            public DuShiftsRow NewDuShiftsRow()
            {
                return (DuShiftsRow)NewRow();
            }

            public void AddDuShiftsRow(DuShiftsRow row)
            {
                Rows.Add(row);
            }

            public void RemoveDuShiftsRow(DuShiftsRow row)
            {
                Rows.Remove(row);
            }

            public DuShiftsRow FindByShiftID(Guid ShiftID)
            {
                return (DuShiftsRow)Rows.Find(ShiftID);
            }

            protected override DataTable CreateInstance()
            {
                return new DuShiftsDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DuShiftsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DuShiftsRow);
            }
        }

        public partial class DuShiftsRow : DataRow
        {
            internal DuShiftsRow(DataRowBuilder rb) : base(rb)
            {
            }

            public Guid ShiftID
            {
                get { return Field<Guid>(this, "ShiftID"); }
                set { this["ShiftID"] = value; }
            }

            public Guid ShiftGroup
            {
                get { return Field<Guid>(this, "ShiftGroup"); }
                set { this["ShiftGroup"] = value; }
            }

            public string ShiftName
            {
                get { return Field<string>(this, "ShiftName"); }
                set { this["ShiftName"] = value; }
            }

            public DateTime ShiftStart
            {
                get { return Field<DateTime>(this, "ShiftStart"); }
                set { this["ShiftStart"] = value; }
            }

            public DateTime ShiftEnd
            {
                get { return Field<DateTime>(this, "ShiftEnd"); }
                set { this["ShiftEnd"] = value; }
            }

        }

        /// <summary>Table DstatDataConsistent: per module the log entries where the consistency of the log changes (DxLog).</summary>
        public partial class DstatDataConsistentDataTable : TypedTableBase<DstatDataConsistentRow>
        {
            public DstatDataConsistentDataTable()
            {
                TableName = "DstatDataConsistent";
                Columns.Add(new DataColumn("ModulID", typeof(Guid)) { AllowDBNull = false });
                Columns.Add(new DataColumn("LogNr", typeof(long)) { AllowDBNull = false });
                Columns.Add(new DataColumn("LogTime", typeof(DateTime)) { AllowDBNull = true });
                Columns.Add(new DataColumn("Consistent", typeof(bool)) { AllowDBNull = false });
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public DstatDataConsistentRow this[int index]
            {
                get { return (DstatDataConsistentRow)Rows[index]; }
            }

            public DstatDataConsistentRow NewDstatDataConsistentRow()
            {
                return (DstatDataConsistentRow)NewRow();
            }

            public void AddDstatDataConsistentRow(DstatDataConsistentRow row)
            {
                Rows.Add(row);
            }

            public void RemoveDstatDataConsistentRow(DstatDataConsistentRow row)
            {
                Rows.Remove(row);
            }

            protected override DataTable CreateInstance()
            {
                return new DstatDataConsistentDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DstatDataConsistentRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DstatDataConsistentRow);
            }
        }

        public partial class DstatDataConsistentRow : DataRow
        {
            internal DstatDataConsistentRow(DataRowBuilder rb) : base(rb)
            {
            }

            public Guid ModulID
            {
                get { return Field<Guid>(this, "ModulID"); }
                set { this["ModulID"] = value; }
            }

            public long LogNr
            {
                get { return Field<long>(this, "LogNr"); }
                set { this["LogNr"] = value; }
            }

            public DateTime LogTime
            {
                get { return Field<DateTime>(this, "LogTime"); }
                set { this["LogTime"] = value; }
            }

            public bool Consistent
            {
                get { return Field<bool>(this, "Consistent"); }
                set { this["Consistent"] = value; }
            }

            public bool IsLogTimeNull()
            {
                return IsNull("LogTime");
            }

            public void SetLogTimeNull()
            {
                this["LogTime"] = DBNull.Value;
            }

        }

        /// <summary>Table DxBtrGetMinMaxDataAvailableCount: the operating hour readings (DxBtr) in and around a range, per module of a session or counted over the session.</summary>
        public partial class DxBtrGetMinMaxDataAvailableCountDataTable : TypedTableBase<DxBtrGetMinMaxDataAvailableCountRow>
        {
            public DxBtrGetMinMaxDataAvailableCountDataTable()
            {
                TableName = "DxBtrGetMinMaxDataAvailableCount";
                Columns.Add(new DataColumn("ModulID", typeof(Guid)) { AllowDBNull = true });
                Columns.Add(new DataColumn("TotalCount", typeof(int)) { AllowDBNull = true });
                Columns.Add(new DataColumn("ExactDataCount", typeof(int)) { AllowDBNull = true });
                Columns.Add(new DataColumn("CalcDataCount", typeof(int)) { AllowDBNull = true });
                Columns.Add(new DataColumn("NoDataCount", typeof(int)) { AllowDBNull = true });
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public DxBtrGetMinMaxDataAvailableCountRow this[int index]
            {
                get { return (DxBtrGetMinMaxDataAvailableCountRow)Rows[index]; }
            }

            public DxBtrGetMinMaxDataAvailableCountRow NewDxBtrGetMinMaxDataAvailableCountRow()
            {
                return (DxBtrGetMinMaxDataAvailableCountRow)NewRow();
            }

            public void AddDxBtrGetMinMaxDataAvailableCountRow(DxBtrGetMinMaxDataAvailableCountRow row)
            {
                Rows.Add(row);
            }

            public void RemoveDxBtrGetMinMaxDataAvailableCountRow(DxBtrGetMinMaxDataAvailableCountRow row)
            {
                Rows.Remove(row);
            }

            protected override DataTable CreateInstance()
            {
                return new DxBtrGetMinMaxDataAvailableCountDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DxBtrGetMinMaxDataAvailableCountRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DxBtrGetMinMaxDataAvailableCountRow);
            }
        }

        public partial class DxBtrGetMinMaxDataAvailableCountRow : DataRow
        {
            internal DxBtrGetMinMaxDataAvailableCountRow(DataRowBuilder rb) : base(rb)
            {
            }

            public Guid ModulID
            {
                get { return Field<Guid>(this, "ModulID"); }
                set { this["ModulID"] = value; }
            }

            public int TotalCount
            {
                get { return Field<int>(this, "TotalCount"); }
                set { this["TotalCount"] = value; }
            }

            public int ExactDataCount
            {
                get { return Field<int>(this, "ExactDataCount"); }
                set { this["ExactDataCount"] = value; }
            }

            public int CalcDataCount
            {
                get { return Field<int>(this, "CalcDataCount"); }
                set { this["CalcDataCount"] = value; }
            }

            public int NoDataCount
            {
                get { return Field<int>(this, "NoDataCount"); }
                set { this["NoDataCount"] = value; }
            }

            public bool IsModulIDNull()
            {
                return IsNull("ModulID");
            }

            public void SetModulIDNull()
            {
                this["ModulID"] = DBNull.Value;
            }

            public bool IsTotalCountNull()
            {
                return IsNull("TotalCount");
            }

            public void SetTotalCountNull()
            {
                this["TotalCount"] = DBNull.Value;
            }

            public bool IsExactDataCountNull()
            {
                return IsNull("ExactDataCount");
            }

            public void SetExactDataCountNull()
            {
                this["ExactDataCount"] = DBNull.Value;
            }

            public bool IsCalcDataCountNull()
            {
                return IsNull("CalcDataCount");
            }

            public void SetCalcDataCountNull()
            {
                this["CalcDataCount"] = DBNull.Value;
            }

            public bool IsNoDataCountNull()
            {
                return IsNull("NoDataCount");
            }

            public void SetNoDataCountNull()
            {
                this["NoDataCount"] = DBNull.Value;
            }

        }

        /// <summary>Table DxBtrGetMinMaxStatistic: per module of a session the first and last operating hour readings (DxBtr) of a range, the ones around it and the counters between.</summary>
        public partial class DxBtrGetMinMaxStatisticDataTable : TypedTableBase<DxBtrGetMinMaxStatisticRow>
        {
            public DxBtrGetMinMaxStatisticDataTable()
            {
                TableName = "DxBtrGetMinMaxStatistic";
                Columns.Add(new DataColumn("ModulID", typeof(Guid)) { AllowDBNull = false });
                Columns.Add(new DataColumn("Name", typeof(string)) { AllowDBNull = false });
                Columns.Add(new DataColumn("MinBtrTime", typeof(DateTime)) { AllowDBNull = true });
                Columns.Add(new DataColumn("MaxBtrTime", typeof(DateTime)) { AllowDBNull = true });
                Columns.Add(new DataColumn("PrevBtrTime", typeof(DateTime)) { AllowDBNull = true });
                Columns.Add(new DataColumn("NextBtrTime", typeof(DateTime)) { AllowDBNull = true });
                Columns.Add(new DataColumn("RuntimeCounterMin", typeof(long)) { AllowDBNull = true });
                Columns.Add(new DataColumn("RuntimeCounterMax", typeof(long)) { AllowDBNull = true });
                Columns.Add(new DataColumn("RuntimeCounterExt", typeof(long)) { AllowDBNull = true });
                Columns.Add(new DataColumn("EffectiveCounterMin", typeof(long)) { AllowDBNull = true });
                Columns.Add(new DataColumn("EffectiveCounterMax", typeof(long)) { AllowDBNull = true });
                Columns.Add(new DataColumn("EffectiveCounterExt", typeof(long)) { AllowDBNull = true });
                Columns.Add(new DataColumn("Timespan", typeof(int)) { AllowDBNull = true });
                Columns.Add(new DataColumn("RuntimeAccuracy", typeof(int)) { AllowDBNull = true });
                Columns.Add(new DataColumn("EffectiveAccuracy", typeof(int)) { AllowDBNull = true });
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public DxBtrGetMinMaxStatisticRow this[int index]
            {
                get { return (DxBtrGetMinMaxStatisticRow)Rows[index]; }
            }

            public DxBtrGetMinMaxStatisticRow NewDxBtrGetMinMaxStatisticRow()
            {
                return (DxBtrGetMinMaxStatisticRow)NewRow();
            }

            public void AddDxBtrGetMinMaxStatisticRow(DxBtrGetMinMaxStatisticRow row)
            {
                Rows.Add(row);
            }

            public void RemoveDxBtrGetMinMaxStatisticRow(DxBtrGetMinMaxStatisticRow row)
            {
                Rows.Remove(row);
            }

            protected override DataTable CreateInstance()
            {
                return new DxBtrGetMinMaxStatisticDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DxBtrGetMinMaxStatisticRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DxBtrGetMinMaxStatisticRow);
            }
        }

        public partial class DxBtrGetMinMaxStatisticRow : DataRow
        {
            internal DxBtrGetMinMaxStatisticRow(DataRowBuilder rb) : base(rb)
            {
            }

            public Guid ModulID
            {
                get { return Field<Guid>(this, "ModulID"); }
                set { this["ModulID"] = value; }
            }

            public string Name
            {
                get { return Field<string>(this, "Name"); }
                set { this["Name"] = value; }
            }

            public DateTime MinBtrTime
            {
                get { return Field<DateTime>(this, "MinBtrTime"); }
                set { this["MinBtrTime"] = value; }
            }

            public DateTime MaxBtrTime
            {
                get { return Field<DateTime>(this, "MaxBtrTime"); }
                set { this["MaxBtrTime"] = value; }
            }

            public DateTime PrevBtrTime
            {
                get { return Field<DateTime>(this, "PrevBtrTime"); }
                set { this["PrevBtrTime"] = value; }
            }

            public DateTime NextBtrTime
            {
                get { return Field<DateTime>(this, "NextBtrTime"); }
                set { this["NextBtrTime"] = value; }
            }

            public long RuntimeCounterMin
            {
                get { return Field<long>(this, "RuntimeCounterMin"); }
                set { this["RuntimeCounterMin"] = value; }
            }

            public long RuntimeCounterMax
            {
                get { return Field<long>(this, "RuntimeCounterMax"); }
                set { this["RuntimeCounterMax"] = value; }
            }

            public long RuntimeCounterExt
            {
                get { return Field<long>(this, "RuntimeCounterExt"); }
                set { this["RuntimeCounterExt"] = value; }
            }

            public long EffectiveCounterMin
            {
                get { return Field<long>(this, "EffectiveCounterMin"); }
                set { this["EffectiveCounterMin"] = value; }
            }

            public long EffectiveCounterMax
            {
                get { return Field<long>(this, "EffectiveCounterMax"); }
                set { this["EffectiveCounterMax"] = value; }
            }

            public long EffectiveCounterExt
            {
                get { return Field<long>(this, "EffectiveCounterExt"); }
                set { this["EffectiveCounterExt"] = value; }
            }

            public int Timespan
            {
                get { return Field<int>(this, "Timespan"); }
                set { this["Timespan"] = value; }
            }

            public int RuntimeAccuracy
            {
                get { return Field<int>(this, "RuntimeAccuracy"); }
                set { this["RuntimeAccuracy"] = value; }
            }

            public int EffectiveAccuracy
            {
                get { return Field<int>(this, "EffectiveAccuracy"); }
                set { this["EffectiveAccuracy"] = value; }
            }

            public bool IsMinBtrTimeNull()
            {
                return IsNull("MinBtrTime");
            }

            public void SetMinBtrTimeNull()
            {
                this["MinBtrTime"] = DBNull.Value;
            }

            public bool IsMaxBtrTimeNull()
            {
                return IsNull("MaxBtrTime");
            }

            public void SetMaxBtrTimeNull()
            {
                this["MaxBtrTime"] = DBNull.Value;
            }

            public bool IsPrevBtrTimeNull()
            {
                return IsNull("PrevBtrTime");
            }

            public void SetPrevBtrTimeNull()
            {
                this["PrevBtrTime"] = DBNull.Value;
            }

            public bool IsNextBtrTimeNull()
            {
                return IsNull("NextBtrTime");
            }

            public void SetNextBtrTimeNull()
            {
                this["NextBtrTime"] = DBNull.Value;
            }

            public bool IsRuntimeCounterMinNull()
            {
                return IsNull("RuntimeCounterMin");
            }

            public void SetRuntimeCounterMinNull()
            {
                this["RuntimeCounterMin"] = DBNull.Value;
            }

            public bool IsRuntimeCounterMaxNull()
            {
                return IsNull("RuntimeCounterMax");
            }

            public void SetRuntimeCounterMaxNull()
            {
                this["RuntimeCounterMax"] = DBNull.Value;
            }

            public bool IsRuntimeCounterExtNull()
            {
                return IsNull("RuntimeCounterExt");
            }

            public void SetRuntimeCounterExtNull()
            {
                this["RuntimeCounterExt"] = DBNull.Value;
            }

            public bool IsEffectiveCounterMinNull()
            {
                return IsNull("EffectiveCounterMin");
            }

            public void SetEffectiveCounterMinNull()
            {
                this["EffectiveCounterMin"] = DBNull.Value;
            }

            public bool IsEffectiveCounterMaxNull()
            {
                return IsNull("EffectiveCounterMax");
            }

            public void SetEffectiveCounterMaxNull()
            {
                this["EffectiveCounterMax"] = DBNull.Value;
            }

            public bool IsEffectiveCounterExtNull()
            {
                return IsNull("EffectiveCounterExt");
            }

            public void SetEffectiveCounterExtNull()
            {
                this["EffectiveCounterExt"] = DBNull.Value;
            }

            public bool IsTimespanNull()
            {
                return IsNull("Timespan");
            }

            public void SetTimespanNull()
            {
                this["Timespan"] = DBNull.Value;
            }

            public bool IsRuntimeAccuracyNull()
            {
                return IsNull("RuntimeAccuracy");
            }

            public void SetRuntimeAccuracyNull()
            {
                this["RuntimeAccuracy"] = DBNull.Value;
            }

            public bool IsEffectiveAccuracyNull()
            {
                return IsNull("EffectiveAccuracy");
            }

            public void SetEffectiveAccuracyNull()
            {
                this["EffectiveAccuracy"] = DBNull.Value;
            }

        }

        /// <summary>Table DxNmModulSession: the modules of a session with name and group.</summary>
        public partial class DxNmModulSessionDataTable : TypedTableBase<DxNmModulSessionRow>
        {
            public DxNmModulSessionDataTable()
            {
                TableName = "DxNmModulSession";
                Columns.Add(new DataColumn("ModulID", typeof(Guid)) { AllowDBNull = false });
                Columns.Add(new DataColumn("Name", typeof(string)) { AllowDBNull = false });
                Columns.Add(new DataColumn("GroupName", typeof(string)) { AllowDBNull = true });
                PrimaryKey = new[] { Columns["ModulID"] };
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public DxNmModulSessionRow this[int index]
            {
                get { return (DxNmModulSessionRow)Rows[index]; }
            }

            public DxNmModulSessionRow NewDxNmModulSessionRow()
            {
                return (DxNmModulSessionRow)NewRow();
            }

            public void AddDxNmModulSessionRow(DxNmModulSessionRow row)
            {
                Rows.Add(row);
            }

            public void RemoveDxNmModulSessionRow(DxNmModulSessionRow row)
            {
                Rows.Remove(row);
            }

            public DxNmModulSessionRow FindByModulID(Guid ModulID)
            {
                return (DxNmModulSessionRow)Rows.Find(ModulID);
            }

            protected override DataTable CreateInstance()
            {
                return new DxNmModulSessionDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DxNmModulSessionRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DxNmModulSessionRow);
            }
        }

        public partial class DxNmModulSessionRow : DataRow
        {
            internal DxNmModulSessionRow(DataRowBuilder rb) : base(rb)
            {
            }

            public Guid ModulID
            {
                get { return Field<Guid>(this, "ModulID"); }
                set { this["ModulID"] = value; }
            }

            public string Name
            {
                get { return Field<string>(this, "Name"); }
                set { this["Name"] = value; }
            }

            public string GroupName
            {
                get { return Field<string>(this, "GroupName"); }
                set { this["GroupName"] = value; }
            }

            public bool IsGroupNameNull()
            {
                return IsNull("GroupName");
            }

            public void SetGroupNameNull()
            {
                this["GroupName"] = DBNull.Value;
            }

        }

        /// <summary>Table DxNmUserSession: the users (or batteries) of a session with their personal data and group.</summary>
        public partial class DxNmUserSessionDataTable : TypedTableBase<DxNmUserSessionRow>
        {
            public DxNmUserSessionDataTable()
            {
                TableName = "DxNmUserSession";
                Columns.Add(new DataColumn("UserID", typeof(Guid)) { AllowDBNull = false });
                Columns.Add(new DataColumn("Lastname", typeof(string)) { AllowDBNull = false });
                Columns.Add(new DataColumn("Firstname", typeof(string)) { AllowDBNull = false });
                Columns.Add(new DataColumn("PkNumber", typeof(string)) { AllowDBNull = false });
                Columns.Add(new DataColumn("Company", typeof(string)) { AllowDBNull = false });
                Columns.Add(new DataColumn("Department", typeof(string)) { AllowDBNull = false });
                Columns.Add(new DataColumn("IsUser", typeof(bool)) { AllowDBNull = false });
                Columns.Add(new DataColumn("IsGarage", typeof(bool)) { AllowDBNull = false });
                Columns.Add(new DataColumn("IsBattery", typeof(bool)) { AllowDBNull = false });
                Columns.Add(new DataColumn("IsMaster", typeof(bool)) { AllowDBNull = false });
                Columns.Add(new DataColumn("GroupName", typeof(string)) { AllowDBNull = true });
                Columns.Add(new DataColumn("key1", typeof(byte[])) { AllowDBNull = true });
                Columns.Add(new DataColumn("key2", typeof(byte[])) { AllowDBNull = true });
                PrimaryKey = new[] { Columns["UserID"] };
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public DxNmUserSessionRow this[int index]
            {
                get { return (DxNmUserSessionRow)Rows[index]; }
            }

            public DxNmUserSessionRow NewDxNmUserSessionRow()
            {
                return (DxNmUserSessionRow)NewRow();
            }

            public void AddDxNmUserSessionRow(DxNmUserSessionRow row)
            {
                Rows.Add(row);
            }

            public void RemoveDxNmUserSessionRow(DxNmUserSessionRow row)
            {
                Rows.Remove(row);
            }

            public DxNmUserSessionRow FindByUserID(Guid UserID)
            {
                return (DxNmUserSessionRow)Rows.Find(UserID);
            }

            protected override DataTable CreateInstance()
            {
                return new DxNmUserSessionDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DxNmUserSessionRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DxNmUserSessionRow);
            }
        }

        public partial class DxNmUserSessionRow : DataRow
        {
            internal DxNmUserSessionRow(DataRowBuilder rb) : base(rb)
            {
            }

            public Guid UserID
            {
                get { return Field<Guid>(this, "UserID"); }
                set { this["UserID"] = value; }
            }

            public string Lastname
            {
                get { return Field<string>(this, "Lastname"); }
                set { this["Lastname"] = value; }
            }

            public string Firstname
            {
                get { return Field<string>(this, "Firstname"); }
                set { this["Firstname"] = value; }
            }

            public string PkNumber
            {
                get { return Field<string>(this, "PkNumber"); }
                set { this["PkNumber"] = value; }
            }

            public string Company
            {
                get { return Field<string>(this, "Company"); }
                set { this["Company"] = value; }
            }

            public string Department
            {
                get { return Field<string>(this, "Department"); }
                set { this["Department"] = value; }
            }

            public bool IsUser
            {
                get { return Field<bool>(this, "IsUser"); }
                set { this["IsUser"] = value; }
            }

            public bool IsGarage
            {
                get { return Field<bool>(this, "IsGarage"); }
                set { this["IsGarage"] = value; }
            }

            public bool IsBattery
            {
                get { return Field<bool>(this, "IsBattery"); }
                set { this["IsBattery"] = value; }
            }

            public bool IsMaster
            {
                get { return Field<bool>(this, "IsMaster"); }
                set { this["IsMaster"] = value; }
            }

            public string GroupName
            {
                get { return Field<string>(this, "GroupName"); }
                set { this["GroupName"] = value; }
            }

            public byte[] key1
            {
                get { return Field<byte[]>(this, "key1"); }
                set { this["key1"] = value; }
            }

            public byte[] key2
            {
                get { return Field<byte[]>(this, "key2"); }
                set { this["key2"] = value; }
            }

            public bool IsGroupNameNull()
            {
                return IsNull("GroupName");
            }

            public void SetGroupNameNull()
            {
                this["GroupName"] = DBNull.Value;
            }

            public bool Iskey1Null()
            {
                return IsNull("key1");
            }

            public void Setkey1Null()
            {
                this["key1"] = DBNull.Value;
            }

            public bool Iskey2Null()
            {
                return IsNull("key2");
            }

            public void Setkey2Null()
            {
                this["key2"] = DBNull.Value;
            }

        }

        /// <summary>Table EventNames: per module the names of its events 1 and 2 (from its profile).</summary>
        public partial class EventNamesDataTable : TypedTableBase<EventNamesRow>
        {
            public EventNamesDataTable()
            {
                TableName = "EventNames";
                Columns.Add(new DataColumn("ModulID", typeof(Guid)) { AllowDBNull = false });
                Columns.Add(new DataColumn("Event1Name", typeof(string)) { AllowDBNull = false });
                Columns.Add(new DataColumn("Event2Name", typeof(string)) { AllowDBNull = false });
                PrimaryKey = new[] { Columns["ModulID"] };
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public EventNamesRow this[int index]
            {
                get { return (EventNamesRow)Rows[index]; }
            }

            public EventNamesRow NewEventNamesRow()
            {
                return (EventNamesRow)NewRow();
            }

            public void AddEventNamesRow(EventNamesRow row)
            {
                Rows.Add(row);
            }

            public void RemoveEventNamesRow(EventNamesRow row)
            {
                Rows.Remove(row);
            }

            public EventNamesRow FindByModulID(Guid ModulID)
            {
                return (EventNamesRow)Rows.Find(ModulID);
            }

            protected override DataTable CreateInstance()
            {
                return new EventNamesDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EventNamesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(EventNamesRow);
            }
        }

        public partial class EventNamesRow : DataRow
        {
            internal EventNamesRow(DataRowBuilder rb) : base(rb)
            {
            }

            public Guid ModulID
            {
                get { return Field<Guid>(this, "ModulID"); }
                set { this["ModulID"] = value; }
            }

            public string Event1Name
            {
                get { return Field<string>(this, "Event1Name"); }
                set { this["Event1Name"] = value; }
            }

            public string Event2Name
            {
                get { return Field<string>(this, "Event2Name"); }
                set { this["Event2Name"] = value; }
            }

        }

        /// <summary>Table Modules: the modules with name and icon.</summary>
        public partial class ModulesDataTable : TypedTableBase<ModulesRow>
        {
            public ModulesDataTable()
            {
                TableName = "Modules";
                Columns.Add(new DataColumn("ModulID", typeof(Guid)) { AllowDBNull = false });
                Columns.Add(new DataColumn("Name", typeof(string)) { AllowDBNull = false });
                Columns.Add(new DataColumn("Icon", typeof(Guid)) { AllowDBNull = true });
                PrimaryKey = new[] { Columns["ModulID"] };
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public ModulesRow this[int index]
            {
                get { return (ModulesRow)Rows[index]; }
            }

            public ModulesRow NewModulesRow()
            {
                return (ModulesRow)NewRow();
            }

            public void AddModulesRow(ModulesRow row)
            {
                Rows.Add(row);
            }

            public void RemoveModulesRow(ModulesRow row)
            {
                Rows.Remove(row);
            }

            public ModulesRow FindByModulID(Guid ModulID)
            {
                return (ModulesRow)Rows.Find(ModulID);
            }

            protected override DataTable CreateInstance()
            {
                return new ModulesDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ModulesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ModulesRow);
            }
        }

        public partial class ModulesRow : DataRow
        {
            internal ModulesRow(DataRowBuilder rb) : base(rb)
            {
            }

            public Guid ModulID
            {
                get { return Field<Guid>(this, "ModulID"); }
                set { this["ModulID"] = value; }
            }

            public string Name
            {
                get { return Field<string>(this, "Name"); }
                set { this["Name"] = value; }
            }

            public Guid Icon
            {
                get { return Field<Guid>(this, "Icon"); }
                set { this["Icon"] = value; }
            }

            public bool IsIconNull()
            {
                return IsNull("Icon");
            }

            public void SetIconNull()
            {
                this["Icon"] = DBNull.Value;
            }

        }

        /// <summary>Table RuntimeModulesCount: per module the count of a log action.</summary>
        public partial class RuntimeModulesCountDataTable : TypedTableBase<RuntimeModulesCountRow>
        {
            public RuntimeModulesCountDataTable()
            {
                TableName = "RuntimeModulesCount";
                Columns.Add(new DataColumn("ModulID", typeof(Guid)) { AllowDBNull = false });
                Columns.Add(new DataColumn("ActionCount", typeof(int)) { AllowDBNull = false });
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public RuntimeModulesCountRow this[int index]
            {
                get { return (RuntimeModulesCountRow)Rows[index]; }
            }

            public RuntimeModulesCountRow NewRuntimeModulesCountRow()
            {
                return (RuntimeModulesCountRow)NewRow();
            }

            public void AddRuntimeModulesCountRow(RuntimeModulesCountRow row)
            {
                Rows.Add(row);
            }

            public void RemoveRuntimeModulesCountRow(RuntimeModulesCountRow row)
            {
                Rows.Remove(row);
            }

            protected override DataTable CreateInstance()
            {
                return new RuntimeModulesCountDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new RuntimeModulesCountRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(RuntimeModulesCountRow);
            }
        }

        public partial class RuntimeModulesCountRow : DataRow
        {
            internal RuntimeModulesCountRow(DataRowBuilder rb) : base(rb)
            {
            }

            public Guid ModulID
            {
                get { return Field<Guid>(this, "ModulID"); }
                set { this["ModulID"] = value; }
            }

            public int ActionCount
            {
                get { return Field<int>(this, "ActionCount"); }
                set { this["ActionCount"] = value; }
            }

        }

        /// <summary>Table RuntimeModulesSplits: log entries of an action of modules with their duration and end.</summary>
        public partial class RuntimeModulesSplitsDataTable : TypedTableBase<RuntimeModulesSplitsRow>
        {
            public RuntimeModulesSplitsDataTable()
            {
                TableName = "RuntimeModulesSplits";
                Columns.Add(new DataColumn("ModulID", typeof(Guid)) { AllowDBNull = false });
                Columns.Add(new DataColumn("LogNr", typeof(long)) { AllowDBNull = true });
                Columns.Add(new DataColumn("LogTime", typeof(DateTime)) { AllowDBNull = false });
                Columns.Add(new DataColumn("Duration", typeof(int)) { AllowDBNull = true });
                Columns.Add(new DataColumn("OffTime", typeof(DateTime)) { AllowDBNull = true });
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public RuntimeModulesSplitsRow this[int index]
            {
                get { return (RuntimeModulesSplitsRow)Rows[index]; }
            }

            public RuntimeModulesSplitsRow NewRuntimeModulesSplitsRow()
            {
                return (RuntimeModulesSplitsRow)NewRow();
            }

            public void AddRuntimeModulesSplitsRow(RuntimeModulesSplitsRow row)
            {
                Rows.Add(row);
            }

            public void RemoveRuntimeModulesSplitsRow(RuntimeModulesSplitsRow row)
            {
                Rows.Remove(row);
            }

            protected override DataTable CreateInstance()
            {
                return new RuntimeModulesSplitsDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new RuntimeModulesSplitsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(RuntimeModulesSplitsRow);
            }
        }

        public partial class RuntimeModulesSplitsRow : DataRow
        {
            internal RuntimeModulesSplitsRow(DataRowBuilder rb) : base(rb)
            {
            }

            public Guid ModulID
            {
                get { return Field<Guid>(this, "ModulID"); }
                set { this["ModulID"] = value; }
            }

            public long LogNr
            {
                get { return Field<long>(this, "LogNr"); }
                set { this["LogNr"] = value; }
            }

            public DateTime LogTime
            {
                get { return Field<DateTime>(this, "LogTime"); }
                set { this["LogTime"] = value; }
            }

            public int Duration
            {
                get { return Field<int>(this, "Duration"); }
                set { this["Duration"] = value; }
            }

            public DateTime OffTime
            {
                get { return Field<DateTime>(this, "OffTime"); }
                set { this["OffTime"] = value; }
            }

            public bool IsLogNrNull()
            {
                return IsNull("LogNr");
            }

            public void SetLogNrNull()
            {
                this["LogNr"] = DBNull.Value;
            }

            public bool IsDurationNull()
            {
                return IsNull("Duration");
            }

            public void SetDurationNull()
            {
                this["Duration"] = DBNull.Value;
            }

            public bool IsOffTimeNull()
            {
                return IsNull("OffTime");
            }

            public void SetOffTimeNull()
            {
                this["OffTime"] = DBNull.Value;
            }

        }

        /// <summary>Table RuntimeModulesSum: per module the summed duration of a log action.</summary>
        public partial class RuntimeModulesSumDataTable : TypedTableBase<RuntimeModulesSumRow>
        {
            public RuntimeModulesSumDataTable()
            {
                TableName = "RuntimeModulesSum";
                Columns.Add(new DataColumn("ModulID", typeof(Guid)) { AllowDBNull = false });
                Columns.Add(new DataColumn("DurationSum", typeof(int)) { AllowDBNull = true });
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public RuntimeModulesSumRow this[int index]
            {
                get { return (RuntimeModulesSumRow)Rows[index]; }
            }

            public RuntimeModulesSumRow NewRuntimeModulesSumRow()
            {
                return (RuntimeModulesSumRow)NewRow();
            }

            public void AddRuntimeModulesSumRow(RuntimeModulesSumRow row)
            {
                Rows.Add(row);
            }

            public void RemoveRuntimeModulesSumRow(RuntimeModulesSumRow row)
            {
                Rows.Remove(row);
            }

            protected override DataTable CreateInstance()
            {
                return new RuntimeModulesSumDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new RuntimeModulesSumRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(RuntimeModulesSumRow);
            }
        }

        public partial class RuntimeModulesSumRow : DataRow
        {
            internal RuntimeModulesSumRow(DataRowBuilder rb) : base(rb)
            {
            }

            public Guid ModulID
            {
                get { return Field<Guid>(this, "ModulID"); }
                set { this["ModulID"] = value; }
            }

            public int DurationSum
            {
                get { return Field<int>(this, "DurationSum"); }
                set { this["DurationSum"] = value; }
            }

            public bool IsDurationSumNull()
            {
                return IsNull("DurationSum");
            }

            public void SetDurationSumNull()
            {
                this["DurationSum"] = DBNull.Value;
            }

        }

        /// <summary>Table RuntimeUsersCount: per user the count of a log action.</summary>
        public partial class RuntimeUsersCountDataTable : TypedTableBase<RuntimeUsersCountRow>
        {
            public RuntimeUsersCountDataTable()
            {
                TableName = "RuntimeUsersCount";
                Columns.Add(new DataColumn("UserID", typeof(Guid)) { AllowDBNull = false });
                Columns.Add(new DataColumn("ActionCount", typeof(int)) { AllowDBNull = false });
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public RuntimeUsersCountRow this[int index]
            {
                get { return (RuntimeUsersCountRow)Rows[index]; }
            }

            public RuntimeUsersCountRow NewRuntimeUsersCountRow()
            {
                return (RuntimeUsersCountRow)NewRow();
            }

            public void AddRuntimeUsersCountRow(RuntimeUsersCountRow row)
            {
                Rows.Add(row);
            }

            public void RemoveRuntimeUsersCountRow(RuntimeUsersCountRow row)
            {
                Rows.Remove(row);
            }

            protected override DataTable CreateInstance()
            {
                return new RuntimeUsersCountDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new RuntimeUsersCountRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(RuntimeUsersCountRow);
            }
        }

        public partial class RuntimeUsersCountRow : DataRow
        {
            internal RuntimeUsersCountRow(DataRowBuilder rb) : base(rb)
            {
            }

            public Guid UserID
            {
                get { return Field<Guid>(this, "UserID"); }
                set { this["UserID"] = value; }
            }

            public int ActionCount
            {
                get { return Field<int>(this, "ActionCount"); }
                set { this["ActionCount"] = value; }
            }

        }

        /// <summary>Table RuntimeUsersSplits: log entries of an action of users with their duration, effective duration and end.</summary>
        public partial class RuntimeUsersSplitsDataTable : TypedTableBase<RuntimeUsersSplitsRow>
        {
            public RuntimeUsersSplitsDataTable()
            {
                TableName = "RuntimeUsersSplits";
                Columns.Add(new DataColumn("UserID", typeof(Guid)) { AllowDBNull = false });
                Columns.Add(new DataColumn("LogTime", typeof(DateTime)) { AllowDBNull = false });
                Columns.Add(new DataColumn("Duration", typeof(int)) { AllowDBNull = false });
                Columns.Add(new DataColumn("DurationEff", typeof(int)) { AllowDBNull = false });
                Columns.Add(new DataColumn("OffTime", typeof(DateTime)) { AllowDBNull = false });
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public RuntimeUsersSplitsRow this[int index]
            {
                get { return (RuntimeUsersSplitsRow)Rows[index]; }
            }

            public RuntimeUsersSplitsRow NewRuntimeUsersSplitsRow()
            {
                return (RuntimeUsersSplitsRow)NewRow();
            }

            public void AddRuntimeUsersSplitsRow(RuntimeUsersSplitsRow row)
            {
                Rows.Add(row);
            }

            public void RemoveRuntimeUsersSplitsRow(RuntimeUsersSplitsRow row)
            {
                Rows.Remove(row);
            }

            protected override DataTable CreateInstance()
            {
                return new RuntimeUsersSplitsDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new RuntimeUsersSplitsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(RuntimeUsersSplitsRow);
            }
        }

        public partial class RuntimeUsersSplitsRow : DataRow
        {
            internal RuntimeUsersSplitsRow(DataRowBuilder rb) : base(rb)
            {
            }

            public Guid UserID
            {
                get { return Field<Guid>(this, "UserID"); }
                set { this["UserID"] = value; }
            }

            public DateTime LogTime
            {
                get { return Field<DateTime>(this, "LogTime"); }
                set { this["LogTime"] = value; }
            }

            public int Duration
            {
                get { return Field<int>(this, "Duration"); }
                set { this["Duration"] = value; }
            }

            public int DurationEff
            {
                get { return Field<int>(this, "DurationEff"); }
                set { this["DurationEff"] = value; }
            }

            public DateTime OffTime
            {
                get { return Field<DateTime>(this, "OffTime"); }
                set { this["OffTime"] = value; }
            }

        }

        /// <summary>Table RuntimeUsersSum: per user the summed duration and count of a log action.</summary>
        public partial class RuntimeUsersSumDataTable : TypedTableBase<RuntimeUsersSumRow>
        {
            public RuntimeUsersSumDataTable()
            {
                TableName = "RuntimeUsersSum";
                Columns.Add(new DataColumn("UserID", typeof(Guid)) { AllowDBNull = false });
                Columns.Add(new DataColumn("DurationSum", typeof(int)) { AllowDBNull = true });
                Columns.Add(new DataColumn("ActionCount", typeof(int)) { AllowDBNull = true });
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public RuntimeUsersSumRow this[int index]
            {
                get { return (RuntimeUsersSumRow)Rows[index]; }
            }

            public RuntimeUsersSumRow NewRuntimeUsersSumRow()
            {
                return (RuntimeUsersSumRow)NewRow();
            }

            public void AddRuntimeUsersSumRow(RuntimeUsersSumRow row)
            {
                Rows.Add(row);
            }

            public void RemoveRuntimeUsersSumRow(RuntimeUsersSumRow row)
            {
                Rows.Remove(row);
            }

            protected override DataTable CreateInstance()
            {
                return new RuntimeUsersSumDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new RuntimeUsersSumRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(RuntimeUsersSumRow);
            }
        }

        public partial class RuntimeUsersSumRow : DataRow
        {
            internal RuntimeUsersSumRow(DataRowBuilder rb) : base(rb)
            {
            }

            public Guid UserID
            {
                get { return Field<Guid>(this, "UserID"); }
                set { this["UserID"] = value; }
            }

            public int DurationSum
            {
                get { return Field<int>(this, "DurationSum"); }
                set { this["DurationSum"] = value; }
            }

            public int ActionCount
            {
                get { return Field<int>(this, "ActionCount"); }
                set { this["ActionCount"] = value; }
            }

            public bool IsDurationSumNull()
            {
                return IsNull("DurationSum");
            }

            public void SetDurationSumNull()
            {
                this["DurationSum"] = DBNull.Value;
            }

            public bool IsActionCountNull()
            {
                return IsNull("ActionCount");
            }

            public void SetActionCountNull()
            {
                this["ActionCount"] = DBNull.Value;
            }

        }

        /// <summary>Table WorkloadFleet: log entries of a module with the actions of the workload statistic.</summary>
        public partial class WorkloadFleetDataTable : TypedTableBase<WorkloadFleetRow>
        {
            public WorkloadFleetDataTable()
            {
                TableName = "WorkloadFleet";
                Columns.Add(new DataColumn("ModulID", typeof(Guid)) { AllowDBNull = false });
                Columns.Add(new DataColumn("LogNr", typeof(long)) { AllowDBNull = true });
                Columns.Add(new DataColumn("LogTime", typeof(DateTime)) { AllowDBNull = false });
                Columns.Add(new DataColumn("LogAction", typeof(byte)) { AllowDBNull = false });
                Columns.Add(new DataColumn("Duration", typeof(int)) { AllowDBNull = true });
                Columns.Add(new DataColumn("Consistent", typeof(bool)) { AllowDBNull = false });
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public WorkloadFleetRow this[int index]
            {
                get { return (WorkloadFleetRow)Rows[index]; }
            }

            public WorkloadFleetRow NewWorkloadFleetRow()
            {
                return (WorkloadFleetRow)NewRow();
            }

            public void AddWorkloadFleetRow(WorkloadFleetRow row)
            {
                Rows.Add(row);
            }

            public void RemoveWorkloadFleetRow(WorkloadFleetRow row)
            {
                Rows.Remove(row);
            }

            protected override DataTable CreateInstance()
            {
                return new WorkloadFleetDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new WorkloadFleetRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(WorkloadFleetRow);
            }
        }

        public partial class WorkloadFleetRow : DataRow
        {
            internal WorkloadFleetRow(DataRowBuilder rb) : base(rb)
            {
            }

            public Guid ModulID
            {
                get { return Field<Guid>(this, "ModulID"); }
                set { this["ModulID"] = value; }
            }

            public long LogNr
            {
                get { return Field<long>(this, "LogNr"); }
                set { this["LogNr"] = value; }
            }

            public DateTime LogTime
            {
                get { return Field<DateTime>(this, "LogTime"); }
                set { this["LogTime"] = value; }
            }

            public byte LogAction
            {
                get { return Field<byte>(this, "LogAction"); }
                set { this["LogAction"] = value; }
            }

            public int Duration
            {
                get { return Field<int>(this, "Duration"); }
                set { this["Duration"] = value; }
            }

            public bool Consistent
            {
                get { return Field<bool>(this, "Consistent"); }
                set { this["Consistent"] = value; }
            }

            public bool IsLogNrNull()
            {
                return IsNull("LogNr");
            }

            public void SetLogNrNull()
            {
                this["LogNr"] = DBNull.Value;
            }

            public bool IsDurationNull()
            {
                return IsNull("Duration");
            }

            public void SetDurationNull()
            {
                this["Duration"] = DBNull.Value;
            }

        }

        public partial class DxNmUserSessionRow
        {
            private byte[] Key1 { get { return Iskey1Null() ? null : key1; } }
            private byte[] Key2 { get { return Iskey2Null() ? null : key2; } }

            // Last and first name are stored encrypted with key1, the other personal data with key2.
            public string XLastname { get { return ValsaRa.MekmRowCrypt.Decrypt(Key1, Lastname); } }
            public string XFirstname { get { return ValsaRa.MekmRowCrypt.Decrypt(Key1, Firstname); } }
            public string XPkNumber { get { return ValsaRa.MekmRowCrypt.Decrypt(Key2, PkNumber); } }
            public string XCompany { get { return ValsaRa.MekmRowCrypt.Decrypt(Key2, Company); } }
            public string XDepartment { get { return ValsaRa.MekmRowCrypt.Decrypt(Key2, Department); } }
        }
    }
}
