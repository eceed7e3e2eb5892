/*
 * A drop-down that picks how finely a date/time filter value is matched and keeps a set of
 * DateTimePicker controls formatted to suit. SetDataField fills the levels offered by the field's
 * content type, and the selected option's integer value doubles as an index into s_formats.
 * Pickers registered through GetPickers are switched to custom format when added. Each later
 * selection change reformats every registered picker before LevelChanged subscribers are notified.
 */
namespace SysaVo.WinForms.Data.Internal
{
  #region Using Directives

  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Collections.Generic;
  using SysaVo.WinForms.Internal;
  using SysaVo.WinForms.Internal.UI;

  #endregion

  [DefaultEvent("LevelChanged")]
  internal class DateTimeLevelDropDown : DropDownImageButton
  {
    private const string TimeFormat = "hh:mm:ss tt";
    private const string DateTimeFormat = "dd MMM,yyyy - " + TimeFormat;
    private const string DateFormat = "dd MMM,yyyy";
    private const string DayFormat = "dd";
    private const string MonthFormat = "MMMM";
    private const string YearFormat = "yyyy";
    private const string MonthAndYearFormat = "MMMM,yyyy";
    private MonitoredCollection<DateTimePicker> m_dateTimePickers;
    private DateTimeDataField m_field;
    /// <summary>
    /// Order must match the option values used in FillLevels, since Format indexes this array by
    /// the selected value: value 0 maps to the full date and time, 1 to time only, 2 to date, and
    /// so on up to 6 for month and year.
    /// </summary>
    private static readonly string[] s_formats = new[]
    {
      DateTimeFormat,
      TimeFormat,
      DateFormat,
      DayFormat,
      MonthFormat,
      YearFormat,
      MonthAndYearFormat
    };
    private EventHandler m_levelChanged;

    public DateTimeLevelDropDown() {}

    /// <summary>
    /// p_field must be non-null because FillLevels reads its ContentType straight away.
    /// </summary>
    public void SetDataField(DateTimeDataField p_field)
    {
      m_field = p_field;
      FillLevels();
    }

    /// <summary>
    /// Time fields get values 0 and 1, date fields get 2 to 6, and any other content gets all
    /// seven. Day (value 2) is preselected where it is offered, and exact time otherwise.
    /// </summary>
    private void FillLevels()
    {
      if (m_field.ContentType == DateTimeDataField.DateTimeContent.Time) {
        Items.Add(new DropDownButtonOption{Value = 0, Text = Resources.FilterLevelExactTime});
        Items.Add(new DropDownButtonOption{Value = 1, Text = Resources.FilterLevelTime});
        SelectedIndex = 0;
        return;
      }
      if (m_field.ContentType != DateTimeDataField.DateTimeContent.Date) {
        Items.Add(new DropDownButtonOption{Value = 0, Text = Resources.FilterLevelExactTime});
        Items.Add(new DropDownButtonOption{Value = 1, Text = Resources.FilterLevelTime});
        Items.Add(new DropDownButtonOption{Value = 2, Text = Resources.FilterLevelDay});
        Items.Add(new DropDownButtonOption{Value = 3, Text = Resources.FilterLevelDayOfMonth});
        Items.Add(new DropDownButtonOption{Value = 4, Text = Resources.FilterLevelMonthOfYear});
        Items.Add(new DropDownButtonOption{Value = 5, Text = Resources.FilterLevelYear});
        Items.Add(new DropDownButtonOption{Value = 6, Text = Resources.FilterLevelMonthAndYear});
        SelectedIndex = 2;
      } else {
        Items.Add(new DropDownButtonOption{Value = 2, Text = Resources.FilterLevelDay});
        Items.Add(new DropDownButtonOption{Value = 3, Text = Resources.FilterLevelDayOfMonth});
        Items.Add(new DropDownButtonOption{Value = 4, Text = Resources.FilterLevelMonthOfYear});
        Items.Add(new DropDownButtonOption{Value = 5, Text = Resources.FilterLevelYear});
        Items.Add(new DropDownButtonOption{Value = 6, Text = Resources.FilterLevelMonthAndYear});
        SelectedIndex = 0;
      }
    }

