/*
 * Computes sorting keys from an expression tree, with the tree's persistence shared through an
 * abstract base. TreeSortingExpressionBase holds the untyped tree and writes or reads it after the
 * property manager's state. On load it clears the tree when the stream lacks it, unless
 * KeepOldValues is set. Its interface members only forward to protected virtual methods, so a
 * derived class can extend saving, loading or dirty tracking. TreeSortingExpression evaluates the
 * tree against the caller's field collection, while TreeDataFieldSortingExpression wraps a single
 * data field in a new collection before evaluating.
 */
using System;
using System.IO;
using SysaVo.WinForms.Internal;
namespace SysaVo.WinForms.Data.Expressions
{
    /// <summary>
    /// Represents a base class for sorting expression in the form of expression tree.
    /// </summary>
    public abstract class TreeSortingExpressionBase : IPersistable, IPropertyManagerContainer
    {
        /// <summary>
        /// Fills propertyIDs before the internalPropertyManager initializer of the first instance
        /// reads it.
        /// </summary>
        static TreeSortingExpressionBase()
        {
            propertyIDs = new [] { "Tree" };
        }
        private static readonly string[] propertyIDs;
        private IOperand tree;
        /// <summary>
        /// Gets or sets the expression tree root.
        /// </summary>
        public IOperand Tree
        {
            get { return tree; }
            set { tree = value; }
        }
        SysaVo.WinForms.Internal.PropertyManager.ContainerCollection InternalPropertyManagerContainer
        {
            get
            {
                return null;
            }
        }
        [CLSCompliant(false)]
        protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            internalPropertyManager.SaveState(savedPropertyManagers, level, index);
            isAnyPropertySet = internalPropertyManager.IsAnySet;
            isAnyPropertyDirty = internalPropertyManager.IsAnyDirty;
        }
        /// <summary>
        /// These explicit implementations call the protected virtuals, so an override in a derived
        /// class also runs when callers reach the object through IPropertyManagerContainer or
        /// IPersistable.
        /// </summary>
        void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
        }
        [CLSCompliant(false)]
        protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            internalPropertyManager.RestoreFromState(savedPropertyManagers, level, index);
        }
        void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
        }
        protected virtual void ResetDirty()
        {
            internalPropertyManager.ResetDirty();
        }
        void IPropertyManagerContainer.ResetDirty()
        {
            ResetDirty();
        }
        protected virtual void MakeSetDirty()
        {
            internalPropertyManager.MakeSetDirty();
        }
        void IPropertyManagerContainer.MakeSetDirty()
        {
            MakeSetDirty();
        }
        void IPersistable.Save(IPersistWriter writer)
        {
            Save(writer);
        }
        /// <summary>
        /// Writes the property manager state first and then the tree under the name Tree; Load
        /// reads them back in that same order.
        /// </summary>
        [CLSCompliant(false)]
        protected virtual void Save(IPersistWriter writer)
        {
            internalPropertyManager.Save(writer);
            writer.Style.GetType();
            Type nullType = null;
            writer.WriteObject(nameof(Tree), Tree, nullType);
        }
        void IPersistable.Load(IPersistReader reader)
        {
            Load(reader);
        }
        [CLSCompliant(false)]
        protected virtual void Load(IPersistReader reader)
        {
            internalPropertyManager.Load(reader);
            reader.Style.GetType();
            // Example: with KeepOldValues set and no Tree entry in the stream, the current tree is
            // kept. Without that flag, Tree becomes null and both derived Evaluate methods return
            // 0 for every row.
            bool resetMissing = (reader.Style & PersistableStyle.KeepOldValues) == PersistableStyle.None;
            bool found = false;
            // DefaultValues.Zero is the position of Tree, the sole entry in propertyIDs.
            if (internalPropertyManager.ShouldSerialize(reader, DefaultValues.Zero))
            {
                // Throws InvalidCastException if the stored object is not an IOperand.
                IOperand loadedTree = (IOperand)reader.ReadObject(nameof(Tree), Tree, (Type)null, out found);
                if (found)
                    Tree = loadedTree;
            }
            if (resetMissing && !found)
                Tree = null;
        }
        readonly PropertyManager internalPropertyManager = new PropertyManager(propertyIDs, new int[1]);
        /// <summary>
        /// Initializes a new instance of the <see cref="TreeSortingExpressionBase"/> class.
        /// </summary>
        protected TreeSortingExpressionBase()
        {
        }
        private static class DefaultValues
        {
            public const int Zero = 0;
        }
    }
    /// <summary>
    /// Represents a sorting expression in the form of expression tree with non-typed output.
    /// </summary>
    public class TreeSortingExpression : TreeSortingExpressionBase, ISortingExpression
    {
        System.IComparable ISortingExpression.Evaluate(object dataRow, DataFieldCollection dataFields)
        {
            // Without a tree, every row gets the same key, a boxed int 0.
            if (Tree != null)
            {
                // The tree's field bindings are refreshed from the caller's collection before the
                // row's value is read.
                Tree.UpdateDataFields(dataFields);
                return Tree.GetValue(dataRow);
            }
            else
                return 0;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="TreeSortingExpression"/> class.
        /// </summary>
        public TreeSortingExpression()
        {
        }
    }
    /// <summary>
    /// Represents an sorting expression in the form of expression tree which refers to one data field.
    /// </summary>
    public class TreeDataFieldSortingExpression : TreeSortingExpressionBase, IDataFieldSortingExpression
    {
        System.IComparable IDataFieldSortingExpression.Evaluate(object dataRow, DataField dataField)
        {
            if (Tree != null)
            {
                // A fresh one-element collection is built on each call, so the tree sees only the
                // single field passed in; for field X, the tree gets the collection [X].
                DataFieldCollection dataFields = new DataFieldCollection();
                dataFields.Add(dataField);
                Tree.UpdateDataFields(dataFields);
                return Tree.GetValue(dataRow);
            }
            else
                return 0;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="TreeDataFieldSortingExpression"/> class.
        /// </summary>
        public TreeDataFieldSortingExpression()
        {
        }
    }
}
