/*
 * Hosts several interchangeable condition editors for one data field, with a drop-down button to
 * pick among them and a checkbox for the mandatory flag, and exposes the chosen editor's condition
 * through one ConditionChanged event. Setting DataField creates one editor per factory of the
 * field, adds them all hidden to a flow panel and selects the first entry. Picking another entry
 * swaps the visible editor and carries the old editor's values over. Setting Condition instead
 * offers the incoming condition to each editor in order and selects the first one that accepts it.
 * While that runs, the m_settingCondition flag mutes the copying and the extra notifications.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using SysaVo.WinForms.Internal.UI;

using ControlStyleUtils = SysaVo.WinForms.Internal.UI.ControlStyleUtils;
using MenuColors = SysaVo.WinForms.Internal.MenuColors;

namespace SysaVo.WinForms.Data.Internal
{
	/// <summary>
	/// Container for holding condition editors    
	/// </summary>	
	[ToolboxItem(false)]
	public class ConditionEditorContainer : UserControl
	{
        #region Private Constants

        /// <summary>
        /// Index into the image strip loaded from Resources.Mandatory, shown while the mandatory
        /// checkbox is checked; the next constant is the index shown while it is unchecked.
        /// </summary>
        const int c_mandatoryImageMandatory = 1;
        const int c_mandatoryImageNotMandatory = 3;

        #endregion

        #region Private Fields

        /// <summary>
        /// Built lazily by Editors. Positions here match the item positions in editorTypeButton,
        /// because PopulateTypeList adds one item per editor in this order.
        /// </summary>
        List<ConditionEditorBase> m_editors;
        ConditionEditorBase currentEditor;
        TreeFieldFilteringConditionContainer m_condition;
        DataField m_dataField;
        /// <summary>
        /// True only while the Condition setter runs. It stops editor switches from copying values
        /// and overwriting m_condition, stops DataFieldSet from auto-selecting, and keeps the
        /// button and checkbox handlers from raising ConditionChanged themselves.
        /// </summary>
        bool m_settingCondition;
        ImageTextCheckBox mandatoryCheckbox;
        DropDownImageButton editorTypeButton;
        /// <summary>
        /// Backing delegate for the ConditionChanged event; its accessors update it with
        /// compare-and-swap instead of a lock.
        /// </summary>
        ConditionChangedEventHandler m_conditionChanged;
        IContainer components;
        /// <summary>
        /// Holds every editor, but only the current one is visible; its height is resized to that
        /// editor's height on each switch.
        /// </summary>
        FlowLayoutPanel m_editorContainer;
        FlowLayoutPanel m_contentPanel;
        Panel mandatoryPanel;
        Panel conditionTypePanel;

        #endregion

        #region Private Methods

        List<ConditionEditorBase> Editors
        {
            get 
            {
                // The list is created once, on first access, from whatever DataField holds at that
                // moment; later DataField changes reuse it.
                if(m_editors == null)
                {
                    IList<IFilteringConditionEditorFactory> factoryList = DataField.ConditionEditorList;
                    // build up the editors
                    m_editors = new List<ConditionEditorBase>(factoryList.Count);
                    foreach (IFilteringConditionEditorFactory factory in factoryList)
                    {
                        ConditionEditorBase editor = factory.CreateEditor(DataField);

                        // Each editor reports its edits here; DataFieldSet also attaches
                        // OnEditorConditionForwarded to the same event.
                        editor.ConditionChanged += OnEditorConditionChanged;

                        m_editors.Add(editor);
                    }
                }

                return m_editors;
            }
        }

        /// <summary>
        /// Function gets the condition being edited
        /// </summary>
        protected ITreeFieldFilteringCondition ConditionProtected
        {
            get
            {
                // Reads the current editor directly without wrapping it in m_condition, so a
                // current editor must already be selected.
                return CurrentEditor.Condition;
            }
        }

        #endregion

        #region Public Members
        /// <summary>
        /// Gets/sets wether input is mandatory
        /// </summary>
        public bool Mandatory
        {
            get
            {
                return mandatoryCheckbox.Checked;
			}

            set
            {
                // The assignment below stores value into CurrentEditor.Mandatory before it sets
                // the checkbox. OnMandatoryCheckChanged therefore sees the editor already updated
                // when CheckedChanged fires. This needs a current editor.
                if (mandatoryCheckbox.Checked != value)
                {
                    mandatoryCheckbox.Checked = CurrentEditor.Mandatory = value;
                }
            }
        }

        /// <summary>
        /// Gets wether condition occurs immediately
        /// </summary>
        public bool Immediate
        {
            get
            {
                return CurrentEditor.Immediate;
            }
        }


        /// <summary>
        /// Gets the current condition being edited
        /// </summary>
        public TreeFieldFilteringConditionContainer Condition
        {
            get
            {
                // With no editor selected, the returned container holds a null condition.
                ITreeFieldFilteringCondition condition = null;

                if (CurrentEditor != null)
                {
                    condition = CurrentEditor.Condition;
                }

                // The same container instance is returned on every call, refreshed with the
                // current editor's condition each time.
                if (m_condition == null)
                {
                    m_condition = new TreeFieldFilteringConditionContainer();
                }

                m_condition.Condition = condition;
                return m_condition;
            }

            internal set
            {
                // The flag has to be raised before DataField is assigned, so that DataFieldSet
                // does not auto-select index 0 and the selection handlers stay quiet while the
                // matching editor is found.
                m_settingCondition = true;

                m_condition = value;

                // This rebuilds the editor list and the button items through DataFieldSet; value
                // must not be null.
                DataField = value.DataField;

                int index;
                for (index = 0; index < Editors.Count; index++)
                {
                    ConditionEditorBase editor = Editors[index];

                    // Editors are tried in list order and the first that accepts the condition
                    // wins. If none accepts, the selection and the current editor stay as they
                    // were.
                    if (editor.SetCondition(value.Condition))
                    {
                        // found matching editor
                        editorTypeButton.SelectedIndex = index;

                        // Runs after the selection has switched CurrentEditor (see
                        // OnEditorTypeSelectedValueChanged), so the checkbox takes the matching
                        // editor's own flag; the switch skipped copying Mandatory because the flag
                        // was set.
                        Mandatory = CurrentEditor.Mandatory;

                        break;
                    }

                    // keep trying the editors until we find one that works
                }

                m_settingCondition = false;
            }
        }

        /// <summary>
        /// Gets/sets the datafield this condition applies to
        /// </summary>
        public DataField DataField
        {
            get { return m_dataField;  }

            set
            {
				m_dataField = value;

                // Assigned before DataFieldSet runs, because the lazy Editors getter reads
                // DataField to build the editors.
                DataFieldSet();
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ConditionEditorContainer()
        {
            InitializeComponent();
            
            MyInitializeComponent();
        }

        #endregion

        #region Event handlers
        void OnEditorConditionChanged(object sender, ConditionChangedEventArgs e)
        {
            // The sender is not used: whichever editor raised the change, m_condition is refreshed
            // from the current editor's condition.
            if (CurrentEditor != null)
            {
                if (m_condition == null)
                {
                    // init the condition

                    m_condition = new TreeFieldFilteringConditionContainer();
                }

                // forward this change on bearing our signature

                m_condition.Condition = CurrentEditor.Condition;
                OnConditionChanged(e);
            }
        }

        /// <summary>
        /// Passes an editor's change straight on, with no current-editor check and no refresh of
        /// m_condition.
        /// </summary>
        void OnEditorConditionForwarded(object sender, ConditionChangedEventArgs e)
        {
            OnConditionChanged(e);
        }

        void OnEditorTypeButtonBackColorChanged(object sender, EventArgs e)
        {
            // Resets the button's BackColor to this control's color whenever something else
            // changes it.
            editorTypeButton.BackColor = BackColor;
        }
			
        #endregion

        /// <summary>
        /// Gets/sets the currently selected editor
        /// </summary>
        ConditionEditorBase CurrentEditor
        {
            get 
            { 
                return currentEditor; 
            }

            set 
            {
                if (value != currentEditor)
                {
					// Layout is suspended so that hiding the old editor, showing the new one and
					// resizing the container happen in one layout pass.
					SuspendLayout();

                    ConditionEditorBase oldEditor = currentEditor;

                    // Must be set before the else branch: the Mandatory setter writes through
                    // CurrentEditor, which has to be the new editor already.
                    currentEditor = value;

                    if (oldEditor != null)
                    {
                        // hide the current editor
                        oldEditor.Visible = false;

                        // On a user switch, the new editor takes over the old editor's values and
                        // mandatory flag so the entry is not lost. While a condition is being set,
                        // the new editor already holds that condition and keeps its own flag.
                        if (!m_settingCondition)
                        {
                            // copy over the condition so that the new editor matches the old one
                            value.CopyValues(oldEditor);

                            value.Mandatory = oldEditor.Mandatory;
                        }
                    }
                    else
                    {
                        // First editor ever shown: the checkbox takes that editor's flag, since
                        // there is no old editor to copy from.
                        Mandatory = value.Mandatory;
                    }

                    currentEditor.Visible = true;

                    m_editorContainer.Height = currentEditor.Height;

                    if (m_condition == null)
                    {
                        m_condition = new TreeFieldFilteringConditionContainer();
                    }

                    // While a condition is being set, m_condition already holds the incoming
                    // container, so it is not overwritten here.
                    if (!m_settingCondition)
                    {
                        m_condition.Condition = currentEditor.Condition;
                    }

					ResumeLayout(true);

                    // Only while a condition is being set does the switch notify listeners here;
                    // otherwise OnEditorTypeSelectedValueChanged raises the event. Either path
                    // gives one notification per switch.
                    if (m_settingCondition)
                    {
                        OnConditionChanged(ConditionChangedEventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the parent changing
        /// </summary>
        /// <param name="e">Arguments</param>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);

            // Re-reads the new parent's background color.
            UpdateUIColors();
        }

        /// <summary>
        /// Handles the parent's background color changing
        /// </summary>
        /// <param name="e">Arguments</param>
        protected override void OnParentBackColorChanged(EventArgs e)
        {
            base.OnParentBackColorChanged(e);

            UpdateUIColors();
        }

        /// <summary>
        /// Upates UI colors to that of the parent
        /// </summary>
        private void UpdateUIColors()
        {
            // Without a parent, the control keeps its current BackColor and the child colors are
            // still refreshed from it.
            if (Parent != null)
            {
                BackColor = Parent.BackColor;
            }

            // Every background and resting-border color of the checkbox is set to this control's
            // color so that only its image stands out; the hover borders are given other colors.
            mandatoryCheckbox.BackColor = this.BackColor;
            mandatoryCheckbox.CheckedMouseOverBackColor = mandatoryCheckbox.CheckedMouseDownBackColor = this.BackColor;
            mandatoryCheckbox.UnCheckedMouseOverBackColor = mandatoryCheckbox.UnCheckedMouseDownBackColor = this.BackColor;
            mandatoryCheckbox.CheckedBackColor = mandatoryCheckbox.UnCheckedBackColor = this.BackColor;
            mandatoryCheckbox.UnCheckedBorderColor = mandatoryCheckbox.CheckedBorderColor = this.BackColor;
            mandatoryCheckbox.UnCheckedMouseOverBorderColor = mandatoryCheckbox.CheckedMouseOverBorderColor =
                MenuColors.MenuBorderSeparatorLight;
            mandatoryCheckbox.UnCheckedMouseOverBorderColor = mandatoryCheckbox.CheckedMouseOverBorderColor =
                ControlStyleUtils.BorderHoverColor;

            editorTypeButton.BackColor = BackColor;
            editorTypeButton.FlatAppearance.MouseOverBackColor = BackColor;
        }

        /// <summary>
        /// Initialize the designer layout
        /// </summary>
        private void InitializeComponent()
        {
            this.m_editorContainer = new FlowLayoutPanel();
            this.m_contentPanel = new FlowLayoutPanel();
            this.conditionTypePanel = new Panel();
            this.mandatoryPanel = new Panel();
            this.m_contentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_editorContainer
            // 
            this.m_editorContainer.Location = new Point(143, 0);
            this.m_editorContainer.Margin = new Padding(4, 0, 4, 0);
            this.m_editorContainer.Name = "m_editorContainer";
            this.m_editorContainer.Size = new Size(210, 23);
            this.m_editorContainer.TabIndex = 1;
            // 
            // m_contentPanel
            // 
            this.m_contentPanel.AutoSize = true;
            this.m_contentPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.m_contentPanel.Controls.Add(this.conditionTypePanel);
            this.m_contentPanel.Controls.Add(this.m_editorContainer);
            this.m_contentPanel.Controls.Add(this.mandatoryPanel);
            this.m_contentPanel.Location = new Point(0, 2);
            this.m_contentPanel.Margin = new Padding(0);
            this.m_contentPanel.Name = "m_contentPanel";
            this.m_contentPanel.Size = new Size(373, 23);
            this.m_contentPanel.TabIndex = 2;
            // 
            // conditionTypePanel
            // 
            this.conditionTypePanel.Location = new Point(0, 0);
            this.conditionTypePanel.Margin = new Padding(0);
            this.conditionTypePanel.Name = "m_conditionTypePanel";
            this.conditionTypePanel.Size = new Size(139, 23);
            this.conditionTypePanel.TabIndex = 3;
            // 
            // mandatoryPanel
            // 
            this.mandatoryPanel.Location = new Point(357, 0);
            this.mandatoryPanel.Margin = new Padding(0);
            this.mandatoryPanel.Name = "m_mandatoryPanel";
            this.mandatoryPanel.Size = new Size(16, 16);
            this.mandatoryPanel.TabIndex = 2;
            // 
            // ConditionEditorContainer
            // 
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.m_contentPanel);
            this.Margin = new Padding(0);
            this.Name = "ConditionEditorContainer";
            this.Padding = new Padding(0, 2, 0, 2);
            this.Size = new Size(373, 27);
            this.m_contentPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Initialize the component
        /// </summary>
        private void MyInitializeComponent()
        {
            // setup mandatory checkbox

            ImageList mandatorylist = new ImageList();
            mandatorylist.ColorDepth = ColorDepth.Depth32Bit;
            mandatorylist.Images.AddStrip(Resources.Mandatory);

            mandatoryCheckbox = new ImageTextCheckBox();
            mandatoryCheckbox.ImageList = mandatorylist;
            mandatoryCheckbox.ImageIndex = c_mandatoryImageNotMandatory;            
            mandatoryCheckbox.AutoCheck = true;
            mandatoryCheckbox.AutoSize = true;
            mandatoryCheckbox.TextImageRelation = TextImageRelation.Overlay;
            mandatoryCheckbox.ImageAlign = ContentAlignment.MiddleCenter;

            mandatoryPanel.Controls.Add(mandatoryCheckbox);

            mandatoryPanel.Size = mandatoryCheckbox.Size;

            mandatoryCheckbox.CheckedChanged += OnMandatoryCheckChanged;


            // setup editor type button
            editorTypeButton = new DropDownImageButton();

            editorTypeButton.AlwaysPaintBorderAndArrow = false;
            editorTypeButton.BackColorChanged += new EventHandler(OnEditorTypeButtonBackColorChanged);

            conditionTypePanel.Controls.Add(editorTypeButton);

            editorTypeButton.Size = conditionTypePanel.Size;            

            UpdateUIColors();
        }

        /// <summary>
        /// Populate the editor type button options
        /// </summary>
        void PopulateTypeList()
        {
            // Example: a field with one editor factory gives a disabled button, since there is
            // nothing to choose between; two or more enable it.
            bool multiEditors = Editors.Count > 1;
            
            editorTypeButton.Enabled = multiEditors;

            // Items are added only while the button is empty, so repeated DataField assignments do
            // not duplicate the entries.
            if (editorTypeButton.Items.Count == 0)
            {
                foreach (ConditionEditorBase editor in Editors)
                {
                    DropDownButtonOption option = new DropDownButtonOption();
                    option.Value = editor;
                    option.Text = editor.DisplayString;
                    editorTypeButton.Items.Add(option);
                }
            }

            // Removing before adding leaves exactly one subscription however often this method
            // runs.
            editorTypeButton.SelectedValueChanged -= new EventHandler(OnEditorTypeSelectedValueChanged);
            editorTypeButton.SelectedValueChanged += new EventHandler(OnEditorTypeSelectedValueChanged);
        }

        /// <summary>
        /// Handles change in editor type button selection
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event args</param>
        void OnEditorTypeSelectedValueChanged(object sender, EventArgs e)
        {
            // A selection whose value is not an editor leaves the current editor unchanged, but
            // the notification below can still be raised.
            ConditionEditorBase editor = editorTypeButton.SelectedValue as ConditionEditorBase;

            if (editor != null)
            {
                CurrentEditor = editor;
            }

            if (!m_settingCondition)
            {
                // notify anyone who cares
                OnConditionChanged(ConditionChangedEventArgs.Empty);
            }
        }

        /// <summary>
        /// Handles change in the mandatory flag
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event args</param>
        void OnMandatoryCheckChanged(object sender, EventArgs e)
        {
            // Swaps the checkbox image between the two indices in the mandatory strip.
            if (mandatoryCheckbox.Checked)
            {
                mandatoryCheckbox.ImageIndex = c_mandatoryImageMandatory;
            }
            else
            {
                mandatoryCheckbox.ImageIndex = c_mandatoryImageNotMandatory;
            }

            // While a condition is being set, only the image changes: the editor already holds the
            // flag, and the Condition setter handles notification.
            if (!m_settingCondition)
            {
                // save the value
                CurrentEditor.Mandatory = mandatoryCheckbox.Checked;

                // notify anyone who cares
                OnConditionChanged(ConditionChangedEventArgs.Empty);
            }
        }

        /// <summary>
        /// Updates the UI so it reflects the new datafield
        /// </summary>
        protected void DataFieldSet()
        {
            // Created once and shared by every editor, so one delegate instance is subscribed to
            // each of them.
            ConditionChangedEventHandler handler = null;

            // build up the editors, as needed
            PopulateTypeList();

            // add the editors to the editor container
            int factoryIndex = 0;
            while (factoryIndex < Editors.Count)
            {
                ConditionEditorBase editor = Editors[factoryIndex];

                // Editors start hidden; the CurrentEditor setter is the one that shows the
                // selected editor.
                editor.Visible = false;

                if (handler == null)
                {
                    handler = new ConditionChangedEventHandler(OnEditorConditionForwarded);
                }
      
                // add the editor to our list of event listeners
                editor.ConditionChanged += handler;

                editor.Margin = new Padding(0);

                m_editorContainer.Controls.Add(editor);

                // Selecting index 0 makes that editor current through
                // OnEditorTypeSelectedValueChanged, so later loop iterations skip this. While a
                // condition is being set, the Condition setter makes the selection instead.
                if (CurrentEditor == null && !m_settingCondition)
                {
                    editorTypeButton.SelectedIndex = factoryIndex;
                }

                factoryIndex++;
            }
        }

        #region Events
        /// <summary>
        /// Condition changed event
        /// </summary>
        public event ConditionChangedEventHandler ConditionChanged
        #region EventAccessors
        {
            add
            {
                // Lock-free add: read the delegate, combine it with value, and store the result
                // only if the field still holds what was read. If another thread changed it in
                // between, CompareExchange returns that newer delegate and the loop retries with
                // it.
                ConditionChangedEventHandler tmpHandler;
                ConditionChangedEventHandler oldHandler = m_conditionChanged;

                do
                {
                    tmpHandler = oldHandler;

                    ConditionChangedEventHandler combinedHandler = (ConditionChangedEventHandler)Delegate.Combine(tmpHandler, value);

                    oldHandler = Interlocked.CompareExchange<ConditionChangedEventHandler>(
                        ref m_conditionChanged, combinedHandler, tmpHandler);
                }
                while (oldHandler != tmpHandler);
            }
        
            remove
            {
                // Same compare-and-swap retry as add, using Delegate.Remove; removing a handler
                // that is not subscribed leaves the delegate unchanged.
                ConditionChangedEventHandler tmpHandler;
                ConditionChangedEventHandler oldHandler = m_conditionChanged;

                do
                {
                    tmpHandler = oldHandler;

                    ConditionChangedEventHandler combinedHandler = 
                        (ConditionChangedEventHandler)Delegate.Remove(tmpHandler, value);

                    oldHandler = Interlocked.CompareExchange<ConditionChangedEventHandler>(
                        ref m_conditionChanged, combinedHandler, tmpHandler);
                }
                while (oldHandler != tmpHandler);
            }
        }
        #endregion
        
        #endregion

        #region Functions
        /// <summary>
        /// Occurs when condition changes
        /// </summary>
        /// <param name="args">Event args</param>
        protected virtual void OnConditionChanged(ConditionChangedEventArgs args)
        {
            // Copied to a local first, so a concurrent remove that leaves the field null cannot
            // cause a null invocation between the check and the call.
            ConditionChangedEventHandler handler = m_conditionChanged;

            if (handler != null)
            {
                handler(this, args);
            }
        }

        /// <summary>
        /// Overridden dispose function
        /// </summary>
        /// <param name="disposing">Indicate whether disposing or finalizing</param>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit Dispose, not during
            // finalization.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
