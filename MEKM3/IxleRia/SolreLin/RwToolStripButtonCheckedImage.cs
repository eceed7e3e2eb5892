/*
 * A tool strip button that, while checked, can show a separate image in place of its usual look.
 * When it is checked, attached to an owner strip and has an ImageChecked image, the owner's
 * renderer paints it. In every other case the base button paints itself.
 */
namespace IxleRia.SolreLin
{
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip)]
    public class RwToolStripButtonCheckedImage : ToolStripButton
    {
        private System.Drawing.Image imageChecked;
        private System.ComponentModel.IContainer components;

        public System.Drawing.Image ImageChecked
        {
            get { return this.imageChecked; }
            set { this.imageChecked = value; }
        }

        /// <summary>
        /// Checked painting skips the base call, so neither the button text nor its normal Image is
        /// drawn. The renderer's drop-down button background serves as the checked highlight, and
        /// the image is drawn inside ContentRectangle.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.Checked == true && this.Owner != null && this.imageChecked != null)
            {
                var renderer = this.Owner.Renderer;

                renderer.DrawDropDownButtonBackground(new ToolStripItemRenderEventArgs(e.Graphics, this));
                renderer.DrawItemImage(new ToolStripItemImageRenderEventArgs(e.Graphics, this, imageChecked, this.ContentRectangle));
            }
            else
            {
                base.OnPaint(e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Vom Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
