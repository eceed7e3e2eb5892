using System;
using System.Drawing;

namespace DravoTec.WinForms.Statistical
{
	public partial class Study
	{
		/// <summary>Drops a cached default caption so it is looked up again (after a culture change).</summary>
		internal void ApplyText()
		{
			if (!_propertyManager.IsSet(_Names.Text))
				_text = null;
		}

		/// <summary>Tells the statistics component that this study changed and repaints it.</summary>
		internal void OnStudyChanged()
		{
			if (_stat != null)
				_stat.OnStudyChanged(new StudyChangedEventArgs(this));
			RepaintStudy();
		}

		internal void AttachStatistics(Statistics statistics)
		{
			a(statistics);
		}

		/// <summary>Releases the statistics component when the study leaves the chart.</summary>
		internal virtual void Detach()
		{
			RepaintStudy();
			_stat = null;
			_calcs = null;
		}

		internal virtual void OnVisibleChanged()
		{
			RepaintStudy();
		}

		/// <summary>Marks a change of a nested property, so the owner is repainted and notified.</summary>
		protected void PersistParent()
		{
			OnStudyChanged();
		}

		internal bool Visible
		{
			get { return ((IStudy)this).Visible; }
		}

		internal bool Interactive
		{
			get { return ((IStudy)this).Interactive; }
		}

		internal Color Color
		{
			get { return ((IStudy)this).Color; }
		}

		internal bool IsCustom()
		{
			return this is StudyCustom;
		}

		/// <summary>Second-stage set-up of derived studies, run from their constructors.</summary>
		internal virtual void Init()
		{
		}

		/// <summary>Re-reads the calculators and moves the study's chart parts to the new axis.</summary>
		internal void FixChartByAxisChange()
		{
			c();
		}
	}
}
