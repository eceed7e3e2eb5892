/*
 * Lets the user build a filter over user, battery or administrator master data as a grid of rows,
 * each choosing a field, a condition and a value. It hands the result back both as a filter string
 * and as grouped filter items. The constructor loads visibility flags, alarm-profile choices and
 * extra-field definitions, then AddRow places the first field box. Choosing a field in
 * cmbField_SelectedIndexChanged fills in that row's AND/OR, condition, value and remove controls
 * and appends a fresh empty row, while btn_Click deletes a row and shifts later rows up. Filter
 * and GetXFilter read the grid row by row, where an AND starts a new parenthesised group and an OR
 * joins the current one.
 */
using MekmTranslator;
using IxleRia.SolreLin;
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValsaRa;
using System.Text;

namespace MEKM3
{
  /// <summary>
  /// tableFields holds a header in row 0 and then one row per condition, with columns 0 AND/OR, 1
  /// field, 2 condition, 3 value and 4 remove button. Every reader of the grid skips row 0 and
  /// depends on these column positions.
  /// </summary>
  public class frmFilterUserExtraFields : TransForm
  {
    /// <summary>
    /// Visibility flags for the standard columns. The parameterised constructor overwrites them per
    /// user type, and AddField offers a field only when its flag is set.
    /// </summary>
    private bool ViewPkNumber = true;
    private bool ViewDescription = true;
    private bool ViewCompany = true;
    private bool ViewDepartment = true;
    private bool ViewPhone = true;
    private bool ViewMobilePhone = true;
    private bool ViewEmail = true;
    private bool ViewDescription2 = true;

    /// <summary>
    /// Parallel arrays: YesNoValues[i] is the value stored for the translated name YesNoNames[i].
    /// Index 0 is yes, which the software-user handling in GetXFilter and Filter tests as
    /// SelectedIndex == 0.
    /// </summary>
    string[] YesNoValues;
    string[] YesNoNames;

    string[] YesValue;
    string[] YesName;

    /// <summary>
    /// Alarm profiles offered by list fields, index-aligned with their names. Index 0 is always
    /// Guid.Empty with a blank name, because it is inserted before any table rows.
    /// </summary>
    Guid[] AlarmProfileValues;
    string[] AlarmProfileNames;

    /// <summary>
    /// Same layout as the alarm-profile arrays, but filled from class-expiration profiles only for
    /// users; for the other types it holds just the blank entry.
    /// </summary>
    Guid[] ClassAlarmProfileValues;
    string[] ClassAlarmProfileNames;

    /// <summary>
    /// UData supplies the extra field names and their raw value definitions. UValues[i] is the
    /// parsed choice list for extra field i: null for free text, the single marker "+" (also free
    /// text), or the list of choices.
    /// </summary>
    MekmDatabaseSettings.ExtraFieldData UData = null;
    string[][] UValues;

    /// <summary>
    /// Square size for the remove buttons, taken from the height of the first field box AddField
    /// creates. AddXButton reads picSize.Value, so AddField must have run before any remove button
    /// is made.
    /// </summary>
    Size? picSize = null;

    UserTypes userType;

    MekmDsysConfig dsysConfig;

    private IContainer components = null;
    private TableLayoutPanel tableLayoutPanel1;
    private TableLayoutPanel tableLayoutPanel4;
    private Button btnCancel;
    private Button btnOK;
    private TableLayoutPanel tableFields;
    private Label lblField;
    private Label lblValue;
    private ToolTip toolTip1;
    private GroupBox groupBox1;
    private Panel panel1;

    /// <summary>
    /// Sets how a field's value is entered and turned into a condition. ListValue and GuidListValue
    /// pick from a combo box, StringValue and DateTimeValue use a text box or a date picker with a
    /// chosen comparison, and IsInNmUserClass tests membership of a module class through yes/no.
    /// </summary>
    private enum FieldItemValueTypes
    {
      ListValue,
      StringValue,
      DateTimeValue,
      GuidListValue,
      IsInNmUserClass = 5,
    }

    /// <summary>
    /// Describes one entry of a field box: display name, column used in the filter, value kind,
    /// optional choice lists, and the module class it refers to. AddField creates separate
    /// instances for each row's field box.
    /// </summary>
    private class FieldItemType
    {
      string name;
      string columnName;
      bool isCrypted = false;
      bool isNmModulClass = false;
      Guid[] guidValues;
      string[] values;
      string[] valueNames;
      FieldItemValueTypes valueType = FieldItemValueTypes.StringValue;
      Guid userClassID = Guid.Empty;

      /// <summary>
      /// Constructors that take a UserClassID also set isNmModulClass, which makes
      /// ContainsNmModulClassFields and ContainsCryptedOrNmModulClassFields report the row.
      /// </summary>
      public FieldItemType(string Name, string ColumnName, string[] Values, string[] ValueNames, FieldItemValueTypes ValueType, Guid UserClassID)
      {
        name = Name;
        columnName = ColumnName;
        values = Values;
        valueNames = ValueNames;
        valueType = ValueType;
        userClassID = UserClassID;
        isNmModulClass = true;
      }

      public FieldItemType(string Name, string ColumnName, Guid[] Values, string[] ValueNames, FieldItemValueTypes ValueType, Guid UserClassID)
      {
        name = Name;
        columnName = ColumnName;
        guidValues = Values;
        valueNames = ValueNames;
        valueType = ValueType;
        userClassID = UserClassID;
        isNmModulClass = true;
      }

      public FieldItemType(string Name, string ColumnName, string[] Values, string[] ValueNames)
      {
        name = Name;
        columnName = ColumnName;
        values = Values;
        valueNames = ValueNames;
        valueType = FieldItemValueTypes.ListValue;
      }

      public FieldItemType(string Name, string ColumnName, Guid[] Values, string[] ValueNames)
      {
        name = Name;
        columnName = ColumnName;
        guidValues = Values;
        valueNames = ValueNames;
        valueType = FieldItemValueTypes.GuidListValue;
      }

      /// <summary>
      /// The bool argument only sets isCrypted; isNmModulClass stays false here.
      /// </summary>
      public FieldItemType(string Name, string ColumnName, bool IsCryptedOrNmModulClass, string[] Values, string[] ValueNames)
      {
        name = Name;
        columnName = ColumnName;
        isCrypted = IsCryptedOrNmModulClass;
        values = Values;
        valueNames = ValueNames;
        valueType = FieldItemValueTypes.ListValue;
      }

      public FieldItemType(string Name, string ColumnName, bool IsCryptedOrNmModulClass)
      {
        name = Name;
        columnName = ColumnName;
        valueType = FieldItemValueTypes.StringValue;
        isCrypted = IsCryptedOrNmModulClass;
      }

      public FieldItemType(string Name, string ColumnName, FieldItemValueTypes ValueType, Guid UserClassID)
      {
        name = Name;
        columnName = ColumnName;
        valueType = ValueType;
        userClassID = UserClassID;
        isNmModulClass = true;
      }

      public FieldItemType(string Name, string ColumnName, FieldItemValueTypes ValueType)
      {
        name = Name;
        columnName = ColumnName;
        valueType = ValueType;
      }

      public string Name
      {
        get
        {
          return name;
        }
      }

      public string ColumnName
      {
        get
        {
          return columnName;
        }
      }

      public bool IsNmModulClass
      {
        get
        {
          return isNmModulClass;
        }
      }

      public bool IsCrypted
      {
        get
        {
          return isCrypted;
        }
      }

