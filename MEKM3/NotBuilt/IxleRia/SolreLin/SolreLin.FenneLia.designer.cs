namespace IxleRia.SolreLin {
    partial class FenneLia {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.button1 = new System.Windows.Forms.Button();
            this.ctrlDropDownAutoSize1 = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(0, 0);
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(39, 23);
            this.button1.TabIndex = 1;
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ctrlDropDownAutoSize1
            // 
            this.ctrlDropDownAutoSize1.AutoSizeing = true;
            this.ctrlDropDownAutoSize1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ctrlDropDownAutoSize1.FormattingEnabled = true;
            this.ctrlDropDownAutoSize1.ItemHeight = 13;
            this.ctrlDropDownAutoSize1.Location = new System.Drawing.Point(0, 1);
            this.ctrlDropDownAutoSize1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.ctrlDropDownAutoSize1.MaxDropDownItems = 12;
            this.ctrlDropDownAutoSize1.Name = "ctrlDropDownAutoSize1";
            this.ctrlDropDownAutoSize1.Size = new System.Drawing.Size(22, 21);
            this.ctrlDropDownAutoSize1.TabIndex = 0;
            this.ctrlDropDownAutoSize1.SelectedIndexChanged += new System.EventHandler(this.ctrlDropDownAutoSize1_SelectedIndexChanged);
            this.ctrlDropDownAutoSize1.SizeChanged += new System.EventHandler(this.ctrlDropDownAutoSize1_SizeChanged);
            // 
            // FenneLia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.ctrlDropDownAutoSize1);
            this.Name = "FenneLia";
            this.Size = new System.Drawing.Size(39, 23);
            this.ResumeLayout(false);

        }

        #endregion

        private ctrlDropDownAutoSize ctrlDropDownAutoSize1;
        private System.Windows.Forms.Button button1;
    }
}
