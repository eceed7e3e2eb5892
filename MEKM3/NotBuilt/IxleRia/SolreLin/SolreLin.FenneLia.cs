/*
 * Lays a button over a drop-down list, and the button shows placeholder text and an image until an
 * item is chosen. Item, selection and auto-size members pass straight through to the inner list.
 * Clicking the button raises BeforeDropDown and opens the list unless a handler cancels. Choosing
 * an item hides the button and raises SelectedIndexChanged. The button's content sets the list's
 * minimum width, and the list's size then sets the button's size.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxleRia.SolreLin {
    public partial class FenneLia : UserControl {

        public FenneLia() {
            InitializeComponent();
        }



        private void label1_Click(object sender, EventArgs e) {
            ctrlDropDownAutoSize1.DroppedDown = true;
        }

        private void ctrlDropDownAutoSize1_SelectedIndexChanged(object sender, EventArgs e) {
            // The placeholder shows only while nothing is selected, so setting SelectedIndex to -1
            // brings it back. Visibility is set before the event is raised, so handlers see the
            // new state.
            button1.Visible = ctrlDropDownAutoSize1.SelectedIndex == -1;
            OnSelectedIndexChanged();
        }


        public event EventHandler SelectedIndexChanged;
        private void OnSelectedIndexChanged() {
            if (SelectedIndexChanged != null) {
                SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        public event EventHandler<CancelEventArgs> BeforeDropDown;
        /// <summary>
        /// Returns true when the drop-down should be cancelled, and false when there are no
        /// subscribers. All handlers share one CancelEventArgs, so the last one to set Cancel
        /// decides.
        /// </summary>
        private bool OnBeforeDropDown() {
            if (BeforeDropDown != null) { 
                CancelEventArgs e = new CancelEventArgs();
                BeforeDropDown(this, e);
                return e.Cancel;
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
        /// The minimum width is the measured text width, truncated, plus the image width plus 9.
        /// For example, text measuring 40.7 with a 16-pixel image gives 40 + 16 + 9 = 65. The
        /// current minimum height is kept.
        /// </summary>
        private void CalcMinAutoSize() {
            int minW;
            using (Graphics g = this.CreateGraphics()) {
                SizeF sizef = g.MeasureString(button1.Text, button1.Font);
                minW = (int)sizef.Width;
            }
            if(button1.Image != null) {
                minW += button1.Image.Width;
            }
            minW += 9;
            ctrlDropDownAutoSize1.MinimumSize = new Size(minW, ctrlDropDownAutoSize1.MinimumSize.Height);
        }

        public int SelectedIndex {
            get { return ctrlDropDownAutoSize1.SelectedIndex; }
            set { ctrlDropDownAutoSize1.SelectedIndex = value; }
        }

        public object SelectedItem {
            get { return ctrlDropDownAutoSize1.SelectedItem; }
            set { ctrlDropDownAutoSize1.SelectedItem = value; }
        }

        public Color DefaultTextForeColor {
            get { return button1.ForeColor; }
            set { button1.ForeColor = value; }
        }

        public void ItemsAdd(object item) {
            ctrlDropDownAutoSize1.ItemsAdd(item);
        }
        public void ItemsAdd(params object[] items) {
            ctrlDropDownAutoSize1.ItemsAdd(items);
        }
        public void ItemsAddRange(IEnumerable items) {
            ctrlDropDownAutoSize1.ItemsAddRange(items);
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public ComboBox.ObjectCollection Items {
            get { return ctrlDropDownAutoSize1.Items; }
        }

        public bool AutoSizeing {
            get { return ctrlDropDownAutoSize1.AutoSizeing; }
            set { ctrlDropDownAutoSize1.AutoSizeing = value; }
        }

        private void button1_Click(object sender, EventArgs e) {
            bool cancel = OnBeforeDropDown();
            if (!cancel) {
                ctrlDropDownAutoSize1.DroppedDown = true;
            }
        }

        protected override void OnFontChanged(EventArgs e) {
            base.OnFontChanged(e);
            // button1 may still be null if the font changes before InitializeComponent has created
            // it.
            if (button1 != null) { 
                button1.Font = this.Font;
            }
        }

        private void ctrlDropDownAutoSize1_SizeChanged(object sender, EventArgs e) {
            // The list sits at y 1, so a button two pixels taller covers it fully. The designer's
            // 21-pixel list gives the 23-pixel button.
            button1.Size = new Size(ctrlDropDownAutoSize1.Size.Width, ctrlDropDownAutoSize1.Size.Height + 2);
        }
    }
}
