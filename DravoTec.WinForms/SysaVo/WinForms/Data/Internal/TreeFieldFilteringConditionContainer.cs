/*
 * Wraps one optional field filtering condition so it can be persisted, with its value stored
 * through a PropertyManager. Tree, Evaluate, DataField and Mandatory pass through to the wrapped
 * condition; with none set they give null, true, null and false, and Mandatory writes are ignored.
 * The setter and both load paths store the condition via _pm under index
 * ContainerDefaults.Default. Binary state goes through the IPropertyManagerContainer members,
 * named state through IPersistable.
 */
using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data.Internal
{
	public sealed class TreeFieldFilteringConditionContainer : ITreeFieldFilteringCondition, ITreeFilteringCondition, IFilteringCondition, IPersistable, IPropertyManagerContainer
	{
		private ITreeFieldFilteringCondition _condition;
		/// <summary>
		/// The stored value is whatever _pm.Set returns for the Condition slot.
		/// </summary>
		public ITreeFieldFilteringCondition Condition { get { return _condition; } set { _condition = _pm.Set(value, ContainerDefaults.Default); } }

		public IOperand<bool> Tree { get { return Condition != null ? Condition.Tree : null; } }
		/// <summary>
		/// With no condition every row passes, so an empty container filters nothing out.
		/// </summary>
		public bool Evaluate(object dataRow, DataFieldCollection dataFields) { return Condition != null ? Condition.Evaluate(dataRow, dataFields) : true; }
		public DataField DataField { get { return Condition != null ? Condition.DataField : null; } }

		public bool Mandatory { get { return Condition != null ? Condition.Mandatory : false; } set { if(Condition != null) Condition.Mandatory = value; } }

		private void OnConditionChanged(ConditionChangedEventArgs e)
		{
			var eh = ConditionChanged;
			if(eh != null)
				eh(this, e);
		}
		public event ConditionChangedEventHandler ConditionChanged;

		/// <summary>
		/// A null condition converts to null, not to an empty container.
		/// </summary>
		public static implicit operator TreeFieldFilteringConditionContainer(TreeFieldFilteringCondition condition)
		{
			if(condition == null) return null;
			return new TreeFieldFilteringConditionContainer() { Condition = condition };
		}

		private PropertyManager.ContainerCollection NestedProperties() { return null; }
		/// <summary>
		/// Binary state is read entirely by _pm.
		/// </summary>
		private void Load(System.IO.BinaryReader reader, int minVer, int curVer, bool resetDirty) { _pm.RestoreFromState(reader, minVer, curVer); }
		private void Save(System.IO.BinaryWriter writer, int minVer, int curVer, bool setDirty, out bool anySet, out bool anyDirty)
		{
			_pm.SaveState(writer, minVer, curVer);
			// Both flags are read from the manager after its state has been written.
			anySet = _pm.IsAnySet;
			anyDirty = _pm.IsAnyDirty;
		}

		void IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter writer, int minVer, int curVer, bool setDirty, out bool anySet, out bool anyDirty) { Save(writer, minVer, curVer, setDirty, out anySet, out anyDirty); }
		void IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader reader, int minVer, int curVer, bool resetDirty) { Load(reader, minVer, curVer, resetDirty); }
		void IPropertyManagerContainer.ResetDirty() { _pm.ResetDirty(); }
		void IPropertyManagerContainer.MakeSetDirty() { _pm.MakeSetDirty(); }
		void IPersistable.Save(IPersistWriter writer) { Save(writer); }
		private void Save(IPersistWriter writer)
		{
			_pm.Save(writer);
			// The condition is written only when _pm says the Condition slot should be serialized
			// for this writer.
			if(_pm.ShouldSerialize(writer, ContainerDefaults.Default))
				writer.WriteObject("Condition", _condition, null);
		}
		void IPersistable.Load(IPersistReader reader) { Load(reader); }
		private void Load(IPersistReader reader)
		{
			_pm.Load(reader);
			// Without KeepOldValues the load starts from empty, so a condition that is not read is
			// reset below.
			var isEmpty = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
			bool isConditionRead = false;
			if(_pm.ShouldSerialize(reader, ContainerDefaults.Default))
			{
				// The current condition is passed in as the existing value; isConditionRead
				// reports whether the reader supplied one.
				var readCondition = (ITreeFieldFilteringCondition)reader.ReadObject("Condition", _condition, null, out isConditionRead);
				if(isConditionRead)
					_condition = _pm.Set(readCondition, ContainerDefaults.Default);
			}
			// Example: a reader without KeepOldValues and no "Condition" entry resets _condition
			// to null; with KeepOldValues the old condition stays.
			if(isEmpty && !isConditionRead)
				_condition = _pm.Reset<ITreeFieldFilteringCondition>(ContainerDefaults.Default, null);
		}
		private static readonly string[] _propertyNames = new string[] { "Condition" };
		/// <summary>
		/// The single name "Condition" pairs with index 0, the value of ContainerDefaults.Default
		/// used in every _pm call here.
		/// </summary>
		private PropertyManager _pm = new PropertyManager(_propertyNames, new int[0]);

		private static class ContainerDefaults
		{
			public const int Default = 0;
		}
	}
}
