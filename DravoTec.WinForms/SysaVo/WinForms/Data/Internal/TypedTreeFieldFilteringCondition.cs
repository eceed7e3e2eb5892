/*
 * Holds one typed reference value for a tree filtering condition and feeds it into the expression
 * tree beside the field leaf, while a property manager tracks that value's set and dirty state
 * under index 0. Derived classes supply the operation node, and this class adds its children. The
 * same manager takes part in nested state save and restore and in persistence, always before the
 * raw value is written or read.
 */
#region Using directives

using System;
using System.IO;

using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data.Expressions;

#endregion

namespace SysaVo.WinForms.Data.Internal
{
	#region TypedTreeFieldFilteringCondition<T>

	/// <summary>
	/// Represents typed tree filtering condition with a reference value.
	/// </summary>
	public abstract class TypedTreeFieldFilteringCondition<T> : TreeFieldFilteringCondition, ITypedTreeFieldFilteringCondition<T>
	{
		#region Private fields

		/// <summary>
		/// The only tracked property; its position 0 is the index passed as ConstantHolder.Zero to
		/// the property manager.
		/// </summary>
		private static readonly string[] propertyNames = new string[] { "Value" };

		private T referenceValue;

		private PropertyManager propertyManager = new PropertyManager(propertyNames, new int[1]);

		#endregion

		#region Protected constructors

		protected TypedTreeFieldFilteringCondition()
			: base()
		{
		}

		#endregion

		#region Constructors/Destructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TypedTreeFieldFilteringCondition&lt;T&gt;" /> class.
		/// </summary>
		/// <param name="field">The data field.</param>
		/// <param name="value">The value.</param>
		public TypedTreeFieldFilteringCondition(DataField field, T value)
			: base(field)
		{
			Value = value;
		}

		#endregion

		#region Properties

		#region Value property

		/// <summary>
		/// Gets or sets reference value.
		/// </summary>
		public T Value
		{
			get
			{
				return referenceValue;
			}
			set
			{
				// The assignment passes through the property manager under index 0, and its return
				// value is what gets stored, so every change is recorded before the condition is
				// flagged as changed.
				referenceValue = propertyManager.Set<T>(value, ConstantHolder.Zero);
				ConditionChanged = true;
			}
		}

		#endregion

		#endregion

		#region Methods

		#region (protected) AddChildLeaves()

		protected sealed override void AddChildLeaves(IOperand<bool> tree)
		{
			// Children are added field first, then the reference value turned into a leaf by the
			// data field, so the operation sees its operands in that order.
			tree.AddChild(FieldLeaf);
			tree.AddChild(DataField.CreateLeafOperand(Value));
		}

		#endregion

		#region Protected methods

		#region GetContainerList()

		private PropertyManager.ContainerCollection GetContainerList()
		{
			return null;
		}

		#endregion

		#region ResolveNestedProperties()

		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// This manager saves at the given level and index, then the base saves one level
			// deeper at index 0; its out flags are then combined with this manager's.
			propertyManager.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			isAnyPropertySet |= propertyManager.IsAnySet;
			isAnyPropertyDirty |= propertyManager.IsAnyDirty;
		}

		#endregion

		#region RestorePropertyManagers()

		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			// Must follow the same level and index order as ResolveNestedProperties so each saved
			// state is read back by the manager that wrote it.
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
		}

		#endregion

		#region ResetDirty()

		protected override void ResetDirty()
		{
			base.ResetDirty();
			propertyManager.ResetDirty();
		}

		#endregion

		#region MakeSetDirty()

		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			propertyManager.MakeSetDirty();
		}

		#endregion

		#region Save()

		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer)
		{
			base.Save(writer);

			propertyManager.Save(writer);
			writer.WriteGeneric("Value", referenceValue, typeof(T));
		}

		#endregion

		#region Load()

		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);

			propertyManager.Load(reader);
			// Without KeepOldValues, a value that is missing from the input resets to default(T);
			// with it, the previous reference value stays.
			bool resetMissingValue = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
			bool valueSerialized = false;

			if (propertyManager.ShouldSerialize(reader, ConstantHolder.Zero))
			{
				// The current value is passed as the fallback, and the field is assigned only when
				// the reader reports the value as present.
				T loadedValue = (T)reader.ReadGeneric("Value", typeof(T), referenceValue, out valueSerialized);
				if (valueSerialized)
				{
					referenceValue = loadedValue;
				}
			}

			if (resetMissingValue && !valueSerialized)
			{
				referenceValue = default(T);
			}
		}

		#endregion

		#endregion

		#endregion

		#region Nested types

		private static class ConstantHolder
		{
			public const int Zero = 0;
		}

		#endregion
	}

	#endregion
}
