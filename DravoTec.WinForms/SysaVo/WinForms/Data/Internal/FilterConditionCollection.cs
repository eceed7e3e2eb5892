/*
 * Keeps one set of filter conditions per data field, keyed by the field's ID, and joins them into
 * a single boolean operand tree that decides whether a row passes. Create turns any
 * IFilteringCondition into this type, and it first tries to break a tree condition into per-field
 * filters. The indexer adds a field's filtering the first time it is read and listens for its
 * changes. Any change clears the cached tree, and the Tree property rebuilds it the next time it
 * is read. Save and Load persist the field dictionary through the property manager, and Load
 * subscribes again to every loaded field.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;

using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data.Internal
{
	
	/// <summary>
	/// Implementation class for filtering.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public abstract class FilterConditionCollection : IPersistable, IFilteringCondition, IPropertyManagerContainer
	{
		#region	Constructors
		
		#region	FilterConditionCollection
		
        /// <summary>
        /// The always-true leaf is the tree used when no enabled field adds a condition, so
        /// Evaluate then accepts every row.
        /// </summary>
        internal FilterConditionCollection()
        {
            _alwaysTrue = new BooleanLeaf();
            _alwaysTrue.Value = true;
        }
        
    	#endregion
    	
    	#endregion
    	
		#region	Methods
		
		#region	Static
        
        #region	Create
        
        /// <summary>
        /// The checks run in order. Null gives an empty AndTreeCondition, and an existing
        /// FilterConditionCollection is returned as is. A condition that is not a tree is wrapped
        /// in AndFilteringCondition. A tree condition is first rebuilt as per-field filters, and is
        /// wrapped whole only if that fails.
        /// </summary>
        public static FilterConditionCollection Create(
            IFilteringCondition condition, IIndexableEnumerable<DataField> fields)
        {
            FilterConditionCollection result;
            ITreeFilteringCondition treeCondition;
            if (condition == null)
                return new AndTreeCondition();
            if ((result = condition as FilterConditionCollection) != null)
                return result;
            if ((treeCondition = (condition as ITreeFilteringCondition)) == null)
                return new AndFilteringCondition(condition);
            result = new AndTreeCondition();
            // result is passed by ref, so the builder can fill or replace the fresh instance. When
            // it returns false, that instance is dropped.
            if (FilterConditionBuilder.TryBuildFilter(treeCondition.Tree, fields, ref result))
                return result;
            return new AndTreeCondition(treeCondition);
        }
    	#endregion
    	
    	#endregion
    	
    	#region	Private
    	
        #region	ConditionsByField
        
        /// <summary>
        /// The dictionary is created on first use and registered with the property manager under
        /// the Origin key, so its dirty and set state is tracked and persisted.
        /// </summary>
        private FieldFilterDictionary ConditionsByField
        {
            get
            {
                if (_conditionsByField == null)
                    _conditionsByField = (FieldFilterDictionary)_propertyManager.Set(
                        new FieldFilterDictionary(), DefaultValues.Origin);
                return _conditionsByField;
            }
        }
        
        #endregion
        
        #region	HandleConditionsChanged
        
        /// <summary>
        /// Clearing the cache makes the next read of Tree rebuild the operand tree. The event is
        /// then passed on with this collection as the sender.
        /// </summary>
        private void HandleConditionsChanged(object sender, EventArgs e)
        {
            _conditions = null;
            if (ConditionsChanged != null)
                ConditionsChanged(this, EventArgs.Empty);
        }
        
        #endregion
        
        #region	Load2
        
        /// <summary>
        /// Filterings loaded from the stream arrive without handlers. Without this step, edits to
        /// them would not clear the cached tree or raise ConditionsChanged.
        /// </summary>
        private void Load2(IPersistReader reader)
        {
            foreach (FieldFiltering condition in ConditionsByField)
                condition.ConditionsChanged += HandleConditionsChanged;
        }
        
        #endregion
        
        #region	UpdateConditions
        
        /// <summary>
        /// Mandatory conditions of enabled fields are joined with And and optional ones with Or,
        /// and the two results are then joined with And. For example, mandatory A and B plus
        /// optional C and D give (A and B) and (C or D). Both start as null, and a null result is
        /// replaced by the always-true leaf.
        /// </summary>
        private void UpdateConditions()
        {
            IOperand<bool> and = null, or = null;
            
            foreach (FieldFiltering fieldFiltering in ConditionsByField)
            {
                // A field with FilterOn false adds nothing to the tree, but its conditions stay
                // stored.
                if (!fieldFiltering.FilterOn)
                    continue;
                IIndexableEnumerable<TreeFieldFilteringConditionContainer> conditions = fieldFiltering.Conditions;
                for (int i = 0; i < conditions.Count; i++)
                {
                    TreeFieldFilteringConditionContainer container = conditions[i];
                    IOperand<bool> tree = container.Tree;
                    if (container.Mandatory)
                        and = OperandTreeHelper.CombineOperands<And>(and, tree);
                    else
                        or = OperandTreeHelper.CombineOperands<Or>(or, tree);
                }
            }
            
            _conditions = (OperandTreeHelper.CombineOperands<And>(and, or) ?? _alwaysTrue);
        }
        
        #endregion
        
        #region	GetNestedContainers
        
        /// <summary>
        /// The field dictionary is the only nested container, at index 0. Dirty tracking and state
        /// save and restore work through it.
        /// </summary>
        private PropertyManager.ContainerCollection GetNestedContainers()
        {
            PropertyManager.ContainerCollection containers = new PropertyManager.ContainerCollection(1);
            containers.Add(_conditionsByField, 0);
            return containers;
        }
        
        #endregion
        
        #region	Event
        
        public event EventHandler ConditionsChanged;
        
        #endregion

		#endregion
		
		#region	Protected
		
        #region	this[DataField]
        
        /// <summary>
        /// Reading this indexer for a field with no entry creates a FieldFiltering, subscribes to
        /// it and adds it. So a plain lookup changes the collection, and the lookup goes by
        /// field.ID.
        /// </summary>
        public FieldFiltering this[DataField field]
        {
            get
            {
                FieldFiltering conditions = ConditionsByField[field.ID];
                if (conditions == null)
                {
                    conditions = new FieldFiltering(field);
                    conditions.ConditionsChanged += HandleConditionsChanged;
                    ((Collection<FieldFiltering>)ConditionsByField).Add(conditions);
                }
                return conditions;
            }
        }
        
        #endregion
        
        #region	Tree
        
        /// <summary>
        /// The tree is cached in _conditions and rebuilt only after a change or a load clears it.
        /// </summary>
        protected virtual IOperand<bool> Tree
        {
            get
            {
                if (_conditions == null)
                    UpdateConditions();
                return _conditions;
            }
        }
        
        #endregion
        
        #region	ResetDirty
        
        protected virtual void ResetDirty()
        {
        	GetNestedContainers().ResetDirty(ref _propertyManager);
        }
        
        #endregion
        
        #region	MakeSetDirty
        
        protected virtual void MakeSetDirty()
        {
        	GetNestedContainers().MakeSetDirty(ref _propertyManager);
        }
        
        #endregion
        
        #region	Evaluate
        
        /// <summary>
        /// The data field collection is given to the tree on every call before the row is
        /// evaluated, so the same tree can serve different field sets.
        /// </summary>
        public virtual bool Evaluate(object dataRow, DataFieldCollection dataFields)
        {
            Tree.UpdateDataFields(dataFields);
            return Tree.GetTypedValue(dataRow);
        }
        
        #endregion
        
        #region	ResolveNestedProperties
        
        [CLSCompliant(false)]
        protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index,
            bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            // This object's manager state is written at the given level and index, and the nested
            // dictionary goes next at level + 1, index 0. RestorePropertyManagers reads them back
            // in the same order.
            _propertyManager.SaveState(savedPropertyManagers, level, index);
            isAnyPropertyDirty = isAnyPropertySet = false;
            GetNestedContainers().ResolveNestedProperties(ref
                _propertyManager, savedPropertyManagers, level + 1, 0, reverseOperations,
                    ref isAnyPropertySet, ref isAnyPropertyDirty);
        }
        
        #endregion
        
        #region	RestorePropertyManagers
        
        [CLSCompliant(false)]
        protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers,
            int level, int index, bool reverseOperations)
        {
            _propertyManager.RestoreFromState(savedPropertyManagers, level, index);
            GetNestedContainers().RestorePropertyManagers(ref
                _propertyManager, savedPropertyManagers, level + 1, 0, reverseOperations);
        }
        
        #endregion
        
        #region	Save
        
        [CLSCompliant(false)]
        protected virtual void Save(IPersistWriter writer)
        {
            _propertyManager.Save(writer);
            // The dictionary is written only when the property manager reports that the Origin key
            // should be serialized.
            if (_propertyManager.ShouldSerialize(writer, DefaultValues.Origin))
                writer.WriteCollection("ConditionsByField", _conditionsByField, typeof(FieldFilterDictionary), typeof(FieldFiltering));
        }
        
        #endregion
        
        #region	Load

        [CLSCompliant(false)]
        protected virtual void Load(IPersistReader reader)
        {
            _propertyManager.Load(reader);
            // Unless the reader's style includes KeepOldValues, a dictionary that was not read
            // from the stream is reset to its default. This keeps field filters from before the
            // load from lingering.
            bool resetIfNotRead = (reader.Style & PersistableStyle.KeepOldValues) == 0;
            bool read = false;
            if (_propertyManager.ShouldSerialize(reader, DefaultValues.Origin))
            {
                FieldFilterDictionary conditionsByField = (FieldFilterDictionary)reader.ReadCollection("ConditionsByField",
                    _conditionsByField, typeof(FieldFilterDictionary),
                    typeof(FieldFiltering), out read);
                // The read dictionary is stored through the property manager so that it counts as
                // set.
                if (read)
                    _conditionsByField = (FieldFilterDictionary)_propertyManager.Set(conditionsByField, DefaultValues.Origin);
            }
            if (resetIfNotRead && !read)
                _conditionsByField = _propertyManager.Reset<FieldFilterDictionary>(DefaultValues.Origin, null);
            // The cached tree is always dropped after a load, because the field filters may have
            // been replaced.
            _conditions = null;
            Load2(reader);
        }
        
        #endregion
        
        #endregion
        
        #endregion
        
        #region	Explicit interface implementation
        
        #region	IPropertyManagerContainer
        
        void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers,
            int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
        	ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations,
                out isAnyPropertySet, out isAnyPropertyDirty);
        }
        
        void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers,
            int level, int index, bool reverseOperations)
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
        
        #endregion
        
        #region	IPersistable
        
        void IPersistable.Save(IPersistWriter writer)
        {
            Save(writer);
        }
        
        void IPersistable.Load(IPersistReader reader)
        {
            Load(reader);
        }
        
        #endregion
        
        #endregion
		
        #region	Nested types
        
        /// <summary>
        /// Entries are keyed by the ID of the field they filter, which is the same key the indexer
        /// looks up. A null value gets a null key.
        /// </summary>
        private sealed class FieldFilterDictionary : OrderedDictionary<string, FieldFiltering>
        {
            protected override string GetKeyFromValue(FieldFiltering value)
            {
                if (value == null)
                    return null;
                return value.DataField.ID;
            }
        }
        
        private static class DefaultValues
        {
            public const int Origin = 0;
        }
        
        #endregion
    
        #region   Data members
        
        /// <summary>
        /// This is the property key list for the manager. Its single entry sits at index
        /// DefaultValues.Origin, which is 0.
        /// </summary>
        private static readonly string[] _keys = { "ConditionsByField" };
		
		/// <summary>
		/// The second constructor argument is an empty array.
		/// </summary>
		private PropertyManager _propertyManager = new PropertyManager(_keys, new int[0]);
		
        /// <summary>
        /// This leaf has its value set to true in the constructor and never changes.
        /// </summary>
        private BooleanLeaf _alwaysTrue;
        
        /// <summary>
        /// This is the cached combined tree, and null means it must be rebuilt.
        /// </summary>
        private IOperand<bool> _conditions;
        
        /// <summary>
        /// The field dictionary is created on demand or by Load, and may be null before then.
        /// </summary>
        private FieldFilterDictionary _conditionsByField;
        
    	#endregion
	}
}
