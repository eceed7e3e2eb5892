/*
 * Builds date filtering conditions from editor input and loads them back into check boxes.
 * TypedDateTimeConditionFactory fills a new TCondition with the editor's data field, variable date
 * time and, when supported, a level. DayOfWeekConditionEditor holds seven day check boxes plus an
 * "All" box and uses two guard flags so that a change on one side does not echo back to the other.
 * DataFieldConditionEditor shows an inner DayOfWeekConditionEditor, reads the same seven boxes
 * into a NestedFilterCondition and forwards the inner editor's change events as its own. In both
 * editors, index 0 to 6 follows the order of DayCheckBoxes, Sunday through Saturday.
 */
namespace SysaVo.WinForms.Data.Internal {
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using SysaVo.WinForms.Data.Expressions;



  /// <summary>
  /// Subclasses choose only the condition type; the new() constraint lets CreateCondition
  /// instantiate it without knowing the concrete class.
  /// </summary>
  abstract class TypedDateTimeConditionFactory<TCondition> :

    DateTimeConditionEditorBase where TCondition : TypedTreeFieldFilteringCondition<VariableDateTime>, new() {

    protected sealed override ITreeFieldFilteringCondition CreateCondition()
    {
      TCondition condition;
      IDateTimeFilteringCondition dtfc;

      condition = new TCondition();
      condition.DataField = this.DataField;
      condition.Value = this.GetVariableDateTime();
      // GetLevel is called only when the condition implements IDateTimeFilteringCondition; for
      // other types the level is left at whatever the condition starts with.
      dtfc = condition as IDateTimeFilteringCondition;

      if (dtfc != null)
      {
        dtfc.Level = this.GetLevel();
      }

      return((ITreeFieldFilteringCondition)condition);
    }

    protected TypedDateTimeConditionFactory()
    {
    }
  }

  partial class DayOfWeekConditionEditor : ConditionEditorBase, ICheckBoxProvider
  {
    /// <summary>
    /// Filled once by DayCheckBoxes and then reused, so its order fixes which index means which
    /// day.
    /// </summary>
    private CheckBox[] checkBoxArray;
    /// <summary>
    /// True while OnAllCheckedChanged is pushing the "All" state onto the day boxes.
    /// </summary>
    private bool isUpdatingDays;
    /// <summary>
    /// True while OnDayCheckedChanged is clearing the "All" box.
    /// </summary>
    private bool isUpdatingAllCheck;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.CheckBox sundayCheckBox;
    private System.Windows.Forms.FlowLayoutPanel dayLayoutPanel;
    private System.Windows.Forms.CheckBox mondayCheckBox;
    private System.Windows.Forms.CheckBox tuesdayCheckBox;
    private System.Windows.Forms.CheckBox wednesdayCheckBox;
    private System.Windows.Forms.CheckBox thursdayCheckBox;
    private System.Windows.Forms.CheckBox fridayCheckBox;
    private System.Windows.Forms.CheckBox saturdayCheckBox;
    private System.Windows.Forms.CheckBox allCheckBox;

    CheckBox[] ICheckBoxProvider.CheckBoxes
    {
      get
      {
        return(this.DayCheckBoxes);
      }
    }

    /// <summary>
    /// The array is built on first access and kept, so it must not be read before
    /// InitializeComponent; otherwise it would be cached holding nulls.
    /// </summary>
    internal CheckBox[] DayCheckBoxes
    {
      get
      {
        CheckBox[] result;

        if (checkBoxArray == null)
        {
          checkBoxArray =
            new CheckBox[]
            {
              sundayCheckBox,
              mondayCheckBox,
              tuesdayCheckBox,
              wednesdayCheckBox,
              thursdayCheckBox,
              fridayCheckBox,
              saturdayCheckBox
            };
        }

        result = checkBoxArray;

        return(result);
      }
    }

    /// <summary>
    /// Setting this raises the "All" box's CheckedChanged when the value differs, which runs
    /// OnAllCheckedChanged unless isUpdatingAllCheck is set.
    /// </summary>
    private bool IsAllChecked
    {
      get
      {
        bool result;

        result = allCheckBox.Checked;

        return(result);
      }
      set
      {
        allCheckBox.Checked = value;
      }
    }

