/*
 * Shows two log grid rows, one above the other, so the user can confirm joining them or, when a
 * power-off entry is missing, insert a powered or unpowered entry at a chosen time instead. The
 * constructor copies each row's formatted cell values and icons into the labels and picture boxes,
 * shows the insert controls when needed, and caps the text widths. After the dialog closes, the
 * caller reads DialogResult, InsertPowerOn or InsertPowerOff, and PowerDate.
 */
namespace MEKM3 {
  public partial class frmCorrectionMayBeConsistent : MekmTranslator.TransForm {
    /// <summary>
    /// Each flag is set only by its own insert button. The caller checks it together with
    /// DialogResult.Yes.
    /// </summary>
    public bool InsertPowerOn = false;
    public bool InsertPowerOff = false;

    public frmCorrectionMayBeConsistent() {
      InitializeComponent();
      Translate();
    }

    public frmCorrectionMayBeConsistent(System.Windows.Forms.DataGridViewRow prev, 
      System.Windows.Forms.DataGridViewRow next,
      LogCorrectionModes LogCorrectionMode,
      bool PrevLogNr1Exists) {
      InitializeComponent();
      Translate();
      // The prev row fills the "1" controls, which sit in the bottom grid row. The next row fills
      // the "2" controls in the top row.
      SetTextAndIconGuid(prev, "ModulID", lblModul1, picModul1);
      SetText            (prev, "LogTime", lblTime1);
      SetTextAndIconByte (prev, "LogAction", lblAction1, picAction1);
      SetText            (prev, "Duration", lblDuration1);
      SetTextAndIconGuid (prev, "UserID", lblUser1, picUser1);
      SetText            (prev, "PkNumber", lblPK1);

      SetTextAndIconGuid (next, "ModulID", lblModul2, picModul2);
      SetText            (next, "LogTime", lblTime2);
      SetTextAndIconByte (next, "LogAction", lblAction2, picAction2);
      SetText            (next, "Duration", lblDuration2);
      SetTextAndIconGuid (next, "UserID", lblUser2, picUser2);
      SetText            (next, "PkNumber", lblPK2);

      // In PowerOffMissing mode, the insert row is shown only when PrevLogNr1Exists is false. The
      // picker then starts at prev's LogTime, and the unboxing cast throws if that cell holds
      // anything but a DateTime.
      if (LogCorrectionMode==LogCorrectionModes.PowerOffMissing) {
        tableInsertPower.Visible = !PrevLogNr1Exists;
        if (!PrevLogNr1Exists) {
          dateTimePicker1.Value = (System.DateTime)prev.Cells["LogTime"].Value;
        }
      }

      // A height of 0 leaves height unlimited, so auto-sized text wraps at the panel width. For
      // example, a 354-pixel panel with 6-pixel margins gives the attention text 354 - 6 - 48 - 6
      // = 294 pixels.
      tableLayoutPanel2.MaximumSize = new System.Drawing.Size(panel1.Width + panel1.Margin.Horizontal, 0);
      lblQuestionText.MaximumSize = new System.Drawing.Size(panel1.Width - lblQuestionText.Margin.Horizontal, 0);
      lblAttentionText.MaximumSize = new System.Drawing.Size(panel1.Width - lblQuestionText.Margin.Horizontal - picAttention.Width - picAttention.Margin.Horizontal, 0);
    }

    private void SetTextAndIconGuid(System.Windows.Forms.DataGridViewRow row, string colname, System.Windows.Forms.Label label, System.Windows.Forms.PictureBox pictureBox) {
      // The cast goes through object because Cells returns a plain DataGridViewCell. It throws if
      // the column uses another cell type.
      IxleRia.RwDataGridView.RwDataGridViewImageTextListCell<System.Guid> cell = ((IxleRia.RwDataGridView.RwDataGridViewImageTextListCell<System.Guid>)(object)row.Cells[colname]);
      label.Text = cell.FormattedValue.ToString();
      pictureBox.Image = cell.FormattedImage;
    }

    private void SetTextAndIconByte(System.Windows.Forms.DataGridViewRow row, string colname, System.Windows.Forms.Label label, System.Windows.Forms.PictureBox pictureBox) {
      // The log view's action column uses int as its type argument.
      IxleRia.RwDataGridView.RwDataGridViewImageTextListCell<int> cell = ((IxleRia.RwDataGridView.RwDataGridViewImageTextListCell<int>)(object)row.Cells[colname]);
      label.Text = cell.FormattedValue.ToString();
      pictureBox.Image = cell.FormattedImage;
    }

    private void SetText(System.Windows.Forms.DataGridViewRow row, string colname, System.Windows.Forms.Label label) {
      System.Windows.Forms.DataGridViewCell cell = row.Cells[colname];
      label.Text = cell.FormattedValue.ToString();
    }

    /// <summary>
    /// Holds the picker's value, which the caller uses as the time for an inserted entry.
    /// </summary>
    public System.DateTime PowerDate {
      get { return dateTimePicker1.Value; }
    }

    private void btnCreatePowerOn_Click(object sender, System.EventArgs e) {
      InsertPowerOn = true;
      // Yes marks an insert, as opposed to OK for joining or Cancel.
      DialogResult = System.Windows.Forms.DialogResult.Yes;
      Close();
    }

    private void btnCreatePowerOff_Click(object sender, System.EventArgs e) {
      InsertPowerOff = true;
      DialogResult = System.Windows.Forms.DialogResult.Yes;
      Close();
    }
  }
}
