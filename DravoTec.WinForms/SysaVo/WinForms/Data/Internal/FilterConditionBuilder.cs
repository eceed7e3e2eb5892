/*
 * Translates a boolean operand tree into per-field filter conditions in a
 * FilterConditionCollection. TryBuildFilter splits the root into And terms. Single-field terms
 * become mandatory conditions, and at most one Or term becomes a group of optional ones. Each term
 * goes through PerformParsing, which picks a condition by field type: DateTime fields take the
 * date-part, simple-date or level paths, and other fields take the typed or string paths.
 * Everything is collected in local dictionaries and written only after every term parses; single
 * weekday and week-of-month conditions on DateTime fields are then merged per Mandatory flag.
 */
namespace SysaVo.WinForms.Data.Internal
{
	using System;
	using System.Collections.Generic;
	using SysaVo.WinForms.Data.Expressions;
	using SysaVo.WinForms.Internal;

	internal static class FilterConditionBuilder
	{
		/// <summary>
		/// Returns true with nothing applied when there is no root or no fields, and false as soon
		/// as a term cannot be mapped. Because conditions are applied only at the end, a false
		/// result leaves the collection unchanged. Example: (a = 1) And (b &gt; 2) And ((c = 3) Or
		/// Not(c = 4)) gives mandatory conditions for a and b and two optional ones for c.
		/// </summary>
		public static bool TryBuildFilter(
			IOperand<bool> root, IIndexableEnumerable<DataField> fields, ref FilterConditionCollection conditions)
		{
			if (root == null || fields == null || fields.Count == 0)
				return true;
			var and = OperandTreeHelper.CollectOperandList<And>(root);
			var optionalConditions = new Dictionary<DataField, TreeFieldFilteringConditionContainerList>();
			var fieldOperands = new Dictionary<DataField, OperandList>();
			var hasOptionalGroup = false;
			for (var i = 0; i < and.Count; i++)
			{
				var operand = and[i];
				if (operand == null)
					return false;
				var @or = OperandTreeHelper.CollectOperandList<Or>(operand);
				// A term that splits into more than one Or branch is the optional group. Only one
				// such group is accepted, so a second Or term rejects the whole filter.
				if (@or.Count != 1)
				{
					if (hasOptionalGroup)
						return false;
					if (!ParseOrGroup(optionalConditions, @or))
						return false;
					hasOptionalGroup = true;
					continue;
				}
				// A plain term must reference exactly one field. Terms are grouped per field
				// before parsing.
				var dataFields = operand.GetDataFields();
				if (dataFields.Count != 1)
					return false;
				Add(fieldOperands, dataFields[0], operand);
			}
			var mandatoryConditions = new Dictionary<DataField, TreeFieldFilteringConditionContainerList>();
			foreach (var operands in fieldOperands.Values)
			{
				foreach (var operand in operands)
				{
					// Mandatory terms start un-negated; any Not inside the term is resolved by
					// PerformParsing.
					if (!PerformParsing(operand, mandatoryConditions, true, false))
						return false;
				}
			}
			// Optional conditions are appended before mandatory ones, so a field carrying both
			// lists the optional entries first. Each pass merges only the date-part conditions
			// that share its Mandatory flag.
			ApplyConditions(conditions, optionalConditions, false);
			ApplyConditions(conditions, mandatoryConditions, true);
			return true;
		}

		/// <summary>
		/// Each Or branch becomes an optional condition. One outer Not is peeled here and passed in
		/// as the starting negation. On the first branch that fails, the method returns false and
		/// the caller discards the partly filled dictionary.
		/// </summary>
		private static bool ParseOrGroup(Dictionary<DataField, TreeFieldFilteringConditionContainerList> candidateConditions, OperandList operands)
		{
			for (var i = 0; i < operands.Count; i++)
			{
				var operand = operands[i];
				var @not = false;
				var node = operand as Not;
				if (node != null)
				{
					@not = true;
					operand = node.Operand;
				}
				if (!PerformParsing(operand, candidateConditions, false, @not))
					return false;
			}
			return true;
		}

		private static void ApplyConditions(FilterConditionCollection conditions, Dictionary<DataField, TreeFieldFilteringConditionContainerList> fieldConditions, bool mandatory)
		{
			foreach (var pair in fieldConditions)
			{
				// FilterOn is switched on, and AddRange appends, so conditions already in the
				// field's list are kept.
				var filtering = conditions[pair.Key];
				filtering.FilterOn = true;
				filtering.Conditions.AddRange(pair.Value);
				if (pair.Key is DateTimeDataField)
					MergeDateTimeConditions(filtering, mandatory, pair.Key);
			}
		}

