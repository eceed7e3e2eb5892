using System;
using System.ComponentModel;
using SysaVo.WinForms.Internal;
namespace SysaVo.WinForms.Data.Expressions
{
	/// <summary>
	/// Represents a leaf operand that resolves through a <see cref="DateTime" /> operand
	/// supplied by the system.
	/// </summary>
	public sealed class VariableDateTimeLeaf : IPropertyManagerContainer, ILeafOperand, IPersistable, IOperand<System.DateTime>, IOperand
	{
		/// <summary>
		/// The direction from the base date of the method of applying offsets.
		/// </summary>
		public enum OffsetDirection
		{
			/// <summary>
			/// Offsets are applied at or after the base date.
			/// </summary>
			Future,

			/// <summary>
			/// Offsets are applied before the base date.
			/// </summary>
			Past,
		}

		/// <summary>
		/// The variable date type represented by this operand.
		/// </summary>
		public enum VariableDateType
		{
			/// <summary>
			/// Represents today's date.
			/// </summary>
			Today,

			/// <summary>
			/// Represents the current date and time.
			/// </summary>
			Now,

			Fixed,
		}

		private static class PropertyIndex
		{
			/// <summary>
			/// These indexes are positions in _propNames. Renumbering or reordering them breaks
			/// saved state and the dirty tracking.
			/// </summary>
			public const int Direction2 = 0;
			public const int Offset2 = 1;
			public const int DateType2 = 2;
		}
		
		private static readonly string[] _propNames;
		
		private OffsetDirection _asActiveDirection;
		private DateTimeSpan _asOffset;
		private VariableDateType _asDateType;

		/// <summary>
		/// The static constructor runs before any instance is created, so _propNames is already
		/// filled when this field initializer runs.
		/// </summary>
		private PropertyManager _vsArea = new PropertyManager(_propNames, new int[0]);

		static VariableDateTimeLeaf()
		{
			// The order of these names must match the PropertyIndex constants, because the
			// property manager addresses each property by its position.
			_propNames = new string[] 
			{
				"Direction",
				"Offset",
				"DateType"
			};
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SysaVo.WinForms.Data.Expressions.VariableDateTimeLeaf" /> class.
		/// </summary>
		public VariableDateTimeLeaf()
		{
		}
		
		/// <summary>
		/// Gets or sets the <see cref="OffsetDirection" />.
		/// </summary>
		public OffsetDirection Direction
		{
			get { return _asActiveDirection; }
			
			// Routing the value through the property manager marks Direction as set, so it will be
			// serialized and kept across a partial load.
			set { _asActiveDirection = _vsArea.Set(value, PropertyIndex.Direction2); }
		}
		
		/// <summary>
		/// Gets or sets the <see cref="DateTimeSpan" />.
		/// </summary>
		public DateTimeSpan Offset
		{
			get { return _asOffset; }
			
			set { _asOffset = _vsArea.Set(value, PropertyIndex.Offset2); }
		}
		
		/// <summary>
		/// Gets or sets the <see cref="VariableDateType" />.
		/// </summary>
		public VariableDateType DateType
		{
			get { return _asDateType; }
			
			set { _asDateType = _vsArea.Set(value, PropertyIndex.DateType2); }
		}
		
		/// <summary>
		/// Gets the <see cref="DataField" /> that has been resolved by this leaf, if any.
		/// </summary>
		public DataField DataField
		{
			get { return null; }
		}
		
		/// <summary>
		/// Gets the resolved value for this expression.
		/// </summary>
		public object Value
		{
			get
			{
				// Only Today starts from midnight; every other type, including Fixed, starts from
				// the current moment. The value is recomputed on each read, so a stored filter
				// keeps moving with the clock.
				System.DateTime cDate = DateTime.Now;
				
				if (DateType == VariableDateType.Today)
				{
					cDate = DateTime.Today;
				}
				
				// Any direction other than Future subtracts. For example, Today with Past and a
				// three-day Offset gives midnight three days before today.
				if (Direction == OffsetDirection.Future)
				{
					return cDate + Offset;
				}
				else
				{
					return cDate - Offset;
				}
			}
		}
		
		/// <summary>
		/// Gets a collection representing the child operands.
		/// </summary>
		public IOperand[] Children
		{
			// This leaf has no children, so it returns null rather than an empty array. Callers
			// must check for null.
			get { return null; }
		}
		
		private SysaVo.WinForms.Internal.PropertyManager.ContainerCollection _fResolveNestedProps()
		{
			SysaVo.WinForms.Internal.PropertyManager.ContainerCollection containers = new SysaVo.WinForms.Internal.PropertyManager.ContainerCollection(1);
			// Offset is the only nested container. Its state follows this object's own state under
			// objId + 1, so save and restore must both use this same slot and id.
			containers.Add((IPropertyManagerContainer)_asOffset, PropertyIndex.Offset2);
			return containers;
		}

		private void _fResolveNestedProperties(System.IO.BinaryWriter writer, int objId, int clsId, bool propsChanged, out bool bObjChanged, out bool bPropsChanged)
		{
			// This object's own state is written before the nested Offset state.
			// _fRestorePropertyManagers reads them back in the same order, so these two methods
			// must change together.
			_vsArea.SaveState(writer, objId, clsId);
			
			// The out flags are cleared first so that the nested pass can only raise them.
			bPropsChanged = bObjChanged = false;
			
			_fResolveNestedProps().ResolveNestedProperties(ref _vsArea, writer, objId + 1, 0, propsChanged, ref bObjChanged, ref bPropsChanged);
		}
		
		void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter writer, int objId, int clsId, bool propsChanged, out bool bObjChanged, out bool bPropsChanged)
		{
			_fResolveNestedProperties(writer, objId, clsId, propsChanged, out bObjChanged, out bPropsChanged);
		}
		
