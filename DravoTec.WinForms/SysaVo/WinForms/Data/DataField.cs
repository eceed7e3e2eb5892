/*
 * Defines the abstract base for a data field. It holds the field's filter, group, sort and pivot
 * switches, its identity and labels, and its links to a container and parent field. Subclasses
 * supply leaf operands, group aggregation and the default aggregation and membership lists. The
 * condition editor list and the dynamic property dictionary are created on first read. Property
 * descriptors are either assigned, which also records their count and the data type, or built on
 * demand from GetValueDelegate. Data invalidation is passed to the container only when one is set.
 */
using System;
using System.Collections;
using System.Globalization;
using SysaVo.WinForms.Data.Internal;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data.Expressions;

namespace SysaVo.WinForms.Data
{
	[TypeConverterAttribute( typeof( AbstractDataFieldInstanceConverter ) )]
	public abstract partial class DataField : IPersistable, IStringIndexed, IComparer, IStringAmbient, IDataFieldEx, IPropertyManagerContainer
	{
		private List<IFilteringConditionEditorFactory> conditionEditors;
		private bool canFilterBy;
		private bool canGroupBy;
		private bool canSortBy;
		private bool canPivotBy;
		private bool isKey;
		private bool readOnlyFlag;
		private bool visibleFlag;
		private CultureInfo culture;
		private string displayLabel;
		private string caption;
		private string idValue;
		private bool isMeasure;
		private NullUsage nullUsage;
		private object defaultValue;
		private SortDirection sortDirection;
		private IDataFieldSortingExpression sortingExpression;
		private Dictionary<string, IPersistable> dynamicProperties;
		private ValueChangedEventHandler<string> idChangedHandler;
		private Type dataType;
		private PropertyDescriptor[] propertyDescriptors;
		private DataField parentField;
		private string format;
		private static readonly ListChangedEventArgs resetEventArgs;
		private EventHandler readStartHandler;
		private EventHandler rowReadHandler;
		private static readonly string[] propertyNames;
		private List<IAggregationMethod> aggregationMethods;
		private GroupMembershipCollection conditionEditorCache;
		private IDataFieldContainer container;
		private int propertyDescriptorCount;
		private DataFieldDelegate valueDelegate;

		protected internal abstract ILeafOperand CreateLeafOperand( object value );

		protected internal abstract ILeafOperand CreateLeafOperand();

		public abstract IAggregationMethod AggregationMethod { get; set; }

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public abstract IGroupMembership GroupMembership { get; set; }

		protected internal abstract object AggregateGroup( IDataGroup group );

		protected abstract IAggregationMethod[] DefaultAggregationMethodList { get; }

		protected abstract IGroupMembership[] DefaultGroupMembershipList { get; }

