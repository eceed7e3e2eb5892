using System;
using System.ComponentModel;
using System.Windows.Forms;
using IxleRia.SolreLin;

namespace MEKM3
{
	
	public partial class ctrlDbConfigDepartureControl : global::System.Windows.Forms.UserControl
	{
		
		
		[global::System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		
		[global::System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.rwTabControl1 = new RwTabControl();
			this.tabPageLanguages = new global::System.Windows.Forms.TabPage();
			this.Languages = new ctrlDbConfigDepartureControlLanguages();
			this.tabPageTexts = new global::System.Windows.Forms.TabPage();
			this.Texts = new ctrlDbConfigDepartureControlTexts();
			this.tabPageLists = new global::System.Windows.Forms.TabPage();
			this.Lists = new ctrlDbConfigDepartureControlLists();
			this.rwTabControl1.SuspendLayout();
			this.tabPageLanguages.SuspendLayout();
			this.tabPageTexts.SuspendLayout();
			this.tabPageLists.SuspendLayout();
			base.SuspendLayout();
			this.rwTabControl1.Controls.Add(this.tabPageLanguages);
			this.rwTabControl1.Controls.Add(this.tabPageTexts);
			this.rwTabControl1.Controls.Add(this.tabPageLists);
			this.rwTabControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.rwTabControl1.Location = new global::System.Drawing.Point(0, 0);
			this.rwTabControl1.Name = "rwTabControl1";
			this.rwTabControl1.SelectedIndex = 0;
			this.rwTabControl1.Size = new global::System.Drawing.Size(997, 577);
            this.rwTabControl1.SmartSwitch = false;
            this.rwTabControl1.TabIndex = 0;
			this.rwTabControl1.SelectedIndexChanged += new global::System.EventHandler(this.rwTabControl1_SelectedIndexChanged);
			this.tabPageLanguages.Controls.Add(this.Languages);
			this.tabPageLanguages.Location = new global::System.Drawing.Point(4, 22);
			this.tabPageLanguages.Name = "tabPageLanguages";
			this.tabPageLanguages.Padding = new global::System.Windows.Forms.Padding(3);
			this.tabPageLanguages.Size = new global::System.Drawing.Size(989, 551);
			this.tabPageLanguages.TabIndex = 0;
			this.tabPageLanguages.Text = "Sprachen";
			this.tabPageLanguages.UseVisualStyleBackColor = true;
			this.Languages.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.Languages.Location = new global::System.Drawing.Point(3, 3);
			this.Languages.Name = "Languages";
			this.Languages.Padding = new global::System.Windows.Forms.Padding(3, 0, 3, 3);
			this.Languages.Size = new global::System.Drawing.Size(983, 545);
			this.Languages.TabIndex = 0;
			this.tabPageTexts.Controls.Add(this.Texts);
			this.tabPageTexts.Location = new global::System.Drawing.Point(4, 22);
			this.tabPageTexts.Name = "tabPageTexts";
			this.tabPageTexts.Padding = new global::System.Windows.Forms.Padding(3);
			this.tabPageTexts.Size = new global::System.Drawing.Size(989, 551);
			this.tabPageTexts.TabIndex = 1;
			this.tabPageTexts.Text = "Texte";
			this.tabPageTexts.UseVisualStyleBackColor = true;
			this.Texts.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.Texts.Location = new global::System.Drawing.Point(3, 3);
			this.Texts.Name = "Texts";
			this.Texts.Padding = new global::System.Windows.Forms.Padding(3, 0, 3, 3);
			this.Texts.Size = new global::System.Drawing.Size(983, 545);
			this.Texts.TabIndex = 0;
			this.Texts.DeleteText += new EventHandler<ctrlDbConfigDepartureControlTexts.DeleteDepartureControltextEventArgs>(this.Texts_DeleteText);

			this.tabPageLists.Controls.Add(this.Lists);
			this.tabPageLists.Location = new global::System.Drawing.Point(4, 22);
			this.tabPageLists.Name = "tabPageLists";
			this.tabPageLists.Padding = new global::System.Windows.Forms.Padding(3);
			this.tabPageLists.Size = new global::System.Drawing.Size(989, 551);
			this.tabPageLists.TabIndex = 2;
			this.tabPageLists.Text = "Listen";
			this.tabPageLists.UseVisualStyleBackColor = true;
			this.Lists.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.Lists.Location = new global::System.Drawing.Point(3, 3);
			this.Lists.Name = "Lists";
			this.Lists.Padding = new global::System.Windows.Forms.Padding(3, 0, 3, 3);
			this.Lists.Size = new global::System.Drawing.Size(983, 545);
			this.Lists.TabIndex = 0;
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.rwTabControl1);
			base.Name = "ctrlDbConfigDepartureControl";
			base.Size = new global::System.Drawing.Size(997, 577);
			this.rwTabControl1.ResumeLayout(false);
			this.tabPageLanguages.ResumeLayout(false);
			this.tabPageTexts.ResumeLayout(false);
			this.tabPageLists.ResumeLayout(false);
			base.ResumeLayout(false);
		}
		
		
		
		private IContainer components;
		
		
		
		private RwTabControl rwTabControl1;

		
		private TabPage tabPageLanguages;
		
		
		private TabPage tabPageTexts;
		
		
		private TabPage tabPageLists;

		private ctrlDbConfigDepartureControlLanguages Languages;

		private ctrlDbConfigDepartureControlTexts Texts;

		private ctrlDbConfigDepartureControlLists Lists;
	}
}
