/*
 * A grid column for image combo cells, built on a RwDataGridViewComboBoxCell template that holds
 * the cell's RwImageCombo and display settings. Most property setters store the value in a
 * protected field and also copy it onto the template cell, so the getters read the field while the
 * template carries the same setting. The lock image and lock value stay on the column only, and
 * changing them repaints the column when it belongs to a grid. The constructors set up the
 * template's combo as a hidden control parented to the given control, and the CellTemplate
 * override accepts only this cell type.
 */
using IxleRia.RwImageCombos;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxleRia.RwDataGridView
{
	public class RwDataGridViewComboBoxColumn : DataGridViewColumn, IRwDataGridViewColumn
	{
		/// <summary>
		/// These fields back the properties below; their getters return the field rather than
		/// reading the template back.
		/// </summary>
		protected bool showComboButton = true;
		protected bool showButtonIfNull;
		protected bool enabled = true;
		protected int maxImageWidth = 48;
		protected int minImageWidth = 16;
		protected Size minButtonSize = new Size(20, 16);
		protected Size maxButtonSize = new Size(20, -1);
		protected Padding imageMargin = new Padding(1, 2, 1, 2);
		protected Padding textMargin = new Padding(1, 2, 1, 2);
		protected Padding buttonMargin = new Padding(1, 2, 1, 2);
		protected RwDataGridViewComboBoxErrorValueTypes showErrorValue = RwDataGridViewComboBoxErrorValueTypes.ShowValueToStringInBrackets;
		protected string defaultValue = "";
		protected Image defaultImage;
		protected string nullValue = "";
		protected Image nullImage;
		protected string imageKeyPrefixMember = "";
		protected string imageKeySuffixMember = "";
		protected string imageKeyPrefix = "";
		protected string imageKeySuffix = "";
		protected bool indentIfNoImage;
		protected Image lockImage;
		protected string lockValue;
		protected bool sortByFormattedValue = true;

		/// <summary>
		/// The base call has installed the template before this body runs, so the RwImageCombo
		/// property can already reach the template's combo here.
		/// </summary>
		public RwDataGridViewComboBoxColumn(Control Parent)
			: base(new RwDataGridViewComboBoxCell())
		{
			SortMode = DataGridViewColumnSortMode.Automatic;

			RwImageCombo.AutoFitImages = true;
			RwImageCombo.Visible = false;
			// The combo stays hidden but needs a parent control in order to exist on a form.
			RwImageCombo.Parent = Parent;
		}

		/// <summary>
		/// The supplied template must be non-null: the RwImageCombo access below casts it and reads
		/// its combo, which throws on null.
		/// </summary>
		public RwDataGridViewComboBoxColumn(Control Parent, RwDataGridViewComboBoxCell cellTemplate)
			: base(cellTemplate)
		{
			SortMode = DataGridViewColumnSortMode.Automatic;

			RwImageCombo.AutoFitImages = true;
			RwImageCombo.Visible = false;
			RwImageCombo.Parent = Parent;
		}

		public RwImageCombo RwImageCombo
		{
			// A null template makes this throw; the CellTemplate setter blocks any other cell
			// type.
			get => ((RwDataGridViewComboBoxCell)CellTemplate).RwImageCombo;
		}

		/// <summary>
		/// Unlike most settings, this one is kept on the column alone and is not copied to the
		/// template.
		/// </summary>
		public bool SortByFormattedValue
		{
			get => sortByFormattedValue;
			set => sortByFormattedValue = value;
		}
		public bool ShowComboButton
		{
			get => showComboButton;
			set
			{
				showComboButton = value;
				((RwDataGridViewComboBoxCell)CellTemplate).ShowComboButton = value;
			}
		}
		public bool ShowButtonIfNull
		{
			get => showButtonIfNull;
			set
			{
				showButtonIfNull = value;
				((RwDataGridViewComboBoxCell)CellTemplate).ShowButtonIfNull = value;
			}
		}
		public RwDataGridViewComboBoxErrorValueTypes ShowErrorValue
		{
			get => showErrorValue;
			set
			{
				showErrorValue = value;
				((RwDataGridViewComboBoxCell)CellTemplate).ShowErrorValue = value;
			}
		}
		public string DefaultValue
		{
			get => defaultValue;
			set
			{
				defaultValue = value;
				((RwDataGridViewComboBoxCell)CellTemplate).DefaultValue = value;
			}
		}
		public Image DefaultImage
		{
			get => defaultImage;
			set
			{
				defaultImage = value;
				((RwDataGridViewComboBoxCell)CellTemplate).DefaultImage = value;
			}
		}
		public string NullValue
		{
			get => nullValue;
			set
			{
				nullValue = value;
				((RwDataGridViewComboBoxCell)CellTemplate).NullValue = value;
			}
		}
		public Image NullImage
		{
			get => nullImage;
			set
			{
				nullImage = value;
				((RwDataGridViewComboBoxCell)CellTemplate).NullImage = value;
			}
		}
		public string ImageKeyPrefixMember
		{
			get => imageKeyPrefixMember;
			set
			{
				// The field turns null into an empty string, but the template receives the raw
				// value, so the two can differ when null is assigned.
				imageKeyPrefixMember = value == null ? "" : value;
				((RwDataGridViewComboBoxCell)CellTemplate).ImageKeyPrefixMember = value;
			}
		}
		public string ImageKeySuffixMember
		{
			get => imageKeySuffixMember;
			set
			{
				// Same null handling as ImageKeyPrefixMember: the field stores an empty string,
				// and the template gets null.
				imageKeySuffixMember = value == null ? "" : value;
				((RwDataGridViewComboBoxCell)CellTemplate).ImageKeySuffixMember = value;
			}
		}
		public string ImageKeyPrefix
		{
			get => imageKeyPrefix;
			set
			{
				imageKeyPrefix = value;
				((RwDataGridViewComboBoxCell)CellTemplate).ImageKeyPrefix = value;
			}
		}
		public string ImageKeySuffix
		{
			get => imageKeySuffix;
			set
			{
				imageKeySuffix = value;
				((RwDataGridViewComboBoxCell)CellTemplate).ImageKeySuffix = value;
			}
		}
		public bool IndentIfNoImage
		{
			get => indentIfNoImage;
			set
			{
				indentIfNoImage = value;
				((RwDataGridViewComboBoxCell)CellTemplate).IndentIfNoImage = value;
			}
		}
		public Image LockImage
		{
			get => lockImage;
			set
			{
				// The grid repaints only on a real change and only if the column is attached to a
				// grid. Index is the column's position in that grid.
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
			get => lockValue;
			set
			{
				// The string != comparison here compares contents, so assigning an equal string
				// causes no repaint.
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
		/// Sets both lock settings together so the column repaints at most once, and only if either
		/// one changed.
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
		public bool Enabled
		{
			get => enabled;
			set
			{
				enabled = value;
				((RwDataGridViewComboBoxCell)CellTemplate).Enabled = value;
			}
		}
		public int MaxImageWidth
		{
			get => maxImageWidth;
			set
			{
				maxImageWidth = value;
				((RwDataGridViewComboBoxCell)CellTemplate).MaxImageWidth = value;
			}
		}
		public int MinImageWidth
		{
			get => minImageWidth;
			set
			{
				minImageWidth = value;
				((RwDataGridViewComboBoxCell)CellTemplate).MinImageWidth = value;
			}
		}
		public Size MaxButtonSize
		{
			get => maxButtonSize;
			set
			{
				maxButtonSize = value;
				((RwDataGridViewComboBoxCell)CellTemplate).MaxButtonSize = value;
			}
		}
		public Size MinButtonSize
		{
			get => minButtonSize;
			set
			{
				minButtonSize = value;
				((RwDataGridViewComboBoxCell)CellTemplate).MinButtonSize = value;
			}
		}
		public Padding ImageMargin
		{
			get => imageMargin;
			set
			{
				imageMargin = value;
				((RwDataGridViewComboBoxCell)CellTemplate).ImageMargin = value;
			}
		}
		public Padding TextMargin
		{
			get => textMargin;
			set
			{
				textMargin = value;
				((RwDataGridViewComboBoxCell)CellTemplate).TextMargin = value;
			}
		}
		public Padding ButtonMargin
		{
			get => buttonMargin;
			set
			{
				buttonMargin = value;
				((RwDataGridViewComboBoxCell)CellTemplate).ButtonMargin = value;
			}
		}
		public override DataGridViewCell CellTemplate
		{
			get
			{
				return base.CellTemplate;
			}
			set
			{
				// Ensure that the cell is being set with the appropriate cell type
				if (value != null && !typeof(RwDataGridViewComboBoxCell).IsAssignableFrom(value.GetType()))
				{
					throw new InvalidCastException("Must be a RwDataGridViewComboBoxCell");
				}
				// A null value passes the check and is stored as the template.
				base.CellTemplate = value;
			}
		}
	}
}