		private void _fRestorePropertyManagers(System.IO.BinaryReader reader, int objId, int clsId, bool propsChanged)
		{
			_vsArea.RestoreFromState(reader, objId, clsId);
			
			_fResolveNestedProps().RestorePropertyManagers(ref _vsArea, reader, objId + 1, 0, propsChanged);
		}

		void SysaVo.WinForms.Internal.IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader reader, int objId, int clsId, bool propsChanged)
		{
			_fRestorePropertyManagers(reader, objId, clsId, propsChanged);
		}
		
		private void _fResetDirty()
		{
			_fResolveNestedProps().ResetDirty(ref _vsArea);
		}
		
		void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResetDirty()
		{
			_fResetDirty();
		}
		
		private void _fMakeSetDirty()
		{
			_fResolveNestedProps().MakeSetDirty(ref _vsArea);
		}
		
		void SysaVo.WinForms.Internal.IPropertyManagerContainer.MakeSetDirty()
		{
			_fMakeSetDirty();
		}

		void SysaVo.WinForms.Internal.IPersistable.Save(SysaVo.WinForms.Internal.IPersistWriter writer)
		{
			_fSave(writer);
		}
		
		private void _fSave(SysaVo.WinForms.Internal.IPersistWriter writer)
		{
			// Each property is written only when the property manager says so. Leaving a property
			// out lets a load fall back to its default or keep its current value.
			_vsArea.Save(writer);
			
			if (_vsArea.ShouldSerialize(writer, PropertyIndex.Direction2))
			{
				writer.WriteEnum("Direction", (ulong)_asActiveDirection, typeof(VariableDateTimeLeaf.OffsetDirection));
			}
			
			if (_vsArea.ShouldSerialize(writer, PropertyIndex.Offset2))
			{
				writer.WriteObject("Offset", _asOffset, typeof(DateTimeSpan));
			}
			
			if (_vsArea.ShouldSerialize(writer, PropertyIndex.DateType2))
			{
				writer.WriteEnum("DateType", (ulong)_asDateType, typeof(VariableDateTimeLeaf.VariableDateType));
			}
		}
		
		void SysaVo.WinForms.Internal.IPersistable.Load(SysaVo.WinForms.Internal.IPersistReader reader)
		{
			_fLoad(reader);
		}
		
		private void _fLoad(SysaVo.WinForms.Internal.IPersistReader reader)
		{
			_vsArea.Load(reader);
			
			// A partial load keeps the current value of any property missing from the stream. A
			// full load resets a missing property to its default.
			bool bIsPartial = (reader.Style & PersistableStyle.KeepOldValues) == PersistableStyle.KeepOldValues;
			bool bFound = false;
			
			if (_vsArea.ShouldSerialize(reader, PropertyIndex.Direction2))
			{
				var _oValue = (VariableDateTimeLeaf.OffsetDirection) reader.ReadEnum("Direction", typeof(VariableDateTimeLeaf.OffsetDirection), out bFound);
				
				if (bFound)
				{
					_asActiveDirection = _vsArea.Set(_oValue, PropertyIndex.Direction2);
				}
			}
			
			if (!bIsPartial && !bFound)
			{
				ResetDirection();
			}
			
			// bFound is cleared before each property. Otherwise a hit on the previous property
			// would stop this one from being reset when it is missing.
			bFound = false;
			
			if (_vsArea.ShouldSerialize(reader, PropertyIndex.Offset2))
			{
				var _oValue = (DateTimeSpan) reader.ReadObject("Offset", _asOffset, typeof(DateTimeSpan), out bFound);
				
				if (bFound)
				{
					_asOffset = _vsArea.Set(_oValue, PropertyIndex.Offset2);
				}
			}
			
			if (!bIsPartial && !bFound)
			{
				// Offset has no default value here, so the reset passes null.
				_asOffset = _vsArea.Reset<DateTimeSpan>(PropertyIndex.Offset2, null);
			}
			
			bFound = false;
			
			if (_vsArea.ShouldSerialize(reader, PropertyIndex.DateType2))
			{
				var _oValue = (VariableDateTimeLeaf.VariableDateType) reader.ReadEnum("DateType", typeof(VariableDateTimeLeaf.VariableDateType), out bFound);
				
				if (bFound)
				{
					_asDateType = _vsArea.Set(_oValue, PropertyIndex.DateType2);
				}
			}
			
			if (!bIsPartial && !bFound)
			{
				ResetDateType();
			}
		}

