/*
 * A ternary operand picks between two typed operands by evaluating a boolean one against a data
 * row. Its three operands are held as TestCondition, TrueExpression and FalseExpression, and each
 * setter makes this node their Parent. The child methods fill, remove and replace those slots in
 * that fixed order. A PropertyManager tracks the set and dirty state of these three properties and
 * takes part in state saving, dirty tracking and persistence. Load reads them back in the same
 * order that Save writes them.
 */
using System;
using System.IO;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data.Expressions.Internal;

namespace SysaVo.WinForms.Data.Expressions {
	public abstract class Condition<T> : OperationBase, IPropertyManagerContainer, IOperand<T> where T : IComparable {
		private static readonly string[] propertyNames;
		private IOperand<bool> testCondition;
		private IOperand<T> trueExpression;
		private IOperand<T> falseExpression;
		/// <summary>
		/// The three indices line up with the positions in propertyNames, so index 0 is
		/// "TestCondition". The static constructor runs before any instance is created, so this
		/// initializer always sees the filled array.
		/// </summary>
		private PropertyManager propertyManager = new PropertyManager(propertyNames, new int[] { PropertyIndex.TestConditionIndex, PropertyIndex.TrueExpressionIndex, PropertyIndex.FalseExpressionIndex });

		private PropertyManager.ContainerCollection containers() {
			return null;
		}

		static Condition() {
			propertyNames = new string[] { "TestCondition", "TrueExpression", "FalseExpression" };
		}

