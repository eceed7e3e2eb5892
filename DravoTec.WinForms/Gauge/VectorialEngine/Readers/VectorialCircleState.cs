/*
 * Holds the center and size of an ellipse shape, builds its GraphicsPath, and persists both values
 * through a PropertyManager that tracks which properties are set or dirty. Each setter passes the
 * value through Properties.Set and stores what it returns, so the manager sees every change. Save
 * and Load handle the two values after the base class's data. The state save/restore and
 * dirty-flag overrides pair this object's manager with the base class's handling.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using DravoTec.WinForms.Gauge;
using DravoTec.WinForms.Gauge.VectorialEngine.Readers;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.VectorialEngine.Readers
{
	/// <summary>
	/// Defines the display attributes of an Ellipse shape.
	/// </summary>
	internal sealed class VectorialCircleState : VectorialShapeState, IPropertyManagerContainer
	{
		/// <summary>
		/// Gets/Sets the center point
		/// </summary>
		public PointF Center
		{
			get
			{
				return m_center;
			}
			set
			{
				// Setting the value through the manager marks Center as set, which is what
				// ShouldSerializeCenter later reports.
				m_center = Properties.Set( value, PropertyIndex.Center );
			}
		}

		/// <summary>
		/// Gets/Sets the size value
		/// </summary>
		public SizeF Size
		{
			get
			{
				return m_size;
			}
			set
			{
				m_size = Properties.Set( value, PropertyIndex.Size );
			}
		}

		PointF m_center;
		SizeF m_size;

		/// <summary>
		/// Filled by the static constructor, which runs before any instance field initializer, so
		/// the Properties field below receives the full name list.
		/// </summary>
		static readonly string[] PropertyNames;

		/// <summary>
		/// Creates a new instance of the Circle State class.
		/// </summary>
		public VectorialCircleState()
		{
		}

		/// <summary>
		/// The ellipse is inscribed in a rectangle centred on m_center; for center (10,20) and size
		/// (4,6) the rectangle starts at (8,17) and is 4 wide by 6 high.
		/// </summary>
		public override GraphicsPath CreatePath()
		{
			RectangleF rect = new RectangleF( new PointF(
				m_center.X - m_size.Width / 2,
				m_center.Y - m_size.Height / 2), m_size );
			GraphicsPath path = new GraphicsPath();
			path.AddEllipse( rect );
			return path;
		}

		/// <summary>
		/// Indices into this manager come from PropertyIndex, so their order must match
		/// PropertyNames: Center is 0, Size is 1.
		/// </summary>
		PropertyManager Properties = new PropertyManager( PropertyNames, new int[0] );

		private PropertyManager.ContainerCollection PropertyManagerContainers
		{
			get
			{
				return null;
			}
		}

		protected override void
		ResolveNestedProperties( BinaryWriter savedPropertyManagers, int level, int index,
			bool reverseOperations, out bool isAnyPropertySet,
			out bool isAnyPropertyDirty )
		{
			// This object's manager is written at the given level and index, and the base class
			// continues at level + 1 from index 0; RestorePropertyManagers reads in the same
			// order, so the two must change together.
			Properties.SaveState( savedPropertyManagers, level, index );
			base.
			ResolveNestedProperties( savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty );
			// The flags combine with OR, so either this class's or the base class's properties can
			// make them true.
			isAnyPropertySet = isAnyPropertySet || Properties.IsAnySet;
			isAnyPropertyDirty = isAnyPropertyDirty || Properties.IsAnyDirty;
		}

		protected override void
		RestorePropertyManagers( BinaryReader savedPropertyManagers, int level, int index,
		bool reverseOperations )
		{
			// Mirrors ResolveNestedProperties: this manager reads first at the given level, then
			// the base class reads at level + 1.
			Properties.RestoreFromState( savedPropertyManagers, level, index );
			base.
			RestorePropertyManagers( savedPropertyManagers, level + 1, 0, reverseOperations );
		}

		protected override void ResetDirty()
		{
			base.ResetDirty();
			Properties.ResetDirty();
		}

		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			Properties.MakeSetDirty();
		}

		static VectorialCircleState()
		{
			PropertyNames = new string[] {"Center",
"Size"};
		}

		protected override void Save( IPersistWriter writer )
		{
			base.Save( writer );
			Properties.Save( writer );
			PersistableStyle style = writer.Style;
			// Each value is written only when the manager says it should be serialized for this
			// writer.
			if( Properties.ShouldSerialize( writer, PropertyIndex.Center ) )
				writer.Write( "Center", m_center );
			if( Properties.ShouldSerialize( writer, PropertyIndex.Size ) )
				writer.Write( "Size", m_size );
		}

		protected override void Load( IPersistReader reader )
		{
			base.Load( reader );
			Properties.Load( reader );
			PersistableStyle style = reader.Style;
			// Without the KeepOldValues style flag, a property not found in the stream is reset to
			// its default, not left with its old value.
			bool hasComplexProperties = ( ((int)style) & ((int)PersistableStyle.KeepOldValues) ) == 0;
			bool propertyRead = false;
			if( Properties.ShouldSerialize( reader, PropertyIndex.Center ) )
			{
				PointF tmp_Center = new PointF();
				propertyRead = reader.Read( "Center", ref tmp_Center );
				if( propertyRead )
				{
					m_center = Properties.Set( tmp_Center, PropertyIndex.Center );
				}
			}
			// Reached when Center was not serialized for this reader or the read failed; without
			// KeepOldValues the field then returns to (0,0).
			if( hasComplexProperties && !propertyRead )
			{
				ResetCenter();
			}
			// Cleared so the Size decision below does not reuse the outcome of reading Center.
			propertyRead = false;
			if( Properties.ShouldSerialize( reader, PropertyIndex.Size ) )
			{
				SizeF tmp_Size = new SizeF();
				propertyRead = reader.Read( "Size", ref tmp_Size );
				if( propertyRead )
				{
					m_size = Properties.Set( tmp_Size, PropertyIndex.Size );
				}
			}
			if( hasComplexProperties && !propertyRead )
			{
				ResetSize();
			}
		}

		private bool ShouldSerializeCenter()
		{
			return Properties.IsSet( PropertyIndex.Center );
		}

		[EditorBrowsable( EditorBrowsableState.Never )]
		public void ResetCenter()
		{
			// The manager's Reset returns the default passed in, an empty point, and the field
			// keeps that value.
			m_center = Properties.Reset( PropertyIndex.Center, new PointF() );
		}

		private bool ShouldSerializeSize()
		{
			return Properties.IsSet( PropertyIndex.Size );
		}

		[EditorBrowsable( EditorBrowsableState.Never )]
		public void ResetSize()
		{
			m_size = Properties.Reset( PropertyIndex.Size, new SizeF() );
		}

		private static class PropertyIndex
		{
			public const int Center = 0;
			public const int Size = 1;
		}
	}
}