		private bool ShouldSerializeDirection()
		{
			return _vsArea.IsSet(PropertyIndex.Direction2);
		}

		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void ResetDirection()
		{
			// Future is the default direction that a full load restores when Direction is absent.
			_asActiveDirection = _vsArea.Reset(PropertyIndex.Direction2, VariableDateTimeLeaf.OffsetDirection.Future);
		}
		
		private bool ShouldSerializeDateType()
		{
			return _vsArea.IsSet(PropertyIndex.DateType2);
		}

		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void ResetDateType()
		{
			// Today is the default type that a full load restores when DateType is absent.
			_asDateType = _vsArea.Reset(PropertyIndex.DateType2, VariableDateTimeLeaf.VariableDateType.Today);
		}

		/// <summary>
		/// Gets or sets a reference to the parent operand in the tree.
		/// </summary>
		public IOperand Parent
		{
			get { return _cParent; }
			
			set { _cParent = value; }
		}
		
		private IOperand _cParent;
		
		string IOperand.ID
		{
			// Every instance reports the same ID, "Leaf", whatever its settings.
			get { return "Leaf"; }
		}

		/// <summary>
		/// Invokes the supplied <see cref="IFormatter{T}" /> on this expression.
		/// </summary>
		/// <param name="formatter">
		/// The <see cref="IFormatter{T}" /> to invoke on this expression.
		/// </param>
		/// <returns>
		/// An instance of type <typeparamref name="T" /> as defined by
		/// the supplied <see cref="IFormatter{T}" />'s formatting method.
		/// </returns>
		public T Format<T>(IFormatter<T> formatter)
		{
			return formatter.Format(this);
		}

		/// <summary>
		/// Returns an <see cref="IComparable" /> that represents the resolved value
		/// of this expression against a <see cref="DataRow" />.
		/// </summary>
		/// <param name="dataRow">
		/// The <see cref="DataRow" /> against which to resolve this expression.
		/// </param>
		/// <returns>
		/// An <see cref="IComparable" /> that represents the resolved value
		/// of this expression against a <see cref="DataRow" />.
		/// </returns>
		public IComparable GetValue(object dataRow)
		{
			// The row is ignored because the result depends only on the clock and this leaf's
			// settings.
			return Value as IComparable;
		}
		
		/// <summary>
		/// Removes a child operand.
		/// </summary>
		/// <param name="child">
		/// The child to remove.
		/// </param>
		public void RemoveChild(IOperand child)
		{
		}
		
		/// <summary>
		/// Adds a child operand.
		/// </summary>
		/// <param name="child">
		/// The child to add.
		/// </param>
		public void AddChild(IOperand child)
		{
		}
		
		/// <summary>
		/// Replaces a child operand.
		/// </summary>
		/// <param name="oldChild">
		/// The child to replace.
		/// </param>
		/// <param name="newChild">
		/// The new child operand.
		/// </param>
		public void ReplaceChild(IOperand oldChild, IOperand newChild)
		{
			// Intentionally blank.
		}
		
		/// <summary>
		/// Returns true if this expression contains the given <see cref="DataField" />,
		/// false otherwise.
		/// </summary>
		/// <param name="field">
		/// The <see cref="DataField" /> to search for within this expression.
		/// </param>
		/// <returns>
		/// True if this expression contains the given <see cref="DataField" />,
		/// false otherwise.
		/// </returns>
		public bool ContainsDataField(DataField field)
		{
			// This leaf has no data fields, so it never contains the given field.
			return false;
		}

		/// <summary>
		/// Returns a list of all <see cref="DataField" />s contained in this expression.
		/// </summary>
		/// <returns>
		/// A list of all <see cref="DataField" />s contained in this expression.
		/// </returns>
		public System.Collections.Generic.IList<DataField> GetDataFields()
		{
			// A new empty list is returned on each call. Adding items to it has no effect on this
			// leaf.
			return new System.Collections.Generic.List<DataField>();
		}
		
		void IOperand.UpdateDataFields(DataFieldCollection dataFields)
		{
			// Intentionally blank.
		}
		
		/// <summary>
		/// Gets the resolved value for this expression in typed form.
		/// </summary>
		/// <param name="dataRow">
		/// The data row against which to resolve this expression.
		/// </param>
		/// <returns>
		/// The result of resolving this expression against the given data row.
		/// </returns>
		public System.DateTime GetTypedValue(object dataRow)
		{
			return (DateTime) Value;
		}
	}
}
