namespace ValsaRa
{
    /// <summary>Typed DataSet DataSetTrainingEvents: its tables and typed rows.</summary>
    public partial class DataSetTrainingEvents : global::System.Data.DataSet
    {
        private TrainingEventsViewDataTable tableTrainingEventsView;
        private MinMaxDataTable tableMinMax;
        private TrainingEventPdfFormsListDataTable tableTrainingEventPdfFormsList;
        private TrainingEventPdfFormsDataTable tableTrainingEventPdfForms;
        private ParticipantsViewDataTable tableParticipantsView;
        private nmTrainingeventUserDataTable tablenmTrainingeventUser;
        private FormViewDataTable tableFormView;

        public DataSetTrainingEvents()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public TrainingEventsViewDataTable TrainingEventsView => this.tableTrainingEventsView;

        [global::System.ComponentModel.Browsable(false)]
        public MinMaxDataTable MinMax => this.tableMinMax;

        [global::System.ComponentModel.Browsable(false)]
        public TrainingEventPdfFormsListDataTable TrainingEventPdfFormsList => this.tableTrainingEventPdfFormsList;

        [global::System.ComponentModel.Browsable(false)]
        public TrainingEventPdfFormsDataTable TrainingEventPdfForms => this.tableTrainingEventPdfForms;

        [global::System.ComponentModel.Browsable(false)]
        public ParticipantsViewDataTable ParticipantsView => this.tableParticipantsView;

        [global::System.ComponentModel.Browsable(false)]
        public nmTrainingeventUserDataTable nmTrainingeventUser => this.tablenmTrainingeventUser;

        [global::System.ComponentModel.Browsable(false)]
        public FormViewDataTable FormView => this.tableFormView;

        public override global::System.Data.DataSet Clone()
        {
            DataSetTrainingEvents cln = (DataSetTrainingEvents)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableTrainingEventsView = (TrainingEventsViewDataTable)base.Tables["TrainingEventsView"];
            if (this.tableTrainingEventsView != null) this.tableTrainingEventsView.InitVars();
            this.tableMinMax = (MinMaxDataTable)base.Tables["MinMax"];
            if (this.tableMinMax != null) this.tableMinMax.InitVars();
            this.tableTrainingEventPdfFormsList = (TrainingEventPdfFormsListDataTable)base.Tables["TrainingEventPdfFormsList"];
            if (this.tableTrainingEventPdfFormsList != null) this.tableTrainingEventPdfFormsList.InitVars();
            this.tableTrainingEventPdfForms = (TrainingEventPdfFormsDataTable)base.Tables["TrainingEventPdfForms"];
            if (this.tableTrainingEventPdfForms != null) this.tableTrainingEventPdfForms.InitVars();
            this.tableParticipantsView = (ParticipantsViewDataTable)base.Tables["ParticipantsView"];
            if (this.tableParticipantsView != null) this.tableParticipantsView.InitVars();
            this.tablenmTrainingeventUser = (nmTrainingeventUserDataTable)base.Tables["nmTrainingeventUser"];
            if (this.tablenmTrainingeventUser != null) this.tablenmTrainingeventUser.InitVars();
            this.tableFormView = (FormViewDataTable)base.Tables["FormView"];
            if (this.tableFormView != null) this.tableFormView.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetTrainingEvents";
            this.EnforceConstraints = true;
            this.tableTrainingEventsView = new TrainingEventsViewDataTable();
            base.Tables.Add(this.tableTrainingEventsView);
            this.tableMinMax = new MinMaxDataTable();
            base.Tables.Add(this.tableMinMax);
            this.tableTrainingEventPdfFormsList = new TrainingEventPdfFormsListDataTable();
            base.Tables.Add(this.tableTrainingEventPdfFormsList);
            this.tableTrainingEventPdfForms = new TrainingEventPdfFormsDataTable();
            base.Tables.Add(this.tableTrainingEventPdfForms);
            this.tableParticipantsView = new ParticipantsViewDataTable();
            base.Tables.Add(this.tableParticipantsView);
            this.tablenmTrainingeventUser = new nmTrainingeventUserDataTable();
            base.Tables.Add(this.tablenmTrainingeventUser);
            this.tableFormView = new FormViewDataTable();
            base.Tables.Add(this.tableFormView);
        }

        /// <summary>The table TrainingEventsView.</summary>
        public partial class TrainingEventsViewDataTable : global::System.Data.TypedTableBase<TrainingEventsViewRow>
        {
            private global::System.Data.DataColumn columnTrainingEventID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnTrainingEventDate;
            private global::System.Data.DataColumn columnExpirationType;
            private global::System.Data.DataColumn columnExpirationDate;
            private global::System.Data.DataColumn columnNewExpirationDate;
            private global::System.Data.DataColumn columnParentScope;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnDeleted;
            private global::System.Data.DataColumn columnPdfFormID;
            private global::System.Data.DataColumn columnTrainerName;
            private global::System.Data.DataColumn columnTrainerTitle;
            private global::System.Data.DataColumn columnTrainerMail;
            private global::System.Data.DataColumn columnTrainerPhone;
            private global::System.Data.DataColumn columnTrainingEventLocation;
            private global::System.Data.DataColumn columnParticipantsTotal;
            private global::System.Data.DataColumn columnParticipantsTotalCheckedIn;
            private global::System.Data.DataColumn columnParticipantsTotalCheckedOut;
            private global::System.Data.DataColumn columnParticipantsSelected;
            private global::System.Data.DataColumn columnParticipantsSelectedCheckedIn;
            private global::System.Data.DataColumn columnParticipantsSelectedCheckedOut;
            private global::System.Data.DataColumn columnSortDummy;
            private global::System.Data.DataColumn columnTimestamp;