      public FieldItemValueTypes ValueType
      {
        get
        {
          return valueType;
        }
      }

      public string[] Values
      {
        get
        {
          return values;
        }
      }

      public Guid[] GuidValues
      {
        get
        {
          return guidValues;
        }
      }

      public string[] ValueNames
      {
        get
        {
          return valueNames;
        }
      }

      public Guid UserClassID
      {
        get
        {
          return userClassID;
        }
      }

      /// <summary>
      /// Combo boxes display their items through ToString, so the field box shows Name.
      /// </summary>
      public override string ToString()
      {
        return Name;
      }

    }

    /// <summary>
    /// Leaves the grid with only its header row and sets no choice lists or extra-field data.
    /// Filter then returns an empty string, because the row loop never runs and "()" is returned as
    /// "". AddField needs UData, so rows can only be built through the other constructor.
    /// </summary>
    public frmFilterUserExtraFields()
    {
      InitializeComponent();

      Translate();

      this.Translate("RemoveLine", "Diese Zeile entfernen");
    }

    /// <summary>
    /// Loads the per-type visibility flags, builds the yes/no and alarm-profile choice lists, and
    /// parses the extra-field definitions. Only then does it call AddRow, since AddField reads all
    /// of these.
    /// </summary>
    public frmFilterUserExtraFields(DataTable UI_Profiles, MekmDsysConfig dsysConfig, MekmDatabaseSettings.ExtraFieldData ExtraFieldData, UserTypes UserType)
    {
      InitializeComponent();

      Translate();

      this.userType = UserType;
      this.dsysConfig = dsysConfig;

      // Phone, mobile phone and e-mail are never offered for batteries, and administrators always
      // get e-mail. For any user type not listed here, every flag keeps its default of true.
      switch (userType)
      {
        case UserTypes.User:
          ViewPkNumber = dsysConfig.GetParamValueBool("chkViewUserPkNumber", true);
          ViewDescription = dsysConfig.GetParamValueBool("chkViewUserDescription", true);
          ViewCompany = dsysConfig.GetParamValueBool("chkViewUserCompany", true);
          ViewDepartment = dsysConfig.GetParamValueBool("chkViewUserDepartment", true);
          ViewPhone = dsysConfig.GetParamValueBool("chkViewUserPhone", false);
          ViewMobilePhone = dsysConfig.GetParamValueBool("chkViewUserMobilePhone", false);
          ViewEmail = dsysConfig.GetParamValueBool("chkViewUserEMail", false);
          ViewDescription2 = dsysConfig.GetParamValueBool("chkViewUserDescription2", true);
          break;
        case UserTypes.Battery:
          ViewPkNumber = dsysConfig.GetParamValueBool("chkViewBatIdNumber", true);
          ViewDescription = dsysConfig.GetParamValueBool("chkViewBatDescription", true);
          ViewCompany = dsysConfig.GetParamValueBool("chkViewBatCompany", true);
          ViewDepartment = dsysConfig.GetParamValueBool("chkViewBatDepartment", true);
          ViewPhone = false;
          ViewMobilePhone = false;
          ViewEmail = false;
          ViewDescription2 = dsysConfig.GetParamValueBool("chkViewBatDescription2", true);
          break;
        case UserTypes.SwAdmin:
          ViewPkNumber = dsysConfig.GetParamValueBool("chkViewUserPkNumber", true);
          ViewDescription = dsysConfig.GetParamValueBool("chkViewUserDescription", true);
          ViewCompany = dsysConfig.GetParamValueBool("chkViewUserCompany", true);
          ViewDepartment = dsysConfig.GetParamValueBool("chkViewUserDepartment", true);
          ViewPhone = dsysConfig.GetParamValueBool("chkViewUserPhone", false);
          ViewMobilePhone = dsysConfig.GetParamValueBool("chkViewUserMobilePhone", false);
          ViewEmail = true;
          ViewDescription2 = dsysConfig.GetParamValueBool("chkViewUserDescription2", true);
          break;
      }


      YesNoValues = new string[] { "true", "false" };
      YesNoNames = new string[] { CommonTranslations.Yes, CommonTranslations.No };

      YesValue = new string[] { "true" };
      YesName = new string[] { CommonTranslations.Yes };

      // Dictionaries keyed by profile ID, so Add throws on a duplicate AlarmProfileID. Each starts
      // with Guid.Empty mapped to a blank name, so the choice lists offer "no profile" at index 0.
      Dictionary<Guid, string> aList = new Dictionary<Guid, string>();
      Dictionary<Guid, string> cList = new Dictionary<Guid, string>();

      aList.Add(Guid.Empty, "");
      cList.Add(Guid.Empty, "");

      // Rows whose AlarmSort matches none of the cases for the current type are skipped.
      for (int i = 0; i < UI_Profiles.Rows.Count; i++)
      {
        DataRow dr = UI_Profiles.Rows[i];
        switch (UserType)
        {
          case UserTypes.User:
            // The (byte) casts require AlarmSort to be stored as a byte; any other type throws.
            // For users, class expiration profiles feed the class profile list. For batteries and
            // administrators that list keeps only the blank entry.
            if ((byte)dr["AlarmSort"] == (byte)AlarmProfileSort.Expiration) aList.Add((Guid)dr["AlarmProfileID"], dr["Name"].ToString());
            if ((byte)dr["AlarmSort"] == (byte)AlarmProfileSort.ClassExpiration) cList.Add((Guid)dr["AlarmProfileID"], dr["Name"].ToString());
            break;
          case UserTypes.Battery:
            if ((byte)dr["AlarmSort"] == (byte)AlarmProfileSort.BatExpiration) aList.Add((Guid)dr["AlarmProfileID"], dr["Name"].ToString());
            break;
          case UserTypes.SwAdmin:
            if ((byte)dr["AlarmSort"] == (byte)AlarmProfileSort.Expiration) aList.Add((Guid)dr["AlarmProfileID"], dr["Name"].ToString());
            break;
        }
      }

      AlarmProfileNames = new string[aList.Count];
      AlarmProfileValues = new Guid[aList.Count];
      // Keys and Values enumerate in matching order, so AlarmProfileValues[i] stays paired with
      // AlarmProfileNames[i] after copying; the same holds for the class arrays below.
      aList.Keys.CopyTo(AlarmProfileValues, 0);
      aList.Values.CopyTo(AlarmProfileNames, 0);

      ClassAlarmProfileNames = new string[cList.Count];
      ClassAlarmProfileValues = new Guid[cList.Count];
      cList.Keys.CopyTo(ClassAlarmProfileValues, 0);
      cList.Values.CopyTo(ClassAlarmProfileNames, 0);

      UData = ExtraFieldData;

      // Each definition lists its choices one per line, and CRLF is first turned into LF so no
      // '\r' is left after splitting. "" gives null (free text), and "+\n..." gives {"+"}, also
      // free text. "\nA\nB" and "A\n\nB" already contain a blank line and are split as they are,
      // into {"","A","B"} and {"A","","B"}. "A\nB" has no blank line, so a leading "\n" is added,
      // giving {"","A","B"}. Every list therefore has a blank choice, which AddComboBox
      // preselects. AddField reads UValues[i] for each index of UData.FieldNames.
      UValues = new string[UData.FieldValues.Length][];
      for (int i = 0; i < UData.FieldValues.Length; i++)
      {
        string s = UData.FieldValues[i];
        if (s == "")
        {
          UValues[i] = null;
          continue;
        }
        s = s.Replace("\r\n", "\n");
        if (s.StartsWith("+\n"))
        {
          UValues[i] = new string[] { "+" };
          continue;
        }
        if (s.StartsWith("\n") || (s.Contains("\n\n")))
        {
          UValues[i] = s.Split(new char[] { '\n' });
          continue;
        }
        UValues[i] = ("\n" + s).Split(new char[] { '\n' });
      }

      // Starts the grid with a single row that holds only a field box.
      AddRow();
    }

