using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.Highlight;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms {
	/// <summary> Represents properties of a chart axis.
	/// </summary>
	public abstract partial class Axis : AxisSectionBase, IRequiresIndex, IDisposable, IPersistable, ILegendItemCollection, ILegendBoxItemCollection, IVisualHitTestElement, IScrollBarContainer, IHighlightObject, ICommandRouter, IUIObjPaint, ITrackableHitTestElement, IHitTestElement, IHotSpot, ICommandContext, IPropertyManagerContainer {
		/// <summary>
		/// Gets the minimum numeric value to be displayed in the axis (see Chart Data Model).
		/// </summary>
		/// <remarks>
		/// In a standard 2D numeric axis or a 3D Z-axis this corresponds to the value displayed
		/// at the starting point of the axis view. In this documentation we refer to this value
		/// as minimum visible. In other cases, when needed, we will refer to the above value as
		///  minimum visible.
		/// 
		/// <p style="font-weight: bold; color:blue;">Applies to 2D Numeric, 3D Z-axis  only.</p><br />
		/// <br />
		/// </remarks>
		[Browsable (false), DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public DataUnit Min {
			get { return FirstScale.MinValue; }
			set {
				// An invalid value does not throw. It resets the first scale's From, which
				// restores the automatic minimum, and the outcome is passed on so design-time data
				// reflects whether a limit is now fixed.
				bool setFrom = IsScaleValueValid (value);
				if (setFrom)
					FirstScale.From = value;
				else
					FirstScale.ResetFrom ();
				RefreshDesignTimeData (setFrom);
			}
		}
		/// <summary>
		/// Gets the maximum numeric value to be displayed in the axis (see Chart Data Model).
		/// </summary>
		/// <remarks>
		/// In a standard 2D numeric axis  or a 3D Z-axis this corresponds to the value displayed 
		/// at the end point of the axis view. In this documentation we refer to this value as 
		/// maximum visible. In other cases, when needed, we will refer to the above value as 
		/// maximum visible.
		///
		/// <p style="font-weight: bold; color:blue;">Applies to 2D Numeric, 3D Z-axis only.</p><br /><br /> 
		/// </remarks>
		[Browsable (false), DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public DataUnit Max {
			get { return LastScale.MaxValue; }
			set {
				// This mirrors Min but acts on the last scale's To. When an axis has several
				// scales, Min and Max can therefore touch different scale objects.
				bool setTo = IsScaleValueValid (value);
				if (setTo)
					LastScale.To = value;
				else
					LastScale.ResetTo ();
				RefreshDesignTimeData (setTo);
			}
		}
		/// <summary> Gets/sets the angle by which the axis labels are to be rotated.
		/// </summary>
		/// <remarks> In cases where individual axis labels are wide set this property to a suitable
		/// angle in degrees to make the labels more readable.
		/// <para>Range:  -90 to +90 degrees.</para>
		/// <para>Note that angled axis labels always have a small gap between them.</para>
		/// <para>Note that the Gallery also supports a Rotation for the chart.</para>
		/// </remarks>
		[NotifyParentProperty (true), XmlDocDescription ("Axis.LabelAngle")]
		public short LabelAngle {
			get { return this.labelAngleValue; }
			set {
				// The value is recorded with the property manager before validation. ValidateAngle
				// then adjusts the stored field in place, so the recorded value can differ from
				// the one finally used.
				this.labelAngleValue = propertyManager.Set<short> (value, 10);
				AngleConverter.ValidateAngle (ref this.labelAngleValue);
				// Setting an explicit angle turns off automatic label rotation. Otherwise the
				// automatic angle could override the value just set.
				Style &= ~AxisStyles.AutoLabelRotation;
				Repaint (AffectedMargins | RepaintFlags.Invalidate | RepaintFlags.CommandsAxis);
			}
		}
		/// <summary> Gets/sets whether the axis draws staggered labels.
		/// </summary>
		/// <remarks>
		/// <para>
		/// For close or long labels, the default behavior is to show consecutive labels in a staggered mode 
		/// (alternating up and down) to make them more readable. When Staggered is set, the space between the 
		/// labels will be used for drawing the labels, as if some labels were missing. As a result not all 
		/// labels would be displayed when the chart is of a regular size.
		/// </para>
		/// </remarks>
		[XmlDocDescription ("Axis.Staggered"), NotifyParentProperty (true)]
		public bool Staggered {
			get { return HasStyle (AxisStyles.Show2Levels); }
			set {
				SetStyle (AxisStyles.Show2Levels, propertyManager.Set<bool> (value, 5));
				// Staggering also turns off automatic rotation, so the two layouts do not compete.
				Style &= ~AxisStyles.AutoLabelRotation;
				Repaint (AffectedMargins | RepaintFlags.SizeChanged | RepaintFlags.Invalidate | RepaintFlags.CommandsAxis);
			}
		}
		/// <summary> Controls whether the axis is plotted or not.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Set Visible = false to specify that the axis should not be plotted.
		/// </para>
		/// </remarks>
		[DefaultValue (true), XmlDocDescription ("Axis.Visible"), NotifyParentProperty (true)]
		public bool Visible {
			get { return (Style & AxisStyles.Hide) == 0; }
			set {
				// The stored style flag is Hide, so the value is negated. The value itself is what
				// gets recorded, not the flag.
				SetStyle (AxisStyles.Hide, !propertyManager.Set<bool> (value, 3));
				Repaint (this.repaintFlags | RepaintFlags.Invalidate);
			}
		}
		/// <summary> Gets the format of the labels (see ValueFormat for details).
		/// </summary>
		/// <remarks>
		/// In addition to the customization possibilities provided by this class, most of the advanced 
		/// labeling functionality can be accessed through events. See LabelFormatEventArgs for details.
		/// </remarks>
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Content), XmlDocDescription ("Axis.LabelsFormat"), NotifyParentProperty (true)]
		public ValueFormat LabelsFormat { get { return this.labelsFormatValue; } }
		/// <summary> Gets/sets the axis name.
		/// </summary>
		/// <remarks>
		/// <p style="font-weight: bold; color:blue;">Applies to all axes.</p><br /><br /> 
		/// </remarks>
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Content), TypeConverter (typeof (ExpandableObjectConverter)), XmlDocDescription ("Axis.Title"), NotifyParentProperty (true)]
		public Title Title {
			get {
				// The title is created lazily on first access. Its owner is set before the ambient
				// is applied. The docking update and repaint happen only when an ambient is
				// already attached; without one, the title stays unconfigured for it.
				if (AxisTitle == null) {
					AxisTitle = new Title ();
					ConfigureTitle ();
					AxisTitle.Owner = this;
					if (Ambient != null) {
						DockTitle(Ambient.ScaleInfo);
						AmbientUtils.SetAmbient (AxisTitle, Ambient);
						Repaint (RepaintFlags.SizeChanged | this.repaintFlags);
					}
				}
				return AxisTitle;
			}
			// An assigned title is stored as given, without setting its owner or ambient as the
			// getter does for a created one.
			set { AxisTitle = value; Repaint (RepaintFlags.Invalidate); }
		}
		/// <summary> Gets/sets whether the axis should have its baseline plotted or not.
		/// </summary>
		/// <remarks>Set this property to false to prevent the axis from plotting it's baseline.</remarks>
		[DefaultValue (true), NotifyParentProperty (true), XmlDocDescription ("Axis.ForceBaseline")]
		public bool ForceBaseline {
			get { return HasStyle (AxisStyles.ForceZero); }
			set {
				// This only records the value and sets the flag. Unlike most setters here, no
				// explicit Repaint call is made.
				propertyManager.Set<bool> (value, 4);
				SetStyle (AxisStyles.ForceZero, value);
			}
		}


		/// <summary> Gets/sets the position of an axis.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Specify the position at which one axis intersects another. The units for position
		/// are considered in the column scale units of the axis. For a scaled axis, the position
		/// would be considered as if it is expressed in multiples of the column distance.
		/// </para>
		/// <para>
		/// For Numeric axes the Position property will only be used during drawing if the axes 
		/// it refers to are using fixed positioning (see AxisPosition).
		/// </para>
		/// <para>
		/// Note: You can't overlay two axes on same edge if they have different styles.
		/// </para>
		/// </remarks>
		[XmlDocDescription ("Axis.Position"), NotifyParentProperty (true)]
		public AxisPosition Position {
			get {
				// When no value has been recorded for this property, the delegate supplies the
				// default position.
				return propertyManager.Get<AxisPosition> (this.positionValue, 12, new PropertyManager.GetValueDelegate<AxisPosition> (GetDefaultPosition));
			}
			set {
				this.positionValue = propertyManager.Set<AxisPosition> (value, 12);
				// Moving the axis can change any edge margin, so all four margins are repainted.
				Repaint (RepaintFlags.LeftMargin | RepaintFlags.TopMargin | RepaintFlags.RightMargin | RepaintFlags.BottomMargin | RepaintFlags.Invalidate);
			}
		}

		/// <summary>
		/// Gets the data format.
		/// </summary>
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden), Browsable (false)]
		public ValueFormat DataFormat {
			get {
				if (dataFormatValue == null)
					dataFormatValue = new ValueFormat (this.Ambient);
				return dataFormatValue;
			}
		}
		/// <summary> Gets/sets what font is to be used for drawing the axis.
		/// </summary>
		[XmlDocDescription ("Axis.Font"), NotifyParentProperty (true)]
		public Font Font {
			// The font falls back through the property manager and the ambient when none has been
			// set on this axis.
			get { return AmbientUtils.GetFont (propertyManager, Ambient, font, 19); }
			set { font = propertyManager.Set<Font> (value, 19); Repaint (repaintFlags | RepaintFlags.Invalidate); }
		}
		/// <summary> Controls drawing of the axis.
		/// </summary>
		/// <remarks>
		/// <p style="font-weight: bold; color:blue;">Applies to all axes.</p><br /><br /> 
		/// </remarks>
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden), Browsable (false), DefaultValue (AxisStyles.Default)]
		public AxisStyles Style {
			get { return styles; }
			set {
				// Assigning Style replaces all flags at once. The boolean properties that call
				// SetStyle or clear AutoLabelRotation modify this same field.
				styles = propertyManager.Set<AxisStyles> (value, 1);
				Repaint (repaintFlags | RepaintFlags.SizeChanged | RepaintFlags.Invalidate | RepaintFlags.CommandsAxis);
			}
		}
		/// <summary> Gets an array of labels displayed on the axis.
		/// </summary>
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden), Browsable (false)]
		public IList<string> Labels {
			get {
				// Created lazily, so reading Labels allocates the collection.
				if (labels == null)
					labels = CreateLabelCollection ();
				return labels;
			}
		}
		/// <summary> Gets an array of labels displayed next to the axis.
		/// </summary>
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden), Browsable (false)]
		public IList<string> KeyLabels {
			get {
				if (Labels2 == null)
					Labels2 = CreateLabelCollection ();
				return Labels2;
			}
		}

		/// <summary> Gets/sets whether the axis should raise the LabelFormatEventArgs event for each axis label.
		/// </summary>
		/// <remarks>
		/// Note: Using this event may result in slower performance as it is fired separately for each axis label (so use cautiously).
		/// </remarks>
		[DefaultValue (false), NotifyParentProperty (true), XmlDocDescription ("Axis.Notify")]
		public bool Notify {
			get { return HasStyle (AxisStyles.Notify); }
			set {
				// The value is recorded, then the Notify flag is set. There is no explicit repaint
				// here either.
				propertyManager.Set<bool> (value, 2);
				SetStyle (AxisStyles.Notify, value);
			}
		}
		/// <summary> Gets/sets whether this axis should be Inverted.
		/// </summary>
		/// <remarks>
		/// <p style="font-weight: bold; color:blue;">Applies to Numeric and Timeline axes.</p><br /><br /> 
		/// </remarks>
		[DefaultValue (false), XmlDocDescription ("Axis.Inverted"), NotifyParentProperty (true)]
		public bool Inverted {
			get { return HasStyle (AxisStyles.Inverted); }
			set {
				propertyManager.Set<bool> (value, 6);
				SetStyle (AxisStyles.Inverted, value);
				// Inverting can change margins on every side and also reloads design-time data.
				Repaint (RepaintFlags.LeftMargin | RepaintFlags.TopMargin | RepaintFlags.RightMargin | RepaintFlags.BottomMargin | RepaintFlags.Invalidate | RepaintFlags.ReloadDesignTimeData);
			}
		}

		/// <summary> Gets/sets how far the axis lines are from the edges of the chart for a 3D view.
		/// </summary>
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden), Browsable (false)]
		public int Separation {
			get { return this.separationValue; }
			set {
				this.separationValue = propertyManager.Set<int> (value, 13);
				Repaint (this.repaintFlags | RepaintFlags.Invalidate);
			}
		}
		/// <summary> Configures the axis line drawing.
		/// </summary>
		/// <remarks>
		/// <p style="font-weight: bold; color:blue;">Applies to all axes.</p><br /><br /> 
		/// </remarks>
		[XmlDocDescription ("Axis.Line"), NotifyParentProperty (true), DesignerSerializationVisibility (DesignerSerializationVisibility.Content)]
		public Line Line { get { return axisLine; } }
		/// <summary>
		/// Gets or sets how far down (or across) the axis the scroll position is in percentage
		/// </summary>
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden), Browsable (false)]
		public double ScrollPositionPercentage {
			// This is the inverse of the setter: the offset is divided by the scrollable range.
			// When the total size equals the visible extent, the divisor is zero, and the double
			// division yields Infinity or NaN instead of throwing.
			get { return marginCorrection / ((double)totalSizeInPixels - (double)VisibleExtent); }
			set {
				// The pixel offset is the fraction times the scrollable range, which is the total
				// size minus the visible extent. For example, 0.25 with a total of 1000 and an
				// extent of 400 gives 150. The cast truncates toward zero, and negative results
				// are clamped to 0. There is no upper clamp, so a value above 1 gives an offset
				// past the end.
				int scrollPixel = (int)(value * (totalSizeInPixels - VisibleExtent));
				if (scrollPixel < 0)
					scrollPixel = 0;
				// An unchanged offset returns early, so it is neither recorded nor repainted. The
				// comparison is made after clamping, so a negative value does nothing while the
				// offset is already 0.
				if (scrollPixel == marginCorrection)
					return;
				marginCorrection = propertyManager.Set<int> (scrollPixel, 21);
				Repaint (RepaintFlags.SizeChanged | RepaintFlags.Invalidate);
			}
		}
		/// <summary> Gets/sets the scroll position of this axis.
		/// </summary>
		/// <remarks>
		/// Note : the minimum value is 0.
		/// </remarks>
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden), Browsable (false)]
		public int ScrollPositionPixel {
			get {return marginCorrection;}
			set {
				// Negative offsets are clamped to 0 to match the documented minimum. No upper
				// bound is applied here.
				if (value < 0)
					value = 0;
				// Writes that leave the offset unchanged skip recording and the repaint.
				if (value == marginCorrection)
					return;
				marginCorrection = propertyManager.Set<int> (value, 21);
				Repaint (RepaintFlags.SizeChanged | RepaintFlags.Invalidate);
			}
		}
	}
}
