using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data
{
	public abstract partial class DataField : IPersistable, IStringIndexed, IComparer, IStringAmbient, IDataFieldEx, IPropertyManagerContainer
	{
		/// <summary>
		/// Defines how items should be grouped.
		/// </summary>
		public abstract partial class GroupDefinition
		{
			/// <summary>
			/// Gets the title it will be presented in the UI.
			/// </summary>
			public string Title => formatStringExpander.Expand();

			/// <summary>
			/// Expands the macro when call to <see cref="SysaVo.WinForms.Data.DataField.GroupDefinition.Title">Title</see> property.
			/// </summary>
			/// <remarks>
			/// If you need to add custom macro handling code, you need override this method and call base's or use <see cref="SysaVo.WinForms.Data.DataField.GroupDefinition.ToString">ToString</see> method instead of <see cref="SysaVo.WinForms.Data.DataField.GroupDefinition.Title">Title</see> property in your implementation.
			/// </remarks>
			protected virtual void ExpandMacro(ref FormatStringExpander.IRenderableItem renderableItem, FormatStringExpander.Token token, System.Globalization.CultureInfo culture) { }

			private FormatStringExpander.IRenderableItem ResolveToken(FormatStringExpander.ExpandableMacro macro)
			{
				FormatStringExpander.IRenderableItem ri = macro.RenderableItem;

				// A macro whose name matches a data field takes that field's value for this group.
				// Only unmatched names reach ExpandMacro.
				DataField field = dataFields.Find(macro.Value);

				object value = null ;

				if (field != null)
				{
					value = field.GetValue(Group);
					// An existing renderable item from the macro is reused, and the field creates
					// one only when none was supplied.
					if (ri == null)
						ri = field.CreateRenderableItem();
					ri.Value = value;
				}
				else
				{
					// The override may set ri to null or leave it null, and the fallback below
					// covers both cases.
					ExpandMacro(ref ri, macro, groupMembership.Culture);
				}

				// Neither a data field nor an override handled the macro, so a visible "unknown
				// macro" text is rendered in place of it instead of returning null.
				if (ri == null)
					ri = new FormatStringExpander.TextItem(string.Format(Resources.ErrorUnknownMacro, macro.Value));

				return ri;
			}

			/// <summary>
			/// Returns the title.
			/// </summary>
			public override string ToString() => Title;
		}

		/// <summary>
		/// Creates constant grouping.
		/// </summary>
		/// <typeparam name="T">Field value type</typeparam>
		public class ConstantGrouping<T> : GroupMembershipBase<T>, IPropertyManagerContainer, IConstantGrouping
		{
			private static readonly string[] propertyNames = { };

			private PropertyManager propertyManager = new PropertyManager(propertyNames, new int[0]);

			private PropertyManager.ContainerCollection GetPropertyContainers() => null ;

			/// <summary>
			/// <strong>Internal.</strong> Saves the state of the property managers.
			/// </summary>
			[CLSCompliant(false)]
			protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
			{
				// This manager's state goes first at the current level and index. The base then
				// writes one level deeper at index 0, and restore must mirror that order exactly.
				this.propertyManager.SaveState(savedPropertyManagers, level, index);

				base.ResolveNestedProperties(savedPropertyManagers, level+1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
				// The flags from the base are OR-ed with this manager's, so either source marks
				// the grouping as set or dirty.
				isAnyPropertySet   |= this.propertyManager.IsAnySet;
				isAnyPropertyDirty |= this.propertyManager.IsAnyDirty;
			}

			/// <summary>
			/// <strong>Internal.</strong> Restores the state of the property managers.
			/// </summary>
			[CLSCompliant(false)]
			protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
			{
				// The read order must match ResolveNestedProperties: this level first, then the
				// base at level+1, index 0.
				this.propertyManager.RestoreFromState(savedPropertyManagers, level, index);

				base.RestorePropertyManagers(savedPropertyManagers, level+1, 0, reverseOperations);
			}

			/// <summary>
			/// <strong>Internal.</strong> Resets the dirty state.
			/// </summary>
			protected override void ResetDirty()
			{
				base.ResetDirty();
				// The base is reset first, then this grouping's own property manager.
				this.propertyManager .ResetDirty();
			}

			/// <summary>
			/// <strong>Internal.</strong> Marks the set properties as dirty.
			/// </summary>
			protected override void MakeSetDirty()
			{
				base.MakeSetDirty();
				// The base is marked first, then this grouping's own property manager.
				this.propertyManager .MakeSetDirty();
			}

			/// <summary>
			/// <strong>Internal.</strong> Saves the grouping.
			/// </summary>
			[CLSCompliant(false)]
			protected override void Save(IPersistWriter writer)
			{
				// The base is written before this manager, and Load reads in the same order.
				base.Save(writer);
				this.propertyManager.Save(writer);
			}

			/// <summary>
			/// <strong>Internal.</strong> Loads the grouping.
			/// </summary>
			[CLSCompliant(false)]
			protected override void Load(IPersistReader reader)
			{
				base.Load(reader);
				this.propertyManager.Load(reader);
			}

			/// <summary>
			/// Overrides <see cref="SysaVo.WinForms.Data.DataField.GroupMembershipBase.GetGroupExpression">GetGroupExpression</see>.
			/// </summary>
			protected override Expressions.IGroupingExpression GetGroupExpression(IEnumerable<DataField> dataFields, SortDirection sortDirection, out bool supported)
			{
				Expressions.TreeGroupingExpression expression = new Expressions.TreeGroupingExpression();
				// The expression is a constant string leaf carrying the "all" title, so every row
				// yields the same group key whatever the data.
				expression.Tree = new Expressions.StringLeaf { Value = Resources.AllGroupTitle };
				supported = true;
				return expression;
			}

			/// <summary>
			/// Overrides <see cref="SysaVo.WinForms.Data.DataField.GroupMembershipBase.CreateGroupFromValue">CreateGroupFromValue</see>.
			/// </summary>
			protected override GroupDefinition CreateGroupFromValue(object value, SortDirection sortDirection, FormatStringExpander formatStringExpander, DataFieldCollection dataFields)
			{
				formatStringExpander.ParseXmlIfNeeded();
				// Each group gets its own clone of the expander, so the macro state it fills in
				// does not leak into the shared definition or into other groups. The XML is parsed
				// before cloning so the clone already holds parsed tokens.
				formatStringExpander = (FormatStringExpander)((ICloneable)formatStringExpander).Clone();
				return new CatchAllGroupDefinition(formatStringExpander, dataFields, this);
			}

			class CatchAllGroupDefinition : GroupDefinition
			{
				public CatchAllGroupDefinition(FormatStringExpander expander, DataFieldCollection fields, GroupMembershipBase membership) : base(expander, fields, membership) { }

				/// <summary>
				/// Every value belongs here, which is what keeps this grouping to a single
				/// catch-all group.
				/// </summary>
				public override bool Belongs(object value) => true
					;
			}

			private sealed class EqualComparer : IComparer
			{
				public EqualComparer() { }

				/// <summary>
				/// Every pair of values compares equal, so sorting never reorders items and all
				/// values collapse into one group.
				/// </summary>
				public int Compare(object x, object y) => 0
					;
			}

			/// <summary>
			/// One comparer is lazily created and shared by all instances, since it holds no state.
			/// </summary>
			static EqualComparer sharedComparer = null ;

			/// <summary>
			/// Overrides <see cref="SysaVo.WinForms.Data.DataField.GroupMembershipBase.GetComparer">GetComparer</see>.
			/// </summary>
			protected override IComparer GetComparer() => sharedComparer ?? (sharedComparer = new EqualComparer())
				;

			/// <summary>
			/// gets a localized default title.
			/// </summary>
			protected override string DefaultTitle => Resources.ConstantGroupingDefaultTitle
				;
		}

		/// <summary>
		/// Abstract class for the grouping. based on Nullable&lt;TKey&gt; where TKey : struct, IComparable&lt;TKey&gt; value type.
		/// </summary>
		public abstract partial class EqualKeyGrouping<TKey, TValue> : GroupMembershipBase<TValue?>, IPropertyManagerContainer, IComparer where TKey : struct, IComparable<TKey> where TValue : struct, IComparable<TValue>
		{
			private static readonly string[] expanderPropertyNames;

			/// <summary>
			/// Gets the key based on grouping value.
			/// </summary>
			protected abstract TKey? GetKeyFromValue(TValue value);

			FormatStringExpander formatStringExpander;

			/// <summary>
			/// Gets formatting definition used by this grouping.
			/// </summary>
			public FormatStringExpander StringExpander
			{
				get => formatStringExpander;
				set => formatStringExpander = value;
			}

			private PropertyManager.ContainerCollection GetPropertyContainers() => null ;

			/// <summary>
			/// <strong>Internal.</strong> Saves the state of the property managers.
			/// </summary>
			[CLSCompliant(false)]
			protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
			{
				this.propertyManager.SaveState(savedPropertyManagers, level, index);

				base.ResolveNestedProperties(savedPropertyManagers, level+1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
				isAnyPropertySet   |= this.propertyManager.IsAnySet;
				isAnyPropertyDirty |= this.propertyManager.IsAnyDirty;
			}

			/// <summary>
			/// <strong>Internal.</strong> Restores the state of the property managers.
			/// </summary>
			[CLSCompliant(false)]
			protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
			{
				this.propertyManager.RestoreFromState(savedPropertyManagers, level, index);

				base.RestorePropertyManagers(savedPropertyManagers, level+1, 0, reverseOperations);
			}

			/// <summary>
			/// <strong>Internal.</strong> Resets the dirty state.
			/// </summary>
			protected override void ResetDirty()
			{
				base.ResetDirty();
				this.propertyManager.ResetDirty();
			}

			/// <summary>
			/// <strong>Internal.</strong> Marks the set properties as dirty.
			/// </summary>
			protected override void MakeSetDirty()
			{
				base.MakeSetDirty();
				this.propertyManager.MakeSetDirty();
			}

			/// <summary>
			/// <strong>Internal.</strong> Saves the grouping and its formatting definition.
			/// </summary>
			[CLSCompliant(false)]
			protected override void Save(IPersistWriter writer)
			{
				// The write order is base, property manager, then expander, and Load reads them in
				// that same sequence.
				base.Save(writer);
				this.propertyManager.Save(writer);
				writer.WriteObject("StringExpander", StringExpander, typeof(FormatStringExpander));
			}

			/// <summary>
			/// <strong>Internal.</strong> Loads the grouping and its formatting definition.
			/// </summary>
			[CLSCompliant(false)]
			protected override void Load(IPersistReader reader)
			{
				base.Load(reader);
				this.propertyManager.Load(reader);

				// Unless the reader is in SEI-members-only mode, a missing "StringExpander" entry
				// clears the current expander, so a load fully replaces earlier state instead of
				// merging with it.
				bool resetIfMissing = (reader.Style & PersistableStyle.KeepOldValues) == 0;
				bool found = false;

				// The expander is read only when the property manager reports slot 0 as
				// serialized. Otherwise found stays false and the reset rule below decides the
				// outcome.
				if (this.propertyManager.ShouldSerialize(reader, 0))
				{
					FormatStringExpander expander = (FormatStringExpander)reader.ReadObject("StringExpander", StringExpander, typeof(FormatStringExpander), out found);
					if (found)
						StringExpander = expander;
				}

				if (resetIfMissing && !found)
					StringExpander = null;
			}

			/// <summary>
			/// Overrides <see cref="SysaVo.WinForms.Data.DataField.GroupMembershipBase.CreateGroupFromValue">CreateGroupFromValue</see>.
			/// </summary>
			protected override GroupDefinition CreateGroupFromValue(object value, SortDirection sortDirection, FormatStringExpander formatStringExpander, DataFieldCollection dataFields)
			{
				// A null or DBNull value gives a null key, so such items form their own group.
				var key = GetKeyFromValue(value);
				return CreateGroupFromKey(key, sortDirection, formatStringExpander, dataFields);
			}

			/// <summary>
			/// Creates a <see cref="SysaVo.WinForms.Data.DataField.GroupDefinition">GroupDefinition</see> instance from the specified key.
			/// </summary>
			protected abstract GroupDefinition CreateGroupFromKey(TKey? key, SortDirection sortDirection, FormatStringExpander formatStringExpander, DataFieldCollection dataFields);

			/// <summary>
			/// Creates an equality condition on the key of the right operand's value.
			/// </summary>
			protected override Expressions.IOperand<bool> CreateFilterConditionInternal(Expressions.ILeafOperand left, Expressions.ILeafOperand right)
			{
				// The filter compares the field against the key derived from the right operand's
				// value, not the raw value, so it matches the whole group.
				return CreateConditionOperand("equal", left, this.DataField.CreateLeafOperand(GetKeyFromValue(right.Value)));
			}

			#region Implementation helpers

			/// <summary>
			/// <strong>Internal.</strong> Gets key from value.
			/// </summary>
			/// <returns>Key corresponding to the specified value.</returns>
			protected internal TKey? GetKeyFromValue(object value)
			{
				// Null and DBNull map to a null key before any conversion is tried.
				if (value == null || value is DBNull)
					return null;

				// The conversion to TValue is tried first. Only when it yields no value is the raw
				// value converted straight to TKey.
				TValue? valueNullable = ConversionFunction(value);
				if (valueNullable.HasValue)
					return GetKeyFromValue(valueNullable.Value);

				return (TKey?)Convert.ChangeType(value, typeof(TKey));
			}

			/// <summary>
			/// <strong>Internal.</strong> Compare function for keys.
			/// </summary>
			/// <returns>1 if left is greater to right; 0 if they are equal; -1 is left is smaller then right.</returns>
			protected internal static int Compare(TKey? x, TKey? y)
			{
				// A null key sorts before any non-null key, and two null keys compare equal. For
				// example, (null, 5) gives -1 and (5, null) gives 1.
				if (!x.HasValue)
				{
					if (!y.HasValue) return 0;
					return -1;
				}
				else if (!y.HasValue) return 1;
				return Compare(x.Value, y.Value);
			}
			#endregion
		}

	}
}
