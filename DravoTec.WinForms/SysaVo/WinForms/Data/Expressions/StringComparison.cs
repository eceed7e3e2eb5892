using System;
using System.ComponentModel;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data.Expressions
{
	/// <summary>
	/// This operation can be used to compare two string expressions lexicographically 
	/// returns a Boolean value, </summary>
	public abstract class StringComparison : BinaryOperation<bool, string>, IPropertyManagerContainer
	{
		private static class Indexes
		{
			public const int IgnoreCase2 = 0;
		}

		private static readonly string[] PropertyIds = new string[] { "IgnoreCase" };


		/// <summary>
		/// Constructs a StringComparison expression.
		/// </summary>
		public StringComparison()
		{
			// Each constructor starts with case ignored, which matches the declared default of the
			// property.
			IgnoreCase = true;
		}

		/// <summary>
		/// Constructs a StringComparison expression that compares the value in the specified DataField with a constant
		/// specified </summary>
		/// <param name="field">The DataField object whose value is to be compared with a specified value.</param>
		/// <param name="value">A value against which to compare the value in <i><code>field</code></i>.</param>
		public StringComparison(StringDataField field, String value)
			: base((DataField)field, value)
		{
			IgnoreCase = true;
		}

		/// <summary>
		/// Constructs a StringComparison expression that compares values of the specified expressions or  field values..
		/// </summary>
		/// <param name="leftHandOperand">A left-hand operand, such as an expression or a field value.</param>
		/// <param name="rightHandOperand">A right-hand operand, such as an expression or a field value.</param>
		public StringComparison(IOperand<String> leftHandOperand, IOperand<String> rightHandOperand)
			: base(leftHandOperand, rightHandOperand)
		{
			IgnoreCase = true;
		}

		/// <summary>
		/// Gets a value indicating whether a case-sensitive or case-insensitive comparison is performed
		/// </summary>
		[DefaultValue(true)]
		public bool IgnoreCase
		{
			get
			{
				return ignoreCase;
			}
			set
			{
				// Assigning the current value again goes nowhere near the property manager, so it
				// does not mark IgnoreCase as set or dirty.
				if (ignoreCase != value)
				{
					ignoreCase = propertyManager.Set<bool>(value, Indexes.IgnoreCase2);
				}
			}
		}

		private bool ignoreCase = true;
		private PropertyManager propertyManager = new PropertyManager(PropertyIds, new int[0]);


		#region IPersistable Members

		#region IPropertyManagerContainer Members

		[System.CLSCompliant(false)]
		override protected void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers,
			int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// This level's state is written before the base class writes its own at level + 1, and
			// RestorePropertyManagers reads them back in that same order, so the two must stay in
			// step.
			propertyManager.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0,
				reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			// The flags from the base call are widened with this level's state, so a set or dirty
			// IgnoreCase is reported even when no nested property is.
			isAnyPropertySet |= propertyManager.IsAnySet;
			isAnyPropertyDirty |= propertyManager.IsAnyDirty;
		}

		[System.CLSCompliant(false)]
		override protected void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
		}


		override protected void ResetDirty()
		{
			base.ResetDirty();
			propertyManager.ResetDirty();
		}

		override protected void MakeSetDirty()
		{
			base.MakeSetDirty();
			propertyManager.MakeSetDirty();
		}


		#endregion

		[System.CLSCompliant(false)]
		override protected void Save(IPersistWriter writer)
		{
			base.Save(writer);

			propertyManager.Save(writer);
			// IgnoreCase is written only when the property manager says so, which lets a value
			// left at its default stay out of the saved output.
			if (propertyManager.ShouldSerialize(writer, Indexes.IgnoreCase2))
			{
				writer.Write("IgnoreCase", ignoreCase);
			}
		}

		[System.CLSCompliant(false)]
		override protected void Load(IPersistReader reader)
		{
			bool haveName = false;

			base.Load(reader);
			propertyManager.Load(reader);
			// Only a full (non-branch) load treats a missing IgnoreCase entry as a reset to the
			// default; a branch-style load keeps the current value when the entry is absent.
			bool processProperty = (((reader as IPersistBase).Style & PersistableStyle.KeepOldValues) == 0);

			if (propertyManager.ShouldSerialize(reader, Indexes.IgnoreCase2))
			{
				bool value = false;
				haveName = reader.Read("IgnoreCase", ref value);
				if (haveName)
				{
					ignoreCase = propertyManager.Set<Boolean>(value, Indexes.IgnoreCase2);
				}
			}

			if (processProperty && !haveName)
			{
				ResetIgnoreCase();
			}
		}

		/// <summary>
		/// The designer uses this to decide whether IgnoreCase has been set and needs saving.
		/// </summary>
		private bool ShouldSerializeIgnoreCase()
		{
			return propertyManager.IsSet(Indexes.IgnoreCase2);
		}

		/// <summary>
		/// Resets the IgnoreCase property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetIgnoreCase()
		{
			// Resetting stores true, the same default that every constructor assigns and that
			// DefaultValue declares.
			ignoreCase = propertyManager.Reset<bool>(Indexes.IgnoreCase2, true);
		}

		#endregion
	}
}
