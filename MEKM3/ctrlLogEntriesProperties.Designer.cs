namespace MEKM3
{
	partial class ctrlLogEntriesProperties
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private IxleRia.JaltaTec.AlvaNo icmbIconsOn;
		private System.Windows.Forms.Label lblDescription;
		private IxleRia.JaltaTec.AlvaNo icmbIconsOff;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Button btnAddOnIcon;
		private System.Windows.Forms.Label lblOnIcon;
		private IxleRia.SolreLin.RwTextBox txtName;
		private IxleRia.SolreLin.RwTextBox txtDescription;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
		private System.Windows.Forms.Button btnAddOffIcon;
		private System.Windows.Forms.Label lblOffIcon;
	}
}