            public TrainingEventsViewDataTable()
            {
                this.TableName = "TrainingEventsView";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn TrainingEventIDColumn => this.columnTrainingEventID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn TrainingEventDateColumn => this.columnTrainingEventDate;

            public global::System.Data.DataColumn ExpirationTypeColumn => this.columnExpirationType;

            public global::System.Data.DataColumn ExpirationDateColumn => this.columnExpirationDate;

            public global::System.Data.DataColumn NewExpirationDateColumn => this.columnNewExpirationDate;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

            public global::System.Data.DataColumn PdfFormIDColumn => this.columnPdfFormID;

            public global::System.Data.DataColumn TrainerNameColumn => this.columnTrainerName;

            public global::System.Data.DataColumn TrainerTitleColumn => this.columnTrainerTitle;

            public global::System.Data.DataColumn TrainerMailColumn => this.columnTrainerMail;

            public global::System.Data.DataColumn TrainerPhoneColumn => this.columnTrainerPhone;

            public global::System.Data.DataColumn TrainingEventLocationColumn => this.columnTrainingEventLocation;

            public global::System.Data.DataColumn ParticipantsTotalColumn => this.columnParticipantsTotal;

            public global::System.Data.DataColumn ParticipantsTotalCheckedInColumn => this.columnParticipantsTotalCheckedIn;

            public global::System.Data.DataColumn ParticipantsTotalCheckedOutColumn => this.columnParticipantsTotalCheckedOut;

            public global::System.Data.DataColumn ParticipantsSelectedColumn => this.columnParticipantsSelected;

            public global::System.Data.DataColumn ParticipantsSelectedCheckedInColumn => this.columnParticipantsSelectedCheckedIn;

            public global::System.Data.DataColumn ParticipantsSelectedCheckedOutColumn => this.columnParticipantsSelectedCheckedOut;

            public global::System.Data.DataColumn SortDummyColumn => this.columnSortDummy;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public TrainingEventsViewRow this[int index] => (TrainingEventsViewRow)this.Rows[index];

            public event TrainingEventsViewRowChangeEventHandler TrainingEventsViewRowChanging;

            public event TrainingEventsViewRowChangeEventHandler TrainingEventsViewRowChanged;

            public event TrainingEventsViewRowChangeEventHandler TrainingEventsViewRowDeleting;

            public event TrainingEventsViewRowChangeEventHandler TrainingEventsViewRowDeleted;

            public void AddTrainingEventsViewRow(TrainingEventsViewRow row)
            {
                this.Rows.Add(row);
            }

            public TrainingEventsViewRow AddTrainingEventsViewRow(global::System.Guid TrainingEventID, string Name, global::System.DateTime TrainingEventDate, global::System.Guid ExpirationType, global::System.DateTime ExpirationDate, global::System.DateTime NewExpirationDate, global::System.Guid ParentScope, global::System.Guid Icon, bool Deleted, global::System.Guid PdfFormID, string TrainerName, string TrainerTitle, string TrainerMail, string TrainerPhone, string TrainingEventLocation, int ParticipantsTotal, int ParticipantsTotalCheckedIn, int ParticipantsTotalCheckedOut, int ParticipantsSelected, int ParticipantsSelectedCheckedIn, int ParticipantsSelectedCheckedOut, string SortDummy, byte[] Timestamp)
            {
                TrainingEventsViewRow row = (TrainingEventsViewRow)this.NewRow();
                row.ItemArray = new object[] { TrainingEventID, Name, TrainingEventDate, ExpirationType, ExpirationDate, NewExpirationDate, ParentScope, Icon, Deleted, PdfFormID, TrainerName, TrainerTitle, TrainerMail, TrainerPhone, TrainingEventLocation, ParticipantsTotal, ParticipantsTotalCheckedIn, ParticipantsTotalCheckedOut, ParticipantsSelected, ParticipantsSelectedCheckedIn, ParticipantsSelectedCheckedOut, SortDummy, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public TrainingEventsViewRow FindByTrainingEventID(global::System.Guid TrainingEventID)
            {
                return (TrainingEventsViewRow)this.Rows.Find(new object[] { TrainingEventID });
            }

            public override global::System.Data.DataTable Clone()
            {
                TrainingEventsViewDataTable cln = (TrainingEventsViewDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new TrainingEventsViewDataTable();
            }

            internal void InitVars()
            {
                this.columnTrainingEventID = base.Columns["TrainingEventID"];
                this.columnName = base.Columns["Name"];
                this.columnTrainingEventDate = base.Columns["TrainingEventDate"];
                this.columnExpirationType = base.Columns["ExpirationType"];
                this.columnExpirationDate = base.Columns["ExpirationDate"];
                this.columnNewExpirationDate = base.Columns["NewExpirationDate"];
                this.columnParentScope = base.Columns["ParentScope"];
                this.columnIcon = base.Columns["Icon"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnPdfFormID = base.Columns["PdfFormID"];
                this.columnTrainerName = base.Columns["TrainerName"];
                this.columnTrainerTitle = base.Columns["TrainerTitle"];
                this.columnTrainerMail = base.Columns["TrainerMail"];
                this.columnTrainerPhone = base.Columns["TrainerPhone"];
                this.columnTrainingEventLocation = base.Columns["TrainingEventLocation"];
                this.columnParticipantsTotal = base.Columns["ParticipantsTotal"];
                this.columnParticipantsTotalCheckedIn = base.Columns["ParticipantsTotalCheckedIn"];
                this.columnParticipantsTotalCheckedOut = base.Columns["ParticipantsTotalCheckedOut"];
                this.columnParticipantsSelected = base.Columns["ParticipantsSelected"];
                this.columnParticipantsSelectedCheckedIn = base.Columns["ParticipantsSelectedCheckedIn"];
                this.columnParticipantsSelectedCheckedOut = base.Columns["ParticipantsSelectedCheckedOut"];
                this.columnSortDummy = base.Columns["SortDummy"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnTrainingEventID = new global::System.Data.DataColumn("TrainingEventID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrainingEventID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnTrainingEventDate = new global::System.Data.DataColumn("TrainingEventDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrainingEventDate);
                this.columnExpirationType = new global::System.Data.DataColumn("ExpirationType", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpirationType);
                this.columnExpirationDate = new global::System.Data.DataColumn("ExpirationDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpirationDate);
                this.columnNewExpirationDate = new global::System.Data.DataColumn("NewExpirationDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNewExpirationDate);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnPdfFormID = new global::System.Data.DataColumn("PdfFormID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPdfFormID);
                this.columnTrainerName = new global::System.Data.DataColumn("TrainerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrainerName);
                this.columnTrainerTitle = new global::System.Data.DataColumn("TrainerTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrainerTitle);
                this.columnTrainerMail = new global::System.Data.DataColumn("TrainerMail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrainerMail);
                this.columnTrainerPhone = new global::System.Data.DataColumn("TrainerPhone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrainerPhone);
                this.columnTrainingEventLocation = new global::System.Data.DataColumn("TrainingEventLocation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrainingEventLocation);
                this.columnParticipantsTotal = new global::System.Data.DataColumn("ParticipantsTotal", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParticipantsTotal);
                this.columnParticipantsTotalCheckedIn = new global::System.Data.DataColumn("ParticipantsTotalCheckedIn", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParticipantsTotalCheckedIn);
                this.columnParticipantsTotalCheckedOut = new global::System.Data.DataColumn("ParticipantsTotalCheckedOut", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParticipantsTotalCheckedOut);
                this.columnParticipantsSelected = new global::System.Data.DataColumn("ParticipantsSelected", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParticipantsSelected);
                this.columnParticipantsSelectedCheckedIn = new global::System.Data.DataColumn("ParticipantsSelectedCheckedIn", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParticipantsSelectedCheckedIn);
                this.columnParticipantsSelectedCheckedOut = new global::System.Data.DataColumn("ParticipantsSelectedCheckedOut", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParticipantsSelectedCheckedOut);
                this.columnSortDummy = new global::System.Data.DataColumn("SortDummy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSortDummy);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnTrainingEventID }, true));
                this.columnTrainingEventID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnTrainingEventDate.AllowDBNull = false;
                this.columnExpirationType.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
                this.columnDeleted.AllowDBNull = false;
                this.columnParticipantsTotal.AllowDBNull = false;
                this.columnParticipantsTotalCheckedIn.AllowDBNull = false;
                this.columnParticipantsTotalCheckedOut.AllowDBNull = false;
                this.columnParticipantsSelected.AllowDBNull = false;
                this.columnParticipantsSelectedCheckedIn.AllowDBNull = false;
                this.columnParticipantsSelectedCheckedOut.AllowDBNull = false;
                this.columnSortDummy.AllowDBNull = false;
                // The training events page sorts by the event's name and by the name of its scope.
                base.Columns.Add("TrainingEventName", typeof(string), "Name");
                base.Columns.Add("ScopeName", typeof(string));
            }

            public TrainingEventsViewRow NewTrainingEventsViewRow()
            {
                return (TrainingEventsViewRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new TrainingEventsViewRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(TrainingEventsViewRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.TrainingEventsViewRowChanged?.Invoke(this, new TrainingEventsViewRowChangeEvent((TrainingEventsViewRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.TrainingEventsViewRowChanging?.Invoke(this, new TrainingEventsViewRowChangeEvent((TrainingEventsViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.TrainingEventsViewRowDeleted?.Invoke(this, new TrainingEventsViewRowChangeEvent((TrainingEventsViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.TrainingEventsViewRowDeleting?.Invoke(this, new TrainingEventsViewRowChangeEvent((TrainingEventsViewRow)e.Row, e.Action));
            }

            public void RemoveTrainingEventsViewRow(TrainingEventsViewRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void TrainingEventsViewRowChangeEventHandler(object sender, TrainingEventsViewRowChangeEvent e);

        public class TrainingEventsViewRowChangeEvent : global::System.EventArgs
        {
            public TrainingEventsViewRowChangeEvent(TrainingEventsViewRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public TrainingEventsViewRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of TrainingEventsView.</summary>
        public partial class TrainingEventsViewRow : global::System.Data.DataRow
        {
            private TrainingEventsViewDataTable tableTrainingEventsView;

            internal TrainingEventsViewRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableTrainingEventsView = (TrainingEventsViewDataTable)this.Table;
            }

            public global::System.Guid TrainingEventID
            {
                get { return (global::System.Guid)this[this.tableTrainingEventsView.TrainingEventIDColumn]; }
                set { this[this.tableTrainingEventsView.TrainingEventIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableTrainingEventsView.NameColumn]; }
                set { this[this.tableTrainingEventsView.NameColumn] = value; }
            }

            public global::System.DateTime TrainingEventDate
            {
                get { return (global::System.DateTime)this[this.tableTrainingEventsView.TrainingEventDateColumn]; }
                set { this[this.tableTrainingEventsView.TrainingEventDateColumn] = value; }
            }

            public global::System.Guid ExpirationType
            {
                get { return (global::System.Guid)this[this.tableTrainingEventsView.ExpirationTypeColumn]; }
                set { this[this.tableTrainingEventsView.ExpirationTypeColumn] = value; }
            }

            public global::System.DateTime ExpirationDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableTrainingEventsView.ExpirationDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ExpirationDate' in table 'TrainingEventsView' is DBNull.", e);
                    }
                }
                set { this[this.tableTrainingEventsView.ExpirationDateColumn] = value; }
            }

            public global::System.DateTime NewExpirationDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableTrainingEventsView.NewExpirationDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NewExpirationDate' in table 'TrainingEventsView' is DBNull.", e);
                    }
                }
                set { this[this.tableTrainingEventsView.NewExpirationDateColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableTrainingEventsView.ParentScopeColumn]; }
                set { this[this.tableTrainingEventsView.ParentScopeColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableTrainingEventsView.IconColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Icon' in table 'TrainingEventsView' is DBNull.", e);
                    }
                }
                set { this[this.tableTrainingEventsView.IconColumn] = value; }
            }

            public bool Deleted
            {
                get { return (bool)this[this.tableTrainingEventsView.DeletedColumn]; }
                set { this[this.tableTrainingEventsView.DeletedColumn] = value; }
            }

            public global::System.Guid PdfFormID
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableTrainingEventsView.PdfFormIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PdfFormID' in table 'TrainingEventsView' is DBNull.", e);
                    }
                }
                set { this[this.tableTrainingEventsView.PdfFormIDColumn] = value; }
            }

            public string TrainerName
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableTrainingEventsView.TrainerNameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TrainerName' in table 'TrainingEventsView' is DBNull.", e);
                    }
                }
                set { this[this.tableTrainingEventsView.TrainerNameColumn] = value; }
            }

            public string TrainerTitle
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableTrainingEventsView.TrainerTitleColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TrainerTitle' in table 'TrainingEventsView' is DBNull.", e);
                    }
                }
                set { this[this.tableTrainingEventsView.TrainerTitleColumn] = value; }
            }

            public string TrainerMail
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableTrainingEventsView.TrainerMailColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TrainerMail' in table 'TrainingEventsView' is DBNull.", e);
                    }
                }
                set { this[this.tableTrainingEventsView.TrainerMailColumn] = value; }
            }

            public string TrainerPhone
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableTrainingEventsView.TrainerPhoneColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TrainerPhone' in table 'TrainingEventsView' is DBNull.", e);
                    }
                }
                set { this[this.tableTrainingEventsView.TrainerPhoneColumn] = value; }
            }

            public string TrainingEventLocation
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableTrainingEventsView.TrainingEventLocationColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TrainingEventLocation' in table 'TrainingEventsView' is DBNull.", e);
                    }
                }
                set { this[this.tableTrainingEventsView.TrainingEventLocationColumn] = value; }
            }

            public int ParticipantsTotal
            {
                get { return (int)this[this.tableTrainingEventsView.ParticipantsTotalColumn]; }
                set { this[this.tableTrainingEventsView.ParticipantsTotalColumn] = value; }
            }

            public int ParticipantsTotalCheckedIn
            {
                get { return (int)this[this.tableTrainingEventsView.ParticipantsTotalCheckedInColumn]; }
                set { this[this.tableTrainingEventsView.ParticipantsTotalCheckedInColumn] = value; }
            }

            public int ParticipantsTotalCheckedOut
            {
                get { return (int)this[this.tableTrainingEventsView.ParticipantsTotalCheckedOutColumn]; }
                set { this[this.tableTrainingEventsView.ParticipantsTotalCheckedOutColumn] = value; }
            }

            public int ParticipantsSelected
            {
                get { return (int)this[this.tableTrainingEventsView.ParticipantsSelectedColumn]; }
                set { this[this.tableTrainingEventsView.ParticipantsSelectedColumn] = value; }
            }

            public int ParticipantsSelectedCheckedIn
            {
                get { return (int)this[this.tableTrainingEventsView.ParticipantsSelectedCheckedInColumn]; }
                set { this[this.tableTrainingEventsView.ParticipantsSelectedCheckedInColumn] = value; }
            }

            public int ParticipantsSelectedCheckedOut
            {
                get { return (int)this[this.tableTrainingEventsView.ParticipantsSelectedCheckedOutColumn]; }
                set { this[this.tableTrainingEventsView.ParticipantsSelectedCheckedOutColumn] = value; }
            }

            public string SortDummy
            {
                get { return (string)this[this.tableTrainingEventsView.SortDummyColumn]; }
                set { this[this.tableTrainingEventsView.SortDummyColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableTrainingEventsView.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'TrainingEventsView' is DBNull.", e);
                    }
                }
                set { this[this.tableTrainingEventsView.TimestampColumn] = value; }
            }

            public bool IsExpirationDateNull()
            {
                return this.IsNull(this.tableTrainingEventsView.ExpirationDateColumn);
            }

            public void SetExpirationDateNull()
            {
                this[this.tableTrainingEventsView.ExpirationDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsNewExpirationDateNull()
            {
                return this.IsNull(this.tableTrainingEventsView.NewExpirationDateColumn);
            }

            public void SetNewExpirationDateNull()
            {
                this[this.tableTrainingEventsView.NewExpirationDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsIconNull()
            {
                return this.IsNull(this.tableTrainingEventsView.IconColumn);
            }

            public void SetIconNull()
            {
                this[this.tableTrainingEventsView.IconColumn] = global::System.Convert.DBNull;
            }

            public bool IsPdfFormIDNull()
            {
                return this.IsNull(this.tableTrainingEventsView.PdfFormIDColumn);
            }

            public void SetPdfFormIDNull()
            {
                this[this.tableTrainingEventsView.PdfFormIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsTrainerNameNull()
            {
                return this.IsNull(this.tableTrainingEventsView.TrainerNameColumn);
            }

            public void SetTrainerNameNull()
            {
                this[this.tableTrainingEventsView.TrainerNameColumn] = global::System.Convert.DBNull;
            }

            public bool IsTrainerTitleNull()
            {
                return this.IsNull(this.tableTrainingEventsView.TrainerTitleColumn);
            }

            public void SetTrainerTitleNull()
            {
                this[this.tableTrainingEventsView.TrainerTitleColumn] = global::System.Convert.DBNull;
            }

            public bool IsTrainerMailNull()
            {
                return this.IsNull(this.tableTrainingEventsView.TrainerMailColumn);
            }

            public void SetTrainerMailNull()
            {
                this[this.tableTrainingEventsView.TrainerMailColumn] = global::System.Convert.DBNull;
            }

            public bool IsTrainerPhoneNull()
            {
                return this.IsNull(this.tableTrainingEventsView.TrainerPhoneColumn);
            }

            public void SetTrainerPhoneNull()
            {
                this[this.tableTrainingEventsView.TrainerPhoneColumn] = global::System.Convert.DBNull;
            }

            public bool IsTrainingEventLocationNull()
            {
                return this.IsNull(this.tableTrainingEventsView.TrainingEventLocationColumn);
            }

            public void SetTrainingEventLocationNull()
            {
                this[this.tableTrainingEventsView.TrainingEventLocationColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableTrainingEventsView.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableTrainingEventsView.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table MinMax.</summary>
        public partial class MinMaxDataTable : global::System.Data.TypedTableBase<MinMaxRow>
        {
            private global::System.Data.DataColumn columnMinDate;
            private global::System.Data.DataColumn columnMaxDate;

            public MinMaxDataTable()
            {
                this.TableName = "MinMax";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn MinDateColumn => this.columnMinDate;

            public global::System.Data.DataColumn MaxDateColumn => this.columnMaxDate;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public MinMaxRow this[int index] => (MinMaxRow)this.Rows[index];

            public event MinMaxRowChangeEventHandler MinMaxRowChanging;

            public event MinMaxRowChangeEventHandler MinMaxRowChanged;

            public event MinMaxRowChangeEventHandler MinMaxRowDeleting;

            public event MinMaxRowChangeEventHandler MinMaxRowDeleted;

            public void AddMinMaxRow(MinMaxRow row)
            {
                this.Rows.Add(row);
            }

            public MinMaxRow AddMinMaxRow(global::System.DateTime MinDate, global::System.DateTime MaxDate)
            {
                MinMaxRow row = (MinMaxRow)this.NewRow();
                row.ItemArray = new object[] { MinDate, MaxDate };
                this.Rows.Add(row);
                return row;
            }

            public override global::System.Data.DataTable Clone()
            {
                MinMaxDataTable cln = (MinMaxDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new MinMaxDataTable();
            }

            internal void InitVars()
            {
                this.columnMinDate = base.Columns["MinDate"];
                this.columnMaxDate = base.Columns["MaxDate"];
            }

            private void InitClass()
            {
                this.columnMinDate = new global::System.Data.DataColumn("MinDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinDate);
                this.columnMaxDate = new global::System.Data.DataColumn("MaxDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxDate);
            }

            public MinMaxRow NewMinMaxRow()
            {
                return (MinMaxRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new MinMaxRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(MinMaxRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.MinMaxRowChanged?.Invoke(this, new MinMaxRowChangeEvent((MinMaxRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.MinMaxRowChanging?.Invoke(this, new MinMaxRowChangeEvent((MinMaxRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.MinMaxRowDeleted?.Invoke(this, new MinMaxRowChangeEvent((MinMaxRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.MinMaxRowDeleting?.Invoke(this, new MinMaxRowChangeEvent((MinMaxRow)e.Row, e.Action));
            }

            public void RemoveMinMaxRow(MinMaxRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void MinMaxRowChangeEventHandler(object sender, MinMaxRowChangeEvent e);

        public class MinMaxRowChangeEvent : global::System.EventArgs
        {
            public MinMaxRowChangeEvent(MinMaxRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public MinMaxRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of MinMax.</summary>
        public partial class MinMaxRow : global::System.Data.DataRow
        {
            private MinMaxDataTable tableMinMax;

            internal MinMaxRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableMinMax = (MinMaxDataTable)this.Table;
            }

            public global::System.DateTime MinDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableMinMax.MinDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MinDate' in table 'MinMax' is DBNull.", e);
                    }
                }
                set { this[this.tableMinMax.MinDateColumn] = value; }
            }

            public global::System.DateTime MaxDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableMinMax.MaxDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MaxDate' in table 'MinMax' is DBNull.", e);
                    }
                }
                set { this[this.tableMinMax.MaxDateColumn] = value; }
            }

            public bool IsMinDateNull()
            {
                return this.IsNull(this.tableMinMax.MinDateColumn);
            }

            public void SetMinDateNull()
            {
                this[this.tableMinMax.MinDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsMaxDateNull()
            {
                return this.IsNull(this.tableMinMax.MaxDateColumn);
            }

            public void SetMaxDateNull()
            {
                this[this.tableMinMax.MaxDateColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table TrainingEventPdfFormsList.</summary>
        public partial class TrainingEventPdfFormsListDataTable : global::System.Data.TypedTableBase<TrainingEventPdfFormsListRow>
        {
            private global::System.Data.DataColumn columnPdfFormID;
            private global::System.Data.DataColumn columnName;

            public TrainingEventPdfFormsListDataTable()
            {
                this.TableName = "TrainingEventPdfFormsList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn PdfFormIDColumn => this.columnPdfFormID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public TrainingEventPdfFormsListRow this[int index] => (TrainingEventPdfFormsListRow)this.Rows[index];

            public event TrainingEventPdfFormsListRowChangeEventHandler TrainingEventPdfFormsListRowChanging;

            public event TrainingEventPdfFormsListRowChangeEventHandler TrainingEventPdfFormsListRowChanged;

            public event TrainingEventPdfFormsListRowChangeEventHandler TrainingEventPdfFormsListRowDeleting;

            public event TrainingEventPdfFormsListRowChangeEventHandler TrainingEventPdfFormsListRowDeleted;

            public void AddTrainingEventPdfFormsListRow(TrainingEventPdfFormsListRow row)
            {
                this.Rows.Add(row);
            }

            public TrainingEventPdfFormsListRow AddTrainingEventPdfFormsListRow(global::System.Guid PdfFormID, string Name)
            {
                TrainingEventPdfFormsListRow row = (TrainingEventPdfFormsListRow)this.NewRow();
                row.ItemArray = new object[] { PdfFormID, Name };
                this.Rows.Add(row);
                return row;
            }

            public TrainingEventPdfFormsListRow FindByPdfFormID(global::System.Guid PdfFormID)
            {
                return (TrainingEventPdfFormsListRow)this.Rows.Find(new object[] { PdfFormID });
            }

            public override global::System.Data.DataTable Clone()
            {
                TrainingEventPdfFormsListDataTable cln = (TrainingEventPdfFormsListDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new TrainingEventPdfFormsListDataTable();
            }

            internal void InitVars()
            {
                this.columnPdfFormID = base.Columns["PdfFormID"];
                this.columnName = base.Columns["Name"];
            }

            private void InitClass()
            {
                this.columnPdfFormID = new global::System.Data.DataColumn("PdfFormID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPdfFormID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnPdfFormID }, true));
                this.columnPdfFormID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
            }

            public TrainingEventPdfFormsListRow NewTrainingEventPdfFormsListRow()
            {
                return (TrainingEventPdfFormsListRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new TrainingEventPdfFormsListRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(TrainingEventPdfFormsListRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.TrainingEventPdfFormsListRowChanged?.Invoke(this, new TrainingEventPdfFormsListRowChangeEvent((TrainingEventPdfFormsListRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.TrainingEventPdfFormsListRowChanging?.Invoke(this, new TrainingEventPdfFormsListRowChangeEvent((TrainingEventPdfFormsListRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.TrainingEventPdfFormsListRowDeleted?.Invoke(this, new TrainingEventPdfFormsListRowChangeEvent((TrainingEventPdfFormsListRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.TrainingEventPdfFormsListRowDeleting?.Invoke(this, new TrainingEventPdfFormsListRowChangeEvent((TrainingEventPdfFormsListRow)e.Row, e.Action));
            }

            public void RemoveTrainingEventPdfFormsListRow(TrainingEventPdfFormsListRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void TrainingEventPdfFormsListRowChangeEventHandler(object sender, TrainingEventPdfFormsListRowChangeEvent e);

        public class TrainingEventPdfFormsListRowChangeEvent : global::System.EventArgs
        {
            public TrainingEventPdfFormsListRowChangeEvent(TrainingEventPdfFormsListRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public TrainingEventPdfFormsListRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of TrainingEventPdfFormsList.</summary>
        public partial class TrainingEventPdfFormsListRow : global::System.Data.DataRow
        {
            private TrainingEventPdfFormsListDataTable tableTrainingEventPdfFormsList;

            internal TrainingEventPdfFormsListRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableTrainingEventPdfFormsList = (TrainingEventPdfFormsListDataTable)this.Table;
            }

            public global::System.Guid PdfFormID
            {
                get { return (global::System.Guid)this[this.tableTrainingEventPdfFormsList.PdfFormIDColumn]; }
                set { this[this.tableTrainingEventPdfFormsList.PdfFormIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableTrainingEventPdfFormsList.NameColumn]; }
                set { this[this.tableTrainingEventPdfFormsList.NameColumn] = value; }
            }
        }

        /// <summary>The table TrainingEventPdfForms.</summary>
        public partial class TrainingEventPdfFormsDataTable : global::System.Data.TypedTableBase<TrainingEventPdfFormsRow>
        {
            private global::System.Data.DataColumn columnPdfFormID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnData;
            private global::System.Data.DataColumn columnFields;
            private global::System.Data.DataColumn columnTimestamp;

            public TrainingEventPdfFormsDataTable()
            {
                this.TableName = "TrainingEventPdfForms";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn PdfFormIDColumn => this.columnPdfFormID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn DataColumn => this.columnData;

            public global::System.Data.DataColumn FieldsColumn => this.columnFields;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public TrainingEventPdfFormsRow this[int index] => (TrainingEventPdfFormsRow)this.Rows[index];

            public event TrainingEventPdfFormsRowChangeEventHandler TrainingEventPdfFormsRowChanging;

            public event TrainingEventPdfFormsRowChangeEventHandler TrainingEventPdfFormsRowChanged;

            public event TrainingEventPdfFormsRowChangeEventHandler TrainingEventPdfFormsRowDeleting;

            public event TrainingEventPdfFormsRowChangeEventHandler TrainingEventPdfFormsRowDeleted;

            public void AddTrainingEventPdfFormsRow(TrainingEventPdfFormsRow row)
            {
                this.Rows.Add(row);
            }

            public TrainingEventPdfFormsRow AddTrainingEventPdfFormsRow(global::System.Guid PdfFormID, string Name, byte[] Data, string Fields, byte[] Timestamp)
            {
                TrainingEventPdfFormsRow row = (TrainingEventPdfFormsRow)this.NewRow();
                row.ItemArray = new object[] { PdfFormID, Name, Data, Fields, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public TrainingEventPdfFormsRow FindByPdfFormID(global::System.Guid PdfFormID)
            {
                return (TrainingEventPdfFormsRow)this.Rows.Find(new object[] { PdfFormID });
            }

            public override global::System.Data.DataTable Clone()
            {
                TrainingEventPdfFormsDataTable cln = (TrainingEventPdfFormsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new TrainingEventPdfFormsDataTable();
            }

            internal void InitVars()
            {
                this.columnPdfFormID = base.Columns["PdfFormID"];
                this.columnName = base.Columns["Name"];
                this.columnData = base.Columns["Data"];
                this.columnFields = base.Columns["Fields"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnPdfFormID = new global::System.Data.DataColumn("PdfFormID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPdfFormID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnData = new global::System.Data.DataColumn("Data", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnData);
                this.columnFields = new global::System.Data.DataColumn("Fields", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFields);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnPdfFormID }, true));
                this.columnPdfFormID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnData.AllowDBNull = false;
                this.columnFields.AllowDBNull = false;
            }

            public TrainingEventPdfFormsRow NewTrainingEventPdfFormsRow()
            {
                return (TrainingEventPdfFormsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new TrainingEventPdfFormsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(TrainingEventPdfFormsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.TrainingEventPdfFormsRowChanged?.Invoke(this, new TrainingEventPdfFormsRowChangeEvent((TrainingEventPdfFormsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.TrainingEventPdfFormsRowChanging?.Invoke(this, new TrainingEventPdfFormsRowChangeEvent((TrainingEventPdfFormsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.TrainingEventPdfFormsRowDeleted?.Invoke(this, new TrainingEventPdfFormsRowChangeEvent((TrainingEventPdfFormsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.TrainingEventPdfFormsRowDeleting?.Invoke(this, new TrainingEventPdfFormsRowChangeEvent((TrainingEventPdfFormsRow)e.Row, e.Action));
            }

            public void RemoveTrainingEventPdfFormsRow(TrainingEventPdfFormsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void TrainingEventPdfFormsRowChangeEventHandler(object sender, TrainingEventPdfFormsRowChangeEvent e);

        public class TrainingEventPdfFormsRowChangeEvent : global::System.EventArgs
        {
            public TrainingEventPdfFormsRowChangeEvent(TrainingEventPdfFormsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public TrainingEventPdfFormsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of TrainingEventPdfForms.</summary>
        public partial class TrainingEventPdfFormsRow : global::System.Data.DataRow
        {
            private TrainingEventPdfFormsDataTable tableTrainingEventPdfForms;

            internal TrainingEventPdfFormsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableTrainingEventPdfForms = (TrainingEventPdfFormsDataTable)this.Table;
            }

            public global::System.Guid PdfFormID
            {
                get { return (global::System.Guid)this[this.tableTrainingEventPdfForms.PdfFormIDColumn]; }
                set { this[this.tableTrainingEventPdfForms.PdfFormIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableTrainingEventPdfForms.NameColumn]; }
                set { this[this.tableTrainingEventPdfForms.NameColumn] = value; }
            }

            public byte[] Data
            {
                get { return (byte[])this[this.tableTrainingEventPdfForms.DataColumn]; }
                set { this[this.tableTrainingEventPdfForms.DataColumn] = value; }
            }

            public string Fields
            {
                get { return (string)this[this.tableTrainingEventPdfForms.FieldsColumn]; }
                set { this[this.tableTrainingEventPdfForms.FieldsColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableTrainingEventPdfForms.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'TrainingEventPdfForms' is DBNull.", e);
                    }
                }
                set { this[this.tableTrainingEventPdfForms.TimestampColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableTrainingEventPdfForms.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableTrainingEventPdfForms.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table ParticipantsView.</summary>
        public partial class ParticipantsViewDataTable : global::System.Data.TypedTableBase<ParticipantsViewRow>
        {
            private global::System.Data.DataColumn columnTrainingEventID;
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnLastname;
            private global::System.Data.DataColumn columnFirstname;
            private global::System.Data.DataColumn columnPkNumber;
            private global::System.Data.DataColumn columnIsDeleted;
            private global::System.Data.DataColumn columnCheckIn;
            private global::System.Data.DataColumn columnCheckOut;
            private global::System.Data.DataColumn columnExpirationDate;
            private global::System.Data.DataColumn columnFormularDocumentCreated;

            public ParticipantsViewDataTable()
            {
                this.TableName = "ParticipantsView";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn TrainingEventIDColumn => this.columnTrainingEventID;

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn LastnameColumn => this.columnLastname;

            public global::System.Data.DataColumn FirstnameColumn => this.columnFirstname;

            public global::System.Data.DataColumn PkNumberColumn => this.columnPkNumber;

            public global::System.Data.DataColumn IsDeletedColumn => this.columnIsDeleted;

            public global::System.Data.DataColumn CheckInColumn => this.columnCheckIn;

            public global::System.Data.DataColumn CheckOutColumn => this.columnCheckOut;

            public global::System.Data.DataColumn ExpirationDateColumn => this.columnExpirationDate;

            public global::System.Data.DataColumn FormularDocumentCreatedColumn => this.columnFormularDocumentCreated;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public ParticipantsViewRow this[int index] => (ParticipantsViewRow)this.Rows[index];

            public event ParticipantsViewRowChangeEventHandler ParticipantsViewRowChanging;

            public event ParticipantsViewRowChangeEventHandler ParticipantsViewRowChanged;

            public event ParticipantsViewRowChangeEventHandler ParticipantsViewRowDeleting;

            public event ParticipantsViewRowChangeEventHandler ParticipantsViewRowDeleted;

            public void AddParticipantsViewRow(ParticipantsViewRow row)
            {
                this.Rows.Add(row);
            }

            public ParticipantsViewRow AddParticipantsViewRow(global::System.Guid TrainingEventID, global::System.Guid UserID, string Lastname, string Firstname, string PkNumber, bool IsDeleted, global::System.DateTime CheckIn, global::System.DateTime CheckOut, global::System.DateTime ExpirationDate, bool FormularDocumentCreated)
            {
                ParticipantsViewRow row = (ParticipantsViewRow)this.NewRow();
                row.ItemArray = new object[] { TrainingEventID, UserID, Lastname, Firstname, PkNumber, IsDeleted, CheckIn, CheckOut, ExpirationDate, FormularDocumentCreated };
                this.Rows.Add(row);
                return row;
            }

            public ParticipantsViewRow FindByTrainingEventIDUserID(global::System.Guid TrainingEventID, global::System.Guid UserID)
            {
                return (ParticipantsViewRow)this.Rows.Find(new object[] { TrainingEventID, UserID });
            }

            public override global::System.Data.DataTable Clone()
            {
                ParticipantsViewDataTable cln = (ParticipantsViewDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ParticipantsViewDataTable();
            }

            internal void InitVars()
            {
                this.columnTrainingEventID = base.Columns["TrainingEventID"];
                this.columnUserID = base.Columns["UserID"];
                this.columnLastname = base.Columns["Lastname"];
                this.columnFirstname = base.Columns["Firstname"];
                this.columnPkNumber = base.Columns["PkNumber"];
                this.columnIsDeleted = base.Columns["IsDeleted"];
                this.columnCheckIn = base.Columns["CheckIn"];
                this.columnCheckOut = base.Columns["CheckOut"];
                this.columnExpirationDate = base.Columns["ExpirationDate"];
                this.columnFormularDocumentCreated = base.Columns["FormularDocumentCreated"];
            }

            private void InitClass()
            {
                this.columnTrainingEventID = new global::System.Data.DataColumn("TrainingEventID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrainingEventID);
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnLastname = new global::System.Data.DataColumn("Lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastname);
                this.columnFirstname = new global::System.Data.DataColumn("Firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstname);
                this.columnPkNumber = new global::System.Data.DataColumn("PkNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPkNumber);
                this.columnIsDeleted = new global::System.Data.DataColumn("IsDeleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDeleted);
                this.columnCheckIn = new global::System.Data.DataColumn("CheckIn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCheckIn);
                this.columnCheckOut = new global::System.Data.DataColumn("CheckOut", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCheckOut);
                this.columnExpirationDate = new global::System.Data.DataColumn("ExpirationDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpirationDate);
                this.columnFormularDocumentCreated = new global::System.Data.DataColumn("FormularDocumentCreated", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFormularDocumentCreated);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnTrainingEventID, this.columnUserID }, true));
                this.columnTrainingEventID.AllowDBNull = false;
                this.columnUserID.AllowDBNull = false;
                this.columnLastname.AllowDBNull = false;
                this.columnFirstname.AllowDBNull = false;
                this.columnIsDeleted.AllowDBNull = false;
                this.columnFormularDocumentCreated.AllowDBNull = false;
            }

            public ParticipantsViewRow NewParticipantsViewRow()
            {
                return (ParticipantsViewRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ParticipantsViewRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(ParticipantsViewRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.ParticipantsViewRowChanged?.Invoke(this, new ParticipantsViewRowChangeEvent((ParticipantsViewRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.ParticipantsViewRowChanging?.Invoke(this, new ParticipantsViewRowChangeEvent((ParticipantsViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.ParticipantsViewRowDeleted?.Invoke(this, new ParticipantsViewRowChangeEvent((ParticipantsViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.ParticipantsViewRowDeleting?.Invoke(this, new ParticipantsViewRowChangeEvent((ParticipantsViewRow)e.Row, e.Action));
            }

            public void RemoveParticipantsViewRow(ParticipantsViewRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void ParticipantsViewRowChangeEventHandler(object sender, ParticipantsViewRowChangeEvent e);

        public class ParticipantsViewRowChangeEvent : global::System.EventArgs
        {
            public ParticipantsViewRowChangeEvent(ParticipantsViewRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public ParticipantsViewRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of ParticipantsView.</summary>
        public partial class ParticipantsViewRow : global::System.Data.DataRow
        {
            private ParticipantsViewDataTable tableParticipantsView;

            internal ParticipantsViewRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableParticipantsView = (ParticipantsViewDataTable)this.Table;
            }

            public global::System.Guid TrainingEventID
            {
                get { return (global::System.Guid)this[this.tableParticipantsView.TrainingEventIDColumn]; }
                set { this[this.tableParticipantsView.TrainingEventIDColumn] = value; }
            }

            public global::System.Guid UserID
            {
                get { return (global::System.Guid)this[this.tableParticipantsView.UserIDColumn]; }
                set { this[this.tableParticipantsView.UserIDColumn] = value; }
            }

            public string Lastname
            {
                get { return (string)this[this.tableParticipantsView.LastnameColumn]; }
                set { this[this.tableParticipantsView.LastnameColumn] = value; }
            }

            public string Firstname
            {
                get { return (string)this[this.tableParticipantsView.FirstnameColumn]; }
                set { this[this.tableParticipantsView.FirstnameColumn] = value; }
            }

            public string PkNumber
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableParticipantsView.PkNumberColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PkNumber' in table 'ParticipantsView' is DBNull.", e);
                    }
                }
                set { this[this.tableParticipantsView.PkNumberColumn] = value; }
            }

            public bool IsDeleted
            {
                get { return (bool)this[this.tableParticipantsView.IsDeletedColumn]; }
                set { this[this.tableParticipantsView.IsDeletedColumn] = value; }
            }

            public global::System.DateTime CheckIn
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableParticipantsView.CheckInColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CheckIn' in table 'ParticipantsView' is DBNull.", e);
                    }
                }
                set { this[this.tableParticipantsView.CheckInColumn] = value; }
            }

            public global::System.DateTime CheckOut
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableParticipantsView.CheckOutColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CheckOut' in table 'ParticipantsView' is DBNull.", e);
                    }
                }
                set { this[this.tableParticipantsView.CheckOutColumn] = value; }
            }

            public global::System.DateTime ExpirationDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableParticipantsView.ExpirationDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ExpirationDate' in table 'ParticipantsView' is DBNull.", e);
                    }
                }
                set { this[this.tableParticipantsView.ExpirationDateColumn] = value; }
            }

            public bool FormularDocumentCreated
            {
                get { return (bool)this[this.tableParticipantsView.FormularDocumentCreatedColumn]; }
                set { this[this.tableParticipantsView.FormularDocumentCreatedColumn] = value; }
            }

            public bool IsPkNumberNull()
            {
                return this.IsNull(this.tableParticipantsView.PkNumberColumn);
            }

            public void SetPkNumberNull()
            {
                this[this.tableParticipantsView.PkNumberColumn] = global::System.Convert.DBNull;
            }

            public bool IsCheckInNull()
            {
                return this.IsNull(this.tableParticipantsView.CheckInColumn);
            }

            public void SetCheckInNull()
            {
                this[this.tableParticipantsView.CheckInColumn] = global::System.Convert.DBNull;
            }

            public bool IsCheckOutNull()
            {
                return this.IsNull(this.tableParticipantsView.CheckOutColumn);
            }

            public void SetCheckOutNull()
            {
                this[this.tableParticipantsView.CheckOutColumn] = global::System.Convert.DBNull;
            }

            public bool IsExpirationDateNull()
            {
                return this.IsNull(this.tableParticipantsView.ExpirationDateColumn);
            }

            public void SetExpirationDateNull()
            {
                this[this.tableParticipantsView.ExpirationDateColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table nmTrainingeventUser.</summary>
        public partial class nmTrainingeventUserDataTable : global::System.Data.TypedTableBase<nmTrainingeventUserRow>
        {
            private global::System.Data.DataColumn columnTrainingEventID;
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnCheckIn;
            private global::System.Data.DataColumn columnCheckOut;
            private global::System.Data.DataColumn columnExpirationDate;
            private global::System.Data.DataColumn columnFormularDocumentCreated;
            private global::System.Data.DataColumn columnTimestamp;

            public nmTrainingeventUserDataTable()
            {
                this.TableName = "nmTrainingeventUser";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn TrainingEventIDColumn => this.columnTrainingEventID;

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn CheckInColumn => this.columnCheckIn;

            public global::System.Data.DataColumn CheckOutColumn => this.columnCheckOut;

            public global::System.Data.DataColumn ExpirationDateColumn => this.columnExpirationDate;

            public global::System.Data.DataColumn FormularDocumentCreatedColumn => this.columnFormularDocumentCreated;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public nmTrainingeventUserRow this[int index] => (nmTrainingeventUserRow)this.Rows[index];

            public event nmTrainingeventUserRowChangeEventHandler nmTrainingeventUserRowChanging;

            public event nmTrainingeventUserRowChangeEventHandler nmTrainingeventUserRowChanged;

            public event nmTrainingeventUserRowChangeEventHandler nmTrainingeventUserRowDeleting;

            public event nmTrainingeventUserRowChangeEventHandler nmTrainingeventUserRowDeleted;

            public void AddnmTrainingeventUserRow(nmTrainingeventUserRow row)
            {
                this.Rows.Add(row);
            }

            public nmTrainingeventUserRow AddnmTrainingeventUserRow(global::System.Guid TrainingEventID, global::System.Guid UserID, global::System.DateTime CheckIn, global::System.DateTime CheckOut, global::System.DateTime ExpirationDate, bool FormularDocumentCreated, byte[] Timestamp)
            {
                nmTrainingeventUserRow row = (nmTrainingeventUserRow)this.NewRow();
                row.ItemArray = new object[] { TrainingEventID, UserID, CheckIn, CheckOut, ExpirationDate, FormularDocumentCreated, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public nmTrainingeventUserRow FindByTrainingEventIDUserID(global::System.Guid TrainingEventID, global::System.Guid UserID)
            {
                return (nmTrainingeventUserRow)this.Rows.Find(new object[] { TrainingEventID, UserID });
            }

            public override global::System.Data.DataTable Clone()
            {
                nmTrainingeventUserDataTable cln = (nmTrainingeventUserDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new nmTrainingeventUserDataTable();
            }

            internal void InitVars()
            {
                this.columnTrainingEventID = base.Columns["TrainingEventID"];
                this.columnUserID = base.Columns["UserID"];
                this.columnCheckIn = base.Columns["CheckIn"];
                this.columnCheckOut = base.Columns["CheckOut"];
                this.columnExpirationDate = base.Columns["ExpirationDate"];
                this.columnFormularDocumentCreated = base.Columns["FormularDocumentCreated"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnTrainingEventID = new global::System.Data.DataColumn("TrainingEventID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrainingEventID);
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnCheckIn = new global::System.Data.DataColumn("CheckIn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCheckIn);
                this.columnCheckOut = new global::System.Data.DataColumn("CheckOut", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCheckOut);
                this.columnExpirationDate = new global::System.Data.DataColumn("ExpirationDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpirationDate);
                this.columnFormularDocumentCreated = new global::System.Data.DataColumn("FormularDocumentCreated", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFormularDocumentCreated);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnTrainingEventID, this.columnUserID }, true));
                this.columnTrainingEventID.AllowDBNull = false;
                this.columnUserID.AllowDBNull = false;
                this.columnFormularDocumentCreated.AllowDBNull = false;
            }

            public nmTrainingeventUserRow NewnmTrainingeventUserRow()
            {
                return (nmTrainingeventUserRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new nmTrainingeventUserRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(nmTrainingeventUserRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.nmTrainingeventUserRowChanged?.Invoke(this, new nmTrainingeventUserRowChangeEvent((nmTrainingeventUserRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.nmTrainingeventUserRowChanging?.Invoke(this, new nmTrainingeventUserRowChangeEvent((nmTrainingeventUserRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.nmTrainingeventUserRowDeleted?.Invoke(this, new nmTrainingeventUserRowChangeEvent((nmTrainingeventUserRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.nmTrainingeventUserRowDeleting?.Invoke(this, new nmTrainingeventUserRowChangeEvent((nmTrainingeventUserRow)e.Row, e.Action));
            }

            public void RemovenmTrainingeventUserRow(nmTrainingeventUserRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void nmTrainingeventUserRowChangeEventHandler(object sender, nmTrainingeventUserRowChangeEvent e);

        public class nmTrainingeventUserRowChangeEvent : global::System.EventArgs
        {
            public nmTrainingeventUserRowChangeEvent(nmTrainingeventUserRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public nmTrainingeventUserRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of nmTrainingeventUser.</summary>
        public partial class nmTrainingeventUserRow : global::System.Data.DataRow
        {
            private nmTrainingeventUserDataTable tablenmTrainingeventUser;

            internal nmTrainingeventUserRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tablenmTrainingeventUser = (nmTrainingeventUserDataTable)this.Table;
            }

            public global::System.Guid TrainingEventID
            {
                get { return (global::System.Guid)this[this.tablenmTrainingeventUser.TrainingEventIDColumn]; }
                set { this[this.tablenmTrainingeventUser.TrainingEventIDColumn] = value; }
            }

            public global::System.Guid UserID
            {
                get { return (global::System.Guid)this[this.tablenmTrainingeventUser.UserIDColumn]; }
                set { this[this.tablenmTrainingeventUser.UserIDColumn] = value; }
            }

            public global::System.DateTime CheckIn
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tablenmTrainingeventUser.CheckInColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CheckIn' in table 'nmTrainingeventUser' is DBNull.", e);
                    }
                }
                set { this[this.tablenmTrainingeventUser.CheckInColumn] = value; }
            }

            public global::System.DateTime CheckOut
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tablenmTrainingeventUser.CheckOutColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CheckOut' in table 'nmTrainingeventUser' is DBNull.", e);
                    }
                }
                set { this[this.tablenmTrainingeventUser.CheckOutColumn] = value; }
            }

            public global::System.DateTime ExpirationDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tablenmTrainingeventUser.ExpirationDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ExpirationDate' in table 'nmTrainingeventUser' is DBNull.", e);
                    }
                }
                set { this[this.tablenmTrainingeventUser.ExpirationDateColumn] = value; }
            }

            public bool FormularDocumentCreated
            {
                get { return (bool)this[this.tablenmTrainingeventUser.FormularDocumentCreatedColumn]; }
                set { this[this.tablenmTrainingeventUser.FormularDocumentCreatedColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tablenmTrainingeventUser.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'nmTrainingeventUser' is DBNull.", e);
                    }
                }
                set { this[this.tablenmTrainingeventUser.TimestampColumn] = value; }
            }

            public bool IsCheckInNull()
            {
                return this.IsNull(this.tablenmTrainingeventUser.CheckInColumn);
            }

            public void SetCheckInNull()
            {
                this[this.tablenmTrainingeventUser.CheckInColumn] = global::System.Convert.DBNull;
            }

            public bool IsCheckOutNull()
            {
                return this.IsNull(this.tablenmTrainingeventUser.CheckOutColumn);
            }

            public void SetCheckOutNull()
            {
                this[this.tablenmTrainingeventUser.CheckOutColumn] = global::System.Convert.DBNull;
            }

            public bool IsExpirationDateNull()
            {
                return this.IsNull(this.tablenmTrainingeventUser.ExpirationDateColumn);
            }

            public void SetExpirationDateNull()
            {
                this[this.tablenmTrainingeventUser.ExpirationDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tablenmTrainingeventUser.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tablenmTrainingeventUser.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table FormView.</summary>
        public partial class FormViewDataTable : global::System.Data.TypedTableBase<FormViewRow>
        {
            private global::System.Data.DataColumn columnu_Person_Lastname;
            private global::System.Data.DataColumn columnu_Person_Firstname;
            private global::System.Data.DataColumn columnu_Person_PkNumber;
            private global::System.Data.DataColumn columnu_Person_Department;
            private global::System.Data.DataColumn columnu_Person_Company;
            private global::System.Data.DataColumn columnu_Person_Email;
            private global::System.Data.DataColumn columnu_Person_Phone;
            private global::System.Data.DataColumn columnTrainingEvent_Name;
            private global::System.Data.DataColumn columnTrainingEvent_Date;
            private global::System.Data.DataColumn columnTrainingEvent_Location;
            private global::System.Data.DataColumn columnTrainer_Name;
            private global::System.Data.DataColumn columnTrainer_Title;
            private global::System.Data.DataColumn columnTrainer_Mail;
            private global::System.Data.DataColumn columnTrainer_Phone;
            private global::System.Data.DataColumn columnParticipant_CheckedIn;
            private global::System.Data.DataColumn columnParticipant_CheckedOut;

            public FormViewDataTable()
            {
                this.TableName = "FormView";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn u_Person_LastnameColumn => this.columnu_Person_Lastname;

            public global::System.Data.DataColumn u_Person_FirstnameColumn => this.columnu_Person_Firstname;

            public global::System.Data.DataColumn u_Person_PkNumberColumn => this.columnu_Person_PkNumber;

            public global::System.Data.DataColumn u_Person_DepartmentColumn => this.columnu_Person_Department;

            public global::System.Data.DataColumn u_Person_CompanyColumn => this.columnu_Person_Company;

            public global::System.Data.DataColumn u_Person_EmailColumn => this.columnu_Person_Email;

            public global::System.Data.DataColumn u_Person_PhoneColumn => this.columnu_Person_Phone;

            public global::System.Data.DataColumn TrainingEvent_NameColumn => this.columnTrainingEvent_Name;

            public global::System.Data.DataColumn TrainingEvent_DateColumn => this.columnTrainingEvent_Date;

            public global::System.Data.DataColumn TrainingEvent_LocationColumn => this.columnTrainingEvent_Location;

            public global::System.Data.DataColumn Trainer_NameColumn => this.columnTrainer_Name;

            public global::System.Data.DataColumn Trainer_TitleColumn => this.columnTrainer_Title;

            public global::System.Data.DataColumn Trainer_MailColumn => this.columnTrainer_Mail;

            public global::System.Data.DataColumn Trainer_PhoneColumn => this.columnTrainer_Phone;

            public global::System.Data.DataColumn Participant_CheckedInColumn => this.columnParticipant_CheckedIn;

            public global::System.Data.DataColumn Participant_CheckedOutColumn => this.columnParticipant_CheckedOut;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public FormViewRow this[int index] => (FormViewRow)this.Rows[index];

            public event FormViewRowChangeEventHandler FormViewRowChanging;

            public event FormViewRowChangeEventHandler FormViewRowChanged;

            public event FormViewRowChangeEventHandler FormViewRowDeleting;

            public event FormViewRowChangeEventHandler FormViewRowDeleted;

            public void AddFormViewRow(FormViewRow row)
            {
                this.Rows.Add(row);
            }

            public FormViewRow AddFormViewRow(string u_Person_Lastname, string u_Person_Firstname, string u_Person_PkNumber, string u_Person_Department, string u_Person_Company, string u_Person_Email, string u_Person_Phone, string TrainingEvent_Name, string TrainingEvent_Date, string TrainingEvent_Location, string Trainer_Name, string Trainer_Title, string Trainer_Mail, string Trainer_Phone, bool Participant_CheckedIn, bool Participant_CheckedOut)
            {
                FormViewRow row = (FormViewRow)this.NewRow();
                row.ItemArray = new object[] { u_Person_Lastname, u_Person_Firstname, u_Person_PkNumber, u_Person_Department, u_Person_Company, u_Person_Email, u_Person_Phone, TrainingEvent_Name, TrainingEvent_Date, TrainingEvent_Location, Trainer_Name, Trainer_Title, Trainer_Mail, Trainer_Phone, Participant_CheckedIn, Participant_CheckedOut };
                this.Rows.Add(row);
                return row;
            }

            public override global::System.Data.DataTable Clone()
            {
                FormViewDataTable cln = (FormViewDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new FormViewDataTable();
            }

            internal void InitVars()
            {
                this.columnu_Person_Lastname = base.Columns["u_Person_Lastname"];
                this.columnu_Person_Firstname = base.Columns["u_Person_Firstname"];
                this.columnu_Person_PkNumber = base.Columns["u_Person_PkNumber"];
                this.columnu_Person_Department = base.Columns["u_Person_Department"];
                this.columnu_Person_Company = base.Columns["u_Person_Company"];
                this.columnu_Person_Email = base.Columns["u_Person_Email"];
                this.columnu_Person_Phone = base.Columns["u_Person_Phone"];
                this.columnTrainingEvent_Name = base.Columns["TrainingEvent_Name"];
                this.columnTrainingEvent_Date = base.Columns["TrainingEvent_Date"];
                this.columnTrainingEvent_Location = base.Columns["TrainingEvent_Location"];
                this.columnTrainer_Name = base.Columns["Trainer_Name"];
                this.columnTrainer_Title = base.Columns["Trainer_Title"];
                this.columnTrainer_Mail = base.Columns["Trainer_Mail"];
                this.columnTrainer_Phone = base.Columns["Trainer_Phone"];
                this.columnParticipant_CheckedIn = base.Columns["Participant_CheckedIn"];
                this.columnParticipant_CheckedOut = base.Columns["Participant_CheckedOut"];
            }

            private void InitClass()
            {
                this.columnu_Person_Lastname = new global::System.Data.DataColumn("u_Person_Lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnu_Person_Lastname);
                this.columnu_Person_Firstname = new global::System.Data.DataColumn("u_Person_Firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnu_Person_Firstname);
                this.columnu_Person_PkNumber = new global::System.Data.DataColumn("u_Person_PkNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnu_Person_PkNumber);
                this.columnu_Person_Department = new global::System.Data.DataColumn("u_Person_Department", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnu_Person_Department);
                this.columnu_Person_Company = new global::System.Data.DataColumn("u_Person_Company", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnu_Person_Company);
                this.columnu_Person_Email = new global::System.Data.DataColumn("u_Person_Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnu_Person_Email);
                this.columnu_Person_Phone = new global::System.Data.DataColumn("u_Person_Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnu_Person_Phone);
                this.columnTrainingEvent_Name = new global::System.Data.DataColumn("TrainingEvent_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrainingEvent_Name);
                this.columnTrainingEvent_Date = new global::System.Data.DataColumn("TrainingEvent_Date", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrainingEvent_Date);
                this.columnTrainingEvent_Location = new global::System.Data.DataColumn("TrainingEvent_Location", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrainingEvent_Location);
                this.columnTrainer_Name = new global::System.Data.DataColumn("Trainer_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrainer_Name);
                this.columnTrainer_Title = new global::System.Data.DataColumn("Trainer_Title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrainer_Title);
                this.columnTrainer_Mail = new global::System.Data.DataColumn("Trainer_Mail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrainer_Mail);
                this.columnTrainer_Phone = new global::System.Data.DataColumn("Trainer_Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrainer_Phone);
                this.columnParticipant_CheckedIn = new global::System.Data.DataColumn("Participant_CheckedIn", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParticipant_CheckedIn);
                this.columnParticipant_CheckedOut = new global::System.Data.DataColumn("Participant_CheckedOut", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParticipant_CheckedOut);
            }

            public FormViewRow NewFormViewRow()
            {
                return (FormViewRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new FormViewRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(FormViewRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.FormViewRowChanged?.Invoke(this, new FormViewRowChangeEvent((FormViewRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.FormViewRowChanging?.Invoke(this, new FormViewRowChangeEvent((FormViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.FormViewRowDeleted?.Invoke(this, new FormViewRowChangeEvent((FormViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.FormViewRowDeleting?.Invoke(this, new FormViewRowChangeEvent((FormViewRow)e.Row, e.Action));
            }

            public void RemoveFormViewRow(FormViewRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void FormViewRowChangeEventHandler(object sender, FormViewRowChangeEvent e);

        public class FormViewRowChangeEvent : global::System.EventArgs
        {
            public FormViewRowChangeEvent(FormViewRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public FormViewRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of FormView.</summary>
        public partial class FormViewRow : global::System.Data.DataRow
        {
            private FormViewDataTable tableFormView;

            internal FormViewRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableFormView = (FormViewDataTable)this.Table;
            }

            public string u_Person_Lastname
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableFormView.u_Person_LastnameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'u_Person_Lastname' in table 'FormView' is DBNull.", e);
                    }
                }
                set { this[this.tableFormView.u_Person_LastnameColumn] = value; }
            }

            public string u_Person_Firstname
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableFormView.u_Person_FirstnameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'u_Person_Firstname' in table 'FormView' is DBNull.", e);
                    }
                }
                set { this[this.tableFormView.u_Person_FirstnameColumn] = value; }
            }

            public string u_Person_PkNumber
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableFormView.u_Person_PkNumberColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'u_Person_PkNumber' in table 'FormView' is DBNull.", e);
                    }
                }
                set { this[this.tableFormView.u_Person_PkNumberColumn] = value; }
            }

            public string u_Person_Department
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableFormView.u_Person_DepartmentColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'u_Person_Department' in table 'FormView' is DBNull.", e);
                    }
                }
                set { this[this.tableFormView.u_Person_DepartmentColumn] = value; }
            }

            public string u_Person_Company
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableFormView.u_Person_CompanyColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'u_Person_Company' in table 'FormView' is DBNull.", e);
                    }
                }
                set { this[this.tableFormView.u_Person_CompanyColumn] = value; }
            }

            public string u_Person_Email
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableFormView.u_Person_EmailColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'u_Person_Email' in table 'FormView' is DBNull.", e);
                    }
                }
                set { this[this.tableFormView.u_Person_EmailColumn] = value; }
            }

            public string u_Person_Phone
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableFormView.u_Person_PhoneColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'u_Person_Phone' in table 'FormView' is DBNull.", e);
                    }
                }
                set { this[this.tableFormView.u_Person_PhoneColumn] = value; }
            }

            public string TrainingEvent_Name
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableFormView.TrainingEvent_NameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TrainingEvent_Name' in table 'FormView' is DBNull.", e);
                    }
                }
                set { this[this.tableFormView.TrainingEvent_NameColumn] = value; }
            }

            public string TrainingEvent_Date
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableFormView.TrainingEvent_DateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TrainingEvent_Date' in table 'FormView' is DBNull.", e);
                    }
                }
                set { this[this.tableFormView.TrainingEvent_DateColumn] = value; }
            }

            public string TrainingEvent_Location
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableFormView.TrainingEvent_LocationColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TrainingEvent_Location' in table 'FormView' is DBNull.", e);
                    }
                }
                set { this[this.tableFormView.TrainingEvent_LocationColumn] = value; }
            }

            public string Trainer_Name
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableFormView.Trainer_NameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Trainer_Name' in table 'FormView' is DBNull.", e);
                    }
                }
                set { this[this.tableFormView.Trainer_NameColumn] = value; }
            }

            public string Trainer_Title
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableFormView.Trainer_TitleColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Trainer_Title' in table 'FormView' is DBNull.", e);
                    }
                }
                set { this[this.tableFormView.Trainer_TitleColumn] = value; }
            }

            public string Trainer_Mail
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableFormView.Trainer_MailColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Trainer_Mail' in table 'FormView' is DBNull.", e);
                    }
                }
                set { this[this.tableFormView.Trainer_MailColumn] = value; }
            }

            public string Trainer_Phone
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableFormView.Trainer_PhoneColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Trainer_Phone' in table 'FormView' is DBNull.", e);
                    }
                }
                set { this[this.tableFormView.Trainer_PhoneColumn] = value; }
            }

            public bool Participant_CheckedIn
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableFormView.Participant_CheckedInColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Participant_CheckedIn' in table 'FormView' is DBNull.", e);
                    }
                }
                set { this[this.tableFormView.Participant_CheckedInColumn] = value; }
            }

            public bool Participant_CheckedOut
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableFormView.Participant_CheckedOutColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Participant_CheckedOut' in table 'FormView' is DBNull.", e);
                    }
                }
                set { this[this.tableFormView.Participant_CheckedOutColumn] = value; }
            }

            public bool Isu_Person_LastnameNull()
            {
                return this.IsNull(this.tableFormView.u_Person_LastnameColumn);
            }

            public void Setu_Person_LastnameNull()
            {
                this[this.tableFormView.u_Person_LastnameColumn] = global::System.Convert.DBNull;
            }

            public bool Isu_Person_FirstnameNull()
            {
                return this.IsNull(this.tableFormView.u_Person_FirstnameColumn);
            }

            public void Setu_Person_FirstnameNull()
            {
                this[this.tableFormView.u_Person_FirstnameColumn] = global::System.Convert.DBNull;
            }

            public bool Isu_Person_PkNumberNull()
            {
                return this.IsNull(this.tableFormView.u_Person_PkNumberColumn);
            }

            public void Setu_Person_PkNumberNull()
            {
                this[this.tableFormView.u_Person_PkNumberColumn] = global::System.Convert.DBNull;
            }

            public bool Isu_Person_DepartmentNull()
            {
                return this.IsNull(this.tableFormView.u_Person_DepartmentColumn);
            }

            public void Setu_Person_DepartmentNull()
            {
                this[this.tableFormView.u_Person_DepartmentColumn] = global::System.Convert.DBNull;
            }

            public bool Isu_Person_CompanyNull()
            {
                return this.IsNull(this.tableFormView.u_Person_CompanyColumn);
            }

            public void Setu_Person_CompanyNull()
            {
                this[this.tableFormView.u_Person_CompanyColumn] = global::System.Convert.DBNull;
            }

            public bool Isu_Person_EmailNull()
            {
                return this.IsNull(this.tableFormView.u_Person_EmailColumn);
            }

            public void Setu_Person_EmailNull()
            {
                this[this.tableFormView.u_Person_EmailColumn] = global::System.Convert.DBNull;
            }

            public bool Isu_Person_PhoneNull()
            {
                return this.IsNull(this.tableFormView.u_Person_PhoneColumn);
            }

            public void Setu_Person_PhoneNull()
            {
                this[this.tableFormView.u_Person_PhoneColumn] = global::System.Convert.DBNull;
            }

            public bool IsTrainingEvent_NameNull()
            {
                return this.IsNull(this.tableFormView.TrainingEvent_NameColumn);
            }

            public void SetTrainingEvent_NameNull()
            {
                this[this.tableFormView.TrainingEvent_NameColumn] = global::System.Convert.DBNull;
            }

            public bool IsTrainingEvent_DateNull()
            {
                return this.IsNull(this.tableFormView.TrainingEvent_DateColumn);
            }

            public void SetTrainingEvent_DateNull()
            {
                this[this.tableFormView.TrainingEvent_DateColumn] = global::System.Convert.DBNull;
            }

            public bool IsTrainingEvent_LocationNull()
            {
                return this.IsNull(this.tableFormView.TrainingEvent_LocationColumn);
            }

            public void SetTrainingEvent_LocationNull()
            {
                this[this.tableFormView.TrainingEvent_LocationColumn] = global::System.Convert.DBNull;
            }

            public bool IsTrainer_NameNull()
            {
                return this.IsNull(this.tableFormView.Trainer_NameColumn);
            }

            public void SetTrainer_NameNull()
            {
                this[this.tableFormView.Trainer_NameColumn] = global::System.Convert.DBNull;
            }

            public bool IsTrainer_TitleNull()
            {
                return this.IsNull(this.tableFormView.Trainer_TitleColumn);
            }

            public void SetTrainer_TitleNull()
            {
                this[this.tableFormView.Trainer_TitleColumn] = global::System.Convert.DBNull;
            }

            public bool IsTrainer_MailNull()
            {
                return this.IsNull(this.tableFormView.Trainer_MailColumn);
            }

            public void SetTrainer_MailNull()
            {
                this[this.tableFormView.Trainer_MailColumn] = global::System.Convert.DBNull;
            }

            public bool IsTrainer_PhoneNull()
            {
                return this.IsNull(this.tableFormView.Trainer_PhoneColumn);
            }

            public void SetTrainer_PhoneNull()
            {
                this[this.tableFormView.Trainer_PhoneColumn] = global::System.Convert.DBNull;
            }

            public bool IsParticipant_CheckedInNull()
            {
                return this.IsNull(this.tableFormView.Participant_CheckedInColumn);
            }

            public void SetParticipant_CheckedInNull()
            {
                this[this.tableFormView.Participant_CheckedInColumn] = global::System.Convert.DBNull;
            }

            public bool IsParticipant_CheckedOutNull()
            {
                return this.IsNull(this.tableFormView.Participant_CheckedOutColumn);
            }

            public void SetParticipant_CheckedOutNull()
            {
                this[this.tableFormView.Participant_CheckedOutColumn] = global::System.Convert.DBNull;
            }
        }

    }
}
