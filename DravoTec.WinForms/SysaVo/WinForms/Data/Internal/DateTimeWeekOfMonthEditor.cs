/*
 * A WinForms condition editor lets the user pick weeks of a month through five week check boxes
 * and an All box, and turns the ticked boxes into a WeekOfMonthCondition. The two change handlers
 * use two flags to keep All and the week boxes in step, so that each user action raises
 * ConditionChanged only once. SetConditionProtected loads the boxes from an existing condition.
 * CopyValuesProtected copies box states by position from any editor that exposes its boxes through
 * ICheckBoxHolder.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace SysaVo.WinForms.Data.Internal
{
	public partial class DateTimeWeekOfMonthEditor : ConditionEditorBase, ICheckBoxHolder
	{
		/// <summary>
		/// Cache behind Checks, filled on the first read.
		/// </summary>
		private CheckBox[] checks;
		/// <summary>
		/// True only during the loop in OnAllCheckChanged; OnCheckChanged and OnConditionChanged
		/// both test it.
		/// </summary>
		private bool isSyncingChecks;
		/// <summary>
		/// True only while OnCheckChanged clears the All box.
		/// </summary>
		private bool isUpdatingAllCheck;
		private IContainer components;
		private CheckBox allCheckBox;
		private CheckBox firstCheck;
		private FlowLayoutPanel flowPanel;
		private CheckBox secondCheck;
		private CheckBox thirdCheck;
		private CheckBox fourthCheck;
		private CheckBox fifthCheck;

		/// <summary>
		/// Lets another editor's CopyValuesProtected read these five boxes by index.
		/// </summary>
		CheckBox[] ICheckBoxHolder.ActiveCheckBoxes { get { return Checks; } }

		internal CheckBox[] Checks
		{
			get
			{
				// Built lazily because the fields are null until InitializeComponent runs. The
				// array order sets the week index, from 0 for the first week to 4 for the fifth.
				if (checks == null)
					checks = new CheckBox[] { firstCheck, secondCheck, thirdCheck, fourthCheck, fifthCheck };
				return checks;
			}
		}

		private bool All
		{
			get { return allCheckBox.Checked; }
			set { allCheckBox.Checked = value; }
		}

		public DateTimeWeekOfMonthEditor()
		{
			InitializeComponent();
			ApplyResourceText();

			// Checks must be read only after InitializeComponent, or the array would hold nulls.
			foreach (CheckBox check in Checks)
				check.CheckedChanged += new EventHandler(OnCheckChanged);
		}

		/// <summary>
		/// Replaces the designer's fixed texts with resource strings, so it must run after
		/// InitializeComponent has created the boxes.
		/// </summary>
		private void ApplyResourceText()
		{
			firstCheck.Text = Resources.First;
			secondCheck.Text = Resources.Second;
			thirdCheck.Text = Resources.Third;
			fourthCheck.Text = Resources.Fourth;
			fifthCheck.Text = Resources.Fifth;
			allCheckBox.Text = Resources.WeekOfMonthAll;
		}

		#region ConditionEditorBase Overrides

		/// <summary>
		/// Box i gives week i. For example, if only thirdCheck is ticked, the condition has week 2
		/// selected and no other. The All box is never read here, because when it is ticked every
		/// week box is already ticked.
		/// </summary>
		protected override ITreeFieldFilteringCondition CreateCondition()
		{
			WeekOfMonthCondition condition = new WeekOfMonthCondition(DataField);
			for (int i = 0; i < Checks.Length; ++i)
				condition.SetWeekSelected(i, Checks[i].Checked);
			return condition;
		}

		public override string DisplayString { get { return Resources.FilterConditionWeekOfMonth; } }

		protected override bool SetConditionProtected(ITreeFieldFilteringCondition condition)
		{
			WeekOfMonthCondition cond = condition as WeekOfMonthCondition;
			// The negated condition derives from this one but belongs to its own editor.
			if (cond is NegatedWeekOfMonthEditor.NegatedWeekOfMonthCondition)
				cond = null;
			// Any other condition type leaves the boxes unchanged, and the method returns false.
			// Each box set here also clears All and raises its own change.
			if (cond != null)
			{
				for (int i = 0; i < Checks.Length; ++i)
					Checks[i].Checked = cond.IsWeekSelected(i);
			}

			return cond != null;
		}

		/// <summary>
		/// Boxes are matched by position, so source box i sets week i. An editor that does not
		/// implement ICheckBoxHolder copies nothing.
		/// </summary>
		protected override void CopyValuesProtected(ConditionEditorBase editor)
		{
			ICheckBoxHolder sourceEditor = editor as ICheckBoxHolder;
			if (sourceEditor != null)
			{
				// Loops over the source's length, so a source with more than five boxes would
				// overrun Checks.
				for (int i = 0; i < sourceEditor.ActiveCheckBoxes.Length; ++i)
				{
					CheckBox sourceCheck = sourceEditor.ActiveCheckBoxes[i];
					Checks[i].Checked = sourceCheck.Checked;
				}
			}
		}

		#endregion


		#region Event Handlers

		/// <summary>
		/// For example, with All ticked, unticking secondCheck clears All but leaves the other four
		/// weeks ticked, and one change is raised.
		/// </summary>
		private void OnCheckChanged(object sender, EventArgs e)
		{
			if (!isSyncingChecks)
			{
				// The flag stops OnAllCheckChanged from reacting to this uncheck, which would
				// otherwise clear every week box.
				isUpdatingAllCheck = true;
				allCheckBox.Checked = false;
				isUpdatingAllCheck = false;
				OnConditionChanged(ConditionChangedEventArgs.Empty);
			}
		}

		private void OnAllCheckChanged(object sender, EventArgs e)
		{
			if (!isUpdatingAllCheck)
			{
				// The flag blocks per-box notifications so one change to All raises a single
				// ConditionChanged, after the loop.
				isSyncingChecks = true;
				foreach (CheckBox check in Checks)
					check.Checked = allCheckBox.Checked;
				isSyncingChecks = false;
				OnConditionChanged(ConditionChangedEventArgs.Empty);
			}
		}

		protected override void OnConditionChanged(ConditionChangedEventArgs args)
		{
			// Drops notifications raised while the week boxes are being synced from All.
			if (!isSyncingChecks)
				base.OnConditionChanged(args);
		}

		/// <summary>
		/// The components container is disposed only on an explicit Dispose, not from the finalizer
		/// path.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		#endregion


		#region Component Designer generated code

		/// <summary>
		/// Only the All box gets its handler here; the constructor wires the week boxes. The flow
		/// break after secondCheck starts a second column for thirdCheck through fifthCheck.
		/// </summary>
		private void InitializeComponent()
		{
			this.allCheckBox = new System.Windows.Forms.CheckBox();
			this.firstCheck = new System.Windows.Forms.CheckBox();
			this.flowPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.secondCheck = new System.Windows.Forms.CheckBox();
			this.thirdCheck = new System.Windows.Forms.CheckBox();
			this.fourthCheck = new System.Windows.Forms.CheckBox();
			this.fifthCheck = new System.Windows.Forms.CheckBox();
			this.flowPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_allCheck
			// 
			this.allCheckBox.AutoSize = true;
			this.allCheckBox.Location = new System.Drawing.Point(3, 3);
			this.allCheckBox.Name = "m_allCheck";
			this.allCheckBox.Size = new System.Drawing.Size(37, 17);
			this.allCheckBox.TabIndex = 0;
			this.allCheckBox.Text = "All";
			this.allCheckBox.UseVisualStyleBackColor = true;
			this.allCheckBox.CheckedChanged += new System.EventHandler(this.OnAllCheckChanged);
			// 
			// m_firstCheck
			// 
			this.firstCheck.AutoSize = true;
			this.firstCheck.Location = new System.Drawing.Point(3, 26);
			this.firstCheck.Name = "m_firstCheck";
			this.firstCheck.Size = new System.Drawing.Size(45, 17);
			this.firstCheck.TabIndex = 1;
			this.firstCheck.Text = "First";
			this.firstCheck.UseVisualStyleBackColor = true;
			// 
			// flowLayoutPanel1
			// 
			this.flowPanel.AutoSize = true;
			this.flowPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowPanel.Controls.Add(this.allCheckBox);
			this.flowPanel.Controls.Add(this.firstCheck);
			this.flowPanel.Controls.Add(this.secondCheck);
			this.flowPanel.Controls.Add(this.thirdCheck);
			this.flowPanel.Controls.Add(this.fourthCheck);
			this.flowPanel.Controls.Add(this.fifthCheck);
			this.flowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.flowPanel.Location = new System.Drawing.Point(0, 0);
			this.flowPanel.Name = "flowLayoutPanel1";
			this.flowPanel.Size = new System.Drawing.Size(131, 69);
			this.flowPanel.TabIndex = 2;
			// 
			// m_secondCheck
			// 
			this.secondCheck.AutoSize = true;
			this.flowPanel.SetFlowBreak(this.secondCheck, true);
			this.secondCheck.Location = new System.Drawing.Point(3, 49);
			this.secondCheck.Name = "m_secondCheck";
			this.secondCheck.Size = new System.Drawing.Size(63, 17);
			this.secondCheck.TabIndex = 2;
			this.secondCheck.Text = "Second";
			this.secondCheck.UseVisualStyleBackColor = true;
			// 
			// m_thirdCheck
			// 
			this.thirdCheck.AutoSize = true;
			this.thirdCheck.Location = new System.Drawing.Point(72, 3);
			this.thirdCheck.Name = "m_thirdCheck";
			this.thirdCheck.Size = new System.Drawing.Size(50, 17);
			this.thirdCheck.TabIndex = 3;
			this.thirdCheck.Text = "Third";
			this.thirdCheck.UseVisualStyleBackColor = true;
			// 
			// m_fourthCheck
			// 
			this.fourthCheck.AutoSize = true;
			this.fourthCheck.Location = new System.Drawing.Point(72, 26);
			this.fourthCheck.Name = "m_fourthCheck";
			this.fourthCheck.Size = new System.Drawing.Size(56, 17);
			this.fourthCheck.TabIndex = 4;
			this.fourthCheck.Text = "Fourth";
			this.fourthCheck.UseVisualStyleBackColor = true;
			// 
			// m_fifthCheck
			// 
			this.fifthCheck.AutoSize = true;
			this.fifthCheck.Location = new System.Drawing.Point(72, 49);
			this.fifthCheck.Name = "m_fifthCheck";
			this.fifthCheck.Size = new System.Drawing.Size(46, 17);
			this.fifthCheck.TabIndex = 5;
			this.fifthCheck.Text = "Fifth";
			this.fifthCheck.UseVisualStyleBackColor = true;
			// 
			// DateTimeWeekOfMonthEditor
			// 
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.flowPanel);
			this.Name = "DateTimeWeekOfMonthEditor";
			this.Size = new System.Drawing.Size(131, 69);
			this.flowPanel.ResumeLayout(false);
			this.flowPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		}
}
