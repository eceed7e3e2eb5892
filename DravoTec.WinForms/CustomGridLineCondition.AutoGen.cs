/*
 * Defines a condition that tests a numeric value against a custom grid line. The grid line is kept
 * under a property manager that tracks whether it is set or dirty, saves and restores nested
 * state, and persists it. Every assignment to the grid line goes through the manager's Set or
 * Reset. Setting it through the property also calls PaintInternal. The nested-state methods and
 * Save/Load each handle the base class first and then the grid line, and each restore or load
 * reads back in the order its counterpart wrote.
 */
using System;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Security.Permissions;
using System.IO;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DravoTec.WinForms.Adornments;
using SysaVo.WinForms;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <include file='XmlDoc/CustomGridLineCondition.class.xml' path='Class/Docs/*'/>
	[TypeConverter( typeof(ExpandableObjectConverter) )]
	public class CustomGridLineCondition : Condition, IPropertyManagerContainer
	{
		/// <summary>
		/// Holds the grid line being compared against. It is assigned only through m_pm.Set or
		/// m_pm.Reset, so the manager's record of it stays in step with the field.
		/// </summary>
		private CustomGridLine m_gridLine;

		/// <include file='XmlDoc/CustomGridLineCondition.ctor1.xml' path='Member/Docs/*'/>
		public CustomGridLineCondition() : base()
		{
		}
 
		/// <include file='XmlDoc/CustomGridLineCondition.ctor2.xml' path='Member/Docs/*'/>
		public CustomGridLineCondition( CustomGridLine gridLine ) : this()
		{
			m_gridLine = m_pm.Set<CustomGridLine>( gridLine, GridLineConstants.DefaultValue );
		}

		/// <summary>
		/// Attaches the condition to a refreshable host. The grid line is left unassigned here.
		/// </summary>
		internal CustomGridLineCondition( IRefreshable custom ) : this()
		{
			host = custom;
		}

		/// <include file='XmlDoc/CustomGridLineCondition.Evaluate.xml' path='Member/Docs/*'/>
		public override bool Evaluate( double value )
		{
			// The threshold test is inclusive. With a NumericValue of 10, a value of 10 gives true
			// and 9.99 gives false before Inverse is considered.
			bool result = value >= m_gridLine.NumericValue;

			// Inverse flips the outcome, so the same value of 10 yields false when Inverse is set.
			if ( Inverse )
				return ! result;
			else
				return result;
		}

		/// <include file='XmlDoc/CustomGridLineCondition.ToString.xml' path='Member/Docs/*'/>
		public override string ToString()
		{
			return m_gridLine.ToString();
		}
		
		[
		XmlDocDescription("Condition.To"),
		NotifyParentProperty( true )
		]
		public CustomGridLine GridLine
		{
			get
			{
				return m_gridLine;
			}
			set
			{
				// Routing the value through the manager records it as set. Paint then calls
				// PaintInternal so the change is redrawn.
				m_gridLine = m_pm.Set<CustomGridLine>( value, GridLineConstants.DefaultValue );
				Paint();
			}
		}
  
			  
		private void Paint()
		{
			PaintInternal( );
		}

		/// <summary>
		/// Builds a new one-entry collection around the current grid line on every call, so the
		/// shared nested-state helpers always see the present m_gridLine.
		/// </summary>
		private PropertyManager.ContainerCollection PropertyManagerContainers()
		{
			PropertyManager.ContainerCollection containers =  new PropertyManager.ContainerCollection( 1 );
			containers.Add( m_gridLine, GridLineConstants.DefaultValue );
			return containers;
		}
			  
		[System.CLSCompliant( false )]
		protected override void ResolveNestedProperties( System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty )
		{
			// Writes this object's manager state at the given level and index first. The base
			// class then uses level+1 slot 0 and the grid line uses level+1 slot 1.
			m_pm.SaveState( savedPropertyManagers, level, index );
			base.ResolveNestedProperties( savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty );
			PropertyManagerContainers().ResolveNestedProperties( ref m_pm, savedPropertyManagers, level + 1, 1, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty );
		}

		[System.CLSCompliant( false )]
		protected override void RestorePropertyManagers( System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations )
		{
			// Reads the stream in the same order and slots that ResolveNestedProperties wrote,
			// because the BinaryReader is consumed sequentially.
			m_pm.RestoreFromState( savedPropertyManagers, level, index );
			base.RestorePropertyManagers( savedPropertyManagers, level + 1, 0, reverseOperations );
			PropertyManagerContainers().RestorePropertyManagers( ref m_pm, savedPropertyManagers, level + 1, 1, reverseOperations );
		}

		protected override void ResetDirty()
		{
			base.ResetDirty();
			PropertyManagerContainers().ResetDirty( ref m_pm );
		}

		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			PropertyManagerContainers().MakeSetDirty( ref m_pm );
		}

	
	  
		private static class GridLineConstants
		{						
			public const int DefaultValue = 0;
		}
	  
		/// <summary>
		/// Being a field initializer, this runs before any constructor body, so the constructors
		/// can call Set on it. The single tag names the one managed property.
		/// </summary>
		private PropertyManager m_pm = new PropertyManager( m_pm_Tags, new int[0] );
		private static readonly string [] m_pm_Tags = {/*01*/"GridLine"};

#region Persistence



	[System.CLSCompliant( false )]
	protected override void Save( IPersistWriter writer )
	{
		base.Save( writer );

		m_pm.Save( writer );

		#region property m_gridLine of type CustomGridLine

		// The grid line is written only when the manager reports that it should be serialized for
		// this writer.
		if ( m_pm.ShouldSerialize( writer, GridLineConstants.DefaultValue )) 
		{
			writer.WriteObject( "GridLine", m_gridLine, typeof( CustomGridLine ));
		}
		#endregion

	} //Save()

	[System.CLSCompliant( false )]
	protected override void Load( IPersistReader reader )
	{
		base.Load( reader );

		m_pm.Load( reader );
		// When bit 0 of the reader's Style is clear, a property absent from the stream is reset
		// instead of keeping its current value.
		bool resetUnread = ( (int) ( (IPersistBase) reader ).Style & 1 ) == 0;

		CustomGridLine temp_m_gridLine = default(CustomGridLine);

		#region property m_gridLine of type CustomGridLine

		bool has_val_m_gridLine = false;
		if ( m_pm.ShouldSerialize( reader, GridLineConstants.DefaultValue ))
		{

			// has_val_m_gridLine reports whether the stream actually held a value, and only then
			// is the read value applied through Set.
			temp_m_gridLine = (CustomGridLine)reader.ReadObject( "GridLine", m_gridLine, typeof( CustomGridLine ), out has_val_m_gridLine );
							
			if ( has_val_m_gridLine )
				m_gridLine = m_pm.Set<CustomGridLine>( temp_m_gridLine, GridLineConstants.DefaultValue ); 
							
		}
		// For example, with Style 0 and no GridLine entry read, the grid line is reset through the
		// manager. With Style 1 it keeps its current value.
		if ( resetUnread && ! has_val_m_gridLine )
		{
			m_gridLine = m_pm.Reset<CustomGridLine>( GridLineConstants.DefaultValue, null ); 
		}						
		#endregion

	} //Load()

	#endregion

	} //CustomGridLineCondition class	
}
