using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace DravoTec.WinForms
{
	/// <summary>
	/// This is a property group for the designer. It holds no state of its own; every read and
	/// write goes to the owning PointAttributes.
	/// </summary>
	[ TypeConverter( typeof( ExpandableObjectConverter ) ) ]
	public sealed class LineAttributes
	{
		#region fields
		PointAttributes		attr;
		#endregion fields

		#region (private)
		#region (constructors)
		internal LineAttributes( PointAttributes attributes )
		{
			attr = attributes;
		}
		#endregion
		/// <summary>
		/// With GetValue true, the lookup resolves to an effective value, and the getters cast it
		/// straight to a value type. With false, it is compared to null to see whether a value is
		/// set at this level.
		/// </summary>
		object GetAttribute( AttributeCode code, bool GetValue )
		{
			return attr . GetAttribute( code, GetValue );
		}
		void SetAttribute( AttributeCode code, object o )
		{
			attr . SetAttribute(  code, o );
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
			return "Line (Between Markers)";
		}
		/// <summary>Gets or sets the width of the line between markers.</summary>
		/// <value>A short(System.Int16) value that indicates (in pixel units) the width of the line between markers.</value>
		[ NotifyParentProperty( true ) ]
		public short Width
		{
			get
			{
				// The cast to short needs the stored object to be a boxed Int16. A boxed value of
				// any other type, for example an int, would throw InvalidCastException.
				return ( short ) GetAttribute( AttributeCode.Line_Width, true );
			}
			set
			{
				// The setters store the value first and then repaint with InvalidateAll, so the
				// redraw reads the new value.
				SetAttribute( AttributeCode.Line_Width, value );
				Repaint( RepaintFlags.InvalidateAll );
			}
		}
		/// <summary>This member supports the DravoTec infrastructure and is not intended to be used directly from your code.</summary>
		/// <returns>true if the value of the Width property differs from the default of 3; otherwise, false.</returns>
		[HiddenAPI]
		[ Browsable( false ) ]
		public bool ShouldSerializeWidth()
		{
			// The global set compares against the default of 3 so that only changed widths are
			// saved. At other levels, a stored value is saved even when it equals 3.
			if ( this.attr is GlobalAttributes )
				return Width != 3;
			else return GetAttribute( AttributeCode.Line_Width, false ) != null;
		}
		/// <summary>Gets or sets the dash style for the line between markers.</summary>
		/// <value>A DashStyle (System.Drawing.Drawing2D.DashStyle) enumeration value that indicates the dash style for the line between markers.</value>
		[ NotifyParentProperty( true ) ]
		public DashStyle Style
		{
			get
			{
				return ( DashStyle ) GetAttribute( AttributeCode.Line_Style, true );
			}
			set
			{
				SetAttribute( AttributeCode.Line_Style, value );
				Repaint( RepaintFlags.InvalidateAll );
			}
		}
		/// <summary>This member supports the DravoTec infrastructure and is not intended to be used directly from your code.</summary>
		/// <returns>true if the value of the Style property differs from the default of Solid; otherwise, false.</returns>
		[HiddenAPI]
		[ Browsable( false ) ]
		public bool ShouldSerializeStyle()
		{
			if ( this.attr is GlobalAttributes )
				return this.Style != DashStyle.Solid;
			else return GetAttribute( AttributeCode.Line_Style, false ) != null;
		}
		/// <summary>Resets the dash style for the line between markers to the default DashStyle.Solid.</summary>
		[ EditorBrowsable( EditorBrowsableState.Never ) ]
		public void ResetStyle()
		{
			// Removing the stored style lets the value fall back to the inherited or default one.
			// Unlike the setters, this does not repaint.
			attr . RemoveAttribute( AttributeCode.Line_Style );
		}
		/// <summary>Gets or sets the style of the start line cap.</summary>
		/// <value>The LineCap (System.Drawing.Drawing2D.LineCap) enumeration value that indicates the start line cap style.</value>
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
		[ Browsable( false ) ]
		public LineCap StartCap
		{
			get
			{
				return ( LineCap ) GetAttribute( AttributeCode.Line_StartCap, true );
			}
			set
			{
				SetAttribute( AttributeCode.Line_StartCap, value );
				Repaint( RepaintFlags.InvalidateAll );
			}
		}
		/// <summary>Gets or sets the style of the end line cap.</summary>
		/// <value>The LineCap (System.Drawing.Drawing2D.LineCap) enumeration value that indicates the end line cap style.</value>
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
		[ Browsable( false ) ]
		public LineCap EndCap
		{
			get
			{
				return ( LineCap ) GetAttribute( AttributeCode.Line_EndCap, true );
			}
			set
			{
				SetAttribute( AttributeCode.Line_EndCap, value );
				Repaint( RepaintFlags.InvalidateAll );
			}
		}
		#endregion
	}
}