		/// <summary>
		/// Folds the single-value weekday and week-of-month conditions produced by
		/// CreatePartCondition into one condition per kind. For example, mandatory terms dayOfWeek
		/// = 1 and dayOfWeek = 3 end up as one DayOfWeekCondition with days 1 and 3 set. Conditions
		/// with the other Mandatory flag stay in place. A merged condition is appended at the end
		/// of the list only if at least one source of its kind was found.
		/// </summary>
		private static void MergeDateTimeConditions(FieldFiltering filtering, bool value, DataField dataField)
		{
			var weekOfMonth = new DateTimeWeekOfMonthEditor.WeekOfMonthCondition(dataField) { Mandatory = value };
			var dayOfWeek = new DayOfWeekConditionEditor.DayOfWeekCondition(dataField) { Mandatory = value };
			var notWeekOfMonth = new NegatedWeekOfMonthEditor.NegatedWeekOfMonthCondition(dataField) { Mandatory = value };
			var notDayOfWeek = new DataFieldConditionEditor.NestedFilterCondition(dataField) { Mandatory = value };
			var mergedWeekOfMonth = false;
			var mergedDayOfWeek = false;
			var mergedNotWeekOfMonth = false;
			var mergedNotDayOfWeek = false;
			// Iterates a copy because matched entries are removed from filtering.Conditions. As a
			// List, it would throw if modified while being enumerated.
			var conditions = new List<TreeFieldFilteringConditionContainer>(filtering.Conditions);
			foreach (var condition in conditions)
			{
				if (condition.Condition.Mandatory != value)
					continue;
				var week = condition.Condition as DateTimeWeekOfMonthEditor.WeekOfMonthCondition;
				if (week != null)
				{
					// Each source was built with exactly one selected index, so only its first
					// index is read.
					weekOfMonth.SetWeekSelected(week.GetSelectedWeeks()[0], true);
					filtering.Conditions.Remove(condition);
					mergedWeekOfMonth = true;
					continue;
				}
				var day = condition.Condition as DayOfWeekConditionEditor.DayOfWeekCondition;
				if (day != null)
				{
					dayOfWeek.SetDay(day.GetSelectedDayIndexes()[0], true);
					filtering.Conditions.Remove(condition);
					mergedDayOfWeek = true;
					continue;
				}
				var notWeek = condition.Condition as NegatedWeekOfMonthEditor.NegatedWeekOfMonthCondition;
				if (notWeek != null)
				{
					notWeekOfMonth.SetItemValue(notWeek.GetItemIndexes()[0], true);
					filtering.Conditions.Remove(condition);
					mergedNotWeekOfMonth = true;
					continue;
				}
				var notDay = condition.Condition as DataFieldConditionEditor.NestedFilterCondition;
				if (notDay != null)
				{
					notDayOfWeek.SetItemValue(notDay.GetItemIndexes()[0], true);
					filtering.Conditions.Remove(condition);
					mergedNotDayOfWeek = true;
				}
			}
			if (mergedWeekOfMonth)
				filtering.Conditions.Add((TreeFieldFilteringConditionContainer)weekOfMonth);
			if (mergedDayOfWeek)
				filtering.Conditions.Add((TreeFieldFilteringConditionContainer)dayOfWeek);
			if (mergedNotWeekOfMonth)
				filtering.Conditions.Add((TreeFieldFilteringConditionContainer)notWeekOfMonth);
			if (mergedNotDayOfWeek)
				filtering.Conditions.Add((TreeFieldFilteringConditionContainer)notDayOfWeek);
		}

		/// <summary>
		/// Converts one term into a condition for its single field and appends it to that field's
		/// list. Returns false when the term is null, touches zero or several fields, is not a
		/// binary operation after unwrapping, or maps to no condition.
		/// </summary>
		private static bool PerformParsing(IOperand<bool> root, Dictionary<DataField, TreeFieldFilteringConditionContainerList> candidateConditions, bool mandatory, bool addAsNegativeCondition)
		{
			if (root == null)
				return false;
			var dataFields = root.GetDataFields();
			if (dataFields.Count != 1)
				return false;
			var dataField = dataFields[0];
			bool operationIsNegative;
			root = OperandTreeHelper.UnwrapNot(root, out operationIsNegative);
			// XOR combines the caller's negation with the unwrapped one. True from both gives a
			// positive condition, and true from exactly one gives a negated condition.
			addAsNegativeCondition ^= operationIsNegative;
			var condition = ToCondition(root as IBinaryOperation, dataField, addAsNegativeCondition);
			if (condition == null)
				return false;
			condition.Mandatory = mandatory;
			Add(candidateConditions, dataField, new TreeFieldFilteringConditionContainer { Condition = condition });
			return true;
		}

