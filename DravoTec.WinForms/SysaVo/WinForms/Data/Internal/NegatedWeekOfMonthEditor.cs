/*
 * Hosts a week-of-month check box editor as an auto-sized child control and maps its check boxes,
 * by index, to and from a NegatedWeekOfMonthCondition, relaying the child's change events as this
 * editor's own.
 */
using System.Windows.Forms;


namespace SysaVo.WinForms.Data.Internal
{
	internal partial class NegatedWeekOfMonthEditor : ConditionEditorBase, ICheckBoxHolder
	{
		/// <summary>
		/// Inner editor whose Checks array holds the week check boxes; check box i corresponds to
		/// week index i in the condition.
		/// </summary>
		private DateTimeWeekOfMonthEditor m_editor;

		public NegatedWeekOfMonthEditor()
		{
			m_editor = new DateTimeWeekOfMonthEditor();
			AutoSize = true;
			AutoSizeMode = AutoSizeMode.GrowAndShrink;
			// Relays changes in the inner editor so listeners on this editor hear about them.
			m_editor.ConditionChanged += new ConditionChangedEventHandler(Editor_ConditionChanged);
			Controls.Add(m_editor);
		}

		CheckBox[] ICheckBoxHolder.ActiveCheckBoxes { get { return m_editor.Checks; } }

		public override string DisplayString { get { return Resources.FilterConditionNotWeekOfMonth; } }

		#region ConditionEditorBase Overrides

		protected override ITreeFieldFilteringCondition CreateCondition()
		{
			NegatedWeekOfMonthCondition condition = new NegatedWeekOfMonthCondition(DataField);
			// One week entry is written per check box, so the condition gets exactly Checks.Length
			// settings.
			for (int i = 0; i < m_editor.Checks.Length; ++i)
				condition.SetWeekSelected(i, m_editor.Checks[i].Checked);
			return condition;
		}

		protected override bool SetConditionProtected(ITreeFieldFilteringCondition condition)
		{
			NegatedWeekOfMonthCondition cond = condition as NegatedWeekOfMonthCondition;
			if (cond != null)
			{
				for (int i = 0; i < m_editor.Checks.Length; ++i)
					m_editor.Checks[i].Checked = cond.IsWeekSelected(i);
			}

			// False for null or any other condition type, and the check boxes then keep their
			// current state.
			return cond != null;
		}

		protected override void CopyValuesProtected(ConditionEditorBase editor)
		{
			// Copying is left to the inner editor.
			m_editor.CopyValues(editor);
		}

		#endregion


		#region Event Handlers

		private void Editor_ConditionChanged(object sender, ConditionChangedEventArgs args)
		{
			OnConditionChanged(args);
		}

		#endregion
		}
}
