/*
 * Lets the user pick true or false with two radio buttons and turns the choice into an equality
 * condition on a boolean data field. CreateCondition reads the true button into a new
 * BooleanEqualCondition. SetConditionProtected and CopyValuesProtected push a value back into the
 * buttons, and a check change on either button raises OnConditionChanged.
 */
namespace SysaVo.WinForms.Data.Internal
{
	/// <summary>
	/// Represents a control that provides user interface for creating "Equals" conditions for boolean fields.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.ComponentModel.ToolboxItem(false)]
	public class BooleanEqualEditor:ConditionEditorBase
	{
		/// <exclude />
		protected override void CopyValuesProtected(ConditionEditorBase editor)
		{ 
			// An editor of any other type, or null, leaves this editor unchanged.
			BooleanEqualEditor s_Editor = editor as BooleanEqualEditor;

			if(s_Editor != null)
			{ 
				bool s_Value = s_Editor.m_trueRadio.Checked;

				this.m_trueRadio.Checked = s_Value;
				this.m_falseRadio.Checked = !s_Value;
			}
		}

		/// <exclude />
		protected override ITreeFieldFilteringCondition CreateCondition()
		{ 
			BooleanEqualEditor.BooleanEqualCondition gj;
			gj = new BooleanEqualEditor.BooleanEqualCondition();
			gj.DataField = this.DataField;
			// Only the true button is read, so with neither button checked the value is false.
			gj.Value = this.m_trueRadio.Checked;
			return gj;
		}

		/// <exclude />
		protected override bool SetConditionProtected(ITreeFieldFilteringCondition condition)
		{ 
			ConditionEditorBase.EqualFilteringCondition<bool> s_CastedCondition = condition as ConditionEditorBase.EqualFilteringCondition<bool>;

			if(s_CastedCondition != null)
			{ 
				// Only the matching button is checked, and the radio group clears the other
				// because both share this control as parent.
				if(s_CastedCondition.Value)
					this.m_trueRadio.Checked = true;
				else
					this.m_falseRadio.Checked = true;
			}

			// Any other condition type returns false and leaves the buttons unchanged.
			return s_CastedCondition != null;
		}

		/// <exclude />
		protected override void Dispose(bool disposing)
		{ 
			if(disposing && this.components != null)
			{ 
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.Windows.Forms.RadioButton m_trueRadio;
		private System.Windows.Forms.RadioButton m_falseRadio;
		private System.ComponentModel.IContainer components;

		/// <exclude />
		void InitializeComponent()
		{ 
			this.m_trueRadio = new System.Windows.Forms.RadioButton();
			this.m_falseRadio = new System.Windows.Forms.RadioButton();
			this.SuspendLayout();
			// 
			// m_trueRadio
			// 
			this.m_trueRadio.AutoSize = true;
			this.m_trueRadio.Location = new System.Drawing.Point(6, 4);
			this.m_trueRadio.Name = "m_trueRadio";
			this.m_trueRadio.Size = new System.Drawing.Size(47, 17);
			this.m_trueRadio.TabIndex = 1;
			this.m_trueRadio.TabStop = true;
			this.m_trueRadio.Text = "True";
			this.m_trueRadio.UseVisualStyleBackColor = true;
			this.m_trueRadio.CheckedChanged += new System.EventHandler(this.OnTrueRadioCheckedChanged);
			// 
			// m_falseRadio
			// 
			this.m_falseRadio.AutoSize = true;
			this.m_falseRadio.Location = new System.Drawing.Point(6, 27);
			this.m_falseRadio.Name = "m_falseRadio";
			this.m_falseRadio.Size = new System.Drawing.Size(50, 17);
			this.m_falseRadio.TabIndex = 2;
			this.m_falseRadio.TabStop = true;
			this.m_falseRadio.Text = "False";
			this.m_falseRadio.UseVisualStyleBackColor = true;
			this.m_falseRadio.CheckedChanged += new System.EventHandler(this.OnFalseRadioCheckedChanged);
			// 
			// this
			// 
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.m_falseRadio);
			this.Controls.Add(this.m_trueRadio);
			this.Name = "BooleanEqualEditor";
			this.Size = new System.Drawing.Size(59, 47);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <exclude />
		void LocalizeTexts()
		{ 
			this.m_falseRadio.Text = Resources.BooleanFilterOptionFalse;
			this.m_trueRadio.Text = Resources.BooleanFilterOptionTrue;
		}

		/// <exclude />
		internal class BooleanEqualCondition:ConditionEditorBase.EqualFilteringCondition<bool>
		{ 
			public BooleanEqualCondition()
			{ 
			}
		}

		/// <exclude />
		public override string DisplayString
		{ 
			get
			{ 
				return Resources.FilterConditionEqual;
			}
		}

		/// <exclude />
		public BooleanEqualEditor()
		{ 
			this.InitializeComponent();
			// This must follow InitializeComponent, which creates the buttons and sets the texts
			// that this call replaces.
			this.LocalizeTexts();
			this.Immediate = true;
		}

		private void OnTrueRadioCheckedChanged(object sender, System.EventArgs e)
		{ 
			// Switching buttons changes both, so each switch raises two notifications.
			this.OnConditionChanged(ConditionChangedEventArgs.Empty);
		}

		private void OnFalseRadioCheckedChanged(object sender, System.EventArgs e)
		{ 
			this.OnConditionChanged(ConditionChangedEventArgs.Empty);
		}
	}
}