		/// <summary>
		/// Gets or creates the key's list and appends the item. It serves both for grouping raw
		/// operands and for collecting conditions.
		/// </summary>
		private static void Add<TKey, TList, TItem>(Dictionary<TKey, TList> concat, TKey key, TItem item)
			where TList : List<TItem>, new()
		{
			TList lType;
			if (!concat.TryGetValue(key, out lType))
				concat.Add(key, lType = new TList());
			lType.Add(item);
		}

		/// <summary>
		/// For non-date fields, both sides must be leaves and only one may carry the field. The
		/// value comes from the other side, so x = 5 and 5 = x both yield 5. A null constant gives
		/// no condition.
		/// </summary>
		private static ITreeFieldFilteringCondition ToCondition(IBinaryOperation operation, DataField dataField, bool negated)
		{
			if (operation == null)
				return null;
			var dateTimeField = dataField as DateTimeDataField;
			if (dateTimeField != null)
				return CreateDateTimeCondition(operation, dateTimeField, negated);
			var left = operation.LeftHandOperand as ILeafOperand;
			var right = operation.RightHandOperand as ILeafOperand;
			if (left == null || right == null)
				return null;
			object value;
			// When the left leaf has no field, the left leaf is the constant. PerformParsing has
			// already required exactly one field in the term.
			if (left.DataField != null)
			{
				if (right.DataField != null)
					return null;
				value = right.Value;
			}
			else
				value = left.Value;
			if (value == null)
				return null;
			return CreateTypedCondition(operation, dataField, negated, value);
		}

		/// <summary>
		/// Complementary operators share a case, and the test negated != (id == X) picks the type.
		/// For example, lessThan gives LessThanCondition and negated lessThan gives
		/// GreaterThanOrEqualCondition; greaterThanEqual flips both. Any other id goes on to the
		/// string conditions.
		/// </summary>
		private static ITreeFieldFilteringCondition CreateTypedCondition(IBinaryOperation operation, DataField dataField, bool negated, object value)
		{
			Type conditionType;
			var id = GetFieldSideId(operation);
			switch (id)
			{
				case "equal":
				case "notEqual":
					if (negated != (id == "equal"))
						conditionType = typeof(ConditionEditorBase.EqualFilteringCondition<>);
					else
						conditionType = typeof(ConditionEditorBase.NotEqualCondition<>);
					break;
				case "lessThan":
				case "greaterThanEqual":
					if (negated != (id == "greaterThanEqual"))
						conditionType = typeof(ConditionEditorBase.GreaterThanOrEqualCondition<>);
					else
						conditionType = typeof(ConditionEditorBase.LessThanCondition<>);
					break;
				case "greaterThan":
				case "lessThanEqual":
					if (negated != (id == "lessThanEqual"))
						conditionType = typeof(ConditionEditorBase.LessThanOrEqualCondition<>);
					else
						conditionType = typeof(ConditionEditorBase.GreaterThanCondition<>);
					break;
				default:
					return CreateStringCondition(id, dataField, value, negated);
			}
			var inputType = operation.InputType;
			// The constant must have exactly the operation's input type, because the type argument
			// is built from InputType. An int 5 against a double input therefore returns null
			// rather than being converted.
			if (value.GetType() != inputType)
				return null;
			var genericType = conditionType.MakeGenericType(new Type[] { inputType });
			return (TreeFieldFilteringCondition)Activator.CreateInstance(genericType, new object[] { dataField, value });
		}