    private void ApplyDayLabels()
    {
      sundayCheckBox.Text = Resources.DayOfWeekSunday;
      mondayCheckBox.Text = Resources.DayOfWeekMonday;
      tuesdayCheckBox.Text = Resources.DayOfWeekTuesday;
      wednesdayCheckBox.Text = Resources.DayOfWeekWednesday;
      thursdayCheckBox.Text = Resources.DayOfWeekThrursday;
      fridayCheckBox.Text = Resources.DayOfWeekFriday;
      saturdayCheckBox.Text = Resources.DayOfWeekSaturday;
      allCheckBox.Text = Resources.DayOfWeekAll;
    }

    protected override ITreeFieldFilteringCondition CreateCondition()
    {
      DayOfWeekCondition condition;
      int i;

      condition = new DayOfWeekCondition(this.DataField);

      for (i = 0; i < 7; i++)
      {
        condition.SetDay(i, this.DayCheckBoxes[i].Checked);
      }

      return(condition);
    }

    public override string GetDisplayName()
    {
      {
        return(Resources.FilterConditionDayOfWeek);
      }
    }

    /// <summary>
    /// Anything other than a DayOfWeekCondition is rejected with false and leaves the boxes as they
    /// were. Each box that changes state fires OnDayCheckedChanged, so loading also clears "All".
    /// </summary>
    protected override bool SetConditionProtected(ITreeFieldFilteringCondition info)
    {
      DayOfWeekCondition c;
      int i;

      c = info as DayOfWeekCondition;

      if (c != null)
      {
        for (i = 0; i < 7; i++)
        {
          this.DayCheckBoxes[i].Checked = c.GetDay(i);
        }
      }

      return(c != null);
    }

    /// <summary>
    /// Copies by index for as many boxes as the source has; a source with fewer than seven leaves
    /// the remaining days unchanged.
    /// </summary>
    protected override void CopyValuesProtected(ConditionEditorBase info)
    {
      ICheckBoxProvider e;
      CheckBox checkBox;
      int i;

      e = info as ICheckBoxProvider;

      if (e != null)
      {
        for (i = 0; i < e.CheckBoxes.Length; i++)
        {
          checkBox = e.CheckBoxes[i];
          this.DayCheckBoxes[i].Checked = checkBox.Checked;
        }
      }
    }

    public DayOfWeekConditionEditor()
    {
      this.InitializeComponent();
      this.ApplyDayLabels();

      foreach (CheckBox checkbox in DayCheckBoxes)
      {
        // The "All" box is wired separately in InitializeComponent, so only the seven day boxes
        // get this handler.
        checkbox.CheckedChanged += new EventHandler(OnDayCheckedChanged);
      }
    }

    /// <summary>
    /// Example: "All" is ticked and the user unticks Monday. "All" is cleared under
    /// isUpdatingAllCheck, so OnAllCheckedChanged does not untick every day, and one
    /// ConditionChanged is raised. Ticking all seven days by hand never ticks "All".
    /// </summary>
    private void OnDayCheckedChanged(object sender, EventArgs e)
    {
      if (!isUpdatingDays)
      {
        isUpdatingAllCheck = true; // Avoid all->children synchronization
        this.IsAllChecked = false;
        isUpdatingAllCheck = false;

        this.OnConditionChanged(ConditionChangedEventArgs.Empty);
      }
    }