    /// <summary>
    /// True when any completed row (field, condition and value present and a field chosen) uses a
    /// field flagged crypted or module-class. Rows still waiting for a field choice are ignored,
    /// and the scan stops at the first match.
    /// </summary>
    public bool ContainsCryptedOrNmModulClassFields
    {
      get
      {
        for (int i = 1; i < tableFields.RowCount; i++)
        {
          Control cmb3 = tableFields.GetControlFromPosition(0, i);
          ctrlDropDownAutoSize cmbField = tableFields.GetControlFromPosition(1, i) as ctrlDropDownAutoSize;
          ctrlDropDownAutoSize cmbCondition = tableFields.GetControlFromPosition(2, i) as ctrlDropDownAutoSize;
          Control txtValue = tableFields.GetControlFromPosition(3, i);

          if ((cmbField != null) && (cmbCondition != null) && (txtValue != null) && (cmbField.SelectedIndex != -1))
          {
            if (((FieldItemType)cmbField.SelectedItem).IsCrypted) return true;
            if (((FieldItemType)cmbField.SelectedItem).IsNmModulClass) return true;
          }
        }

        return false;
      }
    }

    /// <summary>
    /// Same scan as the property above, but it reports only module-class fields.
    /// </summary>
    public bool ContainsNmModulClassFields
    {
      get
      {
        for (int i = 1; i < tableFields.RowCount; i++)
        {
          Control cmb3 = tableFields.GetControlFromPosition(0, i);
          ctrlDropDownAutoSize cmbField = tableFields.GetControlFromPosition(1, i) as ctrlDropDownAutoSize;
          ctrlDropDownAutoSize cmbCondition = tableFields.GetControlFromPosition(2, i) as ctrlDropDownAutoSize;
          Control txtValue = tableFields.GetControlFromPosition(3, i);

          if ((cmbField != null) && (cmbCondition != null) && (txtValue != null) && (cmbField.SelectedIndex != -1))
          {
            if (((FieldItemType)cmbField.SelectedItem).IsNmModulClass) return true;
          }
        }

        return false;
      }
    }
    
    /// <summary>
    /// Returns the filter as groups. A row set to AND closes the current group and opens a new one,
    /// while a row set to OR adds to it, mirroring Filter, where groups are joined by AND and items
    /// within a group by OR. Example: A, OR B, AND C gives [[A, B], [C]]. The last group is always
    /// appended, so an empty grid yields one empty list. The first row's box is hidden with no
    /// selection, so it never splits.
    /// </summary>
    public List<List<FilterItemType>> GetXFilter()
    {
      List<List<FilterItemType>> xFilter = new List<List<FilterItemType>>();
      List<FilterItemType> filter = new List<FilterItemType>();

      for (int i = 1; i < tableFields.RowCount; i++)
      {
        ctrlDropDownAutoSize cmbAndOr = tableFields.GetControlFromPosition(0, i) as ctrlDropDownAutoSize;
        ctrlDropDownAutoSize cmbField = tableFields.GetControlFromPosition(1, i) as ctrlDropDownAutoSize;
        ctrlDropDownAutoSize cmbCondition = tableFields.GetControlFromPosition(2, i) as ctrlDropDownAutoSize;
        Control txtValue = tableFields.GetControlFromPosition(3, i);

        if ((cmbField != null) && (cmbCondition != null) && (txtValue != null) && (cmbField.SelectedIndex != -1))
        {
          if (cmbAndOr != null)
          {
            if (cmbAndOr.SelectedIndex == 0)
            {
              xFilter.Add(filter);
              filter = new List<FilterItemType>();
            }
          }

          // fit starts from its default and is filled member by member. UserClassID stays
          // Guid.Empty except for the two nmUserClass columns and for IsInNmUserClass fields.
          FilterItemType fit = default(FilterItemType);
          FieldItemType item = (FieldItemType)cmbField.SelectedItem;
          fit.UserClassID = Guid.Empty;
          fit.ColumnName = item.ColumnName;
          fit.IsCrypted = item.IsCrypted;

          switch (item.ColumnName)
          {
            case "nmUserClass.AlarmProfile":
            case "nmUserClass.ValidUntil":
              fit.UserClassID = item.UserClassID;
              break;
          }

          // Software-user rows compare against a bool: index 0 of the yes/no box means true.
          if (item.ColumnName == "IsSoftwareuser")
          {
            fit.Condition = ConditionTypes.equals;
            fit.Value = ((ComboBox)txtValue).SelectedIndex == 0;
          }
          else
          {
            fit.ColumnName = item.ColumnName;
            fit.IsCrypted = item.IsCrypted;
            switch (item.ValueType)
            {
              // Membership rows carry no value. The yes entry gives equals; anything else,
              // including no selection, gives unequals.
              case FieldItemValueTypes.IsInNmUserClass:
                fit.UserClassID = item.UserClassID;
                ComboBox cmbC = txtValue as ComboBox;
                string x = cmbC.SelectedIndex == -1 ? "" : item.Values[cmbC.SelectedIndex];
                if (x == "true")
                {
                  fit.Condition = ConditionTypes.equals;
                }
                else
                {
                  fit.Condition = ConditionTypes.unequals;
                }
                fit.Value = null;
                break;

              // List rows always compare for equality against the stored value at the selected
              // index, not the displayed name. No selection gives an empty string here and
              // Guid.Empty in the GUID case.
              case FieldItemValueTypes.ListValue:
                ComboBox cmb = txtValue as ComboBox;
                fit.Value = cmb.SelectedIndex == -1 ? "" : item.Values[cmb.SelectedIndex];
                fit.Condition = ConditionTypes.equals;
                break;

              case FieldItemValueTypes.GuidListValue:
                ComboBox cmbG = txtValue as ComboBox;
                fit.Value = cmbG.SelectedIndex == -1 ? Guid.Empty : item.GuidValues[cmbG.SelectedIndex];
                fit.Condition = ConditionTypes.equals;
                break;

              case FieldItemValueTypes.StringValue:
                fit.Value = txtValue.Text;
                // These indexes follow the order in which AddCondition adds the options: 0 "=", 1
                // starts with, 2 ends with, 3 contains.
                switch (cmbCondition.SelectedIndex)
                {
                  case 1:
                    fit.Condition = ConditionTypes.beginsWith;  //Starts with
                    break;
                  case 2:
                    fit.Condition = ConditionTypes.endwith;  //Ends with
                    break;
                  case 3:
                    fit.Condition = ConditionTypes.contains;  //Contains
                    break;
                  default:
                    fit.Condition = ConditionTypes.equals;  //Equals 
                    break;
                }
                break;

              case FieldItemValueTypes.DateTimeValue:
                DateTimePicker dt = txtValue as DateTimePicker;
                fit.Value = dt.Value;

                // These indexes match AddCondition's "=", "<", ">" for date fields.
                switch (cmbCondition.SelectedIndex)
                {
                  case 1:
                    fit.Condition = ConditionTypes.smaller;  // <
                    break;
                  case 2:
                    fit.Condition = ConditionTypes.greater;  // >
                    break;
                  default:
                    fit.Condition = ConditionTypes.equals;  // =
                    break;
                }
                break;
            }
          }
          filter.Add(fit);
        }
      }
      xFilter.Add(filter);

      return xFilter;
    }

