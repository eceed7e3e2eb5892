/*
 * Two sealed filter conditions extend a filter condition collection with one optional inner
 * condition joined to it by logical AND. The tree variant builds an And expression node from the
 * collection's own tree and the inner condition's tree. The evaluating variant ANDs the boolean
 * results for each record instead. Both persist the inner condition under the name
 * "InnerCondition" and keep its set/dirty state in a one-entry property manager that is saved one
 * depth level above the base collection's state. A static helper flattens, negation-unwraps and
 * combines boolean operand trees.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data.Internal
{
#pragma warning disable 436, 612	// type conflicts with imported type, is obsolete

	internal sealed class AndTreeCondition : FilterConditionCollection, ITreeFilteringCondition, IFilteringCondition, IPropertyManagerContainer
	{
		/// <summary>
		/// The single entry sits at index 0, which is the index Load passes to ShouldSerialize when
		/// deciding whether to read InnerCondition.
		/// </summary>
		private static readonly string[] PropertyNames = new string[] { "InnerCondition" };

		private ITreeFilteringCondition p_Condition = null;
		private PropertyManager p_PropertyManager = new PropertyManager(PropertyNames, new int[1]);

		public AndTreeCondition()
		{
		}

		public AndTreeCondition(ITreeFilteringCondition condition)
		{
			Condition = condition;
		}

		private ITreeFilteringCondition Condition
		{
			get { return p_Condition; }
			set { p_Condition = value; }
		}

		protected override IOperand<bool> Tree
		{
			get
			{
				// With no inner condition the result is just the collection's own tree. Otherwise
				// the collection's tree is the left operand of the And node and the inner tree is
				// the right.
				if (Condition == null)
					return base.Tree;

				return new SysaVo.WinForms.Data.Expressions.And(base.Tree, Condition.Tree);
			}
		}

		IOperand<bool> ITreeFilteringCondition.Tree
		{
			get { return Tree; }
		}

		#region Save/load

		/// <summary>
		/// This container's state is written first at the given depth and index, then the base
		/// collection's at depth + 1, index 0. RestorePropertyManagers reads in this same order, so
		/// the two must stay in step. The set and dirty flags are ORed so a change at either level
		/// is reported.
		/// </summary>
		protected override void ResolveNestedProperties(BinaryWriter writer, int depth, int index, bool saveAll, out bool isSet, out bool isDirty)
		{
			p_PropertyManager.SaveState(writer, depth, index);
			base.ResolveNestedProperties(writer, depth + 1, 0, saveAll, out isSet, out isDirty);
			isSet = isSet | p_PropertyManager.IsAnySet;
			isDirty = isDirty | p_PropertyManager.IsAnyDirty;
		}

		protected override void RestorePropertyManagers(BinaryReader reader, int depth, int index, bool restoreAll)
		{
			p_PropertyManager.RestoreFromState(reader, depth, index);
			base.RestorePropertyManagers(reader, depth + 1, 0, restoreAll);
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader reader, int depth, int index, bool restoreAll)
		{
			RestorePropertyManagers(reader, depth, index, restoreAll);
		}

		protected override void ResetDirty()
		{
			base.ResetDirty();
			p_PropertyManager.ResetDirty();
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			ResetDirty();
		}

		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			p_PropertyManager.MakeSetDirty();
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			MakeSetDirty();
		}

		protected override void Save(IPersistWriter writer)
		{
			base.Save(writer);
			p_PropertyManager.Save(writer);
			writer.WriteObject("InnerCondition", Condition, null);
		}

		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);
			p_PropertyManager.Load(reader);
			// If the reader is not in Merge style, a missing InnerCondition clears the current
			// condition. This also applies when ShouldSerialize is false, because found then stays
			// false. In Merge style the existing condition is kept.
			bool resetMissing = (reader.Style & PersistableStyle.Merge) == 0;
			bool found = false;

			if (p_PropertyManager.ShouldSerialize(reader, 0))
			{
				var condition = (ITreeFilteringCondition)reader.ReadObject("InnerCondition", Condition, null, out found);
				if (found)
					Condition = condition;
			}

			if (resetMissing && !found)
				Condition = null;
		}

		#endregion
	}

	internal sealed class AndFilteringCondition : FilterConditionCollection, IPropertyManagerContainer, IFilteringCondition
	{
		private static readonly string[] PropertyNames = new string[] { "InnerCondition" };

		private IFilteringCondition p_Condition = null;
		private PropertyManager p_PropertyManager = new PropertyManager(PropertyNames, new int[1]);

		public AndFilteringCondition()
		{
		}

		public AndFilteringCondition(IFilteringCondition condition)
		{
			Condition = condition;
		}

		private IFilteringCondition Condition
		{
			get { return p_Condition; }
			set { p_Condition = value; }
		}

		public override bool Evaluate(object record, DataFieldCollection dataFields)
		{
			// The base result is always computed first. Because & does not short-circuit, the
			// inner condition is still evaluated when the base result is false. A null inner
			// condition leaves the base result unchanged.
			var ret = base.Evaluate(record, dataFields);
			if (Condition != null)
				ret = ret & Condition.Evaluate(record, dataFields);
			return ret;
		}

		#region Save/load

		bool IFilteringCondition.Evaluate(Object record, DataFieldCollection dataFields)
		{
			return Evaluate(record, dataFields);
		}

		protected override void ResolveNestedProperties(BinaryWriter writer, int depth, int index, bool saveAll, out bool isSet, out bool isDirty)
		{
			p_PropertyManager.SaveState(writer, depth, index);
			base.ResolveNestedProperties(writer, depth + 1, 0, saveAll, out isSet, out isDirty);
			isSet = isSet | p_PropertyManager.IsAnySet;
			isDirty = isDirty | p_PropertyManager.IsAnyDirty;
		}

		protected override void RestorePropertyManagers(BinaryReader reader, int depth, int index, bool restoreAll)
		{
			p_PropertyManager.RestoreFromState(reader, depth, index);
			base.RestorePropertyManagers(reader, depth + 1, 0, restoreAll);
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader reader, int depth, int index, bool restoreAll)
		{
			RestorePropertyManagers(reader, depth, index, restoreAll);
		}

		protected override void ResetDirty()
		{
			base.ResetDirty();
			p_PropertyManager.ResetDirty();
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			ResetDirty();
		}

		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			p_PropertyManager.MakeSetDirty();
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			MakeSetDirty();
		}

		protected override void Save(IPersistWriter writer)
		{
			base.Save(writer);
			p_PropertyManager.Save(writer);
			writer.WriteObject("InnerCondition", Condition, null);
		}

		/// <summary>
		/// The loading rules are the same as in the tree variant: a missing InnerCondition is
		/// cleared unless the reader's style includes Merge.
		/// </summary>
		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);
			p_PropertyManager.Load(reader);
			bool resetMissing = (reader.Style & PersistableStyle.Merge) == 0;
			bool found = false;

			if (p_PropertyManager.ShouldSerialize(reader, 0))
			{
				var condition = (IFilteringCondition)reader.ReadObject("InnerCondition", Condition, null, out found);
				if (found)
					Condition = condition;
			}

			if (resetMissing && !found)
				Condition = null;
		}

		#endregion
	}

	internal static class OperandTreeHelper
	{
		/// <summary>
		/// Recurses through nested TBinaryOperator nodes, left before right, and appends every
		/// other operand as a leaf. For example, And(And(a, b), c) yields [a, b, c], while an Or
		/// nested inside an And is appended whole.
		/// </summary>
		private static void TransferOperands<TBinaryOperator>(IOperand<bool> source, ref OperandList operands)
			where TBinaryOperator : BinaryOperation<bool, bool>
		{
			var operation = source as TBinaryOperator;

			if (operation == null)
			{
				operands.Add(source);
				return;
			}

			TransferOperands<TBinaryOperator>(operation.LeftHandOperand, ref operands);
			TransferOperands<TBinaryOperator>(operation.RightHandOperand, ref operands);
		}

		/// <summary>
		/// Strips every directly nested Not and flips the flag once per layer. Not(Not(x)) returns
		/// x with wasNegated false, and Not(Not(Not(x))) returns x with wasNegated true.
		/// </summary>
		public static IOperand<bool> UnwrapNot(IOperand<bool> source, out bool wasNegated)
		{
			var currentOperand = source;
			var doesNegate = false;

			while (true)
			{
				var operation = currentOperand as Not;

				if (operation == null)
				{
					wasNegated = doesNegate;
					return currentOperand;
				}

				doesNegate = !doesNegate;
				currentOperand = operation.Operand;
			}
		}

		/// <summary>
		/// A null side is dropped and the other side is returned unchanged, so two nulls return
		/// null. Folding a sequence with this, starting from null, gives the first operand alone
		/// and then left-nested nodes.
		/// </summary>
		public static IOperand<bool> CombineOperands<TBinaryOperator>
			(IOperand<bool> leftOperand, IOperand<bool> rightOperand)
			where TBinaryOperator : BinaryOperation<bool, bool>, new()
		{
			if (leftOperand == null)
				return rightOperand;
			else if (rightOperand == null)
				return leftOperand;

			var ret = new TBinaryOperator();
			ret.LeftHandOperand = leftOperand;
			ret.RightHandOperand = rightOperand;
			return ret;
		}

		/// <summary>
		/// For a source that is not a TBinaryOperator node, the list holds only the source itself.
		/// </summary>
		public static OperandList CollectOperandList<TBinaryOperator>(IOperand<bool> source)
			where TBinaryOperator : BinaryOperation<bool, bool>
		{
			var ret = new OperandList();
			TransferOperands<TBinaryOperator>(source, ref ret);
			return ret;
		}
	}

	internal class OperandList : List<IOperand<bool>>
	{
		public OperandList()
		{
		}
	}
}
