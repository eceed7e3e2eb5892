/*
 * Matches a chart data point for conditional styles by running an IFilteringCondition against the
 * data item that the ambient returns for that series and point. SetAmbient must be called before
 * an active condition is evaluated, because Evaluate reads both ambient references. Filtering is
 * the one persisted property, and a PropertyManager tracks it. That manager's state is written and
 * read before the base class's state, which goes one level deeper.
 */
using System;
using System.ComponentModel;
using System.IO;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	#region ComplexDataCondition
	/// <summary>
	/// Represents the data match validation element in the conditional styles matching rules.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	
	public sealed class ComplexDataCondition : Condition, IPropertyManagerContainer, IRequiresAmbient
	{
		#region Internals
		/// <summary>
		/// Index 0 is "Filtering", the index that Load checks with ShouldSerialize(reader, 0).
		/// </summary>
		static readonly string[]  m_PropertyNames  = new string[] 
		{ 
			"Filtering" 
		};
		
		PropertyManager	m_PropertyManager	= new PropertyManager(m_PropertyNames, new int[1] {0});

		private PropertyManager.ContainerCollection GetContainerCollection()
		{ 
			return null;
		}

		[ CLSCompliant( false )  ]	
		protected override void ResolveNestedProperties( BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty )
		{
			// This manager writes at the given level and index before the base writes at level +
			// 1, index 0. RestorePropertyManagers reads in the same order, so the two methods must
			// stay in step.
			m_PropertyManager.SaveState( savedPropertyManagers, level, index );

			base.ResolveNestedProperties( savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty	);

			// The base flags and this manager's flags are ORed, so either source marks the
			// condition as set or dirty.
			isAnyPropertySet = isAnyPropertySet || m_PropertyManager.IsAnySet;
			isAnyPropertyDirty = isAnyPropertyDirty || m_PropertyManager.IsAnyDirty;
		}
		
		[ CLSCompliant( false )  ]	
		protected override void RestorePropertyManagers( BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations )
		{
			m_PropertyManager.RestoreFromState( savedPropertyManagers, level, index );

			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations );
		}
		
		protected override void ResetDirty()
		{
			base.ResetDirty();
			m_PropertyManager.ResetDirty();
		}
		
		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			m_PropertyManager.MakeSetDirty();
		}

		[ CLSCompliant( false ) ]		
		protected override void Save( IPersistWriter writer )
		{
			base.Save(writer);

			m_PropertyManager.Save( writer );		

			writer.WriteObject("Filtering", Filtering, null);
		}
		
		[ CLSCompliant( false ) ]
		protected override void Load( IPersistReader reader )
		{
			base.Load(reader);

			m_PropertyManager.Load( reader );

			// With KeepOldValues, a filter that is not read keeps its current value; otherwise it
			// is cleared below.
			bool resetUnread = ( reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues ) == 0;
			bool read = false;

			if( m_PropertyManager.ShouldSerialize( reader, 0 ) )
			{
				// The result goes to the field directly rather than through Filtering, so loading
				// does not call PaintInternal.
				IFilteringCondition value = (IFilteringCondition) reader.ReadObject( "Filtering", filteringCondition, null, out read );
				if ( read )
				{
					filteringCondition = value;
				}
			}

			if ( resetUnread && !read )
			{
				filteringCondition = null;
			}
		}
		#endregion

		IDataAmbient ambient;
		IDataFieldContainer dataFields;


		#region Public interface

		/// <summary>
		/// Creates a new complex data condition object.
		/// </summary>
		public ComplexDataCondition() { }

		/// <summary>
		/// Creates a new complex data condition object with associated filtering condition.
		/// </summary>
		public ComplexDataCondition( IFilteringCondition filteringCondition )
		{
			this.filteringCondition = filteringCondition;
		}
		#endregion

		#region Override Condition

		protected internal override bool Evaluate( object obj, IData data, int seriesIndex, int pointIndex )
		{
			// An inactive condition never matches, even when Inverse is set.
			if ( !Active )
			{
				return false;
			}
			// This needs an ambient that implements both IDataAmbient and IDataFieldContainer, and
			// a non-null Filtering, or the dereference fails.
			bool matched = Filtering.Evaluate( ambient.GetDataItemByIndex( seriesIndex, pointIndex ), dataFields.DataFields );
			// For example, matched true with Inverse set returns false.
			return Inverse? !matched: matched;
		}

		public override bool Evaluate(double value)
		{
			// This value-only overload matches every value, because matching here depends on
			// series and point data.
			return true;
		}
		

		void DravoTec.WinForms.Internal.IRequiresAmbient.SetAmbient( DravoTec.WinForms.Internal.IAmbient ambient )
		{
			// Because of `as`, each field is null when the ambient lacks that interface.
			this.ambient = ambient as IDataAmbient; 
			dataFields = ambient as IDataFieldContainer;
		}
		#endregion

		IFilteringCondition filteringCondition;
		/// <summary>
		/// Gets or sets the filtering condition.
		/// </summary>
		public IFilteringCondition Filtering
		{
			get
			{
				return filteringCondition;
			}
			set
			{
				filteringCondition = value;
				// Each assignment repaints through UpdateChanged.
				UpdateChanged();
			}
		}

		void UpdateChanged()
		{
			PaintInternal();
		}

		private static class DefaultValues
		{
			public const int Default = 0;
		}
	}

	#endregion //ComplexDataCondition
}
