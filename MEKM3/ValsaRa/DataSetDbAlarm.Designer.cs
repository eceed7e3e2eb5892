#pragma warning disable 1591

namespace ValsaRa {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSetDbAlarm : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class UI_AlarmProfilesDataTable : global::System.Data.TypedTableBase<UI_AlarmProfilesRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnAlarmProfileID = new global::System.Data.DataColumn("AlarmProfileID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileID);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnAlarmSort = new global::System.Data.DataColumn("AlarmSort", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmSort);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnIntervall1Use = new global::System.Data.DataColumn("Intervall1Use", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall1Use);
                this.columnIntervall2Use = new global::System.Data.DataColumn("Intervall2Use", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall2Use);
                this.columnIntervall3Use = new global::System.Data.DataColumn("Intervall3Use", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall3Use);
                this.columnIntervall4Use = new global::System.Data.DataColumn("Intervall4Use", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall4Use);
                this.columnIntervall1Name = new global::System.Data.DataColumn("Intervall1Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall1Name);
                this.columnIntervall2Name = new global::System.Data.DataColumn("Intervall2Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall2Name);
                this.columnIntervall3Name = new global::System.Data.DataColumn("Intervall3Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall3Name);
                this.columnIntervall4Name = new global::System.Data.DataColumn("Intervall4Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall4Name);
                this.columnIntervallAllowIndividual = new global::System.Data.DataColumn("IntervallAllowIndividual", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervallAllowIndividual);
                this.columnIntervallAllowDisable = new global::System.Data.DataColumn("IntervallAllowDisable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervallAllowDisable);
                this.columnIntervall1 = new global::System.Data.DataColumn("Intervall1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall1);
                this.columnIntervall2 = new global::System.Data.DataColumn("Intervall2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall2);
                this.columnIntervall3 = new global::System.Data.DataColumn("Intervall3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall3);
                this.columnIntervall4 = new global::System.Data.DataColumn("Intervall4", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall4);
                this.columnIntervall1Unit = new global::System.Data.DataColumn("Intervall1Unit", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall1Unit);
                this.columnIntervall2Unit = new global::System.Data.DataColumn("Intervall2Unit", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall2Unit);
                this.columnIntervall3Unit = new global::System.Data.DataColumn("Intervall3Unit", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall3Unit);
                this.columnIntervall4Unit = new global::System.Data.DataColumn("Intervall4Unit", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall4Unit);
                this.columnAlarmUsePopup = new global::System.Data.DataColumn("AlarmUsePopup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmUsePopup);
                this.columnAlarmUseEmail = new global::System.Data.DataColumn("AlarmUseEmail", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmUseEmail);
                this.columnAlarmText = new global::System.Data.DataColumn("AlarmText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmText);
                this.columnAlarmEmail = new global::System.Data.DataColumn("AlarmEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmEmail);
                this.columnAlarmParam1 = new global::System.Data.DataColumn("AlarmParam1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmParam1);
                this.columnAlarmParam2 = new global::System.Data.DataColumn("AlarmParam2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmParam2);
                this.columnResetUsePopup = new global::System.Data.DataColumn("ResetUsePopup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResetUsePopup);
                this.columnResetUseEmail = new global::System.Data.DataColumn("ResetUseEmail", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResetUseEmail);
                this.columnResetText = new global::System.Data.DataColumn("ResetText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResetText);
                this.columnResetEmail = new global::System.Data.DataColumn("ResetEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResetEmail);
                this.columnResetParam1 = new global::System.Data.DataColumn("ResetParam1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResetParam1);
                this.columnResetParam2 = new global::System.Data.DataColumn("ResetParam2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResetParam2);
                this.columnChangeLimitUsePopup = new global::System.Data.DataColumn("ChangeLimitUsePopup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChangeLimitUsePopup);
                this.columnChangeLimitUseEmail = new global::System.Data.DataColumn("ChangeLimitUseEmail", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChangeLimitUseEmail);
                this.columnChangeLimitText = new global::System.Data.DataColumn("ChangeLimitText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChangeLimitText);
                this.columnChangeLimitEmail = new global::System.Data.DataColumn("ChangeLimitEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChangeLimitEmail);
                this.columnChangeLimitParam1 = new global::System.Data.DataColumn("ChangeLimitParam1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChangeLimitParam1);
                this.columnChangeLimitParam2 = new global::System.Data.DataColumn("ChangeLimitParam2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChangeLimitParam2);
                this.columnWarningUse = new global::System.Data.DataColumn("WarningUse", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarningUse);
                this.columnWarningUsePopup = new global::System.Data.DataColumn("WarningUsePopup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarningUsePopup);
                this.columnWarningUseEmail = new global::System.Data.DataColumn("WarningUseEmail", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarningUseEmail);
                this.columnWarningText = new global::System.Data.DataColumn("WarningText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarningText);
                this.columnWarningEmail = new global::System.Data.DataColumn("WarningEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarningEmail);
                this.columnWarningParam1 = new global::System.Data.DataColumn("WarningParam1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarningParam1);
                this.columnWarningParam2 = new global::System.Data.DataColumn("WarningParam2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarningParam2);
                this.columnOverdueUse = new global::System.Data.DataColumn("OverdueUse", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverdueUse);
                this.columnOverdueUsePopup = new global::System.Data.DataColumn("OverdueUsePopup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverdueUsePopup);
                this.columnOverdueUseEmail = new global::System.Data.DataColumn("OverdueUseEmail", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverdueUseEmail);
                this.columnOverdueText = new global::System.Data.DataColumn("OverdueText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverdueText);
                this.columnOverdueEmail = new global::System.Data.DataColumn("OverdueEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverdueEmail);
                this.columnOverdueParam1 = new global::System.Data.DataColumn("OverdueParam1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverdueParam1);
                this.columnOverdueParam2 = new global::System.Data.DataColumn("OverdueParam2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverdueParam2);
                this.columnPassiveCrash1Use = new global::System.Data.DataColumn("PassiveCrash1Use", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash1Use);
                this.columnPassiveCrash1UsePopup = new global::System.Data.DataColumn("PassiveCrash1UsePopup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash1UsePopup);
                this.columnPassiveCrash1UseEmail = new global::System.Data.DataColumn("PassiveCrash1UseEmail", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash1UseEmail);
                this.columnPassiveCrash1Text = new global::System.Data.DataColumn("PassiveCrash1Text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash1Text);
                this.columnPassiveCrash1Email = new global::System.Data.DataColumn("PassiveCrash1Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash1Email);
                this.columnPassiveCrash2Use = new global::System.Data.DataColumn("PassiveCrash2Use", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash2Use);
                this.columnPassiveCrash2UsePopup = new global::System.Data.DataColumn("PassiveCrash2UsePopup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash2UsePopup);
                this.columnPassiveCrash2UseEmail = new global::System.Data.DataColumn("PassiveCrash2UseEmail", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash2UseEmail);
                this.columnPassiveCrash2Text = new global::System.Data.DataColumn("PassiveCrash2Text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash2Text);
                this.columnPassiveCrash2Email = new global::System.Data.DataColumn("PassiveCrash2Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash2Email);
                this.columnPassiveCrash3Use = new global::System.Data.DataColumn("PassiveCrash3Use", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash3Use);
                this.columnPassiveCrash3UsePopup = new global::System.Data.DataColumn("PassiveCrash3UsePopup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash3UsePopup);
                this.columnPassiveCrash3UseEmail = new global::System.Data.DataColumn("PassiveCrash3UseEmail", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash3UseEmail);
                this.columnPassiveCrash3Text = new global::System.Data.DataColumn("PassiveCrash3Text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash3Text);
                this.columnPassiveCrash3Email = new global::System.Data.DataColumn("PassiveCrash3Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash3Email);
                this.columnActiveCrash1Use = new global::System.Data.DataColumn("ActiveCrash1Use", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash1Use);
                this.columnActiveCrash1UsePopup = new global::System.Data.DataColumn("ActiveCrash1UsePopup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash1UsePopup);
                this.columnActiveCrash1UseEmail = new global::System.Data.DataColumn("ActiveCrash1UseEmail", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash1UseEmail);
                this.columnActiveCrash1Text = new global::System.Data.DataColumn("ActiveCrash1Text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash1Text);
                this.columnActiveCrash1Email = new global::System.Data.DataColumn("ActiveCrash1Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash1Email);
                this.columnActiveCrash2Use = new global::System.Data.DataColumn("ActiveCrash2Use", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash2Use);
                this.columnActiveCrash2UsePopup = new global::System.Data.DataColumn("ActiveCrash2UsePopup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash2UsePopup);
                this.columnActiveCrash2UseEmail = new global::System.Data.DataColumn("ActiveCrash2UseEmail", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash2UseEmail);
                this.columnActiveCrash2Text = new global::System.Data.DataColumn("ActiveCrash2Text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash2Text);
                this.columnActiveCrash2Email = new global::System.Data.DataColumn("ActiveCrash2Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash2Email);
                this.columnActiveCrash3Use = new global::System.Data.DataColumn("ActiveCrash3Use", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash3Use);
                this.columnActiveCrash3UsePopup = new global::System.Data.DataColumn("ActiveCrash3UsePopup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash3UsePopup);
                this.columnActiveCrash3UseEmail = new global::System.Data.DataColumn("ActiveCrash3UseEmail", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash3UseEmail);
                this.columnActiveCrash3Text = new global::System.Data.DataColumn("ActiveCrash3Text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash3Text);
                this.columnActiveCrash3Email = new global::System.Data.DataColumn("ActiveCrash3Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash3Email);
                this.columnWarningUseInHW = new global::System.Data.DataColumn("WarningUseInHW", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarningUseInHW);
                this.columnAlarmUseInHW = new global::System.Data.DataColumn("AlarmUseInHW", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmUseInHW);
                this.columnOverdueUseInHW = new global::System.Data.DataColumn("OverdueUseInHW", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverdueUseInHW);
                this.columnParentGroup = new global::System.Data.DataColumn("ParentGroup", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentGroup);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.columnParam1 = new global::System.Data.DataColumn("Param1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParam1);
                this.columnParam2 = new global::System.Data.DataColumn("Param2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParam2);
                this.columnAlarmUse = new global::System.Data.DataColumn("AlarmUse", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmUse);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnAlarmProfileID}, true));
                this.columnAlarmProfileID.AllowDBNull = false;
                this.columnAlarmProfileID.Unique = true;
                this.columnTimestamp.ReadOnly = true;
                this.columnAlarmSort.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 100;
                this.columnDescription.AllowDBNull = false;
                this.columnDescription.MaxLength = 255;
                this.columnIntervall1Use.AllowDBNull = false;
                this.columnIntervall2Use.AllowDBNull = false;
                this.columnIntervall3Use.AllowDBNull = false;
                this.columnIntervall4Use.AllowDBNull = false;
                this.columnIntervall1Name.AllowDBNull = false;
                this.columnIntervall1Name.MaxLength = 40;
                this.columnIntervall2Name.AllowDBNull = false;
                this.columnIntervall2Name.MaxLength = 40;
                this.columnIntervall3Name.AllowDBNull = false;
                this.columnIntervall3Name.MaxLength = 40;
                this.columnIntervall4Name.AllowDBNull = false;
                this.columnIntervall4Name.MaxLength = 40;
                this.columnIntervallAllowIndividual.AllowDBNull = false;
                this.columnIntervallAllowDisable.AllowDBNull = false;
                this.columnIntervall1.AllowDBNull = false;
                this.columnIntervall2.AllowDBNull = false;
                this.columnIntervall3.AllowDBNull = false;
                this.columnIntervall4.AllowDBNull = false;
                this.columnIntervall1Unit.AllowDBNull = false;
                this.columnIntervall2Unit.AllowDBNull = false;
                this.columnIntervall3Unit.AllowDBNull = false;
                this.columnIntervall4Unit.AllowDBNull = false;
                this.columnAlarmUsePopup.AllowDBNull = false;
                this.columnAlarmUseEmail.AllowDBNull = false;
                this.columnAlarmText.AllowDBNull = false;
                this.columnAlarmText.MaxLength = 255;
                this.columnAlarmEmail.AllowDBNull = false;
                this.columnAlarmEmail.MaxLength = 2000;
                this.columnAlarmParam1.AllowDBNull = false;
                this.columnAlarmParam2.AllowDBNull = false;
                this.columnResetUsePopup.AllowDBNull = false;
                this.columnResetUseEmail.AllowDBNull = false;
                this.columnResetText.AllowDBNull = false;
                this.columnResetText.MaxLength = 255;
                this.columnResetEmail.AllowDBNull = false;
                this.columnResetEmail.MaxLength = 2000;
                this.columnResetParam1.AllowDBNull = false;
                this.columnResetParam2.AllowDBNull = false;
                this.columnChangeLimitUsePopup.AllowDBNull = false;
                this.columnChangeLimitUseEmail.AllowDBNull = false;
                this.columnChangeLimitText.AllowDBNull = false;
                this.columnChangeLimitText.MaxLength = 255;
                this.columnChangeLimitEmail.AllowDBNull = false;
                this.columnChangeLimitEmail.MaxLength = 2000;
                this.columnChangeLimitParam1.AllowDBNull = false;
                this.columnChangeLimitParam2.AllowDBNull = false;
                this.columnWarningUse.AllowDBNull = false;
                this.columnWarningUsePopup.AllowDBNull = false;
                this.columnWarningUseEmail.AllowDBNull = false;
                this.columnWarningText.AllowDBNull = false;
                this.columnWarningText.MaxLength = 255;
                this.columnWarningEmail.AllowDBNull = false;
                this.columnWarningEmail.MaxLength = 2000;
                this.columnWarningParam1.AllowDBNull = false;
                this.columnWarningParam2.AllowDBNull = false;
                this.columnOverdueUse.AllowDBNull = false;
                this.columnOverdueUsePopup.AllowDBNull = false;
                this.columnOverdueUseEmail.AllowDBNull = false;
                this.columnOverdueText.AllowDBNull = false;
                this.columnOverdueText.MaxLength = 255;
                this.columnOverdueEmail.AllowDBNull = false;
                this.columnOverdueEmail.MaxLength = 2000;
                this.columnOverdueParam1.AllowDBNull = false;
                this.columnOverdueParam2.AllowDBNull = false;
                this.columnPassiveCrash1Text.MaxLength = 255;
                this.columnPassiveCrash1Email.MaxLength = 2000;
                this.columnPassiveCrash2Text.MaxLength = 255;
                this.columnPassiveCrash2Email.MaxLength = 2000;
                this.columnPassiveCrash3Text.MaxLength = 255;
                this.columnPassiveCrash3Email.MaxLength = 2000;
                this.columnActiveCrash1Text.MaxLength = 255;
                this.columnActiveCrash1Email.MaxLength = 2000;
                this.columnActiveCrash2Text.MaxLength = 255;
                this.columnActiveCrash2Email.MaxLength = 2000;
                this.columnActiveCrash3Text.MaxLength = 255;
                this.columnActiveCrash3Email.MaxLength = 2000;
                this.columnWarningUseInHW.AllowDBNull = false;
                this.columnAlarmUseInHW.AllowDBNull = false;
                this.columnOverdueUseInHW.AllowDBNull = false;
                this.columnParentGroup.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
                this.columnAlarmUse.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public UI_AlarmProfilesRow NewUI_AlarmProfilesRow() {
                return ((UI_AlarmProfilesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UI_AlarmProfilesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(UI_AlarmProfilesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.UI_AlarmProfilesRowChanged != null)) {
                    this.UI_AlarmProfilesRowChanged(this, new UI_AlarmProfilesRowChangeEvent(((UI_AlarmProfilesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.UI_AlarmProfilesRowChanging != null)) {
                    this.UI_AlarmProfilesRowChanging(this, new UI_AlarmProfilesRowChangeEvent(((UI_AlarmProfilesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.UI_AlarmProfilesRowDeleted != null)) {
                    this.UI_AlarmProfilesRowDeleted(this, new UI_AlarmProfilesRowChangeEvent(((UI_AlarmProfilesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.UI_AlarmProfilesRowDeleting != null)) {
                    this.UI_AlarmProfilesRowDeleting(this, new UI_AlarmProfilesRowChangeEvent(((UI_AlarmProfilesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void RemoveUI_AlarmProfilesRow(UI_AlarmProfilesRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DataSetDbAlarm ds = new DataSetDbAlarm();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "UI_AlarmProfilesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class LogEntriesDataTable : global::System.Data.TypedTableBase<LogEntriesRow> {
            
            private global::System.Data.DataColumn columnIcon;
            
            private global::System.Data.DataColumn columnOffIcon;

            private global::System.Data.DataColumn columnName;
        }
    }
}

#pragma warning restore 1591
