namespace ValsaRa
{
    /// <summary>Typed DataSet DataSetGps: its tables and typed rows.</summary>
    public partial class DataSetGps : global::System.Data.DataSet
    {
        private XGPS_StateDataTable tableXGPS_State;
        private XGPS_000000DataTable tableXGPS_000000;

        public DataSetGps()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public XGPS_StateDataTable XGPS_State => this.tableXGPS_State;

        [global::System.ComponentModel.Browsable(false)]
        public XGPS_000000DataTable XGPS_000000 => this.tableXGPS_000000;

        public override global::System.Data.DataSet Clone()
        {
            DataSetGps cln = (DataSetGps)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableXGPS_State = (XGPS_StateDataTable)base.Tables["XGPS_State"];
            if (this.tableXGPS_State != null) this.tableXGPS_State.InitVars();
            this.tableXGPS_000000 = (XGPS_000000DataTable)base.Tables["XGPS_000000"];
            if (this.tableXGPS_000000 != null) this.tableXGPS_000000.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetGps";
            this.EnforceConstraints = true;
            this.tableXGPS_State = new XGPS_StateDataTable();
            base.Tables.Add(this.tableXGPS_State);
            this.tableXGPS_000000 = new XGPS_000000DataTable();
            base.Tables.Add(this.tableXGPS_000000);
        }

        /// <summary>The table XGPS_State.</summary>
        public partial class XGPS_StateDataTable : global::System.Data.TypedTableBase<XGPS_StateRow>
        {
            private global::System.Data.DataColumn columnModulNr;
            private global::System.Data.DataColumn columnLastWriteUtcTime;
            private global::System.Data.DataColumn columnWriteLockedTillUtc;
            private global::System.Data.DataColumn columnNextCompressUtcTime;
            private global::System.Data.DataColumn columnLastCompressedUtcTime;
            private global::System.Data.DataColumn columnCompressLockedTillUtc;