    private void InitializeComponent()
    {
      this.sundayCheckBox = new System.Windows.Forms.CheckBox();
      this.dayLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
      this.allCheckBox = new System.Windows.Forms.CheckBox();
      this.mondayCheckBox = new System.Windows.Forms.CheckBox();
      this.tuesdayCheckBox = new System.Windows.Forms.CheckBox();
      this.wednesdayCheckBox = new System.Windows.Forms.CheckBox();
      this.thursdayCheckBox = new System.Windows.Forms.CheckBox();
      this.fridayCheckBox = new System.Windows.Forms.CheckBox();
      this.saturdayCheckBox = new System.Windows.Forms.CheckBox();
      this.dayLayoutPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // sundayCheckBox
      // 
      this.sundayCheckBox.AutoSize = true;
      this.sundayCheckBox.Location = new System.Drawing.Point(3, 26);
      this.sundayCheckBox.Name = "m_checkSunday";
      this.sundayCheckBox.Size = new System.Drawing.Size(62, 17);
      this.sundayCheckBox.TabIndex = 0;
      this.sundayCheckBox.Text = "Sunday";
      this.sundayCheckBox.UseVisualStyleBackColor = true;
      // 
      // dayLayoutPanel
      // 
      this.dayLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.dayLayoutPanel.Controls.Add(this.allCheckBox);
      this.dayLayoutPanel.Controls.Add(this.sundayCheckBox);
      this.dayLayoutPanel.Controls.Add(this.mondayCheckBox);
      this.dayLayoutPanel.Controls.Add(this.tuesdayCheckBox);
      this.dayLayoutPanel.Controls.Add(this.wednesdayCheckBox);
      this.dayLayoutPanel.Controls.Add(this.thursdayCheckBox);
      this.dayLayoutPanel.Controls.Add(this.fridayCheckBox);
      this.dayLayoutPanel.Controls.Add(this.saturdayCheckBox);
      this.dayLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.dayLayoutPanel.Location = new System.Drawing.Point(3, 3);
      this.dayLayoutPanel.Name = "flowLayoutPanel1";
      this.dayLayoutPanel.Size = new System.Drawing.Size(164, 92);
      this.dayLayoutPanel.TabIndex = 1;
      // 
      // allCheckBox
      // 
      this.allCheckBox.AutoSize = true;
      this.allCheckBox.Location = new System.Drawing.Point(3, 3);
      this.allCheckBox.Name = "m_allCheck";
      this.allCheckBox.Size = new System.Drawing.Size(37, 17);
      this.allCheckBox.TabIndex = 7;
      this.allCheckBox.Text = "All";
      this.allCheckBox.UseVisualStyleBackColor = true;
      this.allCheckBox.CheckedChanged += new System.EventHandler(this.OnAllCheckedChanged);
      // 
      // mondayCheckBox
      // 
      this.mondayCheckBox.AutoSize = true;
      this.mondayCheckBox.Location = new System.Drawing.Point(3, 49);
      this.mondayCheckBox.Name = "m_checkMonday";
      this.mondayCheckBox.Size = new System.Drawing.Size(64, 17);
      this.mondayCheckBox.TabIndex = 1;
      this.mondayCheckBox.Text = "Monday";
      this.mondayCheckBox.UseVisualStyleBackColor = true;
      // 
      // tuesdayCheckBox
      // 
      this.tuesdayCheckBox.AutoSize = true;
      this.tuesdayCheckBox.Location = new System.Drawing.Point(3, 72);
      this.tuesdayCheckBox.Name = "m_checkTuesday";
      this.tuesdayCheckBox.Size = new System.Drawing.Size(67, 17);
      this.tuesdayCheckBox.TabIndex = 2;
      this.tuesdayCheckBox.Text = "Tuesday";
      this.tuesdayCheckBox.UseVisualStyleBackColor = true;
      // 
      // wednesdayCheckBox
      // 
      this.wednesdayCheckBox.AutoSize = true;
      this.wednesdayCheckBox.Location = new System.Drawing.Point(76, 3);
      this.wednesdayCheckBox.Name = "m_checkWednesday";
      this.wednesdayCheckBox.Size = new System.Drawing.Size(83, 17);
      this.wednesdayCheckBox.TabIndex = 3;
      this.wednesdayCheckBox.Text = "Wednesday";
      this.wednesdayCheckBox.UseVisualStyleBackColor = true;
      // 
      // thursdayCheckBox
      // 
      this.thursdayCheckBox.AutoSize = true;
      this.thursdayCheckBox.Location = new System.Drawing.Point(76, 26);
      this.thursdayCheckBox.Name = "m_checkThursday";
      this.thursdayCheckBox.Size = new System.Drawing.Size(70, 17);
      this.thursdayCheckBox.TabIndex = 4;
      this.thursdayCheckBox.Text = "Thursday";
      this.thursdayCheckBox.UseVisualStyleBackColor = true;
      // 
      // fridayCheckBox
      // 
      this.fridayCheckBox.AutoSize = true;
      this.fridayCheckBox.Location = new System.Drawing.Point(76, 49);
      this.fridayCheckBox.Name = "m_checkFriday";
      this.fridayCheckBox.Size = new System.Drawing.Size(54, 17);
      this.fridayCheckBox.TabIndex = 5;
      this.fridayCheckBox.Text = "Friday";
      this.fridayCheckBox.UseVisualStyleBackColor = true;
      // 
      // saturdayCheckBox
      // 
      this.saturdayCheckBox.AutoSize = true;
      this.saturdayCheckBox.Location = new System.Drawing.Point(76, 72);
      this.saturdayCheckBox.Name = "m_checkSaturday";
      this.saturdayCheckBox.Size = new System.Drawing.Size(68, 17);
      this.saturdayCheckBox.TabIndex = 6;
      this.saturdayCheckBox.Text = "Saturday";
      this.saturdayCheckBox.UseVisualStyleBackColor = true;
      // 
      // DayOfWeekConditionEditor
      // 
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Controls.Add(this.dayLayoutPanel);
      this.Name = "DateTimeDayOfWeekEditor";
      this.Size = new System.Drawing.Size(170, 300);
      this.dayLayoutPanel.ResumeLayout(false);
      this.dayLayoutPanel.PerformLayout();
      this.ResumeLayout(false);

    }