		/// <summary>
		/// GetFieldSideId changes only ordering operators, so string ids arrive as written. Any id
		/// other than the three string operators gives no condition.
		/// </summary>
		private static ITreeFieldFilteringCondition CreateStringCondition(string id, DataField dataField, object value, bool negated)
		{
			switch (id)
			{
				case "startsWith":
					if (negated)
						return new StringNotStartsWithEditor.StringNotStartsWithCondition { DataField = dataField, Value = (string)value };
					return new StringStartsWithEditor.StringStartsWithCondition { DataField = dataField, Value = (string)value };
				case "endsWith":
					if (negated)
						return new StringNotEndsWithEditor.StringNotEndsWithCondition { DataField = dataField, Value = (string)value };
					return new StringEndsWithEditor.StringEndsWithCondition { DataField = dataField, Value = (string)value };
				case "contains":
					if (negated)
						return new StringNotContainsEditor.StringNotContainsCondition { DataField = dataField, Value = (string)value };
					return new StringContainsEditor.StringContainsCondition { DataField = dataField, Value = (string)value };
				default:
					return null;
			}
		}

		/// <summary>
		/// Handles a direct comparison of the field with a date constant or a VariableDateTimeLeaf;
		/// a plain DateTime is converted to VariableDateTime. The sameDay operator becomes an equal
		/// or not-equal condition at Day level. Every other operator goes to
		/// CreateVariableDateTimeCondition, where no level is set.
		/// </summary>
		private static ITreeFieldFilteringCondition CreateSimpleDateTimeCondition(IBinaryOperation operation, DateTimeDataField field, bool negated)
		{
			var left = operation.LeftHandOperand as ILeafOperand;
			var right = operation.RightHandOperand as ILeafOperand;
			if (left == null || right == null)
				return null;
			var value = GetLeafValue(operation);
			if (value == null)
				return null;
			VariableDateTime dateValue;
			if (value is VariableDateTime)
				dateValue = (VariableDateTime)value;
			else
				dateValue = (VariableDateTime)(DateTime)value;
			// sameDay is read from operation.ID without mirroring; it is symmetric, so operand
			// order does not matter.
			if (operation.ID != "sameDay")
				return CreateVariableDateTimeCondition(operation, field, negated, dateValue);
			IDateTimeFilteringCondition condition;
			if (negated)
			{
				var notEqual = new DateTimeNotEqualEditor.DateTimeNotEqualCondition();
				notEqual.DataField = field;
				condition = notEqual;
			}
			else
			{
				var equal = new DateTimeEqualEditor.DateTimeEqualCondition();
				equal.DataField = field;
				condition = equal;
			}
			condition.Value = dateValue;
			condition.Level = DateTimeLevel.Day;
			return condition;
		}

		/// <summary>
		/// Uses the same pairing scheme as CreateTypedCondition. Un-negated greaterThan gives
		/// VariableDateTimeCondition, while lessThanEqual or a negated greaterThan gives
		/// DateTimeLessEqualCondition. Un-negated lessThan gives
		/// DateTimeLessThanEditor.DateTimeCondition, and greaterThanEqual gives
		/// DateTimeFilterCondition.
		/// </summary>
		private static ITreeFieldFilteringCondition CreateVariableDateTimeCondition(IBinaryOperation operation, DateTimeDataField field, bool negated, VariableDateTime value)
		{
			TypedTreeFieldFilteringCondition<VariableDateTime> condition;
			var id = GetFieldSideId(operation);
			switch (id)
			{
				case "equal":
				case "notEqual":
					if (negated != (id == "equal"))
						condition = new DateTimeEqualEditor.DateTimeEqualCondition();
					else
						condition = new DateTimeNotEqualEditor.DateTimeNotEqualCondition();
					break;
				case "greaterThan":
				case "lessThanEqual":
					if (negated != (id == "greaterThan"))
						condition = new VariableDateTimeConditionEditor.VariableDateTimeCondition();
					else
						condition = new LessEqualDateTimeEditor.DateTimeLessEqualCondition();
					break;
				case "lessThan":
				case "greaterThanEqual":
					if (negated != (id == "lessThan"))
						condition = new DateTimeLessThanEditor.DateTimeCondition();
					else
						condition = new DateTimeConditionEditor.DateTimeFilterCondition();
					break;
				default:
					return null;
			}
			condition.DataField = field;
			condition.Value = value;
			return condition;
		}

