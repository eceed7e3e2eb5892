/*
 * Defines a DataGridView column whose cells are EvbeZoComboBoxCell instances, and the column holds
 * the settings for those cells. Every property setter except SortByFormattedValue, LockImage and
 * LockValue keeps a copy in a protected field and also writes the same value to the cell template.
 * The getter reads the column's field, and the template carries the value that new cells are
 * cloned from. The template's GaldaVia holds the list setup, which the editor's CloneFromGaldaVia
 * can copy. Each forwarding setter casts CellTemplate, so a template must be in place before any
 * of those setters run.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using IxleRia.GaldaVias;
using System.Reflection;

namespace IxleRia.EvbeZo
{
	public class EvbeZoComboBoxColumn : DataGridViewColumn, IEvbeZoColumn
	{
		/// <summary>
		/// These are the column-side copies that the property getters return. The constructors do
		/// not push these initial values to the cell template, so the template keeps its own
		/// defaults until each property is set once.
		/// </summary>
		protected bool showComboButton = true;
        protected bool showButtonIfNull;
        protected bool enabled = true;
		protected int maxImageWidth = 48;
		protected int minImageWidth = 16;
		protected Image defaultImage;
        protected Image nullImage;
		protected bool indentIfNoImage;
		protected Size minButtonSize = new Size(20, 16);
		protected Size maxButtonSize = new Size(20, -1);
		protected Padding imageMargin = new Padding(1, 2, 1, 2);
		protected Padding textMargin = new Padding(1, 2, 1, 2);
		protected Padding buttonMargin = new Padding(1, 2, 1, 2);
		protected EvbeZoComboBoxErrorValueTypes showErrorValue = EvbeZoComboBoxErrorValueTypes.ShowValueToStringInBrackets;
		protected string defaultValue = "";
		protected string nullValue = "";
		protected string imageKeyPrefixMember = "";
		protected string imageKeySuffixMember = "";
		protected string imageKeyPrefix = "";
		protected string imageKeySuffix = "";
		protected Image lockImage;
		protected string lockValue;
		protected bool sortByFormattedValue = true;

		/// <summary>
		/// The template's GaldaVia is hidden and parented to the given control; it holds the list
		/// setup that editors copy, so it must exist before any cell edits.
		/// </summary>
		public EvbeZoComboBoxColumn(Control Parent)
			: base(new EvbeZoComboBoxCell())
		{
			// Automatic sorting lets a header click sort the grid by this column. The GaldaVia
			// lines below work because the base constructor has already installed the cell
			// template that the getter reads.
			this.SortMode = DataGridViewColumnSortMode.Automatic;
			this.GaldaVia.AutoFitImages = true;
			this.GaldaVia.Visible = false;
			this.GaldaVia.Parent = Parent;
		}

		/// <summary>
		/// Works like the first constructor, but with a template made by the caller. The base
		/// constructor stores that template, and the lines below configure its GaldaVia.
		/// </summary>
		public EvbeZoComboBoxColumn(Control Parent, EvbeZoComboBoxCell cellTemplate) : base(cellTemplate)
		{
			this.SortMode = DataGridViewColumnSortMode.Automatic;
			this.GaldaVia.AutoFitImages = true;
			this.GaldaVia.Visible = false;
			this.GaldaVia.Parent = Parent;
		}

		public GaldaVia GaldaVia
		{
			get
			{
				// Throws InvalidCastException if CellTemplate is null or not a
				// EvbeZoComboBoxCell, since the cast is unchecked.
				return ((EvbeZoComboBoxCell)CellTemplate).GaldaVia;
			}
		}

		/// <summary>
		/// This setting is stored on the column only and is not forwarded to the cell template.
		/// </summary>
		public bool SortByFormattedValue
		{
			get
			{
				return sortByFormattedValue;
			}
			set
			{
				sortByFormattedValue = value;
			}
		}

		public bool ShowComboButton
		{
			get
			{
				return showComboButton;
			}
			set
			{
				// All the forwarding setters follow this pattern. The field answers the getter,
				// and the template copy is what cells cloned afterwards start from. Cells that
				// already exist in the grid are not changed by these setters.
				showComboButton = value;
				((EvbeZoComboBoxCell)CellTemplate).ShowComboButton = value;
			}
		}

        public bool ShowButtonIfNull
        {
            get
            {
                return showButtonIfNull;
            }
            set
            {
                showButtonIfNull = value;
                ((EvbeZoComboBoxCell)CellTemplate).ShowButtonIfNull = value;
            }
        }

        public EvbeZoComboBoxErrorValueTypes ShowErrorValue
		{
			get
			{
				return showErrorValue;
			}
			set
			{
				showErrorValue = value;
				((EvbeZoComboBoxCell)CellTemplate).ShowErrorValue = value;
			}
		}

		public string DefaultValue
		{
			get
			{
				return defaultValue;
			}
			set
			{
				defaultValue = value;
				((EvbeZoComboBoxCell)CellTemplate).DefaultValue = value;
			}
		}

		public Image DefaultImage
		{
			get
			{
				return defaultImage;
			}
			set
			{
				defaultImage = value;
				((EvbeZoComboBoxCell)CellTemplate).DefaultImage = value;
			}
		}

		public string NullValue
		{
			get
			{
				return nullValue;
			}
			set
			{
				nullValue = value;
				((EvbeZoComboBoxCell)CellTemplate).NullValue = value;
			}
		}

        public Image NullImage
        {
            get
            {
                return nullImage;
            }
            set
            {
                nullImage = value;
                ((EvbeZoComboBoxCell)CellTemplate).NullImage = value;
            }
        }

        public string ImageKeyPrefixMember
		{
			get
			{
				return imageKeyPrefixMember;
			}
			set
			{
				// The column's copy turns null into an empty string, but the template receives the
				// value as given. After null is set, this getter returns "" and the template holds
				// whatever its own setter makes of null.
				imageKeyPrefixMember = value == null ? "" : value;
				((EvbeZoComboBoxCell)CellTemplate).ImageKeyPrefixMember = value;
			}
		}

		public string ImageKeySuffixMember
		{
			get
			{
				return imageKeySuffixMember;
			}
			set
			{
				imageKeySuffixMember = value == null ? "" : value;
				((EvbeZoComboBoxCell)CellTemplate).ImageKeySuffixMember = value;
			}
		}

		public string ImageKeyPrefix
		{
			get
			{
				return imageKeyPrefix;
			}
			set
			{
				// Unlike the two Member properties, a null value is kept here as null.
				imageKeyPrefix = value; 
				((EvbeZoComboBoxCell)CellTemplate).ImageKeyPrefix = value;
			}
		}

		public string ImageKeySuffix
		{
			get
			{
				return imageKeySuffix;
			}
			set
			{
				imageKeySuffix = value;
				((EvbeZoComboBoxCell)CellTemplate).ImageKeySuffix = value;
			}
		}

		public bool IndentIfNoImage
		{
			get
			{
				return indentIfNoImage;
			}
			set
			{
				indentIfNoImage = value;
				((EvbeZoComboBoxCell)CellTemplate).IndentIfNoImage = value;
			}
		}

		public Image LockImage
		{
			get
			{
				return lockImage;
			}
			set
			{
				// The lock settings stay on the column and are never forwarded to the template. A
				// change repaints the whole column, but only while the column belongs to a grid.
				// Assigning the same image reference skips the repaint.
				if (lockImage != value)
				{
					lockImage = value;
					if (this.DataGridView != null)
					{
						this.DataGridView.InvalidateColumn(this.Index);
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
				// String != compares the text, so assigning equal text held in a different
				// instance does not trigger a repaint.
				if (lockValue != value)
				{
					lockValue = value;
					if (this.DataGridView != null)
					{
						this.DataGridView.InvalidateColumn(this.Index);
					}
				}
			}
		}

		public void SetLockImageValue(Image LockImage, string LockValue)
		{
			// Sets both lock settings with at most one repaint, instead of the one repaint per
			// property that using the two properties would cause. The non-short-circuit |
			// evaluates both comparisons, and a change in either one is enough. For example, the
			// same image with a new value still stores both and repaints once.
			if (lockImage != LockImage | lockValue != LockValue)
			{
				lockImage = LockImage;
				lockValue = LockValue;
				if (this.DataGridView != null)
				{
					this.DataGridView.InvalidateColumn(this.Index);
				}
			}
		}

		public bool Enabled
		{
			get
			{
				return enabled;
			}
			set
			{
				enabled = value;
				((EvbeZoComboBoxCell)CellTemplate).Enabled = value;
			}
		}

		public int MaxImageWidth
		{
			get
			{
				return maxImageWidth;
			}
			set
			{
				maxImageWidth = value;
				((EvbeZoComboBoxCell)CellTemplate).MaxImageWidth = value;
			}
		}

		public int MinImageWidth
		{
			get
			{
				return minImageWidth;
			}
			set
			{
				minImageWidth = value;
				((EvbeZoComboBoxCell)CellTemplate).MinImageWidth = value;
			}
		}

		public Size MaxButtonSize
		{
			get
			{
				return maxButtonSize;
			}
			set
			{
				maxButtonSize = value;
				((EvbeZoComboBoxCell)CellTemplate).MaxButtonSize = value;
			}
		}

		public Size MinButtonSize
		{
			get
			{
				return minButtonSize;
			}
			set
			{
				minButtonSize = value;
				((EvbeZoComboBoxCell)CellTemplate).MinButtonSize = value;
			}
		}

		public Padding ImageMargin
		{
			get
			{
				return imageMargin;
			}
			set
			{
				imageMargin = value;
				((EvbeZoComboBoxCell)CellTemplate).ImageMargin = value;
			}
		}

		public Padding TextMargin
		{
			get
			{
				return textMargin;
			}
			set
			{
				textMargin = value;
				((EvbeZoComboBoxCell)CellTemplate).TextMargin = value;
			}
		}

		public Padding ButtonMargin
		{
			get
			{
				return buttonMargin;
			}
			set
			{
				buttonMargin = value;
				((EvbeZoComboBoxCell)CellTemplate).ButtonMargin = value;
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
				// This test passes only for EvbeZoComboBoxCell itself or its base types, so a
				// subclass of EvbeZoComboBoxCell is rejected while a plain DataGridViewCell is
				// accepted.
				if (value != null && !value.GetType().IsAssignableFrom(typeof(EvbeZoComboBoxCell)))
				{
					throw new InvalidCastException("Must be a EvbeZoComboBoxCell");
				}
				base.CellTemplate = value;
			}
		}
	}
}
