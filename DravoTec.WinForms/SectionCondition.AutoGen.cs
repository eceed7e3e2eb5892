/*
 * Defines a condition that is met when a value lies within an axis section's numeric range. The
 * section is stored under a property manager that records set and dirty state, saves and restores
 * nested state, and persists it. The constructor, the Section property and Load all assign the
 * section through the manager. The property also calls PaintInternal. Every save-type method
 * handles the base class before the section, and its matching restore or load follows that same
 * order.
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
	/// <include file='XmlDoc/SectionCondition.class.xml' path='Class/Docs/*'/>
	[TypeConverter( typeof(ExpandableObjectConverter) )]
	public class SectionCondition : RangeConditionBase, IPropertyManagerContainer
	{		
		/// <summary>
		/// Holds the section that supplies the range bounds. Every assignment goes through m_pm,
		/// keeping the manager's bookkeeping consistent.
		/// </summary>
		private AxisSection m_section;

		/// <include file='XmlDoc/SectionCondition.ctor.xml' path='Member/Docs/*'/>
		public SectionCondition() : base()
		{
		}

		/// <include file='XmlDoc/SectionCondition.ctor.xml' path='Member/Docs/*'/>
		public SectionCondition( AxisSection section ) : this()
		{
			m_section = m_pm.Set<AxisSection>( section, SectionConstants.DefaultValue );		
		}

		/// <summary>
		/// Links the condition to a refreshable collection host, with no section assigned yet.
		/// </summary>
		internal SectionCondition( IRefreshable collection ) : this()
		{
			host = collection;
		}

		/// <include file='XmlDoc/SectionCondition.Evaluate.xml' path='Member/Docs/*'/>
		public override bool Evaluate( double value )
		{
			// Passes the section's FromNumeric and ToNumeric to RangeConditionBase.InRange as the
			// lower and upper bounds, each paired with a false flag.
			return InRange( value, false, m_section.FromNumeric, false, m_section.ToNumeric );
		}

		/// <include file='XmlDoc/SectionCondition.ToString.xml' path='Member/Docs/*'/>
		public override string ToString()
		{
			// Falls back to the base text when no section has been assigned, as after the
			// parameterless constructor.
			return m_section != null ? m_section.ToString() : base.ToString();
		}

		[
		XmlDocDescription("SectionCondition.Section"),
		NotifyParentProperty( true )
		]
		public AxisSection Section
		{
			get
			{
				return m_section;
			}
			set
			{
				// Setting through the manager marks the property as set before PaintInternal is
				// called via Paint.
				m_section = m_pm.Set<AxisSection>( value, SectionConstants.DefaultValue );
				Paint();
			}
		}
			  
		private void Paint()
		{
			PaintInternal( );
		}

		/// <summary>
		/// Creates a fresh single-entry collection on each call, so nested-state operations always
		/// act on the current m_section.
		/// </summary>
		private PropertyManager.ContainerCollection PropertyManagerContainers()
		{
			PropertyManager.ContainerCollection containers =  new PropertyManager.ContainerCollection( 1 );
			containers.Add( m_section, SectionConstants.DefaultValue );
			return containers;
		}

		[System.CLSCompliant( false )]
		protected override void ResolveNestedProperties( System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty )
		{
			// Own manager state goes to the given level and index first. The base class writes
			// next at level+1 slot 0, and the section after it at level+1 slot 1.
			m_pm.SaveState( savedPropertyManagers, level, index );
			base.ResolveNestedProperties( savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty );
			PropertyManagerContainers().ResolveNestedProperties( ref m_pm, savedPropertyManagers, level + 1, 1, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty );
		}

		[System.CLSCompliant( false )]
		protected override void RestorePropertyManagers( System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations )
		{
			// Must read in the order and slots that ResolveNestedProperties wrote, since the
			// stream is sequential.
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


	
	  
		private static class SectionConstants
		{						
			public const int DefaultValue = 0;
		}
	  
		/// <summary>
		/// Initialized before any constructor body runs, so Set is usable in the constructors. The
		/// one tag names the managed section property.
		/// </summary>
		private PropertyManager m_pm = new PropertyManager( m_pm_Tags, new int[0] );
		private static readonly string [] m_pm_Tags = {/*01*/"Section"};

#region Persistence



	[System.CLSCompliant( false )]
	protected override void Save( IPersistWriter writer )
	{
		base.Save( writer );

		m_pm.Save( writer );

		#region property m_section of type AxisSection

		// Writes the section only when the manager reports that it should be serialized.
		if ( m_pm.ShouldSerialize( writer, SectionConstants.DefaultValue )) 
		{
			writer.WriteObject( "Section", m_section, typeof( AxisSection ));
		}
		#endregion

	} //Save()

	[System.CLSCompliant( false )]
	protected override void Load( IPersistReader reader )
	{
		base.Load( reader );

		m_pm.Load( reader );
		// A clear bit 0 in the reader's Style means that a section not found in the stream is
		// reset to its default.
		bool resetUnread = ( (int) ( (IPersistBase) reader ).Style & 1 ) == 0;

		AxisSection temp_m_section = default(AxisSection);

		#region property m_section of type AxisSection

		bool has_val_m_section = false;
		if ( m_pm.ShouldSerialize( reader, SectionConstants.DefaultValue ))
		{

			// has_val_m_section is true only if the stream contained a section, and only then is
			// it applied through Set.
			temp_m_section = (AxisSection)reader.ReadObject( "Section", m_section, typeof( AxisSection ), out has_val_m_section );
							
			if ( has_val_m_section )
				m_section = m_pm.Set<AxisSection>( temp_m_section, SectionConstants.DefaultValue ); 
							
		}
		// For example, with Style 2 (bit 0 clear) and no Section entry, the section is reset. With
		// Style 3 the existing section is kept.
		if ( resetUnread && ! has_val_m_section )
		{
			m_section = m_pm.Reset<AxisSection>( SectionConstants.DefaultValue, null ); 
		}						
		#endregion

	} //Load()

	#endregion

	} //SectionCondition class	
}
