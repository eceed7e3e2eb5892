using System;
using System.Drawing;
using System.Windows.Forms;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data.Internal
{
       /// <summary>
       /// This control allows the user to change the image and text when the state changes.
       /// </summary>
       public class ImageTextCheckBox : CheckBox
       {
              /// <summary>
              /// Each field holds one colour for a combination of checked or unchecked and resting,
              /// hover or pressed. None of them exists for the unchecked resting background, which
              /// lives in BackColor.
              /// </summary>
              private Color checkedBorderColor;
              private Color uncheckedBorderColor;
              private Color checkedMouseOverBackColor;
              private Color uncheckedMouseOverBackColor;
              private Color checkedBackColor;
              private Color uncheckedMouseDownBackColor;
              private Color uncheckedMouseDownBorderColor;
              private Color checkedMouseDownBorderColor;
              private Color uncheckedMouseOveBorderColor;
              private Color checkedMouseOverBorderColor;
              private Color checkedMouseDownBackColor;
              /// <summary>
              /// Initialises a new instance for the ImageTextCheckBox
              /// </summary>
              public ImageTextCheckBox()
              {
                     FlatStyle = FlatStyle.Flat;
                     // AutoCheck is off, so a click never toggles Checked by itself. The host must
                     // set Checked, and OnCheckedChanged then applies that state's colours.
                     AutoCheck = false;
                     Appearance = Appearance.Button;
                     ImageAlign = ContentAlignment.MiddleLeft;
                     TextAlign = ContentAlignment.MiddleCenter;
                     TextImageRelation = TextImageRelation.ImageBeforeText;
                     // These four border colours are only stored. They take effect on the next
                     // pointer event, not at once.
                     CheckedMouseDownBorderColor = UnCheckedMouseDownBorderColor =
                            MenuColors.MenuBorderHighlighted;
                     CheckedMouseOverBorderColor = UnCheckedMouseOverBorderColor =
                            MenuColors.MenuBorderSeparatorLight;
                     // BackColor must be set before the lines below, because the unchecked border
                     // and every back colour copy it. With the order swapped they would pick up
                     // the inherited default instead.
                     BackColor = ProfessionalColors.MenuStripGradientBegin;
                     // CheckedBorderColor applies straight to FlatAppearance.BorderColor when
                     // checked. UnCheckedBorderColor does the same when unchecked. Because of
                     // this, whichever matches the current state sets the visible border now.
                     CheckedBorderColor = MenuColors.MenuBorderHighlighted;
                     UnCheckedBorderColor = BackColor;
                     CheckedBackColor = ProfessionalColors.MenuStripGradientBegin;
                     UnCheckedBackColor = BackColor;
                     UnCheckedMouseDownBackColor = CheckedMouseDownBackColor = BackColor;
                     CheckedMouseOverBackColor = UnCheckedMouseOverBackColor = BackColor;
              }
              /// <summary>
              /// Changes the border and back colors to the checked ones
              /// </summary>
              private void ChangeToCheckedColor()
              {
                     // Called when the pointer leaves, is released outside, or the state turns to
                     // checked. The four resting and interaction colours of the checked state
                     // replace whatever hover or pressed colours were showing.
                     var flatAppearance = FlatAppearance;
                     flatAppearance.BorderColor = CheckedBorderColor;
                     flatAppearance.MouseDownBackColor = CheckedMouseDownBackColor;
                     flatAppearance.MouseOverBackColor = CheckedMouseOverBackColor;
                     flatAppearance.CheckedBackColor = CheckedBackColor;
              }
              /// <summary>
              /// Changes the border and back color
              /// </summary>
              private void ChangeToUnCheckedColor()
              {
                     var flatAppearance = FlatAppearance;
                     flatAppearance.BorderColor = UnCheckedBorderColor;
                     flatAppearance.MouseDownBackColor =
                            UnCheckedMouseDownBackColor;
                     flatAppearance.MouseOverBackColor =
                            UnCheckedMouseOverBackColor;
                     // The unchecked resting background goes back into BackColor. The pressed
                     // colour that OnMouseDown uses lives in MouseDownBackColor.
                     BackColor = UnCheckedBackColor;
              }
              /// <summary>
              /// Changes the mouse over back color and the border color
              /// </summary>
              private void ChangeBorderColor()
              {
                     // Only the hover background and border change here. The resting
                     // CheckedBackColor or BackColor is left as it is.
                     if (Checked)
                     {
                            FlatAppearance.MouseOverBackColor = CheckedMouseOverBackColor;
                            FlatAppearance.BorderColor = CheckedMouseOverBorderColor;
                     }
                     else
                     {
                            FlatAppearance.MouseOverBackColor = UnCheckedMouseOverBackColor;
                            FlatAppearance.BorderColor =
                                   UnCheckedMouseOverBorderColor;
                     }
              }
              /// <summary>
              /// Event handler that handles the leave event of the mouse
              /// Raises OnMouseLeave event
              /// </summary>
              protected override void OnMouseLeave(EventArgs args)
              {
                     // The base handler runs first so that the colours set here are the last ones
                     // written before the next paint.
                     base.OnMouseLeave(args);
                     if (Checked)
                     {
                            ChangeToCheckedColor();
                     }
                     else
                     {
                            ChangeToUnCheckedColor();
                     }
              }
              /// <summary>
              /// Event handler that handles the Mouse enter event
              /// Raises OnMouseEnter event
              /// </summary>
              protected override void OnMouseEnter(EventArgs args)
              {
                     base.OnMouseEnter(args);
                     // Entering switches to the hover border and background of the current state.
                     // Leaving undoes this in OnMouseLeave.
                     ChangeBorderColor();
              }

              /// <summary>
              /// Event hanlder that handles the MouseUp event
              /// Raises the OnMouseUp Event
              /// </summary>
              protected override void OnMouseUp(MouseEventArgs args)
              {
                     base.OnMouseUp(args);
                     // Both the location and DisplayRectangle are in client coordinates. A release
                     // inside the control keeps the hover look, because the pointer is still over
                     // it. A release outside restores the resting colours of the current state.
                     if (DisplayRectangle.Contains(args.Location))
                     {
                            ChangeBorderColor();
                     }
                     else if (Checked)
                     {
                            ChangeToCheckedColor();
                     }
                     else
                     {
                            ChangeToUnCheckedColor();
                     }
              }
              /// <summary>
              /// Event handler that handles the mouse down event
              /// Raises the OnMouseDown event
              /// </summary>
              protected override void OnMouseDown(MouseEventArgs args)
              {
                     base.OnMouseDown(args);
                     if (Checked)
                     {
                            // In button appearance a checked flat button paints
                            // FlatAppearance.CheckedBackColor, so the pressed colour is written
                            // there. Writing only MouseDownBackColor would not show while checked.
                            // The next leave, release or state change puts CheckedBackColor back
                            // through ChangeToCheckedColor.
                            FlatAppearance.CheckedBackColor = CheckedMouseDownBackColor;
                            FlatAppearance.BorderColor = CheckedMouseDownBorderColor;

                     }
                     else
                     {
                            // An unchecked flat button paints MouseDownBackColor while pressed, so
                            // the pressed colour is written there and BackColor keeps its value.
                            FlatAppearance.MouseDownBackColor = UnCheckedMouseDownBackColor;
                            FlatAppearance.BorderColor = UnCheckedMouseDownBorderColor;
                     }
              }
              /// <summary>
              /// Event handler that handles the checked changed event
              /// Raises the OnCheckedChanged event
              /// </summary>
              protected override void OnCheckedChanged(EventArgs args)
              {
                     if (Checked)
                            ChangeToCheckedColor();
                     else
                            ChangeToUnCheckedColor();
                     // The colours are applied before the base call raises CheckedChanged, so
                     // handlers of that event already see the new state's look.
                     base.OnCheckedChanged(args);
              }
              /// <summary>
              /// Gets or sets the border color of the CheckedMouseDownBorderColor.
              /// </summary>
              public Color CheckedMouseDownBorderColor
              {
                     get { return this.checkedMouseDownBorderColor; }
                     set { this.checkedMouseDownBorderColor = value; }
              }
              /// <summary>
              /// Gets or sets the border color of the CheckedMouseOveBorderColor.
              /// </summary>
              public Color CheckedMouseOverBorderColor
              {
                     get { return this.checkedMouseOverBorderColor; }
                     set { this.checkedMouseOverBorderColor = value; }
              }
              /// <summary>
              /// Gets or sets the border color of the UnCheckedMouseDownBorderColor.
              /// </summary>
              public Color UnCheckedMouseDownBorderColor
              {
                     get { return this.uncheckedMouseDownBorderColor; }
                     set { this.uncheckedMouseDownBorderColor = value; }
              }
              /// <summary>
              /// Gets or sets the border color of the UnCheckedMouseOveBorderColor.
              /// </summary>
              public Color UnCheckedMouseOverBorderColor
              {
                     get { return this.uncheckedMouseOveBorderColor; }
                     set { this.uncheckedMouseOveBorderColor = value; }
              }
              /// <summary>
              /// Gets or sets a color to be displayed when on Checked state
              /// </summary>
              public Color CheckedBorderColor
              {
                     get
                     {
                            return checkedBorderColor;
                     }
                     set
                     {
                            checkedBorderColor = value;
                            // The value is shown at once only if the control is in the matching
                            // state. Otherwise it is kept until ChangeToCheckedColor runs.
                            if (Checked)
                            {
                                   FlatAppearance.BorderColor = value;
                            }
                     }
              }
              /// <summary>
              /// Gets or sets a color to be displayed when the CheckBox is at UnChecked state
              /// </summary>
              public Color UnCheckedBorderColor
              {
                     get
                     {
                            return uncheckedBorderColor;
                     }
                     set
                     {
                            uncheckedBorderColor = value;
                            // The value is shown at once only while unchecked. Otherwise it is
                            // applied by ChangeToUnCheckedColor on the next state change or
                            // pointer leave.
                            if (!Checked)
                            {
                                   FlatAppearance.BorderColor = value;
                            }
                     }
              }
              /// <summary>
              /// Gets or sets a color to be displayed when the CheckBox is at Checked state
              /// </summary>
              public Color CheckedBackColor
              {
                     get
                     {
                            return this.checkedBackColor;
                     }
                     set
                     {
                            // This is stored and applied whatever the state, because
                            // FlatAppearance.CheckedBackColor only shows while Checked is true.
                            this.checkedBackColor = FlatAppearance.CheckedBackColor = value;
                     }
              }
              /// <summary>
              /// Gets or sets a color to be displayed when the CheckBox is at UnChecked state
              /// </summary>
              public Color UnCheckedBackColor
              {
                     // The unchecked background has no field of its own. It is stored in
                     // BackColor, so anything that writes BackColor also changes this value.
                     get
                     {
                            return this.BackColor;
                     }
                     set
                     {
                            this.BackColor = value;
                     }
              }
              /// <summary>
              /// Gets or sets a color to be displayed when the CheckBox is at Checked state and the mouse is over
              /// </summary>
              public Color CheckedMouseOverBackColor
              {
                     get
                     {
                            return this.checkedMouseOverBackColor;
                     }
                     set
                     {
                            this.checkedMouseOverBackColor = value;
                            // The hover background is applied at once only while checked. An
                            // unchecked control keeps showing its own hover colour.
                            if (Checked)
                            {
                                   FlatAppearance.MouseOverBackColor = value;
                            }
                     }
              }
              /// <summary>
              /// Gets or sets a color to be displayed when the CheckBox is at Checked state and the mouse is down
              /// </summary>
              public Color CheckedMouseDownBackColor
              {
                     get
                     {
                            return this.checkedMouseDownBackColor;
                     }
                     set
                     {
                            this.checkedMouseDownBackColor = value;
                            // The pressed background is applied at once only while checked,
                            // matching the other checked setters.
                            if (Checked)
                            {
                                   FlatAppearance.MouseDownBackColor = value;
                            }
                     }
              }
              /// <summary>
              /// Gets or sets a color to be displayed when the CheckBox is at UnChecked state and the mouse is over
              /// </summary>
              public Color UnCheckedMouseOverBackColor
              {
                     get
                     {
                            return this.uncheckedMouseOverBackColor;
                     }
                     set
                     {
                            this.uncheckedMouseOverBackColor = value;
                            // The hover background is applied at once only while unchecked.
                            if (!Checked)
                            {
                                   FlatAppearance.MouseOverBackColor = value;
                            }
                     }
              }
              /// <summary>
              /// Gets or sets a color to be displayed when the CheckBox is at UnChecked state and the mouse is down
              /// </summary>
              public Color UnCheckedMouseDownBackColor
              {
                     get
                     {
                            return this.uncheckedMouseDownBackColor;
                     }
                     set
                     {
                            this.uncheckedMouseDownBackColor = value;
                            // The pressed background is applied at once only while unchecked.
                            if (!Checked)
                            {
                                   FlatAppearance.MouseDownBackColor = value;
                            }
                     }
              }
       }
}
