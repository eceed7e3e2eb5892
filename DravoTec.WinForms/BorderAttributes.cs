using DravoTec.WinForms.Adornments;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DravoTec.WinForms
{
	[ TypeConverter( typeof( ExpandableObjectConverter ) ) ]
	public sealed class BorderAttributes
	{
		#region fields
		/// <summary>
		/// All values live in the shared PointAttributes. This object only forwards to it, so two
		/// wrappers over the same attributes see each other's changes.
		/// </summary>
		PointAttributes		attr;
		#endregion fields
		#region (private)
		#region (constructors)
		internal BorderAttributes( PointAttributes attributes )
		{
			attr = attributes;
		}
		#endregion
		object GetAttribute( AttributeCode code, bool GetValue )
		{
			return attr . GetAttribute( code, GetValue );
		}
		void SetAttribute( AttributeCode code, object o )
		{
			attr . SetAttribute(  code, o );
		}
		void RemoveAttribute( AttributeCode code )
		{
			attr . RemoveAttribute( code );
		}
		void Repaint( RepaintFlags rf )
		{
			attr . Repaint( rf );
		}
		#endregion
		#region (public)
		/// <summary>Gets a string representation of the attributes.</summary>
		/// <returns>A string representation of the attributes.</returns>
		public override System.String ToString()
		{
			return "Border (Markers)";
		}
		/// <summary>Gets or sets a value indicating whether the border display is visible.</summary>
		/// <value>true if the border is visible; otherwise, false. The default is true.</value>
		[ NotifyParentProperty( true ) ]
		public bool Visible
		{
			get
			{
				return ( bool ) GetAttribute( AttributeCode.Border_Visible, true );
			}
			set
			{
				SetAttribute( AttributeCode.Border_Visible, value );
				Repaint( RepaintFlags.InvalidateAll );
			}
		}
		/// <summary>This member supports the DravoTec infrastructure and is not intended to be used directly from your code.</summary>
		/// <returns>true if the value of the Visible property differs from the default value; otherwise, false.</returns>
		[HiddenAPI]
		[ Browsable( false ) ]
		public bool ShouldSerializeVisible()
		{
			// On the global set, only a value other than the default true is saved. For a point or
			// series, any value stored locally is saved, even one equal to the default, because
			// the GetValue false lookup returns the stored value only.
			if ( attr is GlobalAttributes )
				return Visible != true;
			else 
				return GetAttribute( AttributeCode.Border_Visible, false ) != null;
		}
		/// <summary>Gets or sets the border effect to use around markers.</summary>
		/// <value>A BorderEffect (DravoTec.WinForms.BorderEffect) enumeration value that specifies the border effect to use around markers. The default is Dark.</value>
		[ NotifyParentProperty( true ) ]
		public BorderEffect Effect
		{
			get
			{
				return ( BorderEffect ) GetAttribute( AttributeCode.Border_Effect, true );
			}
			set
			{
				SetAttribute( AttributeCode.Border_Effect, value );
				// Effect alone asks for a size change and applies to every series, because the
				// border effect can change how much room a marker takes. The other setters here
				// only invalidate.
				Repaint( RepaintFlags.SizeChanged | RepaintFlags.Invalidate | RepaintFlags.ApplyToAll );
			}
		}
		/// <summary>This member supports the DravoTec infrastructure and is not intended to be used directly from your code.</summary>
		/// <returns>true if the value of the Effect property differs from the default of Dark; otherwise, false.</returns>
		[HiddenAPI]
		[ Browsable( false ) ]
		public bool ShouldSerializeEffect()
		{
			if ( attr is GlobalAttributes )
				return Effect != BorderEffect.Dark;
			else 
				return GetAttribute( AttributeCode.Border_Effect, false ) != null;
		}
		/// <summary>Gets or sets the color of the marker border.</summary>
		/// <value>A Color structure that is the color of the border.</value>
		[ NotifyParentProperty( true ) ]
		public Color Color
		{
			get
			{
				return ( Color ) GetAttribute( AttributeCode.Border_Color, true );
			}
			set
			{
				// Setting a colour always switches the effect to None first. The effect would
				// otherwise shade the border, so the chosen colour would not be drawn as given.
				SetAttribute( AttributeCode.Border_Effect, BorderEffect.None );
				SetAttribute( AttributeCode.Border_Color, value );
				Repaint( RepaintFlags.InvalidateAll );
			}
		}
		/// <summary>This member supports the DravoTec infrastructure and is not intended to be used directly from your code.</summary>
		/// <returns>true if the value of the Color property differs from the default value; otherwise, false.</returns>
		[HiddenAPI]
		[ Browsable( false ) ]
		public bool ShouldSerializeColor()
		{
			// On the global set the rule differs from the other properties. Colour is kept when
			// the fallback border colour is not empty, rather than when it differs from a fixed
			// default.
			if ( attr is GlobalAttributes )
				return !attr.FallBackAttributes.border.color.IsEmpty;
			else 
				return GetAttribute( AttributeCode.Border_Color, false ) != null;
		}
		/// <summary>This member is not supported.</summary>
		internal void ResetColor()
		{
			// Both codes are removed together because the Color setter writes both. Removing only
			// the colour would leave the effect at None, so the default effect would not come
			// back.
			RemoveAttribute( AttributeCode.Border_Color );
			RemoveAttribute( AttributeCode.Border_Effect );
		}
		/// <summary>Gets or sets the width of the marker border.</summary>
		/// <value>A short(System.Int16) value that indicates (in pixel units) the width of the marker border.</value>
		[ NotifyParentProperty( true ) ]
		public short Width
		{
			get
			{
				return ( short ) GetAttribute( AttributeCode.Border_Width, true );
			}
			set
			{
				SetAttribute( AttributeCode.Border_Width, value );
				Repaint( RepaintFlags.InvalidateAll );
			}
		}
		/// <summary>This member supports the DravoTec infrastructure and is not intended to be used directly from your code.</summary>
		/// <returns>true if the value of the Width property differs from the default of 1; otherwise, false.</returns>
		[HiddenAPI]
		[ Browsable( false ) ]
		public bool ShouldSerializeWidth()
		{
			// The default width for the global set is 1 here, while the line width default is 3.
			if ( attr is GlobalAttributes )
				return Width != 1;
			else 
				return GetAttribute( AttributeCode.Border_Width, false ) != null;
		}
		/// <summary>Gets or sets the dash style for the border between markers.</summary>
		/// <value>A DashStyle enumeration value that indicates the dash style for the border between markers.</value>
		[ NotifyParentProperty( true ) ]
		public DashStyle Style
		{
			get
			{
				return ( DashStyle ) GetAttribute( AttributeCode.Border_Style, true );
			}
			set
			{
				SetAttribute( AttributeCode.Border_Style, value );
				Repaint( RepaintFlags.InvalidateAll );
			}
		}
		/// <summary>This member supports the DravoTec infrastructure and is not intended to be used directly from your code.</summary>
		/// <returns>true if the value of the Style property differs from the default of Solid; otherwise, false.</returns>
		[HiddenAPI]
		[ Browsable( false ) ]
		public bool ShouldSerializeStyle()
		{
			if ( attr is GlobalAttributes )
				return Style != DashStyle.Solid;
			else 
				return GetAttribute( AttributeCode.Border_Style, false ) != null;
		}
		/// <summary>Gets or sets the border display between markers.</summary>
		/// <value>true if border display is on; otherwise, false.</value>
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
		[ Browsable( false ) ]
		public bool BetweenSegments
		{
			get
			{
				return ( bool ) GetAttribute( AttributeCode.Border_BetweenSegments, true );
			}
			set
			{
				SetAttribute( AttributeCode.Border_BetweenSegments, value );
				// BetweenSegments and UseForLines only invalidate, unlike InvalidateAll elsewhere.
				// They are also hidden from the designer and are never serialized.
				Repaint( RepaintFlags.Invalidate );
			}
		}
		/// <summary>Specifies whether the marker border can also be used to draw the line between markers.</summary>
		/// <value>true if marker borders can be used to draw the line between markers; otherwise, false. The default is false.</value>
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
		[ Browsable( false ) ]
		public bool UseForLines
		{
			get
			{
				return ( bool ) GetAttribute( AttributeCode.Border_UseForLines, true );
			}
			set
			{
				SetAttribute( AttributeCode.Border_UseForLines, value );
				Repaint( RepaintFlags.Invalidate );
			}
		}
		#endregion
	}
}
