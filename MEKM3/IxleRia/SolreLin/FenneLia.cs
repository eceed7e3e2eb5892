/*
 * Lays a button over an auto-sizing drop-down list so the button shows default text and image
 * while nothing is selected. Clicking the button raises BeforeDropDown and opens the list unless a
 * handler cancels. When the selection changes, the button is shown only if nothing is selected,
 * and SelectedIndexChanged is raised again. Setting the default text or image recomputes the
 * list's minimum width, and any size change of the list resizes the button. Most other members
 * pass straight through to the inner list.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxleRia.SolreLin {
	public partial class FenneLia : UserControl {
		public event EventHandler SelectedIndexChanged;
		public event EventHandler<System.ComponentModel.CancelEventArgs> BeforeDropDown;

		public FenneLia() {
			InitializeComponent();
		}

		private void label1_Click(object sender, EventArgs e) {
			ctrlDropDownAutoSize1.DroppedDown = true;
		}

		private void ctrlDropDownAutoSize1_SelectedIndexChanged(object sender, EventArgs e) {
			// An index of -1 means no selection, so the default button covers the list until a
			// choice is made and comes back if the selection is cleared.
			button1.Visible = ctrlDropDownAutoSize1.SelectedIndex == -1;
			OnSelectedIndexChanged();
		}

		private void OnSelectedIndexChanged() {
			if(SelectedIndexChanged != null)
				SelectedIndexChanged(this, EventArgs.Empty);
		}
		/// <summary>
		/// Returns true only when a handler sets Cancel; with no subscribers the drop-down always
		/// proceeds.
		/// </summary>
		private bool OnBeforeDropDown() {
			if(BeforeDropDown != null) {
				CancelEventArgs _args = new CancelEventArgs();
				BeforeDropDown(this, _args);
				return _args.Cancel;
			}
			return false;
		}

		public string DefaultText {
			get { return button1.Text; }
			set {
				button1.Text = value;
				CalcMinAutoSize();
			}
		}
		public Image DefaultImage {
			get { return button1.Image; }
			set {
				button1.Image = value;
				CalcMinAutoSize();
			}
		}

		/// <summary>
		/// Width is the measured text width truncated to int, plus the image width if any, plus 9;
		/// e.g. 40.7 px of text and a 16 px image give 40+16+9 = 65. The existing minimum height is
		/// kept.
		/// </summary>
		private void CalcMinAutoSize() {
			int _itemWidth;
			using(Graphics _g = this.CreateGraphics()) {
				SizeF _s = _g.MeasureString(button1.Text, button1.Font);
				_itemWidth = (int)_s.Width;
			}
			if(button1.Image != null) {
				_itemWidth += button1.Image.Width;
			}
			_itemWidth += 9;
			ctrlDropDownAutoSize1.MinimumSize = new Size(_itemWidth, ctrlDropDownAutoSize1.MinimumSize.Height);
		}

		public int SelectedIndex {
			get { return ctrlDropDownAutoSize1.SelectedIndex; }
			set { ctrlDropDownAutoSize1.SelectedIndex = value; }
		}

		public Object SelectedItem {
			get { return ctrlDropDownAutoSize1.SelectedItem; }
			set { ctrlDropDownAutoSize1.SelectedItem = value; }
		}

		public Color DefaultTextForeColor {
			get { return button1.ForeColor; }
			set { button1.ForeColor = value; }
		}

		public void ItemsAdd(Object item) {
			ctrlDropDownAutoSize1.ItemsAdd(item, true);
		}

		public void ItemsAdd(params object[] items) {
			ctrlDropDownAutoSize1.ItemsAdd(items);
		}

		public void ItemsAddRange(IEnumerable items) {
			ctrlDropDownAutoSize1.ItemsAddRange(items);
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ComboBox.ObjectCollection Items {
			get { return ctrlDropDownAutoSize1.Items; }
		}


		public bool AutoSizeing {
			get { return ctrlDropDownAutoSize1.AutoSizeing; }
			set { ctrlDropDownAutoSize1.AutoSizeing = value; }
		}

		private void button1_Click(object sender, EventArgs e) {
			// A cancelled BeforeDropDown leaves the list closed.
			if(OnBeforeDropDown())
				return;
			ctrlDropDownAutoSize1.DroppedDown = true;
		}

		protected override void OnFontChanged(EventArgs e) {
			base.OnFontChanged(e);
			// button1 is null until InitializeComponent runs, so this check keeps an earlier font
			// change from throwing.
			if(button1 != null)
				button1.Font = Font;
		}

		private void ctrlDropDownAutoSize1_SizeChanged(object sender, EventArgs e) {
			// The button takes the list's width and is 2 px taller; e.g. a 22x21 list gives a
			// 22x23 button.
			button1.Size = new Size(ctrlDropDownAutoSize1.Size.Width, ctrlDropDownAutoSize1.Size.Height+2);
		}


	}
}
