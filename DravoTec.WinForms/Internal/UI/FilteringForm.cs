using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Data.Internal;

namespace DravoTec.WinForms.Internal.UI
{
	/// <summary>
	/// Drop-down form that edits the filter of one data field: one condition editor per
	/// condition of the field and an empty one below them for a new condition. A changed
	/// condition switches the field's filter on; an editor left without a condition removes it.
	/// </summary>
	internal class FilteringForm : DropDownMenuForm
	{
		const int Spacing = 4;

		FilteringContainer2 m_menuItem;
		FieldFiltering m_filtering;
		readonly List<ConditionEditorContainer> m_editors = new List<ConditionEditorContainer>();

		public override void LoadState(object data)
		{
			base.LoadState(data);
			m_menuItem = (FilteringContainer2)ItemContainer.MenuItem;
			m_filtering = m_menuItem.CurrentFiltering();
			BuildEditors();
		}

		void BuildEditors()
		{
			foreach (ConditionEditorContainer editor in m_editors)
			{
				editor.ConditionChanged -= OnConditionChanged;
				Controls.Remove(editor);
				editor.Dispose();
			}
			m_editors.Clear();

			IDataFieldEx field = (IDataFieldEx)m_menuItem.GetDataField();
			foreach (TreeFieldFilteringConditionContainer condition in m_filtering.Conditions)
				AddEditor(field.GetFilterEditor(condition));
			// The last editor starts empty and adds a new condition once it is filled in.
			AddEditor(field.GetFilterEditor());
			LayoutEditors();
		}

		void AddEditor(ConditionEditorContainer editor)
		{
			editor.ConditionChanged += OnConditionChanged;
			m_editors.Add(editor);
			Controls.Add(editor);
		}

		void LayoutEditors()
		{
			int y = Spacing;
			int width = 0;
			foreach (ConditionEditorContainer editor in m_editors)
			{
				editor.Location = new Point(Spacing, y);
				y += editor.Height + Spacing;
				width = Math.Max(width, editor.Width);
			}
			Size = new Size(width + 2 * Spacing, y);
		}

		void OnConditionChanged(object sender, ConditionChangedEventArgs e)
		{
			ConditionEditorContainer editor = (ConditionEditorContainer)sender;
			TreeFieldFilteringConditionContainer condition = editor.Condition;
			bool listed = m_filtering.Conditions.Contains(condition);
			if (condition.Condition == null)
			{
				if (listed)
					m_filtering.Conditions.Remove(condition);
			}
			else
			{
				if (!listed)
					m_filtering.Conditions.Add(condition);
				m_filtering.Enabled = true;
				m_filtering.FilterOn = true;
			}
			m_filtering.ForceChange();
			// A condition added by the empty editor gets an editor of its own and a new empty
			// one below it.
			if (!listed && condition.Condition != null)
				BuildEditors();
		}

		public override Size RequiredSize
		{
			get { return Size; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				foreach (ConditionEditorContainer editor in m_editors)
					editor.ConditionChanged -= OnConditionChanged;
				m_editors.Clear();
			}
			base.Dispose(disposing);
		}
	}
}
