/*
 * Drop-down-list combo box that sets its width to its Height plus one pixel plus the widest item
 * text, on padding changes and whenever DoAutoResize is called; it always writes Width and has no
 * switch to turn this off.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace MEKM3
{
    public class RwDropDownList
       : ComboBox
    {
        public RwDropDownList()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public virtual void DoAutoResize()
        {
            this.RefreshItems();
            float width = 0;
            using (Graphics g = CreateGraphics())
            {
                foreach (var item in Items)
                    width = Math.Max(width, g.MeasureString(item.ToString(), Font).Width);
            }
            Width = Height + (int)width + 1;
        }

        protected override void OnPaddingChanged(EventArgs e)
        {
            base.OnPaddingChanged(e);
            DoAutoResize();
        }
    }
}