		protected Condition() {
		}

		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
			propertyManager.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			isAnyPropertySet |= propertyManager.IsAnySet;
			isAnyPropertyDirty |= propertyManager.IsAnyDirty;
		}

		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
		}

		protected override void ResetDirty() {
			base.ResetDirty();
			propertyManager.ResetDirty();
		}

		protected override void MakeSetDirty() {
			base.MakeSetDirty();
			propertyManager.MakeSetDirty();
		}

		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer) {
			base.Save(writer);
			propertyManager.Save(writer);
			writer.WriteObject("TestCondition", TestCondition, null);
			writer.WriteObject("TrueExpression", TrueExpression, null);
			writer.WriteObject("FalseExpression", FalseExpression, null);
		}

		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader) {
			bool resetMissing, read;
			IOperand<bool> readTestCondition;
			IOperand<T> readTrueExpression, readFalseExpression;
			base.Load(reader);
			propertyManager.Load(reader);
			// If the KeepOldValues bit is clear, any property that is skipped or not found in the
			// stream is reset to null instead of keeping its current value.
			resetMissing = (reader.Style & PersistableStyle.KeepOldValues) == 0;

			read = false;
			// The current value is passed to ReadObject, and the property is assigned only when
			// read reports success.
			if (propertyManager.ShouldSerialize(reader, PropertyIndex.TestConditionIndex)) {
				readTestCondition = (IOperand<bool>)reader.ReadObject("TestCondition", TestCondition, null, out read);
				if (read) {
					TestCondition = readTestCondition;
				}
			}
			if (resetMissing && !read) {
				TestCondition = null;
			}

			read = false;
			if (propertyManager.ShouldSerialize(reader, PropertyIndex.TrueExpressionIndex)) {
				readTrueExpression = (IOperand<T>)reader.ReadObject("TrueExpression", TrueExpression, null, out read);
				if (read) {
					TrueExpression = readTrueExpression;
				}
			}
			if (resetMissing && !read) {
				TrueExpression = null;
			}

			read = false;
			if (propertyManager.ShouldSerialize(reader, PropertyIndex.FalseExpressionIndex)) {
				readFalseExpression = (IOperand<T>)reader.ReadObject("FalseExpression", FalseExpression, null, out read);
				if (read) {
					FalseExpression = readFalseExpression;
				}
			}
			if (resetMissing && !read) {
				FalseExpression = null;
			}
		}

		public IOperand<bool> TestCondition {
			set {
				testCondition = value;
				if (testCondition != null) {
					testCondition.Parent = this;
				}
			}
			get {
				return testCondition;
			}
		}

		public IOperand<T> TrueExpression {
			set {
				trueExpression = value;
				if (trueExpression != null) {
					trueExpression.Parent = this;
				}
			}
			get {
				return trueExpression;
			}
		}

		public IOperand<T> FalseExpression {
			set {
				falseExpression = value;
				if (falseExpression != null) {
					falseExpression.Parent = this;
				}
			}
			get {
				return falseExpression;
			}
		}

		protected override string OperationID {
			get {
				return OperationBase.Condition;
			}
		}

		/// <summary>
		/// The array always has three entries in slot order, and any entry can be null.
		/// </summary>
		public override IOperand[] Children {
			get {
				IOperand[] operands;
				operands = new IOperand[3];
				operands[0] = TestCondition;
				operands[1] = TrueExpression;
				operands[2] = FalseExpression;
				return operands;
			}
		}

		public override TFormat Format<TFormat>(IFormatter<TFormat> formatter) {
			return formatter.Format<T>(this);
		}

		public override IComparable GetValue(object dataRow) {
			return GetTypedValue(dataRow);
		}

		/// <summary>
		/// Only the first matching slot is cleared, checked in the order test, true, false. The
		/// field is assigned directly, so the removed child's Parent is left unchanged.
		/// </summary>
		public override void RemoveChild(IOperand child) {
			if (child.Equals(testCondition)) {
				testCondition = null;
				return;
			}
			if (child.Equals(trueExpression)) {
				trueExpression = null;
				return;
			}
			if (child.Equals(falseExpression)) {
				falseExpression = null;
			}
		}

		/// <summary>
		/// The child goes into the first empty slot. For example, after TrueExpression was removed,
		/// the next child fills that slot, not FalseExpression. If all three slots are filled, the
		/// call does nothing. A child of the wrong operand type throws InvalidCastException.
		/// </summary>
		public override void AddChild(IOperand child) {
			if (testCondition == null) {
				TestCondition = (IOperand<bool>)child;
				return;
			}
			if (trueExpression == null) {
				TrueExpression = (IOperand<T>)child;
				return;
			}
			if (falseExpression == null) {
				FalseExpression = (IOperand<T>)child;
			}
		}

		/// <summary>
		/// The replacement goes through the property setter, so the new child gets this node as its
		/// Parent.
		/// </summary>
		public override void ReplaceChild(IOperand oldChild, IOperand newChild) {
			if (oldChild.Equals(testCondition)) {
				TestCondition = (IOperand<bool>)newChild;
				return;
			}
			if (oldChild.Equals(trueExpression)) {
				TrueExpression = (IOperand<T>)newChild;
				return;
			}
			if (oldChild.Equals(falseExpression)) {
				FalseExpression = (IOperand<T>)newChild;
			}
		}

		protected sealed override void RegisterBuilder() {
			if (!string.IsNullOrEmpty(OperationID)) {
				// The builder is keyed by the operation ID, with bool for the test and T for both
				// branches.
				OperationBuilder.RegisterBuilder(OperationID, typeof (bool), typeof (T), GetType());
			}
		}

		/// <summary>
		/// Only the chosen branch is evaluated. If the test returns true, TrueExpression is read
		/// and FalseExpression is never touched. Any of these operands left null throws here.
		/// </summary>
		public T GetTypedValue(object dataRow) {
			if (TestCondition.GetTypedValue(dataRow)) {
				return TrueExpression.GetTypedValue(dataRow);
			}
			return FalseExpression.GetTypedValue(dataRow);
		}

		private static class PropertyIndex {
			public const int TestConditionIndex = 0;
			public const int TrueExpressionIndex = 1;
			public const int FalseExpressionIndex = 2;
		}
	}
}
