using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Data.Expressions.Internal;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data
{
	partial class DataField
	{
		/// <summary>
		/// The base of the groupings of a data field: it holds the title (a format string with macros such as "{Key}"),
		/// the field, and makes the groups the values fall in.
		/// </summary>
		public abstract class GroupMembershipBase : IGroupMembership, IGroupMembershipEx, IPropertyManagerContainer, IPersistable
		{
			private static readonly string[] propertyNames = { "Title" };

			private PropertyManager propertyManager = new PropertyManager(propertyNames, new int[0]);
			private string title;
			private string name;
			private DataField dataField;

			protected GroupMembershipBase()
			{
			}

			/// <summary>
			/// The title format of the groups; the macros are expanded for each group.
			/// </summary>
			public string Title
			{
				get { return propertyManager.Get<string>(title, 0, DefaultTitle); }
				set { title = propertyManager.Set<string>(value, 0); }
			}

			/// <summary>
			/// The title used while none is set.
			/// </summary>
			protected virtual string DefaultTitle
			{
				get { return "{Key}"; }
			}

			/// <summary>
			/// The name of the grouping.
			/// </summary>
			public string Name
			{
				get { return name ?? GetType().Name; }
				set { name = value; }
			}

			public DataField DataField
			{
				get { return dataField; }
			}

			/// <summary>
			/// The culture of the field, or the current culture.
			/// </summary>
			public CultureInfo Culture
			{
				get
				{
					IStringAmbient ambient = dataField as IStringAmbient;
					if (ambient != null && ambient.Culture != null)
						return ambient.Culture;
					return CultureInfo.CurrentCulture;
				}
			}

			protected void SetDataField(DataField field)
			{
				dataField = field;
			}

			/// <summary>
			/// Forgets what the grouping computed from the data, when the data changes.
			/// </summary>
			public virtual void InvalidateData()
			{
			}

			protected abstract IComparer GetComparer();

			/// <summary>
			/// Makes the group of <paramref name="value"/>, with its own copy of the title expander.
			/// </summary>
			protected abstract GroupDefinition CreateGroupFromValue(object value, SortDirection sortDirection, FormatStringExpander formatStringExpander, DataFieldCollection dataFields);

			/// <summary>
			/// Returns the expression by which a server evaluates the grouping; null and <paramref name="supported"/> false when it cannot.
			/// </summary>
			protected virtual IGroupingExpression GetGroupExpression(IEnumerable<DataField> dataFields, SortDirection sortDirection, out bool supported)
			{
				supported = false;
				return null;
			}

			/// <summary>
			/// The macros the title may hold besides the field names.
			/// </summary>
			public ICollection<string> GetAvailableMacros()
			{
				return GetMacros();
			}

			protected virtual ICollection<string> GetMacros()
			{
				return new List<string> { "Key" };
			}

			/// <summary>
			/// The controls that edit the settings of the grouping (null: it has none).
			/// </summary>
			public Control GetInputControls()
			{
				return GetInputControlsInternal();
			}

			protected virtual Control GetInputControlsInternal()
			{
				return null;
			}

			/// <summary>
			/// Returns the condition that holds for the items of the group of the value of <paramref name="right"/>;
			/// <paramref name="left"/> reads the field.
			/// </summary>
			public IOperand<bool> CreateFilterCondition(ILeafOperand left, ILeafOperand right)
			{
				return CreateFilterConditionInternal(left, right);
			}

			/// <summary>
			/// By default the items of a group are the ones with the same value.
			/// </summary>
			protected virtual IOperand<bool> CreateFilterConditionInternal(ILeafOperand left, ILeafOperand right)
			{
				return CreateConditionOperand(OperationBase.Equal, left, right);
			}

			/// <summary>
			/// Builds the operation <paramref name="operationKey"/> (e.g. "equal", "lessThan") of the type the operands read,
			/// with <paramref name="left"/> and <paramref name="right"/> as its operands.
			/// </summary>
			protected IOperand<bool> CreateConditionOperand(string operationKey, IOperand left, IOperand right)
			{
				IOperand operation = OperationBuilder.BuildOperation(operationKey, GetOperandType(left) ?? GetOperandType(right));
				operation.AddChild(left);
				operation.AddChild(right);
				return (IOperand<bool>)operation;
			}

			private static Type GetOperandType(IOperand operand)
			{
				if (operand == null)
					return null;
				foreach (Type type in operand.GetType().GetInterfaces())
				{
					if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IOperand<>))
						return type.GetGenericArguments()[0];
				}
				return null;
			}

			IComparer IGroupMembership.GetComparer()
			{
				return GetComparer();
			}

			GroupDefinition IGroupMembership.CreateGroupFromValue(object value, SortDirection sortDirection, DataFieldCollection dataFields)
			{
				return CreateGroupFromValue(value, sortDirection, new FormatStringExpander(Title), dataFields);
			}

			IGroupingExpression IGroupMembership.GetGroupExpression(IEnumerable<DataField> dataFields, SortDirection sortDirection, out bool supported)
			{
				return GetGroupExpression(dataFields, sortDirection, out supported);
			}

			#region IPropertyManagerContainer / IPersistable

			[CLSCompliant(false)]
			protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
			{
				propertyManager.SaveState(savedPropertyManagers, level, index);
				isAnyPropertySet = propertyManager.IsAnySet;
				isAnyPropertyDirty = propertyManager.IsAnyDirty;
			}

			[CLSCompliant(false)]
			protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
			{
				propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			}

			protected virtual void ResetDirty()
			{
				propertyManager.ResetDirty();
			}

			protected virtual void MakeSetDirty()
			{
				propertyManager.MakeSetDirty();
			}

			[CLSCompliant(false)]
			protected virtual void Save(IPersistWriter writer)
			{
				propertyManager.Save(writer);
				if (propertyManager.ShouldSerialize(writer, 0))
					writer.Write("Title", title);
			}

			[CLSCompliant(false)]
			protected virtual void Load(IPersistReader reader)
			{
				propertyManager.Load(reader);
				string value = null;
				if (propertyManager.ShouldSerialize(reader, 0) && reader.Read("Title", ref value))
					Title = value;
				else if ((reader.Style & PersistableStyle.KeepOldValues) == 0)
					title = propertyManager.Reset<string>(0, null);
			}

			void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
			{
				ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			}

			void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
			{
				RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
			}

			void IPropertyManagerContainer.ResetDirty()
			{
				ResetDirty();
			}

			void IPropertyManagerContainer.MakeSetDirty()
			{
				MakeSetDirty();
			}

			void IPersistable.Save(IPersistWriter writer)
			{
				Save(writer);
			}

			void IPersistable.Load(IPersistReader reader)
			{
				Load(reader);
			}

			#endregion

			public override string ToString()
			{
				return Name;
			}
		}

		/// <summary>
		/// A grouping of the values of type <typeparamref name="T"/> of a data field.
		/// </summary>
		public abstract class GroupMembershipBase<T> : GroupMembershipBase, IGroupMembership<T>
		{
			private ConversionFunction<T> conversionFunction;

			/// <summary>
			/// Converts an item value of the field to <typeparamref name="T"/>.
			/// </summary>
			protected ConversionFunction<T> ConversionFunction
			{
				get { return conversionFunction; }
			}

			public void Initialize(ConversionFunction<T> conversionFunction, DataField dataField)
			{
				this.conversionFunction = conversionFunction;
				SetDataField(dataField);
			}

			/// <summary>
			/// Returns <paramref name="value"/> converted to <typeparamref name="T"/>.
			/// </summary>
			protected T ConvertValue(object value)
			{
				if (conversionFunction != null)
					return conversionFunction(value);
				return (T)value;
			}
		}

		/// <summary>
		/// Marks a grouping that puts every item in one group.
		/// </summary>
		public interface IConstantGrouping
		{
		}

		/// <summary>
		/// Groups the items whose values are equal.
		/// </summary>
		public class EqualValueGrouping<T> : GroupMembershipBase<T>
		{
			protected override IComparer GetComparer()
			{
				return Comparer<T>.Default;
			}

			protected override GroupDefinition CreateGroupFromValue(object value, SortDirection sortDirection, FormatStringExpander formatStringExpander, DataFieldCollection dataFields)
			{
				return new KeyedGroupDefinition(value, formatStringExpander, dataFields, this);
			}

			/// <summary>
			/// A server groups by the value of the field itself.
			/// </summary>
			protected override IGroupingExpression GetGroupExpression(IEnumerable<DataField> dataFields, SortDirection sortDirection, out bool supported)
			{
				if (DataField == null)
				{
					supported = false;
					return null;
				}
				TreeGroupingExpression expression = new TreeGroupingExpression();
				expression.Tree = DataField.CreateLeafOperand();
				supported = true;
				return expression;
			}
		}

		/// <summary>
		/// Defines how items should be grouped.
		/// </summary>
		public abstract partial class GroupDefinition
		{
			private FormatStringExpander formatStringExpander;
			private DataFieldCollection dataFields;
			private GroupMembershipBase groupMembership;
			private object group;

			protected GroupDefinition(FormatStringExpander formatStringExpander, DataFieldCollection dataFields, GroupMembershipBase groupMembership)
			{
				this.formatStringExpander = formatStringExpander ?? new FormatStringExpander(string.Empty);
				this.dataFields = dataFields;
				this.groupMembership = groupMembership;
				this.formatStringExpander.MacroExpander += ResolveToken;
			}

			/// <summary>
			/// Returns whether <paramref name="value"/> falls in this group.
			/// </summary>
			public abstract bool Belongs(object value);

			/// <summary>
			/// An item of the group, from which the field macros of the title take their values.
			/// </summary>
			public object Group
			{
				get { return group; }
				set { group = value; }
			}

			public FormatStringExpander FormatStringExpander
			{
				get { return formatStringExpander; }
			}

			protected GroupMembershipBase GroupMembership
			{
				get { return groupMembership; }
			}

			/// <summary>
			/// Formats <paramref name="value"/> as the field of the grouping formats its values.
			/// </summary>
			protected string ExpandFormat(object value)
			{
				if (groupMembership != null && groupMembership.DataField != null)
					return groupMembership.DataField.FormatValue(value);
				return System.Convert.ToString(value, groupMembership != null ? groupMembership.Culture : CultureInfo.CurrentCulture);
			}
		}
	}
}