    /// <summary>
    /// Example: selecting Year gives value 5, which maps to "yyyy", so pickers show only the year.
    /// </summary>
    private string Format
    {
      get { return s_formats[(int)GetLevel()]; }
    }

    private void HandleLevelChanged(object sender, EventArgs e)
    {
      foreach (var picker in GetPickers()) {
        picker.CustomFormat = Format;
      }
    }

    /// <summary>
    /// Only additions are handled, and the new picker is looked up by e.NewIndex. It is switched to
    /// Custom format, because CustomFormat is shown only in that mode.
    /// </summary>
    private void DateTimePickers_CollectionChanged(object sender, ListChangedEventArgs e)
    {
      if (e.ListChangedType == ListChangedType.ItemAdded) {
        var calendar = GetPickers()[e.NewIndex];
        calendar.Format = DateTimePickerFormat.Custom;
        calendar.CustomFormat = Format;
        calendar.DropDown += HandleCalendarDropDown;
        calendar.CloseUp += HandleCalendarClosedUp; 
      }
    }

    /// <summary>
    /// While a picker's calendar is open, the top-level control's Tag is set to the DateTimePicker
    /// type. CloseUp clears it again, and both handlers need the drop-down to be parented.
    /// </summary>
    private void HandleCalendarDropDown(object sender, EventArgs e)
    {
      TopLevelControl.Tag = typeof(DateTimePicker);
    }

    private void HandleCalendarClosedUp(object sender, EventArgs e)
    {
      TopLevelControl.Tag = null;
    }

    /// <summary>
    /// Created lazily, so the change handler is subscribed exactly once.
    /// </summary>
    public MonitoredCollection<DateTimePicker> GetPickers()
    {
      if (m_dateTimePickers == null) {
        m_dateTimePickers = new MonitoredCollection<DateTimePicker>();
        m_dateTimePickers.CollectionChanged += DateTimePickers_CollectionChanged;
      }
      return m_dateTimePickers;
    }

    public DateTimeLevel GetLevel()
    {
      return (DateTimeLevel)SelectedValue;
    }

    /// <summary>
    /// Assigns only when the level actually differs from the current selection.
    /// </summary>
    public void SetLevel(DateTimeLevel p_level)
    {
      if ((DateTimeLevel)SelectedValue != p_level) {
        SelectedValue = (int)p_level;
      }
    }

    /// <summary>
    /// Base handling runs first, then pickers are reformatted, so LevelChanged subscribers see
    /// pickers already in the new format.
    /// </summary>
    protected override void OnSelectedValueChanged(object sender)
    {
      base.OnSelectedValueChanged(sender);
      HandleLevelChanged(sender, EventArgs.Empty);
      OnLevelChanged(EventArgs.Empty);
    }

    protected void OnLevelChanged(EventArgs e)
    {
      // Copying to a local keeps a handler removed on another thread from leaving a null delegate
      // between the check and the call.
      var handler = m_levelChanged;
      if (handler != null) {
        handler(this, e);
      }
    }

    /// <summary>
    /// Lock-free add that retries whenever another thread replaced m_levelChanged between the read
    /// and the CompareExchange.
    /// </summary>
    public void AddLevelChanged(EventHandler value)
    {
      EventHandler handler;
      do {
        handler = m_levelChanged;
        var newValue = (EventHandler)Delegate.Combine(handler, value);
        if (System.Threading.Interlocked.CompareExchange(ref m_levelChanged, newValue, handler) == handler) {
          break;
        }
      } while (true);
    }

    /// <summary>
    /// Same retry loop as AddLevelChanged. Delegate.Remove yields null once the last handler is
    /// gone.
    /// </summary>
    public void RemoveLevelChanged(EventHandler value)
    {
      EventHandler handler;
      do {
        handler = m_levelChanged;
        var newValue = (EventHandler)Delegate.Remove(handler, value);
        if (System.Threading.Interlocked.CompareExchange(ref m_levelChanged, newValue, handler) == handler) {
          break;
        }
      } while (true);
    }
  }
}
