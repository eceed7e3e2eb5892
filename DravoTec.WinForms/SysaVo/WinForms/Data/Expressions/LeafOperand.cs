/*
 * Provides an expression-tree leaf whose value is either a fixed TOutput constant or a TDataField
 * read from a data row, held in a nested LeafValue. The outer class owns the Value and Parent
 * links and passes property-manager work (state save and restore, dirty tracking) first to its own
 * pm and then to LeafValue through a one-entry container collection. Persistence is symmetric:
 * Save writes the pm data and then the members, and Load reads them back in the same order.
 * Evaluation runs GetValue, then LeafValue.GetValue, which returns either the fixed value or the
 * row's field converted to TOutput.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data.Expressions
{
	public abstract class LeafOperand<TOutput, TDataField>: IPropertyManagerContainer, ILeafOperand, IPersistable, IOperand<TOutput>, IOperand
		where TDataField: DataField
	{
		/// <summary>
		/// Position matters: index 0 is Value and index 1 is Parent, matching the
		/// ShouldSerialize(…, 0) and ShouldSerialize(…, 1) checks in Save and Load.
		/// </summary>
		private static readonly string[] propertyNames = new string[] { "Value", "Parent" };

		LeafValue value;
		IOperand parent;

		PropertyManager pm = new PropertyManager(propertyNames, new int[] { 1 });

		[CLSCompliant(false)]
		protected virtual void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations,
			out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// This container's state is written at the given level and index before nested
			// containers are written at level + 1, index 0. RestorePropertyManagers reads them
			// back in that same order, so the two methods must stay aligned.
			pm.SaveState(savedPropertyManagers, level, index);
			isAnyPropertyDirty = isAnyPropertySet = false;
			propertyManagerContainers.ResolveNestedProperties(ref pm, savedPropertyManagers, level + 1, 0, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
		}

		/// <summary>
		/// Builds a new single-entry collection on every get, wrapping whatever value holds at that
		/// moment, so a reassigned Value is picked up without keeping a cached collection in sync.
		/// </summary>
		PropertyManager.ContainerCollection propertyManagerContainers
		{
			get
			{
				var list = new PropertyManager.ContainerCollection(1);
				list.Add(value, OperandStateFlags.None);
				return list;
			}
		}

		void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
		}

		[CLSCompliant(false)]
		protected virtual void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			pm.RestoreFromState(savedPropertyManagers, level, index);
			propertyManagerContainers.RestorePropertyManagers(ref pm, savedPropertyManagers, level + 1, 0, reverseOperations);
		}

		void SysaVo.WinForms.Internal.IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
		}

		protected virtual void ResetDirty()
		{
			// pm is passed by ref, so the collection handles the outer manager and the nested
			// LeafValue in one call.
			propertyManagerContainers.ResetDirty(ref pm);
		}

		void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResetDirty()
		{
			ResetDirty();
		}

		protected virtual void MakeSetDirty()
		{
			propertyManagerContainers.MakeSetDirty(ref pm);
		}

		void SysaVo.WinForms.Internal.IPropertyManagerContainer.MakeSetDirty()
		{
			MakeSetDirty();
		}

		void SysaVo.WinForms.Internal.IPersistable.Save(SysaVo.WinForms.Internal.IPersistWriter writer)
		{
			Save(writer);
		}

		[CLSCompliant(false)]
		protected virtual void Save(SysaVo.WinForms.Internal.IPersistWriter writer)
		{
			// Value is written only when pm flags index 0. Parent is written without a
			// ShouldSerialize check.
			pm.Save(writer);

			if (pm.ShouldSerialize(writer, 0))
				writer.WriteObject("Value", value, typeof(LeafValue));

			writer.WriteObject("Parent", Parent, null);
		}

		void SysaVo.WinForms.Internal.IPersistable.Load(SysaVo.WinForms.Internal.IPersistReader reader)
		{
			Load(reader);
		}

		[CLSCompliant(false)]
		protected virtual void Load(SysaVo.WinForms.Internal.IPersistReader reader)
		{
			pm.Load(reader);

			// Unless the reader style carries KeepOldValues, a member absent from the input is
			// cleared instead of keeping its prior value. For example, loading input without
			// "Value" into a field-bound operand resets Value through pm.Reset.
			bool resetMissing = !reader.Style.HasFlag((Enum)PersistableStyle.KeepOldValues);
			bool valueSet = false;

			if (pm.ShouldSerialize(reader, 0))
			{
				LeafValue valueVar = (LeafValue)reader.ReadObject("Value", value, typeof(LeafValue), out valueSet);

				if (valueSet)
					value = pm.Set<LeafValue>(valueVar, OperandStateFlags.None);
			}

			if (resetMissing && !valueSet)
				value = pm.Reset<LeafValue>(OperandStateFlags.None, null);

			// The flag is reused for Parent. Clearing it stops the Value result from deciding
			// whether Parent is reset.
			valueSet = false;

			if (pm.ShouldSerialize(reader, 1))
			{
				IOperand parentVar = (IOperand)reader.ReadObject("Parent", Parent, null, out valueSet);

				if (valueSet)
					Parent = parentVar;
			}

			if (resetMissing && !valueSet)
				Parent = null;
		}

		public LeafValue Value
		{
			get { return value; }
			// Goes through pm.Set so the manager records the assignment. The field then holds
			// whatever Set returns.
			set { this.value = pm.Set<LeafValue>(value, OperandStateFlags.None); }
		}

		public DataField DataField
		{
			// Relies on the implicit LeafValue-to-DataField conversion, which yields null both for
			// a null Value and for a fixed-value leaf.
			get { return Value; }
		}

		object ILeafOperand.Value
		{
			// Evaluates with a null row. That works for a fixed value, but a field-bound leaf
			// throws ArgumentException from LeafValue.GetValue.
			get { return GetValue(null); }
		}

		public IOperand[] Children
		{
			// A leaf has no children, so the child mutators below do nothing.
			get { return null; }
		}

		string IOperand.ID
		{
			get { return "Leaf"; }
		}

		public IOperand Parent
		{
			get { return parent; }
			set { parent = value; }
		}

		public T Format<T>(IFormatter<T> formatter)
		{
			return formatter.Format((ILeafOperand)this);
		}

		public void RemoveChild(IOperand operand)
		{
		}

		public void AddChild(IOperand operand)
		{
		}

		public void ReplaceChild(IOperand oldChild, IOperand newChild)
		{
		}

		public bool ContainsDataField(DataField field)
		{
			// Compares identity, not equality, so a different instance describing the same field
			// returns false.
			return object.ReferenceEquals(field, DataField);
		}

		public System.Collections.Generic.IList<DataField> GetDataFields()
		{
			var dataFields = new List<DataField>();

			if (DataField != null)
				dataFields.Add(DataField);

			return dataFields;
		}
		
		public TOutput GetTypedValue(object dataRow)
		{
			Object value = GetValue(dataRow);

			// A null value maps to default(TOutput), for example 0 when TOutput is int. Field
			// values already arrive converted to TOutput by LeafValue.GetValue.
			if (value == null)
				return default(TOutput);
			else
				return (TOutput)value;
		}

		public IComparable GetValue(object dataRow)
		{ 
			// Results that do not implement IComparable come back as null through the as cast.
			if (Value == null)
				return null;
			else
				return Value.GetValue(dataRow) as IComparable;
		}

		public override string ToString()
		{
			return this.Value.ToString();
		}

		/// <summary>
		/// Holds either a constant or a field. When a field is present it takes precedence in
		/// GetValue and ToString.
		/// </summary>
		public class LeafValue: IPropertyManagerContainer, IPersistable
		{
			/// <summary>
			/// Index 0 is FixedValue and index 1 is DataField, as used by ShouldSerialize in Load.
			/// </summary>
			private static readonly string[] propertyNames = new string[] { "FixedValue", "DataField" };

			TOutput fixedValue;
			TDataField dataField;

			PropertyManager pm = new PropertyManager(propertyNames, new int[] { 0, 1 });

			[CLSCompliant(false)]
			protected virtual void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations,
				out bool isAnyPropertySet, out bool isAnyPropertyDirty)
			{
				pm.SaveState(savedPropertyManagers, level, index);
				// This is the bottom of the manager tree: it has no nested containers, so the
				// flags come straight from its own pm.
				isAnyPropertySet = pm.IsAnySet;
				isAnyPropertyDirty = pm.IsAnyDirty;
			}

			PropertyManager.ContainerCollection propertyManagerContainers
			{
				get { return null; }
			}

			void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
			{
				ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			}

			[CLSCompliant(false)]
			protected virtual void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
			{
				pm.RestoreFromState(savedPropertyManagers, level, index);
			}

			void SysaVo.WinForms.Internal.IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
			{
				RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
			}

			protected virtual void ResetDirty()
			{
				pm.ResetDirty();
			}

			void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResetDirty()
			{
				ResetDirty();
			}

			protected virtual void MakeSetDirty()
			{
				pm.MakeSetDirty();
			}

			void SysaVo.WinForms.Internal.IPropertyManagerContainer.MakeSetDirty()
			{
				MakeSetDirty();
			}

			void SysaVo.WinForms.Internal.IPersistable.Save(SysaVo.WinForms.Internal.IPersistWriter writer)
			{
				Save(writer);
			}

			[CLSCompliant(false)]
			protected virtual void Save(SysaVo.WinForms.Internal.IPersistWriter writer)
			{
				pm.Save(writer);
				// Each member is written once generically and again as an object through
				// WriteValues. Load reads both forms in the same order.
				writer.WriteGeneric("FixedValue", fixedValue, typeof(TOutput));
				writer.WriteGeneric("DataField", DataField, typeof(TDataField));
				WriteValues(writer);
			}

			void SysaVo.WinForms.Internal.IPersistable.Load(SysaVo.WinForms.Internal.IPersistReader reader)
			{
				Load(reader);
			}

			[CLSCompliant(false)]
			protected virtual void Load(SysaVo.WinForms.Internal.IPersistReader reader)
			{
				pm.Load(reader);

				bool resetMissing = !reader.Style.HasFlag((Enum)PersistableStyle.KeepOldValues);
				bool valueSet = false;

				if (pm.ShouldSerialize(reader, 0))
				{
					TOutput fixedValueVar = fixedValue;
					// Starting from the current value lets the reader hand it back unchanged when
					// the entry is absent.
					fixedValueVar = (TOutput)reader.ReadGeneric("FixedValue", typeof(TOutput), fixedValueVar, out valueSet);

					if (valueSet)
						fixedValue = fixedValueVar;
				}

				if (resetMissing && !valueSet)
					fixedValue = default(TOutput);

				valueSet = false;

				if (pm.ShouldSerialize(reader, 1))
				{
					TDataField valueVar = DataField;
					valueVar = (TDataField)reader.ReadGeneric("DataField", typeof(TDataField), valueVar, out valueSet);

					if (valueSet)
						DataField = valueVar;
				}

				if (resetMissing && !valueSet)
					DataField = default(TDataField);

				// Values in object form are read last and override the generic ones when found.
				// Here FixedValue goes through pm.Set, while the generic path assigned the field
				// directly.
				ReadValues(reader);
			}

			private void WriteValues(SysaVo.WinForms.Internal.IPersistWriter writer)
			{
				writer.WriteObject("FixedValue", FixedValue, typeof(TOutput));
				writer.WriteObject("DataField", DataField, typeof(TDataField));
			}

			private void ReadValues(SysaVo.WinForms.Internal.IPersistReader reader)
			{
				bool found;

				TOutput fixedValueVar = (TOutput)reader.ReadObject("FixedValue", FixedValue, typeof(TOutput), out found);

				if (found)
					FixedValue = fixedValueVar;

				TDataField dataFieldVar = (TDataField)reader.ReadObject("DataField", DataField, typeof(TDataField), out found);

				if (found)
					DataField = dataFieldVar;
			}

			private TOutput FixedValue
			{
				get	{ return fixedValue; }
				// The setter records the change through pm, whereas the DataField setter below
				// assigns the field directly without pm.
				set { fixedValue = pm.Set<TOutput>(value, ValueStateFlags.None); }
			}

			private TDataField DataField
			{
				get { return dataField; }
				set { dataField = value; }
			}

			public virtual Object GetValue(object dataRow)
			{
				TDataField field = this.DataField;

				// Without a field the constant is returned and the row is ignored, so a null row
				// is accepted here.
				if (field == null)
					return FixedValue;

				if (dataRow == null)
					throw new System.ArgumentException("Parameter dataRow cannot be null");

				Object value = field.GetValue(dataRow);

				// Database nulls become plain null, so callers see a missing value the same way
				// either way.
				if (value == null || value is DBNull)
					return null;

				// Converts the row's value to TOutput. For example, a boxed long 42 becomes int 42
				// when TOutput is int. A value that cannot be converted makes Convert.ChangeType
				// throw.
				return Convert.ChangeType(value, typeof(TOutput));
			}

			public static implicit operator LeafValue(TDataField field)
			{
				// A null field yields a null LeafValue, so assigning a null field clears Value.
				if(field != null)
					return new LeafValue() { DataField = field };

				return null;
			}

			public static implicit operator LeafValue(TOutput fixedValue)
			{
				// Every constant is wrapped, including default(TOutput).
				return new LeafValue() { FixedValue = fixedValue };
			}

			public static implicit operator TOutput(LeafValue valueSource)
			{
				// Returns FixedValue even when a field is bound; in that case it is whatever
				// constant was last set, or the default.
				return valueSource.FixedValue;
			}
		
			public static implicit operator DataField(LeafValue valueSource)
			{
				TDataField field = default(TDataField);

				if (valueSource != null)
					field = valueSource.DataField;

				return field;
			}

			public override string ToString()
			{
				// Shows the field's text when a field is bound, and otherwise the constant's text.
				return DataField != null ? DataField.ToString() : FixedValue.ToString();
			}

			private static class ValueStateFlags
			{
				public const int None = 0;
				public const int Set = 1;
			}
		}

		void IOperand.UpdateDataFields(DataFieldCollection dataFieldCollection)
		{
			// Rebinds to the collection's instance with the same ID, cast to TDataField. The
			// assignment goes through the Value setter and the implicit conversion, so pm records
			// it, and ContainsDataField then matches the new instance.
			if (DataField != null)
				Value = (TDataField)dataFieldCollection[DataField.ID];
		}

		private static class OperandStateFlags
		{
			public const int None = 0;
			public const int Set = 1;
		}
	}
}
