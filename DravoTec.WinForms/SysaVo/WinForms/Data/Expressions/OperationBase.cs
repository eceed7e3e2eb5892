/*
 * Base class for the nodes of an expression tree. It defines the operation ID strings and static
 * lookups that read OperationBuilder's tables to match operations to return or parameter types. It
 * also gives tree walks over the abstract Children array that find and gather data fields.
 * Property state sits in a private PropertyManager, and each explicit interface member forwards to
 * a protected virtual one that subclasses can extend. Subclasses supply Children, GetValue, child
 * editing and RegisterBuilder, which runs only through InitializeBuilder.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using SysaVo.WinForms.Data.Expressions.Internal;
using SysaVo.WinForms.Internal;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
namespace SysaVo.WinForms.Data.Expressions {
	public abstract class OperationBase : IPropertyManagerContainer, IOperand, IPersistable {
		#region public constant Fields...
		/// <summary>
		/// Operation IDs are matched as case-sensitive strings by List.Contains and by dictionary
		/// keys in the lookups below, so changing a value changes which table entries match it.
		/// </summary>
		public const string And = "and";
		public const string Or = "or";
		public const string Not = "not";
		public const string Addition = "addition";
		public const string Subtraction = "subtraction";
		public const string Division = "division";
		public const string Multiplication = "multiplication";
        
		public const string Equal = "equal";
		public const string NotEqual = "notEqual";
		public const string LessThan = "lessThan";
		public const string GreaterThan = "greaterThan";
		public const string LessThanEqual = "lessThanEqual";
		public const string GreaterThanEqual = "greaterThanEqual";
		/// <summary>
		/// The value of IsNotNull is "notNull", not "isNotNull", so code that builds IDs from
		/// constant names would not match it.
		/// </summary>
		public const string IsNull = "isNull";
		public const string IsNotNull = "notNull";
		public const string Contains = "contains";
		public const string StartsWith = "startsWith";
		public const string EndsWith = "endsWith";
        
		public const string SameYear = "sameYear";
		public const string SameMonth = "sameMonth";
		public const string SameWeek = "sameWeek";
		public const string SameDay = "sameDay";
		public const string SameDayAndDayBefore = "sameDayAndDayBefore";
		public const string SameHour = "sameHour";
		public const string SameQuarter = "sameQuarter";
		public const string Within1Minute = "within1Minute";
		public const string Within5Minutes = "within5Minutes";
		public const string Within10Minutes = "within10Minutes";
		public const string Within15Minutes = "within15Minutes";
		public const string Within30Minutes = "within30Minutes";
		public const string Within1Hour = "within1Hour";
		public const string Within12Hours = "within12Hours";
        
		/// <summary>
		/// Leaf is the only capitalised ID, and both per-type lookups append it to their results.
		/// </summary>
		public const string Leaf = "Leaf";
		public const string DayOfMonth = "dayOfMonth";
		public const string DayOfWeek = "dayOfWeek";
		public const string WeekOfMonth = "weekOfMonth";
		public const string MonthOfYear = "monthOfYear";
		public const string YearOfDate = "yearOfDate";
		public const string TimeOfDate = "timeOfDate";
		public const string DateOfDateTime = "dateOfDateTime";
		/// <summary>
		/// Ticks, First, TimeOfDate, DateOfDateTime, Ceiling and Abs are not placed in Operations,
		/// so a request for IOperand does not list them.
		/// </summary>
		public const string Ticks = "ticks";
		public const string First = "first";
		public const string Condition = "condition";
        
		public const string Floor = "floor";
		public const string Ceiling = "ceiling";
		public const string Round = "round";
		public const string Abs = "abs";
		#endregion
		/// <summary>
		/// The property name list and the int array passed beside it are empty, so this manager
		/// holds no named properties of the base node, although Save, Load and the state methods
		/// still go through it.
		/// </summary>
		private static readonly string[] propertyNames = new string[] {}
		;

		private PropertyManager propertyManager = new PropertyManager(OperationBase.propertyNames, new int[] { }
		);

		/// <summary>
		/// Stays null for a root node; the setter does no checks and does not update the parent's
		/// Children.
		/// </summary>
		private IOperand parent = null;

		protected OperationBase() {
		}

		/// <summary>
		/// Fills Operations once, before any static member of OperationBase is first used.
		/// </summary>
		static OperationBase() {
			#region Operations generic list init
			OperationBase.Operations = new List<string>(new[] {
			OperationBase.And, OperationBase.Or, OperationBase.Not, OperationBase.Equal, OperationBase.NotEqual, OperationBase.LessThan,
			OperationBase.GreaterThan, OperationBase.LessThanEqual, OperationBase.GreaterThanEqual, OperationBase.IsNull, OperationBase.IsNotNull,
			OperationBase.Contains, OperationBase.StartsWith, OperationBase.EndsWith, OperationBase.Addition, OperationBase.Subtraction, OperationBase.Division,
			OperationBase.Multiplication, OperationBase.Floor, OperationBase.Round, OperationBase.SameYear, OperationBase.SameMonth, OperationBase.SameWeek, OperationBase.SameDay, OperationBase.SameDayAndDayBefore,
			OperationBase.SameHour, OperationBase.SameQuarter, OperationBase.Within1Minute, OperationBase.Within5Minutes, OperationBase.Within10Minutes, OperationBase.Within15Minutes, OperationBase.Within30Minutes, OperationBase.Within1Hour,
			OperationBase.Within12Hours, OperationBase.Leaf, OperationBase.DayOfMonth, OperationBase.DayOfWeek, OperationBase.WeekOfMonth, OperationBase.MonthOfYear, OperationBase.YearOfDate, OperationBase.Condition
			});
			#endregion
		}

		/// <summary>
		/// A public, writable list; both lookups return this same instance for IOperand, so a
		/// caller that edits their result changes it for everyone.
		/// </summary>
		public static List<string> Operations;

		protected abstract void RegisterBuilder();

		public IOperand Parent {
			get {
				return this.parent;
			}

			set {
				this.parent = value;
			}
		}

		public abstract IOperand[] Children {
			get;
		}

		string IOperand.ID {
			get {
				return this.OperationID;
			}
		}

		/// <summary>
		/// Returns an empty string in the base, so ToString and IOperand.ID also give "" unless a
		/// subclass overrides this.
		/// </summary>
		protected virtual string OperationID {
			get {
				return string.Empty;
			}
		}

		/// <summary>
		/// Asks each non-null child in turn, recursing through child nodes, and returns true at the
		/// first match; a node with no children returns false.
		/// </summary>
		public bool ContainsDataField(DataField field) {
			bool found;
			IOperand[] children = this.Children;
			int index = 0;
			while (index < children.Length) {
				IOperand child = children[index];
				if ((child != null) && (child.ContainsDataField(field))) {
					found = true;
					return found;
				}
				index++;
			}
			return false;
		}

		public abstract IComparable GetValue(object dataRow);

		/// <summary>
		/// Merges the children's field lists in first-seen order, and List.Contains (Equals) drops
		/// duplicates shared by several children.
		/// </summary>
		public IList<DataField> GetDataFields() {
			List<DataField> dataFields = new List<DataField>();
			IOperand[] children = this.Children;
			for (int intI = 0; intI < children.Length; intI++) {
				IOperand child = children[intI];
				if (child != null) {
					IList<DataField> dataField = child.GetDataFields();
					foreach (DataField operatorBaseDataField in dataField) {
						if (!(dataFields.Contains(operatorBaseDataField))) {
							dataFields.Add(operatorBaseDataField);
						}
					}
				}
			}
			return dataFields;
		}

		/// <summary>
		/// The only route to RegisterBuilder shown here; it is internal, so code outside the
		/// assembly cannot trigger registration.
		/// </summary>
		internal void InitializeBuilder() {
			this.RegisterBuilder();
		}

		/// <summary>
		/// For each type this climbs the base chain and stops just below object, ValueType or
		/// OperationBase. If the type it reaches is generic, its last generic argument is used
		/// instead. Example: int's base is ValueType, so int is looked up as is, while
		/// Nullable&lt;int&gt; resolves to its argument int. If any argument is IOperand, the whole
		/// Operations list is returned at once and earlier matches are discarded.
		/// </summary>
		public static List<string> GetOperationsPerReturnTypes(params Type[] types) {
			List<string> operationWithOutputTypes;
			Type[] typeArray = types;
			List<string> operationsPerReturnTypes = new List<string>();
			for (int intI = 0; intI < typeArray.Length; intI++) {
				Type type = typeArray[intI];
				if (type == typeof(IOperand)) {
					return OperationBase.Operations;
				}
				Type baseType = type;
				while ((baseType.BaseType != null) && (baseType.BaseType != typeof(object)) && (baseType.BaseType != typeof(ValueType)) && (baseType.BaseType != typeof(OperationBase))) {
					baseType = baseType.BaseType;
				}
				Type[] genericArguments = baseType.GetGenericArguments();
				if ((genericArguments != null) && (genericArguments.Length > 0)) {
					baseType = genericArguments[genericArguments.Length - 1];
				}
				// On a miss, TryGetValue leaves the out value null, so types with no entry add
				// nothing.
				OperationBuilder.OutputTypeOperations.TryGetValue(baseType, out operationWithOutputTypes);
				if (operationWithOutputTypes == null) {
					continue;
				}
				foreach (string operationWithOutputType in operationWithOutputTypes) {
					if (operationsPerReturnTypes.Contains(operationWithOutputType)) {
						continue;
					}
					operationsPerReturnTypes.Add(operationWithOutputType);
				}
			}
			// Appended after the merge even when no type matched, so an empty types array yields a
			// list holding only Leaf.
			operationsPerReturnTypes.Add(OperationBase.Leaf);
			return operationsPerReturnTypes;
		}

		/// <summary>
		/// Uses the same type walk as the return-type lookup but reads OperationBuilder.Types,
		/// whose inner dictionaries are keyed by operation ID.
		/// </summary>
		public static List<string> GetOperationsPerParameterTypes(params Type[] types) {
			Dictionary<string, Type> strs;
			Type[] typeArray = types;
			List<string> operationsPerParameterTypes = new List<string>();
			for (int intI = 0; intI < typeArray.Length; intI++) {
				Type type = typeArray[intI];
				if (type == typeof(IOperand)) {
					return OperationBase.Operations;
				}
				Type baseType = type;
				while ((baseType.BaseType != null) && (baseType.BaseType != typeof(object)) && (baseType.BaseType != typeof(ValueType)) && (baseType.BaseType != typeof(OperationBase))) {
					baseType = baseType.BaseType;
				}
				Type[] genericArguments = baseType.GetGenericArguments();
				if ((genericArguments != null) && (genericArguments.Length > 0)) {
					baseType = genericArguments[genericArguments.Length - 1];
				}
				// Only the inner dictionary's keys are used here; the Type values it maps to are
				// ignored.
				if (!OperationBuilder.Types.TryGetValue(baseType, out strs)) {
					continue;
				}
				foreach (string key in strs.Keys) {
					if (operationsPerParameterTypes.Contains(key)) {
						continue;
					}
					operationsPerParameterTypes.Add(key);
				}
			}
			operationsPerParameterTypes.Add(OperationBase.Leaf);
			return operationsPerParameterTypes;
		}

		/// <summary>
		/// Reverse lookup: every output type whose operation list contains the ID, in dictionary
		/// enumeration order; an unknown ID gives an empty array.
		/// </summary>
		public static Type[] GetOperationReturnTypes(string operatorId) {
			List<Type> types = new List<Type>();
			foreach (KeyValuePair<Type, List<string>> outputTypeOperation in OperationBuilder.OutputTypeOperations) {
				if (!outputTypeOperation.Value.Contains(operatorId)) {
					continue;
				}
				types.Add(outputTypeOperation.Key);
			}
			return types.ToArray();
		}

		/// <summary>
		/// Only the presence of the ID as a key counts; the mapped Type is discarded and the outer
		/// key is returned.
		/// </summary>
		public static Type[] GetOperationParameterTypes(string operatorId) {
			List<Type> types = new List<Type>();
			foreach (KeyValuePair<Type, Dictionary<string, Type>> type_arg in OperationBuilder.Types) {
				Type type = null;
				if (!type_arg.Value.TryGetValue(operatorId, out type)) {
					continue;
				}
				types.Add(type_arg.Key);
			}
			return types.ToArray();
		}

		[CLSCompliant(false)]
		protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
			// Writes this node's own property state at the given level and index; the two flags
			// reflect only this manager, so overrides must fold in their children's flags
			// themselves.
			this.propertyManager.SaveState(savedPropertyManagers, level, index);
			isAnyPropertySet = this.propertyManager.IsAnySet;
			isAnyPropertyDirty = this.propertyManager.IsAnyDirty;
		}

		/// <summary>
		/// The explicit interface members forward to the protected virtual ones, so overrides run
		/// even when callers go through IPropertyManagerContainer or IPersistable.
		/// </summary>
		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
			this.ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
		}

		[CLSCompliant(false)]
		protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
			// Reads back with the level and index the caller passes, which should be the ones used
			// when the state was written.
			this.propertyManager.RestoreFromState(savedPropertyManagers, level, index);
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
			this.RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
		}

		protected virtual void ResetDirty() {
			this.propertyManager.ResetDirty();
		}

		void IPropertyManagerContainer.ResetDirty() {
			this.ResetDirty();
		}

		protected virtual void MakeSetDirty() {
			this.propertyManager.MakeSetDirty();
		}

		void IPropertyManagerContainer.MakeSetDirty() {
			this.MakeSetDirty();
		}

		void IPersistable.Save(IPersistWriter writer) {
			this.Save(writer);
		}

		[CLSCompliant(false)]
		protected virtual void Save(IPersistWriter writer) {
			this.propertyManager.Save(writer);
		}

		void IPersistable.Load(IPersistReader reader) {
			this.Load(reader);
		}

		[CLSCompliant(false)]
		protected virtual void Load(IPersistReader reader) {
			this.propertyManager.Load(reader);
		}

		#region IOperand Members
		/// <summary>
		/// Passes the collection down to every non-null child, since the base node holds no data
		/// fields of its own.
		/// </summary>
		void IOperand.UpdateDataFields(DataFieldCollection dataFields) {
			IOperand[] children = this.Children;
			for (int intI = 0; intI < children.Length; intI++) {
				IOperand child = children[intI];
				if (child != null) {
					child.UpdateDataFields(dataFields);
				}
			}
		}

		#endregion
		public override string ToString() {
			return this.OperationID;
		}

		/// <summary>
		/// Double dispatch: the formatter receives this node and decides how to render it.
		/// </summary>
		public virtual T Format<T>(IFormatter<T> formatter) {
			return formatter.Format(this);
		}

		/// <summary>
		/// Implementations must keep Children in step with these edits, because every tree walk
		/// above reads only Children.
		/// </summary>
		public abstract void RemoveChild(IOperand child);

		public abstract void AddChild(IOperand child);

		public abstract void ReplaceChild(IOperand oldChild, IOperand newChild);
	}
}
