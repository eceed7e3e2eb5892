using System;
using System.Windows.Forms;

namespace IxleRia.SolreLin
{
    /// <summary>
    /// Menu item that acts as a radio button among the RwToolStripRadioButtonMenuItem entries of
    /// its menu: checking it unchecks the others. A click on the checked entry unchecks it only
    /// with AllowUncheck.
    /// </summary>
    public class RwToolStripRadioButtonMenuItem : ToolStripMenuItem
    {
        public bool AllowUncheck { get; set; }

        protected override void OnClick(EventArgs e)
        {
            if (CheckOnClick && Checked && !AllowUncheck)
            {
                // The base would toggle the check; it stays on here.
                CheckOnClick = false;
                try
                {
                    base.OnClick(e);
                }
                finally
                {
                    CheckOnClick = true;
                }
                return;
            }
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            ToolStrip owner = Owner ?? Parent;
            if (Checked && owner != null)
            {
                foreach (ToolStripItem item in owner.Items)
                {
                    RwToolStripRadioButtonMenuItem radio = item as RwToolStripRadioButtonMenuItem;
                    if (radio != null && radio != this && radio.Checked)
                    {
                        radio.Checked = false;
                    }
                }
            }
            base.OnCheckedChanged(e);
        }
    }
}
