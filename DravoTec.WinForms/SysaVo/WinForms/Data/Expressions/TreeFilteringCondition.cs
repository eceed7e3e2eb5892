/*
 * Filters rows with a boolean expression tree and persists that tree. Evaluate pushes the caller's
 * field collection into the tree and then reads the row's bool result, letting every row through
 * when no tree is set. Save and Load handle the property manager's state followed by the tree,
 * stored under the name Tree. The IPropertyManagerContainer members forward to the same internal
 * property manager, so both paths share one record of which properties are set or dirty.
 */
using System;
using System.IO;
using SysaVo.WinForms.Internal;
namespace SysaVo.WinForms.Data.Expressions
{
    /// <summary>
    /// Represents a filtering condition in the form of expression tree.
    /// </summary>
    public sealed class TreeFilteringCondition : ITreeFilteringCondition, IFilteringCondition, IPersistable, IPropertyManagerContainer
    {
        /// <summary>
        /// Runs before any instance is built, so propertyIDs is already filled when the
        /// internalPropertyManager field initializer reads it.
        /// </summary>
        static TreeFilteringCondition()
        {
            propertyIDs = new [] { nameof(Tree) };
        }
        private static readonly string[] propertyIDs;
        private IOperand<bool> tree;
        bool IFilteringCondition.Evaluate(object dataRow, DataFieldCollection dataFields)
        {
            // A null Tree means no filter: the method returns true and every row stays in the
            // view.
            if (Tree != null)
            {
                // Field bindings are refreshed on each call before the row is read, so the same
                // tree can be evaluated against whichever collection the caller passes.
                Tree.UpdateDataFields(dataFields);
                return Tree.GetTypedValue(dataRow);
            }
            else
                return true;
        }
        /// <summary>
        /// Gets or sets the root of expression tree, it should have bool output type.
        /// </summary>
        public IOperand<bool> Tree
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
        void SavePropertyManagersData(BinaryWriter writer, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            internalPropertyManager.SaveState(writer, level, index);
            isAnyPropertySet = internalPropertyManager.IsAnySet;
            isAnyPropertyDirty = internalPropertyManager.IsAnyDirty;
        }
        void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            SavePropertyManagersData(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
        }
        void RestorePropertyManagersData(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            internalPropertyManager.RestoreFromState(savedPropertyManagers, level, index);
        }
        void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            RestorePropertyManagersData(savedPropertyManagers, level, index, reverseOperations);
        }
        void ResetDirtyData()
        {
            internalPropertyManager.ResetDirty();
        }
        void IPropertyManagerContainer.ResetDirty()
        {
            ResetDirtyData();
        }
        void MakeSetDirtyData()
        {
            internalPropertyManager.MakeSetDirty();
        }
        void IPropertyManagerContainer.MakeSetDirty()
        {
            MakeSetDirtyData();
        }
        /// <summary>
        /// Save writes the property manager state first and then the tree, which is the same order
        /// LoadData reads them back.
        /// </summary>
        void IPersistable.Save(IPersistWriter writer)
        {
            SaveData(writer);
        }
        void SaveData(IPersistWriter writer)
        {
            internalPropertyManager.Save(writer);
            writer.Style.GetType();
            Type nullType = null;
            writer.WriteObject(nameof(Tree), Tree, nullType);
        }
        void IPersistable.Load(IPersistReader reader)
        {
            LoadData(reader);
        }
        void LoadData(IPersistReader reader)
        {
            internalPropertyManager.Load(reader);
            reader.Style.GetType();
            // resetMissing is true unless the reader's style carries KeepOldValues. For example,
            // with a style of None, a stream without a Tree entry leaves Tree null; with
            // KeepOldValues, the previous tree survives.
            bool resetMissing = (reader.Style & PersistableStyle.KeepOldValues) == PersistableStyle.None;
            bool found = false;
            // Index 0 is the position of Tree, the only entry in propertyIDs; if this check fails,
            // found stays false.
            if (internalPropertyManager.ShouldSerialize(reader, Constants.Zero))
            {
                // The explicit cast throws InvalidCastException if the stored object is not an
                // IOperand<bool>.
                IOperand<bool> loadedTree = (IOperand<bool>)reader.ReadObject(nameof(Tree), Tree, (Type)null, out found);
                if (found)
                    Tree = loadedTree;
            }
            if (resetMissing && !found)
                Tree = null;
        }
        /// <summary>
        /// Built from the single-entry propertyIDs with a one-element int array; Save, Load and all
        /// the container members go through this one instance.
        /// </summary>
        readonly PropertyManager internalPropertyManager = new PropertyManager(propertyIDs, new int[1]);
        /// <summary>
        /// Initializes a new instance of the <see cref="TreeFilteringCondition"/> class.
        /// </summary>
        public TreeFilteringCondition()
        {

        }
        private static class Constants
        {
            public const int Zero = 0;
        }
    }
}