		/// <summary>
		/// Looks for a date-part function, a UnaryOperation from DateTime to double, on either
		/// side. With one on each side, both must be the same part, and the leaf comes from the
		/// side without the field. With one side only, the other side must be a leaf, as in
		/// dayOfWeek(field) = 3. With neither, the whole date is compared.
		/// </summary>
		private static ITreeFieldFilteringCondition CreateDateTimeCondition(IBinaryOperation operation, DateTimeDataField field, bool negated)
		{
			if (field == null)
				return null;
			var left = operation.LeftHandOperand;
			var right = operation.RightHandOperand;
			var leftUnary = left as UnaryOperation<double, DateTime>;
			var rightUnary = right as UnaryOperation<double, DateTime>;
			var partId = string.Empty;
			ILeafOperand leaf = null;
			if (leftUnary != null && rightUnary != null)
			{
				if (left.ID != right.ID)
					return null;
				partId = left.ID;
				if (!leftUnary.ContainsDataField(field))
					leaf = leftUnary.Operand as ILeafOperand;
				else
					leaf = rightUnary.Operand as ILeafOperand;
			}
			else if (leftUnary != null)
			{
				leaf = right as ILeafOperand;
				partId = left.ID;
			}
			else if (rightUnary != null)
			{
				leaf = left as ILeafOperand;
				partId = right.ID;
			}
			else
				return CreateSimpleDateTimeCondition(operation, field, negated);
			if (leaf == null)
				return null;
			return CreatePartCondition(operation, field, negated, partId, leaf);
		}

		/// <summary>
		/// The leaf may yield a VariableDateTime, a DateTime or a number, and a number is truncated
		/// to int, so 3.9 becomes 3. For year, month and day-of-month parts with a number, a date
		/// is built: yearOfDate = 2021 gives 1 January 2021, monthOfYear = 7 gives 1 July 1900, and
		/// dayOfMonth = 15 gives 15 January 1900.
		/// </summary>
		private static ITreeFieldFilteringCondition CreatePartCondition(IBinaryOperation operation, DateTimeDataField field, bool negated, string partId, ILeafOperand leaf)
		{
			var level = DateTimeLevel.ExactTime;
			var number = 0;
			object value;
			if (leaf is VariableDateTimeLeaf)
				value = (VariableDateTime)(VariableDateTimeLeaf)leaf;
			else
				value = leaf.Value;
			var dateValue = value as VariableDateTime?;
			// Any other value kind gives no condition. Number is still 0 at that test, so it only
			// checks for a missing date.
			if (value is double)
				number = (int)(double)value;
			else if (value is DateTime)
				dateValue = (VariableDateTime)(DateTime)value;
			else if (!dateValue.HasValue && number == 0)
				return null;
			switch (partId)
			{
				case "yearOfDate":
					level = DateTimeLevel.Year;
					if (!dateValue.HasValue)
						dateValue = (VariableDateTime)new DateTime(number, 1, 1);
					break;
				case "monthOfYear":
					level = DateTimeLevel.MonthOfYear;
					if (!dateValue.HasValue)
						dateValue = (VariableDateTime)new DateTime(1900, number, 1);
					break;
				case "dayOfMonth":
					level = DateTimeLevel.DayOfMonth;
					if (!dateValue.HasValue)
						dateValue = (VariableDateTime)new DateTime(1900, 1, number);
					break;
				case "dayOfWeek":
					// Weekday numbers from 0 to 6 are used directly as the index. Only equal and
					// notEqual pass, and notEqual flips the negation, so dayOfWeek(field) != 2
					// becomes a NestedFilterCondition with index 2 set.
					if (number < 0 || number > 6)
						return null;
					if (!ApplyEqualityId(operation, ref negated))
						return null;
					if (!negated)
					{
						var dayOfWeek = new DayOfWeekConditionEditor.DayOfWeekCondition(field);
						dayOfWeek.SetDay(number, true);
						return dayOfWeek;
					}
					var notDayOfWeek = new DataFieldConditionEditor.NestedFilterCondition(field);
					notDayOfWeek.SetItemValue(number, true);
					return notDayOfWeek;
				case "weekOfMonth":
					// Week-of-month numbers are 1-based (1 to 5); the condition takes 0-based indexes.
					if (number < 1 || number > 5)
						return null;
					if (!ApplyEqualityId(operation, ref negated))
						return null;
					if (!negated)
					{
						var weekOfMonth = new DateTimeWeekOfMonthEditor.WeekOfMonthCondition(field);
						weekOfMonth.SetWeekSelected(number - 1, true);
						return weekOfMonth;
					}
					var notWeekOfMonth = new NegatedWeekOfMonthEditor.NegatedWeekOfMonthCondition(field);
					notWeekOfMonth.SetItemValue(number - 1, true);
					return notWeekOfMonth;
				default:
					return null;
			}
			// Only the three level parts reach this call, and each has ensured that dateValue
			// holds a value.
			return CreateLevelCondition(operation, field, negated, level, dateValue);
		}

