using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// Formatting of individual cells of the data grid (<see cref="DataGrid.Cells"/>), addressed
	/// by row and column. A cell gets its attributes on first access through the indexer.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public sealed class CellAttributesCollection : Collection<CellAttributes>, IRequiresAmbient
	{
		private readonly Dictionary<long, CellAttributes> cells = new Dictionary<long, CellAttributes>();
		private IAmbient ambient;

		public CellAttributesCollection()
		{
		}

		internal CellAttributesCollection(IAmbient ambient)
		{
			this.ambient = ambient;
		}

		private static long Key(int row, int column)
		{
			return ((long)row << 32) | (uint)column;
		}

		/// <summary>The attributes of the cell at <paramref name="row"/>, <paramref name="column"/>.</summary>
		public CellAttributes this[int row, int column]
		{
			get
			{
				CellAttributes attributes;
				long key = Key(row, column);
				if (!cells.TryGetValue(key, out attributes))
				{
					attributes = ambient != null ? new CellAttributes(ambient) : new CellAttributes();
					cells.Add(key, attributes);
					Add(attributes);
				}
				return attributes;
			}
		}

		/// <summary>Whether the cell has its own attributes.</summary>
		public bool Contains(int row, int column)
		{
			return cells.ContainsKey(Key(row, column));
		}

		/// <summary>Removes the attributes of a cell.</summary>
		public void Remove(int row, int column)
		{
			CellAttributes attributes;
			long key = Key(row, column);
			if (cells.TryGetValue(key, out attributes))
			{
				cells.Remove(key);
				Remove(attributes);
			}
		}

		/// <summary>
		/// Copies the attributes set for the cell onto <paramref name="attributes"/>; false when the
		/// cell has none.
		/// </summary>
		internal bool a(CellAttributes attributes, int row, int column)
		{
			CellAttributes own;
			if (!cells.TryGetValue(Key(row, column), out own))
				return false;
			return attributes.CopyPropertiesFrom(own);
		}

		protected override void ClearItems()
		{
			cells.Clear();
			base.ClearItems();
		}

		protected override void RemoveItem(int index)
		{
			CellAttributes attributes = this[index];
			long found = 0;
			bool hasKey = false;
			foreach (KeyValuePair<long, CellAttributes> pair in cells)
			{
				if (ReferenceEquals(pair.Value, attributes))
				{
					found = pair.Key;
					hasKey = true;
					break;
				}
			}
			if (hasKey)
				cells.Remove(found);
			base.RemoveItem(index);
		}

		void IRequiresAmbient.SetAmbient(IAmbient ambient)
		{
			this.ambient = ambient;
			foreach (CellAttributes attributes in this)
				AmbientUtils.SetAmbient(attributes, ambient);
		}
	}
}
