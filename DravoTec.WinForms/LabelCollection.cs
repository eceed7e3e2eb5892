/*
 * Label text list for a chart whose indexer can translate caller indices into data point positions
 * before reading or writing. Writes through the IList indexer go through SetStringItem, which maps
 * the index, pads the list with empty strings so the slot exists, and calls UpdateText before
 * storing the value.
 */
namespace DravoTec.WinForms {
	using DravoTec.WinForms.Internal;
	using System.Collections.Generic;
	using SysaVo.WinForms.Internal;

	internal sealed class LabelCollection : LabelAwareCollection<string>, IRequiresAmbient, ILabelCollection, IList<string>
	{
		private bool m_useData;

		public LabelCollection() : this(null)
		{
		}

		internal LabelCollection(IAmbient ambient)
			: base(ambient, false, RepaintFlags.LeftMargin | RepaintFlags.TopMargin |
				RepaintFlags.RightMargin | RepaintFlags.BottomMargin |
				RepaintFlags.Invalidate | RepaintFlags.RecalcLayout |
				RepaintFlags.ApplyToAll)
		{
		}

		#region IRequiresAmbient Members

		void IRequiresAmbient.SetAmbient(IAmbient ambient)
		{
			this.Ambient = ambient;
			// Assigning an ambient also makes that ambient reload its legend box.
			ambient.ReloadLegendBox();
		}

		#endregion

		internal bool UseData
		{
			get
			{
				return m_useData;
			}
			set
			{
				m_useData = value;
			}
		}

		/// <summary>
		/// Pads with empty strings until Count is at least index + 1; for example, Count 2 with
		/// index 4 adds three entries.
		/// </summary>
		private void IncreaseToFit(int index)
		{
			for (int i = index + 1, count = Count; i > count; count++)
				Add(string.Empty);
		}

		protected override string GetStringItem(int index, bool isUserIndex)
		{
			// The bounds check uses the index before any mapping, and out-of-range reads return
			// null instead of throwing.
			if (index >= Count || index < 0)
				return null;

			if (isUserIndex && m_useData && Ambient != null)
				index = Ambient.ScaleInfo.m_data.GetPointIndex(index);

			return this[index];
		}

		protected override void SetStringItem(int index, string value, bool isUserIndex)
		{
			if (isUserIndex)
			{
				// A negative user index -n selects position n - 1 (-1 gives 0, -3 gives 2) and is
				// mapped with GetPointIndex rather than GetPointIndexFromOffset.
				if (index < 0)
				{
					index = -(index + 1);
					if (m_useData && Ambient != null)
						index = Ambient.ScaleInfo.m_data.GetPointIndex(index);
				}
				else if (m_useData && Ambient != null)
					index = Ambient.ScaleInfo.m_data.GetPointIndexFromOffset(index);
			}

			IncreaseToFit(index);
			UpdateText(index, value);
			this[index] = value;
		}

		#region IList<string> Members

		string IList<string>.this[int index]
		{
			get
			{
				return GetStringItem(index, true);
			}
			set
			{
				SetStringItem(index, value, true);
			}
		}

		#endregion

		protected override void ClearItems()
		{
			base.ClearItems();
			ClearCount();
		}

		protected override void PrepareItemBeforeAdding(string item, int index)
		{
		}
	}  // LabelCollection
}