    /// <summary>
    /// Builds a WHERE-style expression from the grid. It opens with "(", writes ") AND (" before a
    /// row set to AND and " OR " before one set to OR, then closes with ")". Example: row 1
    /// Firstname starts with "An" and row 2 OR Lastname = "B" give "(Users.Firstname LIKE 'An%' OR
    /// Users.Lastname = 'B')". Because no nmUserClass appears, the result becomes "(Firstname LIKE
    /// 'An%' OR Lastname = 'B')".
    /// </summary>
    public string Filter
    {
      get
      {
        StringBuilder filter = new StringBuilder();
        filter.Append("(");
        for (int i = 1; i < tableFields.RowCount; i++)
        {
          ctrlDropDownAutoSize cmbAndOr = tableFields.GetControlFromPosition(0, i) as ctrlDropDownAutoSize;
          ctrlDropDownAutoSize cmbField = tableFields.GetControlFromPosition(1, i) as ctrlDropDownAutoSize;
          ctrlDropDownAutoSize cmbCondition = tableFields.GetControlFromPosition(2, i) as ctrlDropDownAutoSize;
          Control txtValue = tableFields.GetControlFromPosition(3, i);

          if ((cmbField != null) && (cmbCondition != null) && (txtValue != null) && (cmbField.SelectedIndex != -1))
          {
            if (cmbAndOr != null)
            {
              if (cmbAndOr.SelectedIndex == 0)
              {
                filter.Append(") AND (");
              }
              else if (cmbAndOr.SelectedIndex == 1)
              {
                filter.Append(" OR ");
              }
            }
            FieldItemType item = (FieldItemType)cmbField.SelectedItem;
            // Module-class columns are wrapped in "(" plus a match on the row's class ID.
            // ExpirationDateN columns are wrapped in "(" plus a check that the matching
            // AlarmProfileExpirationN is not the empty GUID. The check at the end of the row
            // closes that parenthesis, and plain ExpirationDate is not wrapped.
            switch (item.ColumnName)
            {
              case "nmUserClass.AlarmProfile":
              case "nmUserClass.ValidUntil":
                filter.Append("(nmUserClass.ModulClassID = '" + item.UserClassID.ToString() + "' AND ");
                break;
              case "ExpirationDate1":
                filter.Append("(AlarmProfileExpiration1 <> '" + "{00000000-0000-0000-0000-000000000000}" + "' AND ");
                break;
              case "ExpirationDate2":
                filter.Append("(AlarmProfileExpiration2 <> '" + "{00000000-0000-0000-0000-000000000000}" + "' AND ");
                break;
              case "ExpirationDate3":
                filter.Append("(AlarmProfileExpiration3 <> '" + "{00000000-0000-0000-0000-000000000000}" + "' AND ");
                break;
              case "ExpirationDate4":
                filter.Append("(AlarmProfileExpiration4 <> '" + "{00000000-0000-0000-0000-000000000000}" + "' AND ");
                break;
              case "ExpirationDate5":
                filter.Append("(AlarmProfileExpiration5 <> '" + "{00000000-0000-0000-0000-000000000000}" + "' AND ");
                break;
            }

            // The software-user condition depends on MekmDsys.ForceTransponderAndPassword. When it
            // is set, a software user needs a login mode above 0 and also a password or a Windows
            // logon name; otherwise any one of the three is enough. In both cases the no branch is
            // the exact negation of the yes branch.
            if (item.ColumnName == "IsSoftwareuser")
            {
              if (MekmDsys.ForceTransponderAndPassword)
              {
                if (((ComboBox)txtValue).SelectedIndex == 0)
                  filter.Append("((SwLoginMode > 0) AND ((SwLoginPassword <> '') OR (SwWinLogonName <> '')))");
                else
                  filter.Append("((SwLoginMode == 0) OR ((SwLoginPassword == '') AND (SwWinLogonName == '')))");
              }
              else
              {
                if (((ComboBox)txtValue).SelectedIndex == 0)
                  filter.Append("((SwLoginMode > 0) OR (SwLoginPassword <> '') OR (SwWinLogonName <> ''))");
                else
                  filter.Append("((SwLoginMode == 0) AND (SwLoginPassword == '') AND (SwWinLogonName == ''))");
              }
            }
            else
            {
              // Bare column names get a Users. prefix. Names that already contain a dot, such as
              // Users.UserID and the nmUserClass columns, are used as they are. The prefix is
              // removed again at the end when nmUserClass appears nowhere.
              if (!item.ColumnName.Contains("."))
              {
                filter.Append("Users.");
              }
              filter.Append(item.ColumnName);
              switch (item.ValueType)
              {
                // Membership becomes an IN or NOT IN subquery on nmUserClass for the row's class
                // ID, applied to the Users.UserID column written just before.
                case FieldItemValueTypes.IsInNmUserClass:
                  ComboBox cmbC = txtValue as ComboBox;
                  string x = cmbC.SelectedIndex == -1 ? "" : item.Values[cmbC.SelectedIndex];
                  if (x == "true")
                  {
                    filter.Append(" IN (SELECT UserID FROM nmUserClass WHERE ModulClassID ='" + item.UserClassID.ToString() + "')");
                  }
                  else
                  {
                    filter.Append(" NOT IN (SELECT UserID FROM nmUserClass WHERE ModulClassID ='" + item.UserClassID.ToString() + "')");
                  }
                  break;

                // The value is quoted, with single quotes doubled. When it equals the empty GUID's
                // text, NULL also matches; the added OR uses the column name without the Users.
                // prefix.
                case FieldItemValueTypes.ListValue:
                  ComboBox cmb = txtValue as ComboBox;
                  string value = cmb.SelectedIndex == -1 ? "" : item.Values[cmb.SelectedIndex];

                  filter.Append(" = '");
                  filter.Append(value.Replace("'", "''"));
                  filter.Append("'");

                  if (value == Guid.Empty.ToString())
                  {
                    filter.Append(" OR ");
                    filter.Append(item.ColumnName);
                    filter.Append(" is null");
                  }

                  break;

                // No selection counts as Guid.Empty, so it also matches NULL. Guid.ToString gives
                // the hyphenated form without braces, unlike the braced constant used in the
                // expiration checks.
                case FieldItemValueTypes.GuidListValue:
                  ComboBox cmbG = txtValue as ComboBox;
                  string valueG = cmbG.SelectedIndex == -1 ? Guid.Empty.ToString() : item.GuidValues[cmbG.SelectedIndex].ToString();

                  filter.Append(" = '");
                  filter.Append(valueG.Replace("'", "''"));
                  filter.Append("'");

                  if (valueG == Guid.Empty.ToString())
                  {
                    filter.Append(" OR ");
                    filter.Append(item.ColumnName);
                    filter.Append(" is null");
                  }

                  break;

                case FieldItemValueTypes.StringValue:
                  // LIKE patterns double single quotes and wrap [, % and _ in brackets so they
                  // match literally. "[" is replaced first, so the brackets added for % and _ are
                  // not escaped again. Example: 5%_[ becomes 5[%][_][[]. Plain equality only
                  // doubles quotes.
                  switch (cmbCondition.SelectedIndex)
                  {
                    case 1:
                      filter.Append(" LIKE '");  //Starts with
                      filter.Append(txtValue.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]"));
                      filter.Append("%'");
                      break;
                    case 2:
                      filter.Append(" LIKE '%");  //Ends with
                      filter.Append(txtValue.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]"));
                      filter.Append("'");
                      break;
                    case 3:
                      filter.Append(" LIKE '%");  //Contains
                      filter.Append(txtValue.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]"));
                      filter.Append("%'");
                      break;
                    default:
                      filter.Append(" = '");    //Equals
                      filter.Append(txtValue.Text.Replace("'", "''"));
                      filter.Append("'");
                      break;
                  }
                  break;

                // The operator is the condition box's own text ("=", "<" or ">"). The date is
                // written with ToShortDateString, so its format follows the current culture.
                case FieldItemValueTypes.DateTimeValue:
                  DateTimePicker dt = txtValue as DateTimePicker;
                  filter.Append(" " + cmbCondition.SelectedItem.ToString() + " '");
                  filter.Append(dt.Value.ToShortDateString());
                  filter.Append("'");
                  break;
              }
            }

            // Closes the parenthesis opened for these same columns in the switch above.
            if ((item.ColumnName == "nmUserClass.AlarmProfile") ||
                (item.ColumnName == "nmUserClass.ValidUntil") ||
                (item.ColumnName == "ExpirationDate1") ||
                (item.ColumnName == "ExpirationDate2") ||
                (item.ColumnName == "ExpirationDate3") ||
                (item.ColumnName == "ExpirationDate4") ||
                (item.ColumnName == "ExpirationDate5")
               )
            {
              filter.Append(")");
            }

          }
        }
        filter.Append(")");
        string s = filter.ToString();
        // Only the opening and closing parentheses means that no row was completed.
        if (s == "()") return "";

        // Without any nmUserClass reference, the Users. prefixes are dropped from the whole
        // string.
        if (!s.Contains("nmUserClass"))
        {
          return s.Replace("Users.", "");
        }

        return s;

      }
    }