            public XGPS_StateDataTable()
            {
                this.TableName = "XGPS_State";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulNrColumn => this.columnModulNr;

            public global::System.Data.DataColumn LastWriteUtcTimeColumn => this.columnLastWriteUtcTime;

            public global::System.Data.DataColumn WriteLockedTillUtcColumn => this.columnWriteLockedTillUtc;

            public global::System.Data.DataColumn NextCompressUtcTimeColumn => this.columnNextCompressUtcTime;

            public global::System.Data.DataColumn LastCompressedUtcTimeColumn => this.columnLastCompressedUtcTime;

            public global::System.Data.DataColumn CompressLockedTillUtcColumn => this.columnCompressLockedTillUtc;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public XGPS_StateRow this[int index] => (XGPS_StateRow)this.Rows[index];

            public event XGPS_StateRowChangeEventHandler XGPS_StateRowChanging;

            public event XGPS_StateRowChangeEventHandler XGPS_StateRowChanged;

            public event XGPS_StateRowChangeEventHandler XGPS_StateRowDeleting;

            public event XGPS_StateRowChangeEventHandler XGPS_StateRowDeleted;

            public void AddXGPS_StateRow(XGPS_StateRow row)
            {
                this.Rows.Add(row);
            }

            public XGPS_StateRow AddXGPS_StateRow(int ModulNr, global::System.DateTime LastWriteUtcTime, global::System.DateTime WriteLockedTillUtc, global::System.DateTime NextCompressUtcTime, global::System.DateTime LastCompressedUtcTime, global::System.DateTime CompressLockedTillUtc)
            {
                XGPS_StateRow row = (XGPS_StateRow)this.NewRow();
                row.ItemArray = new object[] { ModulNr, LastWriteUtcTime, WriteLockedTillUtc, NextCompressUtcTime, LastCompressedUtcTime, CompressLockedTillUtc };
                this.Rows.Add(row);
                return row;
            }

            public XGPS_StateRow FindByModulNr(int ModulNr)
            {
                return (XGPS_StateRow)this.Rows.Find(new object[] { ModulNr });
            }

            public override global::System.Data.DataTable Clone()
            {
                XGPS_StateDataTable cln = (XGPS_StateDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new XGPS_StateDataTable();
            }

            internal void InitVars()
            {
                this.columnModulNr = base.Columns["ModulNr"];
                this.columnLastWriteUtcTime = base.Columns["LastWriteUtcTime"];
                this.columnWriteLockedTillUtc = base.Columns["WriteLockedTillUtc"];
                this.columnNextCompressUtcTime = base.Columns["NextCompressUtcTime"];
                this.columnLastCompressedUtcTime = base.Columns["LastCompressedUtcTime"];
                this.columnCompressLockedTillUtc = base.Columns["CompressLockedTillUtc"];
            }

            private void InitClass()
            {
                this.columnModulNr = new global::System.Data.DataColumn("ModulNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulNr);
                this.columnLastWriteUtcTime = new global::System.Data.DataColumn("LastWriteUtcTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastWriteUtcTime);
                this.columnWriteLockedTillUtc = new global::System.Data.DataColumn("WriteLockedTillUtc", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWriteLockedTillUtc);
                this.columnNextCompressUtcTime = new global::System.Data.DataColumn("NextCompressUtcTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextCompressUtcTime);
                this.columnLastCompressedUtcTime = new global::System.Data.DataColumn("LastCompressedUtcTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastCompressedUtcTime);
                this.columnCompressLockedTillUtc = new global::System.Data.DataColumn("CompressLockedTillUtc", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompressLockedTillUtc);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulNr }, true));
                this.columnModulNr.AllowDBNull = false;
            }

            public XGPS_StateRow NewXGPS_StateRow()
            {
                return (XGPS_StateRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new XGPS_StateRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(XGPS_StateRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.XGPS_StateRowChanged?.Invoke(this, new XGPS_StateRowChangeEvent((XGPS_StateRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.XGPS_StateRowChanging?.Invoke(this, new XGPS_StateRowChangeEvent((XGPS_StateRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.XGPS_StateRowDeleted?.Invoke(this, new XGPS_StateRowChangeEvent((XGPS_StateRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.XGPS_StateRowDeleting?.Invoke(this, new XGPS_StateRowChangeEvent((XGPS_StateRow)e.Row, e.Action));
            }

            public void RemoveXGPS_StateRow(XGPS_StateRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void XGPS_StateRowChangeEventHandler(object sender, XGPS_StateRowChangeEvent e);

        public class XGPS_StateRowChangeEvent : global::System.EventArgs
        {
            public XGPS_StateRowChangeEvent(XGPS_StateRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public XGPS_StateRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of XGPS_State.</summary>
        public partial class XGPS_StateRow : global::System.Data.DataRow
        {
            private XGPS_StateDataTable tableXGPS_State;

            internal XGPS_StateRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableXGPS_State = (XGPS_StateDataTable)this.Table;
            }

            public int ModulNr
            {
                get { return (int)this[this.tableXGPS_State.ModulNrColumn]; }
                set { this[this.tableXGPS_State.ModulNrColumn] = value; }
            }

            public global::System.DateTime LastWriteUtcTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableXGPS_State.LastWriteUtcTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastWriteUtcTime' in table 'XGPS_State' is DBNull.", e);
                    }
                }
                set { this[this.tableXGPS_State.LastWriteUtcTimeColumn] = value; }
            }

            public global::System.DateTime WriteLockedTillUtc
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableXGPS_State.WriteLockedTillUtcColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'WriteLockedTillUtc' in table 'XGPS_State' is DBNull.", e);
                    }
                }
                set { this[this.tableXGPS_State.WriteLockedTillUtcColumn] = value; }
            }

            public global::System.DateTime NextCompressUtcTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableXGPS_State.NextCompressUtcTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextCompressUtcTime' in table 'XGPS_State' is DBNull.", e);
                    }
                }
                set { this[this.tableXGPS_State.NextCompressUtcTimeColumn] = value; }
            }

            public global::System.DateTime LastCompressedUtcTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableXGPS_State.LastCompressedUtcTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCompressedUtcTime' in table 'XGPS_State' is DBNull.", e);
                    }
                }
                set { this[this.tableXGPS_State.LastCompressedUtcTimeColumn] = value; }
            }

            public global::System.DateTime CompressLockedTillUtc
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableXGPS_State.CompressLockedTillUtcColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CompressLockedTillUtc' in table 'XGPS_State' is DBNull.", e);
                    }
                }
                set { this[this.tableXGPS_State.CompressLockedTillUtcColumn] = value; }
            }

            public bool IsLastWriteUtcTimeNull()
            {
                return this.IsNull(this.tableXGPS_State.LastWriteUtcTimeColumn);
            }

            public void SetLastWriteUtcTimeNull()
            {
                this[this.tableXGPS_State.LastWriteUtcTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsWriteLockedTillUtcNull()
            {
                return this.IsNull(this.tableXGPS_State.WriteLockedTillUtcColumn);
            }

            public void SetWriteLockedTillUtcNull()
            {
                this[this.tableXGPS_State.WriteLockedTillUtcColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextCompressUtcTimeNull()
            {
                return this.IsNull(this.tableXGPS_State.NextCompressUtcTimeColumn);
            }

            public void SetNextCompressUtcTimeNull()
            {
                this[this.tableXGPS_State.NextCompressUtcTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCompressedUtcTimeNull()
            {
                return this.IsNull(this.tableXGPS_State.LastCompressedUtcTimeColumn);
            }

            public void SetLastCompressedUtcTimeNull()
            {
                this[this.tableXGPS_State.LastCompressedUtcTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsCompressLockedTillUtcNull()
            {
                return this.IsNull(this.tableXGPS_State.CompressLockedTillUtcColumn);
            }

            public void SetCompressLockedTillUtcNull()
            {
                this[this.tableXGPS_State.CompressLockedTillUtcColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table XGPS_000000.</summary>
        public partial class XGPS_000000DataTable : global::System.Data.TypedTableBase<XGPS_000000Row>
        {
            private global::System.Data.DataColumn columnGPSTime;
            private global::System.Data.DataColumn columnLatitude;
            private global::System.Data.DataColumn columnLongitude;
            private global::System.Data.DataColumn columnSpeed;
            private global::System.Data.DataColumn columnMaxSpeed;
            private global::System.Data.DataColumn columnBearing;
            private global::System.Data.DataColumn columnCompressed;

            public XGPS_000000DataTable()
            {
                this.TableName = "XGPS_000000";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn GPSTimeColumn => this.columnGPSTime;

            public global::System.Data.DataColumn LatitudeColumn => this.columnLatitude;

            public global::System.Data.DataColumn LongitudeColumn => this.columnLongitude;

            public global::System.Data.DataColumn SpeedColumn => this.columnSpeed;

            public global::System.Data.DataColumn MaxSpeedColumn => this.columnMaxSpeed;

            public global::System.Data.DataColumn BearingColumn => this.columnBearing;

            public global::System.Data.DataColumn CompressedColumn => this.columnCompressed;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public XGPS_000000Row this[int index] => (XGPS_000000Row)this.Rows[index];

            public event XGPS_000000RowChangeEventHandler XGPS_000000RowChanging;

            public event XGPS_000000RowChangeEventHandler XGPS_000000RowChanged;

            public event XGPS_000000RowChangeEventHandler XGPS_000000RowDeleting;

            public event XGPS_000000RowChangeEventHandler XGPS_000000RowDeleted;

            public void AddXGPS_000000Row(XGPS_000000Row row)
            {
                this.Rows.Add(row);
            }

            public XGPS_000000Row AddXGPS_000000Row(global::System.DateTime GPSTime, int Latitude, int Longitude, byte Speed, byte MaxSpeed, byte Bearing, bool Compressed)
            {
                XGPS_000000Row row = (XGPS_000000Row)this.NewRow();
                row.ItemArray = new object[] { GPSTime, Latitude, Longitude, Speed, MaxSpeed, Bearing, Compressed };
                this.Rows.Add(row);
                return row;
            }

            public XGPS_000000Row FindByGPSTime(global::System.DateTime GPSTime)
            {
                return (XGPS_000000Row)this.Rows.Find(new object[] { GPSTime });
            }

            public override global::System.Data.DataTable Clone()
            {
                XGPS_000000DataTable cln = (XGPS_000000DataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new XGPS_000000DataTable();
            }

            internal void InitVars()
            {
                this.columnGPSTime = base.Columns["GPSTime"];
                this.columnLatitude = base.Columns["Latitude"];
                this.columnLongitude = base.Columns["Longitude"];
                this.columnSpeed = base.Columns["Speed"];
                this.columnMaxSpeed = base.Columns["MaxSpeed"];
                this.columnBearing = base.Columns["Bearing"];
                this.columnCompressed = base.Columns["Compressed"];
            }

            private void InitClass()
            {
                this.columnGPSTime = new global::System.Data.DataColumn("GPSTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPSTime);
                this.columnLatitude = new global::System.Data.DataColumn("Latitude", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLatitude);
                this.columnLongitude = new global::System.Data.DataColumn("Longitude", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLongitude);
                this.columnSpeed = new global::System.Data.DataColumn("Speed", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpeed);
                this.columnMaxSpeed = new global::System.Data.DataColumn("MaxSpeed", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxSpeed);
                this.columnBearing = new global::System.Data.DataColumn("Bearing", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBearing);
                this.columnCompressed = new global::System.Data.DataColumn("Compressed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompressed);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnGPSTime }, true));
                this.columnGPSTime.AllowDBNull = false;
                this.columnLatitude.AllowDBNull = false;
                this.columnLongitude.AllowDBNull = false;
                this.columnSpeed.AllowDBNull = false;
                this.columnBearing.AllowDBNull = false;
                this.columnCompressed.AllowDBNull = false;
            }

            public XGPS_000000Row NewXGPS_000000Row()
            {
                return (XGPS_000000Row)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new XGPS_000000Row(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(XGPS_000000Row);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.XGPS_000000RowChanged?.Invoke(this, new XGPS_000000RowChangeEvent((XGPS_000000Row)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.XGPS_000000RowChanging?.Invoke(this, new XGPS_000000RowChangeEvent((XGPS_000000Row)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.XGPS_000000RowDeleted?.Invoke(this, new XGPS_000000RowChangeEvent((XGPS_000000Row)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.XGPS_000000RowDeleting?.Invoke(this, new XGPS_000000RowChangeEvent((XGPS_000000Row)e.Row, e.Action));
            }

            public void RemoveXGPS_000000Row(XGPS_000000Row row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void XGPS_000000RowChangeEventHandler(object sender, XGPS_000000RowChangeEvent e);

        public class XGPS_000000RowChangeEvent : global::System.EventArgs
        {
            public XGPS_000000RowChangeEvent(XGPS_000000Row row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public XGPS_000000Row Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of XGPS_000000.</summary>
        public partial class XGPS_000000Row : global::System.Data.DataRow
        {
            private XGPS_000000DataTable tableXGPS_000000;

            internal XGPS_000000Row(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableXGPS_000000 = (XGPS_000000DataTable)this.Table;
            }

            public global::System.DateTime GPSTime
            {
                get { return (global::System.DateTime)this[this.tableXGPS_000000.GPSTimeColumn]; }
                set { this[this.tableXGPS_000000.GPSTimeColumn] = value; }
            }

            public int Latitude
            {
                get { return (int)this[this.tableXGPS_000000.LatitudeColumn]; }
                set { this[this.tableXGPS_000000.LatitudeColumn] = value; }
            }

            public int Longitude
            {
                get { return (int)this[this.tableXGPS_000000.LongitudeColumn]; }
                set { this[this.tableXGPS_000000.LongitudeColumn] = value; }
            }

            public byte Speed
            {
                get { return (byte)this[this.tableXGPS_000000.SpeedColumn]; }
                set { this[this.tableXGPS_000000.SpeedColumn] = value; }
            }

            public byte MaxSpeed
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableXGPS_000000.MaxSpeedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MaxSpeed' in table 'XGPS_000000' is DBNull.", e);
                    }
                }
                set { this[this.tableXGPS_000000.MaxSpeedColumn] = value; }
            }

            public byte Bearing
            {
                get { return (byte)this[this.tableXGPS_000000.BearingColumn]; }
                set { this[this.tableXGPS_000000.BearingColumn] = value; }
            }

            public bool Compressed
            {
                get { return (bool)this[this.tableXGPS_000000.CompressedColumn]; }
                set { this[this.tableXGPS_000000.CompressedColumn] = value; }
            }

            public bool IsMaxSpeedNull()
            {
                return this.IsNull(this.tableXGPS_000000.MaxSpeedColumn);
            }

            public void SetMaxSpeedNull()
            {
                this[this.tableXGPS_000000.MaxSpeedColumn] = global::System.Convert.DBNull;
            }
        }

    }
}
