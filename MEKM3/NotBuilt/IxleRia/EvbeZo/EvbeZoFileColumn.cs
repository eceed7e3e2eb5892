/*
 * Grid column that uses EvbeZoFileCell as its template and forwards nearly all settings to that
 * template. Image lists given as WinForms ImageList are wrapped in CachedImageList, which cells
 * hold. The column disposes the wrapper when the list is replaced and when the column is disposed.
 * The lock image and lock value live on the column itself. Cells read them while formatting and
 * painting, so changing them invalidates the whole column.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using IxleRia.TormeLio;

namespace IxleRia.EvbeZo
{
	/// <summary>
	/// Column whose template is a EvbeZoFileCell. Each property here reads and writes the
	/// template's value, which reaches existing rows only through cells cloned from the template
	/// later, except the image lists, which are also handed to existing cells that held the old list.
	/// </summary>
	public class EvbeZoFileColumn: DataGridViewTextBoxColumn
	{
		/// <summary>
		/// When set, every cell in the column paints this image instead of a report or file-type
		/// icon.
		/// </summary>
		protected Image lockImage;
		/// <summary>
		/// When set, every cell's formatted text is this value.
		/// </summary>
		protected string lockValue;
		
		public EvbeZoFileColumn() : base()
		{
			// Every property below casts CellTemplate to EvbeZoFileCell, so a template is put in
			// place at construction.
			CellTemplate = new EvbeZoFileCell();
		}

		#region ADD YOUR CODE HERE...

		public override DataGridViewCell CellTemplate
		{
			get
			{
				return base.CellTemplate;
			}
			set
			{
				// The check passes only for EvbeZoFileCell itself or a base type of it. A
				// subclass of EvbeZoFileCell is rejected.
				if (value != null &&
					!value.GetType().IsAssignableFrom(typeof(EvbeZoFileCell)))
				{
					throw new InvalidCastException("Must be a EvbeZoImageTextBoxCell");
				}
				base.CellTemplate = value;
			}
		}

		/// <summary>
		/// Disposes the template's cached image lists and clears them before the base column is
		/// disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// RELEASE RESOURCES

			if (disposing && CellTemplate != null)
			{
				if (((EvbeZoFileCell)CellTemplate).ImageList != null)
				{
					((EvbeZoFileCell)CellTemplate).ImageList.Dispose();
					((EvbeZoFileCell)CellTemplate).ImageList = null;
				}
				if (((EvbeZoFileCell)CellTemplate).ImageListHoover != null)
				{
					((EvbeZoFileCell)CellTemplate).ImageListHoover.Dispose();
					((EvbeZoFileCell)CellTemplate).ImageListHoover = null;
				}
			}
			base.Dispose(disposing);
		}


		public Padding ImageMargin
		{
			get
			{
				return ((EvbeZoFileCell)CellTemplate).ImageMargin;
			}
			set
			{
				((EvbeZoFileCell)base.CellTemplate).ImageMargin = value;
			}
		}

		/// <summary>
		/// Left null, each cell falls back to its own grid's DataSource.
		/// </summary>
		public object DataSource
		{
			get
			{
				return ((EvbeZoFileCell)CellTemplate).DataSource;
			}
			set
			{
				((EvbeZoFileCell)CellTemplate).DataSource = value;
			}
		}

		/// <summary>
		/// The getter returns the wrapped WinForms list, not the CachedImageList the cells hold.
		/// </summary>
		public ImageList ImageList
		{
			get
			{
				if (((EvbeZoFileCell)CellTemplate).ImageList == null)
					return null;
				return ((EvbeZoFileCell)CellTemplate).ImageList.ImageList;
			}
			// The old cached list is disposed before a new one wraps the ImageList given. Cells
			// cloned earlier that held the old list are given the new one.
			set
			{
				var oldList = ((EvbeZoFileCell)CellTemplate).ImageList;
				if (((EvbeZoFileCell)CellTemplate).ImageList != null)
				{
					((EvbeZoFileCell)CellTemplate).ImageList.Dispose();
				}
				if (value == null)
				{
					((EvbeZoFileCell)CellTemplate).ImageList = null;
				}
				else
				{
					((EvbeZoFileCell)CellTemplate).ImageList = new CachedImageList(value);
				}
				if (oldList != null && DataGridView != null)
				{
					// SharedRow reads cells without unsharing rows. Only cells still holding the
					// old list by reference are moved, so a cell given its own list keeps it.
					for (int i = 0; i < DataGridView.Rows.Count; i++)
					{
						EvbeZoFileCell cell = DataGridView.Rows.SharedRow(i).Cells[Index] as EvbeZoFileCell;
						if (cell != null && cell != CellTemplate && cell.ImageList == oldList)
							cell.ImageList = ((EvbeZoFileCell)CellTemplate).ImageList;
					}
				}
			}
		}

		public ImageList ImageListHoover
		{
			get
			{
				if (((EvbeZoFileCell)CellTemplate).ImageListHoover == null)
					return null;
				return ((EvbeZoFileCell)CellTemplate).ImageListHoover.ImageList;
			}
			set
			{
				var oldHooverList = ((EvbeZoFileCell)CellTemplate).ImageListHoover;
				if (((EvbeZoFileCell)CellTemplate).ImageListHoover != null)
				{
					((EvbeZoFileCell)CellTemplate).ImageListHoover.Dispose();
				}
				if (value == null)
				{
					((EvbeZoFileCell)CellTemplate).ImageListHoover = null;
				}
				else
				{
					((EvbeZoFileCell)CellTemplate).ImageListHoover = new CachedImageList(value);
				}
				// Cells cloned before this change move to the new hover list only if they held the
				// old one.
				if (oldHooverList != null && DataGridView != null)
				{
					for (int i = 0; i < DataGridView.Rows.Count; i++)
					{
						EvbeZoFileCell cell = DataGridView.Rows.SharedRow(i).Cells[Index] as EvbeZoFileCell;
						if (cell != null && cell != CellTemplate && cell.ImageListHoover == oldHooverList)
							cell.ImageListHoover = ((EvbeZoFileCell)CellTemplate).ImageListHoover;
					}
				}
			}
		}

		public Size ImageSize
		{
			get
			{
				return ((EvbeZoFileCell)CellTemplate).ImageSize;
			}
			set
			{
				((EvbeZoFileCell)CellTemplate).ImageSize = value;
			}
		}

		public bool TextBeforeImage
		{
			get
			{
				return ((EvbeZoFileCell)CellTemplate).TextBeforeImage;
			}
			set
			{
				((EvbeZoFileCell)CellTemplate).TextBeforeImage = value;
			}
		}


		#region ReportIcon
		/// <summary>
		/// Report icon settings are forwarded to the template; the cell's setters keep the index
		/// and key member names mutually exclusive.
		/// </summary>
		public string ReportIconIndexPropertyName
		{
			get { return ((EvbeZoFileCell)CellTemplate).ReportIconIndexPropertyName; }
			set { ((EvbeZoFileCell)CellTemplate).ReportIconIndexPropertyName = value; }
		}
		public string ReportIconKeyPropertyName
		{
			get { return ((EvbeZoFileCell)CellTemplate).ReportIconKeyPropertyName; }
			set { ((EvbeZoFileCell)CellTemplate).ReportIconKeyPropertyName = value; }
		}
		public string ReportIconKeyPrefix
		{
			get { return ((EvbeZoFileCell)CellTemplate).ReportIconKeyPrefix; }
			set { ((EvbeZoFileCell)CellTemplate).ReportIconKeyPrefix = value; }
		}
		public string ReportIconKeySuffix
		{
			get { return ((EvbeZoFileCell)CellTemplate).ReportIconKeySuffix; }
			set { ((EvbeZoFileCell)CellTemplate).ReportIconKeySuffix = value; }
		}
		public string ReportIconKeyPrefixPropertyName
		{
			get { return ((EvbeZoFileCell)CellTemplate).ReportIconKeyPrefixPropertyName; }
			set { ((EvbeZoFileCell)CellTemplate).ReportIconKeyPrefixPropertyName = value; }
		}
		public string ReportIconKeySuffixPropertyName
		{
			get { return ((EvbeZoFileCell)CellTemplate).ReportIconKeySuffixPropertyName; }
			set { ((EvbeZoFileCell)CellTemplate).ReportIconKeySuffixPropertyName = value; }
		}


		/// <summary>
		/// Becomes the fixed icon index of each cell cloned afterwards; -1 makes those cells use
		/// the fixed key.
		/// </summary>
		public int DefaultReportIconIndex
		{
			get { return ((EvbeZoFileCell)CellTemplate).defaultReportIconIndex; }
			set { ((EvbeZoFileCell)CellTemplate).defaultReportIconIndex = value; }
		}
		#endregion

		/// <summary>
		/// Every cell reads this while painting, so a change invalidates the whole column rather
		/// than single cells.
		/// </summary>
		public Image LockImage
		{
			get
			{
				return lockImage;
			}
			set
			{
				if (lockImage != value)
				{
					lockImage = value;
					if (DataGridView != null)
					{
						DataGridView.InvalidateColumn(Index);
					}
				}
			}
		}

		public string LockValue
		{
			get
			{
				return lockValue;
			}
			set
			{
				if (lockValue != value)
				{
					lockValue = value;
					if (DataGridView != null)
					{
						DataGridView.InvalidateColumn(Index);
					}
				}
			}
		}

		/// <summary>
		/// Sets both lock values with a single column invalidation, only when either one differs.
		/// </summary>
		public void SetLockImageValue(Image LockImage, string LockValue)
		{
			if (lockImage != LockImage || lockValue != LockValue)
			{
				lockImage = LockImage;
				lockValue = LockValue;
				if (DataGridView != null)
				{
					DataGridView.InvalidateColumn(Index);
				}
			}

		}

		#endregion
	}
}