    /// <summary>
    /// Ticking "All" ticks every day and unticking it clears them all. Each day change would
    /// normally clear "All" again, but isUpdatingDays suppresses that and the per-box events,
    /// leaving one notification after the loop.
    /// </summary>
    private void OnAllCheckedChanged(object sender, EventArgs e)
    {
      CheckBox currentCheckBox;
      CheckBox[] checks;
      int i;

      if (!isUpdatingAllCheck)
      {
        isUpdatingDays = true; // Avoid children->all synchronization
        checks = this.DayCheckBoxes;

        for (i = 0; i < checks.Length; i++)
        {
          currentCheckBox = checks[i];
          currentCheckBox.Checked = this.IsAllChecked;
        }

        isUpdatingDays = false;
        
        this.OnConditionChanged(ConditionChangedEventArgs.Empty);
      }
    }

    /// <summary>
    /// Blocks notifications during a bulk update from the "All" box so that listeners see one
    /// change instead of seven.
    /// </summary>
    protected override void OnConditionChanged(ConditionChangedEventArgs e)
    {
      if (!isUpdatingDays)
      {
        base.OnConditionChanged(e);
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }
  }

  partial class DataFieldConditionEditor : ConditionEditorBase, ICheckBoxProvider
  {
    /// <summary>
    /// Owns the seven check boxes; this editor has none of its own and reads the inner editor's
    /// state.
    /// </summary>
    private DayOfWeekConditionEditor dayEditor;

    public DataFieldConditionEditor()
    {
      dayEditor = new DayOfWeekConditionEditor();
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      // Re-raises the inner editor's changes through this editor's OnConditionChanged, so
      // subscribers to the outer editor hear about clicks on the inner boxes.
      dayEditor.ConditionChanged += CheckBoxes;
      this.Controls.Add(dayEditor);
    }

    CheckBox[] ICheckBoxProvider.CheckBoxes
    {
      get
      {
        return(dayEditor.DayCheckBoxes);
      }
    }

    public override string GetDisplayName()
    {
      {
        return(Resources.FilterConditionNotDayOfWeek);
      }
    }

    /// <summary>
    /// Uses the same seven box states as DayOfWeekConditionEditor, but stores them through
    /// SetItemValue on a NestedFilterCondition.
    /// </summary>
    protected override ITreeFieldFilteringCondition CreateCondition()
    {
      NestedFilterCondition condition;
      int i;

      condition = new NestedFilterCondition(this.DataField);

      for (i = 0; i < 7; i++)
      {
        condition.SetItemValue(i, dayEditor.DayCheckBoxes[i].Checked);
      }

      return(condition);
    }

    protected override bool SetConditionProtected(ITreeFieldFilteringCondition info)
    {
      NestedFilterCondition c;
      int i;

      c = info as NestedFilterCondition;

      if (c != null)
      {
        for (i = 0; i < 7; i++)
        {
          dayEditor.DayCheckBoxes[i].Checked = c.GetItemValue(i);
        }
      }

      return(c != null);
    }

    /// <summary>
    /// The copy is handed to the inner editor, which owns the boxes that need updating.
    /// </summary>
    protected override void CopyValuesProtected(ConditionEditorBase info)
    {
      dayEditor.CopyValues(info);
    }

    private void CheckBoxes(object sender, ConditionChangedEventArgs e)
    {
      this.OnConditionChanged(e);
    }
  }
}