		[Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual IList<IFilteringConditionEditorFactory> ConditionEditorList
		{
			get
			{
				// On first read the defaults are copied into a new list, so later edits to the
				// list leave the array returned by GetDefaultConditionEditorList unchanged.
				if( conditionEditors == null )
					conditionEditors = new List<IFilteringConditionEditorFactory>( GetDefaultConditionEditorList() );

				return conditionEditors;
			}
		}

		protected virtual IFilteringConditionEditorFactory[] GetDefaultConditionEditorList()
		{
			// The base supplies no editors, so ConditionEditorList starts empty unless a subclass
			// overrides this.
			return new IFilteringConditionEditorFactory[ 0 ];
		}

		ConditionEditorContainer IDataFieldEx.GetFilterEditor( TreeFieldFilteringConditionContainer condition )
		{
			ConditionEditorContainer result = null;

			// Each call returns a new container bound only to the given condition; its DataField
			// is left unset.
			result = new ConditionEditorContainer();
			result.Condition = condition;
			return result;
		}

		ConditionEditorContainer IDataFieldEx.GetFilterEditor()
		{
			ConditionEditorContainer result = null;

			// Each call returns a new container bound to this field, with no condition set.
			result = new ConditionEditorContainer();
            result.DataField = this;
			return result;
		}

		private event ValueChangedEventHandler<string> m_idChanged
		{
			// Lock-free subscription: the new delegate is combined with the current one and stored
			// only if the field still holds that value; otherwise the loop retries with the newer
			// value, so concurrent adds are not lost.
			add 
			{
				ValueChangedEventHandler<string> current = this.idChangedHandler;
				ValueChangedEventHandler<string> original;
				do
				{
					original = current;
					ValueChangedEventHandler<string> combined = ( ValueChangedEventHandler<string> )Delegate.Combine( original, value );
					current = Interlocked.CompareExchange( ref this.idChangedHandler, combined, original );
				}
				while( current != original );
			}
			remove 
			{
				// Mirrors add: removal is retried until no other thread changed the handler in
				// between.
				ValueChangedEventHandler<string> current = this.idChangedHandler;
				ValueChangedEventHandler<string> original;
				do
				{
					original = current;
					ValueChangedEventHandler<string> reduced = ( ValueChangedEventHandler<string> )Delegate.Remove( original, value );
					current = Interlocked.CompareExchange( ref this.idChangedHandler, reduced, original );
				}
				while( current != original );
			}
		}

		public DataField()
		{
			visibleFlag = true;
			// DefaultIsMeasure is virtual, so a subclass override runs here before that subclass's
			// own constructor body has run.
			isMeasure = DefaultIsMeasure;

			canFilterBy = true;
			canSortBy = true;
			canGroupBy = true;
			canPivotBy = true;
		}

		private PropertyManager propertyManager = new PropertyManager( propertyNames, new int[] { 0, 6, 16, 18, 21 } );

		private void WriteDynamicProperties( IPersistWriter writer )
		{
			// Layout is Count, then one Item element per entry holding Key and Value, which
			// ReadDynamicProperties expects. Reading DynamicProperties creates the dictionary, so
			// an empty element with Count 0 is still written.
			writer.OpenElement( "DynamicProperties" );
			{
				writer.Write( "Count", DynamicProperties.Count );
				foreach( KeyValuePair<string, IPersistable> entry in DynamicProperties )
				{
					writer.OpenElement( "Item" );
					{
						writer.Write( "Key", entry.Key );
						writer.WriteObject( "Value", entry.Value, null );
					}
					writer.CloseElement();
				}
			}
			writer.CloseElement();
		}

		private void ReadDynamicProperties( IPersistReader reader )
		{
			reader.OpenElement( "DynamicProperties" );
			{
				int count = 0;
				// If Count cannot be read, count stays 0 and no items are read.
				bool success = reader.Read( "Count", ref count );
				for( int i = 0; i < count; i++ )
				{
					reader.OpenElement( "Item" );
					{
						string key = default( string );
						IPersistable item = default( IPersistable );
						success = reader.Read( "Key", ref key );
						// An item whose key or value fails to read is skipped, but its element is
						// still closed so the following items stay aligned. Existing keys are
						// overwritten and entries already present are not cleared.
						if( success )
						{
							item = ( IPersistable )reader.ReadObject( "Value", item, null, out success );
							if( success )
								DynamicProperties[ key ] = item;
						}
					}
					reader.CloseElement();
				}
			}
			reader.CloseElement();
		}

		private void ReadNullValue( IPersistReader reader )
		{
			bool success;
			bool serializeNull = true;
            // SerializeNull defaults to true when absent, so data without the flag still reads
            // NullValue.
            reader.Read( "SerializeNull", ref serializeNull );
			if( serializeNull )
				NullValue = reader.ReadGeneric( "NullValue", null, null, out success );
			else
				NullValue = null;
		}

		private void WriteNullValue( IPersistWriter writer )
		{
			bool serializeNull;
			// Only a non-null NullValue is written; for null just the false flag is stored, and
			// reading it sets NullValue to null.
			serializeNull = ( NullValue != null );
			writer.Write( "SerializeNull", serializeNull );
			if( serializeNull )
				writer.WriteGeneric( "NullValue", NullValue, null );
		}

		internal static Type UnwrapNullableType( Type type )
		{
			// For example, int? gives int, while int or string are returned unchanged.
			if( type.IsGenericType && ( type.GetGenericTypeDefinition() == typeof( Nullable<> ) ) )
				return Nullable.GetUnderlyingType( type );

			return type;
		}

		internal IDataFieldContainer Container
		{
			get
			{
				return container;
			}
			set
			{
				container = value;
			}
		}

		internal void MarkPropertyManagerDirty()
		{
			propertyManager.MakeSetDirty();
		}

		protected void InvalidateData()
		{
			// Without a container this does nothing. The same static reset event arguments are
			// passed on every call.
			if( Container != null )
				Container.InvalidateData( resetEventArgs );
		}

		protected virtual DataField ResolveReference( DataFieldCollection fields )
		{
			// Looks the field up by ID in the given collection and falls back to this instance
			// when no match is found.
			return fields.Find( ID ) ?? this;
		}

        private Dictionary<string, IPersistable> DynamicProperties
        {
            get
            {
                if( dynamicProperties == null )
                    dynamicProperties = new Dictionary<string, IPersistable>();

                return dynamicProperties;
            }
        }

		protected virtual bool DefaultIsMeasure
		{
			get
			{
				return false;
			}
		}

		protected virtual bool IsSortableType
		{
			get
			{
				return true;
			}
		}
		protected virtual bool IsPivotableType
		{
			get
			{
				return true;
			}
		}
		protected virtual bool IsGroupableType
		{
			get
			{
				return true;
			}
		}
		protected virtual bool IsFilterableType
		{
			get
			{
				return true;
			}
		}

		private PropertyDescriptor ItemDescriptor
		{
			get
			{
				PropertyDescriptor result = null;
				if( PropertyDescriptors != null )
				{
					// With one plain descriptor it is returned as is. If it is a
					// FieldPropertyDescriptor, or there are several descriptors, the first is
					// treated as a wrapper and its inner Descriptor is returned.
					result = PropertyDescriptors[ 0 ];
					if( ( result is FieldPropertyDescriptor ) || ( PropertyDescriptors.Length > 1 ) )
						return ( ( IDescriptorProvider )result ).Descriptor;
					return result;
				}
				return null;
			}
		}

		protected internal virtual PropertyDescriptor[] PropertyDescriptors
		{
			get
			{
				if( propertyDescriptors == null )
				{
					// When no value delegate exists, null is returned and nothing is cached, so a
					// later read retries once a delegate is set.
					if( GetValueDelegate == null )
					{
						return null;
					}
					else
					{
						// The built descriptor is cached, but unlike the setter this path does not
						// update propertyDescriptorCount or dataType.
						propertyDescriptors = new PropertyDescriptor[] { new DataFieldDescriptor( GetValueDelegate, DataPath, Type ) };
					}
				}
				return propertyDescriptors;
			}
			set
			{
				propertyDescriptors = value;
				// A null or empty array is stored but leaves the count and dataType as they were.
				// Otherwise the count becomes the array length and dataType comes from the first
				// descriptor, unless that descriptor is null.
				if( ( propertyDescriptors != null ) && ( propertyDescriptors.Length > 0 ) )
				{
					PropertyDescriptorCountInternal = propertyDescriptors.Length;
					PropertyDescriptor pd = propertyDescriptors[ 0 ];
					if( pd != null )
						dataType = pd.PropertyType;
				}
			}
		}

		private int PropertyDescriptorCountInternal
		{
			get
			{
				return propertyDescriptorCount;
			}
			set
			{
				propertyDescriptorCount = value;
			}
		}

		protected virtual NumericConverter DoubleConverterInternal
		{
			get
			{
				// The converter is chosen from Type on every read, so it follows later changes to
				// the field's type.
				return NumericConverter.FromType( Type );
			}
		}
	}
}