		/// <summary>
		/// Uses the same operator mapping as CreateVariableDateTimeCondition, then sets the level
		/// when the chosen condition supports one. value.Value is read without a check because the
		/// caller always fills the date first.
		/// </summary>
		private static ITreeFieldFilteringCondition CreateLevelCondition(IBinaryOperation operation, DateTimeDataField field, bool negated, DateTimeLevel level, VariableDateTime? value)
		{
			TypedTreeFieldFilteringCondition<VariableDateTime> condition;
			var id = GetFieldSideId(operation);
			switch (id)
			{
				case "equal":
				case "notEqual":
					if (negated != (id == "equal"))
						condition = new DateTimeEqualEditor.DateTimeEqualCondition();
					else
						condition = new DateTimeNotEqualEditor.DateTimeNotEqualCondition();
					break;
				case "lessThan":
				case "greaterThanEqual":
					if (negated != (id == "lessThan"))
						condition = new DateTimeLessThanEditor.DateTimeCondition();
					else
						condition = new DateTimeConditionEditor.DateTimeFilterCondition();
					break;
				case "greaterThan":
				case "lessThanEqual":
					if (negated != (id == "greaterThan"))
						condition = new VariableDateTimeConditionEditor.VariableDateTimeCondition();
					else
						condition = new LessEqualDateTimeEditor.DateTimeLessEqualCondition();
					break;
				default:
					return null;
			}
			condition.DataField = field;
			condition.Value = value.Value;
			var dateTimeCondition = condition as IDateTimeFilteringCondition;
			if (dateTimeCondition != null)
				dateTimeCondition.Level = level;
			return condition;
		}

		private static string GetFieldSideId(IBinaryOperation operation)
		{
			// With the constant on the left, ordering operators are mirrored so they read from the field's side.
			var left = operation.LeftHandOperand;
			// A missing left operand, or one that references a field, keeps the ID. Otherwise 5 <
			// x becomes greaterThan, which matches x > 5; equality and string ids pass through
			// unchanged.
			if (left == null || left.GetDataFields().Count > 0)
				return operation.ID;
			switch (operation.ID)
			{
				case "lessThan": return "greaterThan";
				case "greaterThan": return "lessThan";
				case "lessThanEqual": return "greaterThanEqual";
				case "greaterThanEqual": return "lessThanEqual";
				default: return operation.ID;
			}
		}

		/// <summary>
		/// Returns false for every operator except equal and notEqual. notEqual inverts the
		/// negation through the ref parameter, so a negated notEqual yields a positive condition.
		/// </summary>
		private static bool ApplyEqualityId(IBinaryOperation operation, ref bool negated)
		{
			// Weekday and week-of-month conditions hold a set of values, so only equal and notEqual map onto them.
			if (operation.ID == "notEqual")
			{
				negated = !negated;
				return true;
			}
			return operation.ID == "equal";
		}

		/// <summary>
		/// Returns the constant side of a comparison between two leaves. A VariableDateTimeLeaf on
		/// either side, checked left first, is rebuilt as a VariableDateTime from its DateType,
		/// Direction and Offset. Otherwise exactly one side must carry the field, and null is
		/// returned if both or neither do.
		/// </summary>
		private static object GetLeafValue(IBinaryOperation operation)
		{
			var left = operation.LeftHandOperand as ILeafOperand;
			var right = operation.RightHandOperand as ILeafOperand;
			if (left == null || right == null)
				return null;
			if (left is VariableDateTimeLeaf)
			{
				var leftLeaf = (VariableDateTimeLeaf)left;
				return new VariableDateTime { DateType = leftLeaf.DateType, OffsetDirection = leftLeaf.Direction, Offset = leftLeaf.Offset };
			}
			if (right is VariableDateTimeLeaf)
			{
				var rightLeaf = (VariableDateTimeLeaf)right;
				return new VariableDateTime { DateType = rightLeaf.DateType, OffsetDirection = rightLeaf.Direction, Offset = rightLeaf.Offset };
			}
			if (left.DataField == null)
			{
				if (right.DataField == null)
					return null;
				return left.Value;
			}
			if (right.DataField != null)
				return null;
			return right.Value;
		}
	}
}