    /// <summary>
    /// RowCount++ returns the old count, which is the index of the new last row, and row styles are
    /// topped up so every row has an AutoSize style. Only the field box is placed here; the other
    /// columns appear once a field is picked.
    /// </summary>
    private void AddRow()
    {
      int rowIndex = tableFields.RowCount++;

      while (tableFields.RowStyles.Count < tableFields.RowCount)
      {
        tableFields.RowStyles.Add(new RowStyle(SizeType.AutoSize));
      }
      tableFields.Controls.Add(AddField(), 1, rowIndex);
    }

    /// <summary>
    /// Builds a fresh field box for one row, with items in a fixed order. That order is: the
    /// type-specific name fields; shared contact and description fields gated by the View flags;
    /// extra fields U0, U1 and so on; Locked; then the type-specific expiration and module-class
    /// fields. Because every box has the same order, the field handler can compare selected indexes
    /// across rows.
    /// </summary>
    private ctrlDropDownAutoSize AddField()
    {
      ctrlDropDownAutoSize cmb1 = new ctrlDropDownAutoSize
      {
        AutoSizeing = true,
        DropDownStyle = ComboBoxStyle.DropDownList,

        FormattingEnabled = true,
        Margin = new Padding(3, 9, 3, 1),
        Dock = DockStyle.Bottom
      };

      switch (userType)
      {
        case UserTypes.User:
          cmb1.ItemsAdd(new FieldItemType(CommonTranslations.IsUserX, "IsUser", YesNoValues, YesNoNames), true);
          cmb1.ItemsAdd(new FieldItemType(CommonTranslations.IsMasterX, "IsMaster", YesNoValues, YesNoNames), true);
          cmb1.ItemsAdd(new FieldItemType(CommonTranslations.IsGarageX, "IsGarage", YesNoValues, YesNoNames), true);
          cmb1.ItemsAdd(new FieldItemType(CommonTranslations.FirstName, "Firstname", true), true);
          cmb1.ItemsAdd(new FieldItemType(CommonTranslations.LastName, "Lastname", true), true);
          if (ViewPkNumber) cmb1.ItemsAdd(new FieldItemType(CommonTranslations.PkNumber, "PkNumber", true), true);
          break;
        case UserTypes.Battery:
          cmb1.ItemsAdd(new FieldItemType(CommonTranslations.Name, "Lastname", false), true);
          if (ViewPkNumber) cmb1.ItemsAdd(new FieldItemType(CommonTranslations.IDNumber, "PkNumber", false), true);
          break;
        case UserTypes.SwAdmin:
          cmb1.ItemsAdd(new FieldItemType(CommonTranslations.FirstName, "Firstname", true), true);
          cmb1.ItemsAdd(new FieldItemType(CommonTranslations.LastName, "Lastname", true), true);
          if (ViewPkNumber) cmb1.ItemsAdd(new FieldItemType(CommonTranslations.PkNumber, "PkNumber", true), true);
          break;
      }
      // For batteries these fields are not flagged crypted; for the other types they are.
      if (ViewCompany) cmb1.ItemsAdd(new FieldItemType(CommonTranslations.Company, "Company", userType != UserTypes.Battery), true);
      if (ViewDepartment) cmb1.ItemsAdd(new FieldItemType(CommonTranslations.Department, "Department", userType != UserTypes.Battery), true);
      if (ViewPhone) cmb1.ItemsAdd(new FieldItemType(CommonTranslations.Phone, "Phone", userType != UserTypes.Battery), true);
      if (ViewMobilePhone) cmb1.ItemsAdd(new FieldItemType(CommonTranslations.MobilePhone, "MobilePhone", userType != UserTypes.Battery), true);
      if (ViewEmail) cmb1.ItemsAdd(new FieldItemType(CommonTranslations.Email, "Email", userType != UserTypes.Battery), true);
      if (ViewDescription) cmb1.ItemsAdd(new FieldItemType(CommonTranslations.Description + " 1", "Description", userType != UserTypes.Battery), true);
      if (ViewDescription2) cmb1.ItemsAdd(new FieldItemType(CommonTranslations.Description + " 2", "Description2", userType != UserTypes.Battery), true);

      // Extra field i is skipped when its name is empty and otherwise becomes column "U" + i. A
      // null or "+" definition gives a free-text field; otherwise the parsed list serves as both
      // the stored values and the displayed names.
      for (int i = 0; i < UData.FieldNames.Length; i++)
      {
        if (UData.FieldNames[i] != "")
        {
          if ((UValues[i] == null) || (UValues[i][0] == "+"))
          {
            cmb1.ItemsAdd(new FieldItemType(UData.FieldNames[i], "U" + i.ToString(), userType != UserTypes.Battery), true);
          }
          else
          {
            cmb1.ItemsAdd(new FieldItemType(UData.FieldNames[i], "U" + i.ToString(), userType != UserTypes.Battery, UValues[i], UValues[i]), true);
          }
        }
      }

      cmb1.ItemsAdd(new FieldItemType(CommonTranslations.IsLocked, "Locked", YesNoValues, YesNoNames), true);

      switch (userType)
      {
        case UserTypes.User:
          cmb1.ItemsAdd(new FieldItemType(CommonTranslations.MayDriveUntil, "ExpirationDate", FieldItemValueTypes.DateTimeValue), true);
          // Each non-empty alarm name at position i adds an alarm-profile list for
          // AlarmProfileExpiration(i+1) and a date for ExpirationDate(i+1). Filter pairs
          // ExpirationDateN with AlarmProfileExpirationN for N from 1 to 5.
          for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName.Length; i++)
          {
            if (MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i] != "")
            {
              cmb1.ItemsAdd(new FieldItemType(MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i] + " " + CommonTranslations.AlarmProfile, "AlarmProfileExpiration" + (i + 1).ToString(), AlarmProfileValues, AlarmProfileNames), true);
              cmb1.ItemsAdd(new FieldItemType(MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i] + " " + CommonTranslations.AlarmDate, "ExpirationDate" + (i + 1).ToString(), FieldItemValueTypes.DateTimeValue), true);
            }
          }

          // Each module class adds three fields sharing its ID: membership as yes/no, the class
          // alarm profile, and the class validity date.
          for (int i = 0; i < dsysConfig.ModulClasses.Count; i++)
          {
            cmb1.ItemsAdd(new FieldItemType(dsysConfig.ModulClasses[i].Name, "Users.UserID", YesNoValues, YesNoNames, FieldItemValueTypes.IsInNmUserClass, dsysConfig.ModulClasses[i].ID), true);
            cmb1.ItemsAdd(new FieldItemType(dsysConfig.ModulClasses[i].Name + " " + CommonTranslations.AlarmProfile, "nmUserClass.AlarmProfile", ClassAlarmProfileValues, ClassAlarmProfileNames, FieldItemValueTypes.GuidListValue, dsysConfig.ModulClasses[i].ID), true);
            cmb1.ItemsAdd(new FieldItemType(dsysConfig.ModulClasses[i].Name + " " + CommonTranslations.AlarmDate, "nmUserClass.ValidUntil", FieldItemValueTypes.DateTimeValue, dsysConfig.ModulClasses[i].ID), true);
          }
          break;
        case UserTypes.Battery:
          cmb1.ItemsAdd(new FieldItemType(CommonTranslations.IsValidUntil, "ExpirationDate", FieldItemValueTypes.DateTimeValue), true);
          // For batteries, the profile entries for all alarm names come first, followed by all
          // date entries, rather than alternating as for the other types.
          for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName.Length; i++)
          {
            if (MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[i] != "")
            {
              cmb1.ItemsAdd(new FieldItemType(CommonTranslations.AlarmProfile + " " + MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[i], "AlarmProfileExpiration" + (i + 1).ToString(), AlarmProfileValues, AlarmProfileNames), true);
            }
          }
          for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName.Length; i++)
          {
            if (MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[i] != "")
            {
              cmb1.ItemsAdd(new FieldItemType(CommonTranslations.AlarmDate + " " + MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[i], "ExpirationDate" + (i + 1).ToString(), FieldItemValueTypes.DateTimeValue), true);
            }
          }
          break;
        case UserTypes.SwAdmin:
          cmb1.ItemsAdd(new FieldItemType(CommonTranslations.MayDriveUntil, "ExpirationDate", FieldItemValueTypes.DateTimeValue), true);
          for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName.Length; i++)
          {
            if (MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i] != "")
            {
              cmb1.ItemsAdd(new FieldItemType(MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i] + " " + CommonTranslations.AlarmProfile, "AlarmProfileExpiration" + (i + 1).ToString(), AlarmProfileValues, AlarmProfileNames), true);
              cmb1.ItemsAdd(new FieldItemType(MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i] + " " + CommonTranslations.AlarmDate, "ExpirationDate" + (i + 1).ToString(), FieldItemValueTypes.DateTimeValue), true);
            }
          }
          break;
      }

      cmb1.SelectedIndexChanged += new EventHandler(cmbField_SelectedIndexChanged);

      if (!picSize.HasValue)
        picSize = new Size(cmb1.Height, cmb1.Height);

      return cmb1;
    }

    /// <summary>
    /// Renumbers TabIndex row by row and left to right, so tab order follows the grid after rows
    /// are added, removed or shifted.
    /// </summary>
    private void RebuildIndex()
    {
      int tabIndex = 0;
      for (int i = 0; i < tableFields.RowCount; i++)
      {
        for (int j = 0; j < tableFields.ColumnCount; j++)
        {
          Control ctrl = tableFields.GetControlFromPosition(j, i);
          if (ctrl != null)
          {
            ctrl.TabIndex = tabIndex++;
          }
        }
      }
    }

    #region Events

    /// <summary>
    /// Removes the clicked button's row. A row with a button always has all five controls, because
    /// the field handler creates the AND/OR, condition and value controls before the button.
    /// isFirstColumn is read before disposal and is true when the removed row began an AND group.
    /// </summary>
    private void btn_Click(object sender, EventArgs e)
    {
      Button btn = sender as Button;

      int row = tableFields.GetRow(btn);

      ctrlDropDownAutoSize cmbAndOr = tableFields.GetControlFromPosition(0, row) as ctrlDropDownAutoSize;
      ctrlDropDownAutoSize cmbField = tableFields.GetControlFromPosition(1, row) as ctrlDropDownAutoSize;
      ctrlDropDownAutoSize cmbCondition = tableFields.GetControlFromPosition(2, row) as ctrlDropDownAutoSize;
      Control txtValue = tableFields.GetControlFromPosition(3, row);

      bool isFirstColumn = ((cmbAndOr == null) || (cmbAndOr.SelectedIndex == 0));

      tableFields.Controls.Remove(cmbAndOr);
      cmbAndOr.Dispose();
      tableFields.Controls.Remove(cmbField);
      cmbField.Dispose();
      tableFields.Controls.Remove(cmbCondition);
      cmbCondition.Dispose();
      tableFields.Controls.Remove(txtValue);
      txtValue.Dispose();
      tableFields.Controls.Remove(btn);
      btn.Dispose();

      //alle folgezeilen in die Zeile davor setzen
      for (int i = row + 1; i < tableFields.RowCount; i++)
      {
        // Rows move top to bottom, so each target cell has already been emptied by the previous
        // step.
        for (int j = 0; j < 5; j++)
        {
          Control ctrl = tableFields.GetControlFromPosition(j, i);
          if (ctrl != null)
          {
            tableFields.Controls.Remove(ctrl);
            tableFields.Controls.Add(ctrl, j, i - 1);
          }
        }
      }

      // The last row style and the last row are dropped, matching the one row removed.
      tableFields.RowStyles.RemoveAt(tableFields.RowStyles.Count - 1);
      tableFields.RowCount--;

      // Adjusts the AND/OR of the row that moved into the gap, if it has a chosen field. At row 1
      // the box becomes hidden with no selection, as a first row needs. If the removed row began
      // an AND group, the moved row takes AND so later groups stay separate. Example: for A, AND
      // B, OR C, removing B moves C up with AND.
      cmbAndOr = tableFields.GetControlFromPosition(0, row) as ctrlDropDownAutoSize;
      cmbField = tableFields.GetControlFromPosition(1, row) as ctrlDropDownAutoSize;
      if ((cmbField != null) && (cmbField.SelectedIndex != -1))
      {
        if (row <= 1)
        {
          cmbAndOr.SelectedIndex = -1;
          cmbAndOr.Visible = false;
        }
        else if (isFirstColumn)
        {
          cmbAndOr.SelectedIndex = 0;
        }
      }

      RebuildIndex();

      // OK stays enabled while any row besides the header remains.
      btnOK.Enabled = tableFields.RowCount > 1;
    }

    /// <summary>
    /// Runs whenever a row's field changes, including the first choice, and the box's top margin
    /// drops from 9 to 1 once it is used. It adds an AND/OR box if the row has none and rebuilds
    /// the condition and value controls for the new field. It also adds the remove button if
    /// missing and appends an empty row when the last row gets a field.
    /// </summary>
    private void cmbField_SelectedIndexChanged(object sender, EventArgs e)
    {
      ctrlDropDownAutoSize cmbField = sender as ctrlDropDownAutoSize;

      if (cmbField != null)
      {
        cmbField.Margin = new Padding(3, 1, 3, 1);

        FieldItemType item = (FieldItemType)cmbField.SelectedItem;

        int row = tableFields.GetRow(cmbField);

        ctrlDropDownAutoSize cmbAndOr = tableFields.GetControlFromPosition(0, row) as ctrlDropDownAutoSize;
        bool ctrlAdd = false;
        if (cmbAndOr == null)
        {
          ctrlAdd = true;
          cmbAndOr = AddAndOr();
          tableFields.Controls.Add(cmbAndOr, 0, row);
        }

        // cmbAndOr2 is the previous row's field box and is null on row 1. A newly created AND/OR
        // box takes OR when the previous row chose the same field index and AND otherwise, while
        // an existing box keeps the user's choice. Example: row 1 Firstname and row 2 Firstname
        // give OR, while row 2 Lastname gives AND. On row 1 the box is always hidden and cleared.
        ctrlDropDownAutoSize cmbAndOr2 = row <= 1 ? null : tableFields.GetControlFromPosition(1, row - 1) as ctrlDropDownAutoSize;
        if (row + 1 < tableFields.RowCount)
        {
          ctrlDropDownAutoSize cmbAndOr3 = tableFields.GetControlFromPosition(1, row + 1) as ctrlDropDownAutoSize;
        }

        if ((cmbAndOr2 != null) && (cmbAndOr2.SelectedIndex == cmbField.SelectedIndex))
        {
          if (ctrlAdd)
            cmbAndOr.SelectedIndex = 1;
        }
        else
        {
          if (cmbAndOr2 == null)
          {
            cmbAndOr.Visible = false;
            cmbAndOr.SelectedIndex = -1;
          }
          else
          {
            if (ctrlAdd) cmbAndOr.SelectedIndex = 0;
          }
        }

        // The condition box is always replaced, because its options depend on the field's value
        // type.
        ctrlDropDownAutoSize cmbCondition = (ctrlDropDownAutoSize)tableFields.GetControlFromPosition(2, row);
        if (cmbCondition != null)
        {
          tableFields.Controls.Remove(cmbCondition);
          cmbCondition.Dispose();
          cmbCondition = null;
        }
        if (cmbCondition == null)
        {
          cmbCondition = AddCondition(item);
          tableFields.Controls.Add(cmbCondition, 2, row);
        }

        // Fields with a choice list are held at "=" and disabled. Other fields get an enabled box;
        // when it was disabled or has no selection, index 1 is chosen if present (starts with for
        // text, "<" for dates), else index 0.
        if ((item.Values != null) || (item.GuidValues != null))
        {
          cmbCondition.SelectedIndex = 0;
          cmbCondition.Enabled = false;
        }
        else if ((!cmbCondition.Enabled) || (cmbCondition.SelectedIndex == -1))
        {
          cmbCondition.Enabled = true;
          if (cmbCondition.Items.Count > 1)
          {
            cmbCondition.SelectedIndex = 1;
          }
          else if (cmbCondition.Items.Count > 0)
          {
            cmbCondition.SelectedIndex = 0;
          }
        }

        // The value control is always replaced as well: a date picker for dates, a combo box of
        // ValueNames for fields with values, and a text box otherwise. The new control then takes
        // focus.
        Control txtValue = tableFields.GetControlFromPosition(3, row);
        if (txtValue != null)
        {
          tableFields.Controls.Remove(txtValue);
          txtValue.Dispose();
          txtValue = null;
        }
        if (txtValue == null)
        {
          switch (item.ValueType)
          {
            case FieldItemValueTypes.DateTimeValue:
              txtValue = AddDateTimePicker();
              break;
            case FieldItemValueTypes.ListValue:
            case FieldItemValueTypes.GuidListValue:
            case FieldItemValueTypes.IsInNmUserClass:
              if ((item.Values != null) || (item.GuidValues != null))
                txtValue = AddComboBox(item.ValueNames);
              else
                txtValue = AddTextBox();
              break;
            default:
              txtValue = AddTextBox();
              break;
          }
          tableFields.Controls.Add(txtValue, 3, row);
        }

        txtValue.Focus();
        txtValue.Select();

        Button btn = (Button)tableFields.GetControlFromPosition(4, row) as Button;
        if (btn == null)
        {
          btn = AddXButton();
          tableFields.Controls.Add(btn, 4, row);
        }

        // Keeps exactly one empty row at the end. A new row is added only when the last row has a
        // field, so changing an earlier row adds nothing.
        int lastRow = tableFields.RowCount - 1;
        ComboBox cmb2 = tableFields.GetControlFromPosition(1, lastRow) as ctrlDropDownAutoSize;
        if (cmb2.SelectedIndex != -1)
        {
          AddRow();
        }

        RebuildIndex();

        btnOK.Enabled = true;
      }
    }

    #endregion

    /// <summary>
    /// The option order sets the indexes that GetXFilter and Filter map to conditions. List fields
    /// also land in the default case, but the field handler sets them to index 0 and disables the
    /// box.
    /// </summary>
    private ctrlDropDownAutoSize AddCondition(FieldItemType fieldItem)
    {
      ctrlDropDownAutoSize cmb2 = new ctrlDropDownAutoSize
      {
        AutoSizeing = true,
        DropDownStyle = ComboBoxStyle.DropDownList,

        FormattingEnabled = true,
        Margin = new Padding(3, 1, 3, 1),
        Dock = DockStyle.Bottom
      };

      switch (fieldItem.ValueType)
      {
        case FieldItemValueTypes.DateTimeValue:
          cmb2.ItemsAdd("=", true);
          cmb2.ItemsAdd("<", true);
          cmb2.ItemsAdd(">", true);
          break;
        case FieldItemValueTypes.IsInNmUserClass:
          cmb2.ItemsAdd("=", true);
          break;
        default:
          cmb2.ItemsAdd("=", true);
          cmb2.ItemsAdd(CommonTranslations.StartsWith, true);
          cmb2.ItemsAdd(CommonTranslations.EndsWith, true);
          cmb2.ItemsAdd(CommonTranslations.Contains, true);
          break;
      }
      return cmb2;
    }

    /// <summary>
    /// Index 0 is AND and index 1 is OR, the indexes every reader of the grid tests.
    /// </summary>
    private ctrlDropDownAutoSize AddAndOr()
    {
      ctrlDropDownAutoSize cmb1 = new ctrlDropDownAutoSize
      {
        AutoSizeing = true,
        DropDownStyle = ComboBoxStyle.DropDownList,

        FormattingEnabled = true,
        Margin = new Padding(3, 9, 3, 1),
        Dock = DockStyle.Bottom
      };

      cmb1.ItemsAdd(CommonTranslations.AND, true);
      cmb1.ItemsAdd(CommonTranslations.OR, true);
      cmb1.SelectedIndexChanged += new EventHandler(cmbAndOr_SelectedIndexChanged);

      return cmb1;
    }

    /// <summary>
    /// OR rows keep the small top margin of 1 and AND rows get 9, so a new group shows a gap above
    /// it.
    /// </summary>
    private void cmbAndOr_SelectedIndexChanged(object sender, EventArgs e)
    {
      ctrlDropDownAutoSize cmb = sender as ctrlDropDownAutoSize;
      if (cmb != null)
      {
        if (cmb.SelectedIndex == 1)
        {
          cmb.Margin = new Padding(3, 1, 3, 1);
        }
        else
        {
          cmb.Margin = new Padding(3, 9, 3, 1);
        }
      }
    }

    private TextBox AddTextBox()
    {
      TextBox txt = new TextBox
      {
        Margin = new Padding(3, 1, 3, 1),
        Dock = DockStyle.Bottom
      };

      return txt;
    }

    private DateTimePicker AddDateTimePicker()
    {
      DateTimePicker dt = new DateTimePicker
      {
        Margin = new Padding(3, 1, 3, 1),
        Dock = DockStyle.Bottom,

        Format = DateTimePickerFormat.Short,
        Value = DateTime.Today
      };

      return dt;
    }

    /// <summary>
    /// Preselects the first empty entry if there is one, else the first item; an empty array leaves
    /// no selection. Example: alarm-profile names start with a blank, so index 0 (no profile) is
    /// chosen, while the yes/no list has no blank and starts on yes.
    /// </summary>
    private ComboBox AddComboBox(string[] values)
    {
      ComboBox cmb = new ComboBox
      {
        DropDownStyle = ComboBoxStyle.DropDownList,

        FormattingEnabled = true,
        Margin = new Padding(3, 1, 3, 1),
        Dock = DockStyle.Bottom
      };
      cmb.Items.AddRange(values);
      for (int i = 0; i < values.Length; i++)
      {
        if (values[i] == "")
        {
          cmb.SelectedIndex = i;
          break;
        }
      }

      if ((cmb.SelectedIndex == -1) && (cmb.Items.Count > 0))
      {
        cmb.SelectedIndex = 0;
      }
      return cmb;
    }

    /// <summary>
    /// Square remove button sized from picSize, which AddField must already have set; clicking it
    /// runs btn_Click.
    /// </summary>
    private Button AddXButton()
    {

      Button btn = new Button();
      btn.Text = "";
      btn.Margin = new Padding(3, 1, 3, 1);
      btn.Size = picSize.Value;
      btn.BackgroundImageLayout = ImageLayout.Stretch;
      btn.BackgroundImage = global::MEKM3.Properties.Resources.ButtonX;
      btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      btn.Click += new EventHandler(btn_Click);

      toolTip1.SetToolTip(btn, Translate("RemoveLine", "Diese Zeile entfernen"));

      return btn;
    }

    /// <summary>
    /// Disposes the designer's component container, which owns the tooltip, before the base form is
    /// disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: tableFields is a five-column grid whose value column takes the remaining
    /// width, and it starts with the header row only. OK starts disabled until a field is chosen.
    /// OK and Cancel close the dialog with matching DialogResult values and act as the form's
    /// accept and cancel buttons.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFilterUserExtraFields));
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnOK = new System.Windows.Forms.Button();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.panel1 = new System.Windows.Forms.Panel();
      this.tableFields = new System.Windows.Forms.TableLayoutPanel();
      this.lblField = new System.Windows.Forms.Label();
      this.lblValue = new System.Windows.Forms.Label();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.tableLayoutPanel1.SuspendLayout();
      this.tableLayoutPanel4.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.panel1.SuspendLayout();
      this.tableFields.SuspendLayout();
      this.SuspendLayout();
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 1;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 2;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.Size = new System.Drawing.Size(684, 415);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // tableLayoutPanel4
      // 
      this.tableLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.tableLayoutPanel4.AutoSize = true;
      this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableLayoutPanel4.ColumnCount = 2;
      this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel4.Controls.Add(this.btnCancel, 1, 0);
      this.tableLayoutPanel4.Controls.Add(this.btnOK, 0, 0);
      this.tableLayoutPanel4.Location = new System.Drawing.Point(487, 379);
      this.tableLayoutPanel4.Name = "tableLayoutPanel4";
      this.tableLayoutPanel4.RowCount = 1;
      this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel4.Size = new System.Drawing.Size(194, 33);
      this.tableLayoutPanel4.TabIndex = 13;
      // 
      // btnCancel
      // 
      this.btnCancel.AutoSize = true;
      this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnCancel.Location = new System.Drawing.Point(100, 3);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Padding = new System.Windows.Forms.Padding(2);
      this.btnCancel.Size = new System.Drawing.Size(91, 27);
      this.btnCancel.TabIndex = 7;
      this.btnCancel.Text = "Filter entfernen";
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // btnOK
      // 
      this.btnOK.AutoSize = true;
      this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnOK.Enabled = false;
      this.btnOK.Location = new System.Drawing.Point(3, 3);
      this.btnOK.Name = "btnOK";
      this.btnOK.Padding = new System.Windows.Forms.Padding(2);
      this.btnOK.Size = new System.Drawing.Size(91, 27);
      this.btnOK.TabIndex = 6;
      this.btnOK.Text = "OK";
      this.btnOK.UseVisualStyleBackColor = true;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.panel1);
      this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox1.Location = new System.Drawing.Point(6, 0);
      this.groupBox1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(672, 376);
      this.groupBox1.TabIndex = 15;
      this.groupBox1.TabStop = false;
      // 
      // panel1
      // 
      this.panel1.AutoScroll = true;
      this.panel1.Controls.Add(this.tableFields);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(3, 16);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(666, 357);
      this.panel1.TabIndex = 1;
      // 
      // tableFields
      // 
      this.tableFields.AutoSize = true;
      this.tableFields.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableFields.ColumnCount = 5;
      this.tableFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableFields.Controls.Add(this.lblField, 1, 0);
      this.tableFields.Controls.Add(this.lblValue, 3, 0);
      this.tableFields.Dock = System.Windows.Forms.DockStyle.Top;
      this.tableFields.Location = new System.Drawing.Point(0, 0);
      this.tableFields.Name = "tableFields";
      this.tableFields.RowCount = 1;
      this.tableFields.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableFields.Size = new System.Drawing.Size(666, 13);
      this.tableFields.TabIndex = 0;
      // 
      // lblField
      // 
      this.lblField.AutoSize = true;
      this.lblField.Location = new System.Drawing.Point(3, 0);
      this.lblField.Name = "lblField";
      this.lblField.Size = new System.Drawing.Size(27, 13);
      this.lblField.TabIndex = 0;
      this.lblField.Text = "Feld";
      // 
      // lblValue
      // 
      this.lblValue.AutoSize = true;
      this.lblValue.Location = new System.Drawing.Point(36, 0);
      this.lblValue.Name = "lblValue";
      this.lblValue.Size = new System.Drawing.Size(30, 13);
      this.lblValue.TabIndex = 1;
      this.lblValue.Text = "Wert";
      // 
      // frmFilterUserExtraFields
      // 
      this.AcceptButton = this.btnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(684, 415);
      this.Controls.Add(this.tableLayoutPanel1);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "frmFilterUserExtraFields";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Nach Stammdaten filtern";
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.tableLayoutPanel4.ResumeLayout(false);
      this.tableLayoutPanel4.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.tableFields.ResumeLayout(false);
      this.tableFields.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
