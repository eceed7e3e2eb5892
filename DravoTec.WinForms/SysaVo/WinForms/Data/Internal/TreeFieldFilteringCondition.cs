namespace SysaVo.WinForms.Data.Internal
{
	/// <summary>
	/// Represents the base class for filtering conditions that restrict the values of a data field.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public abstract class TreeFieldFilteringCondition : ITreeFieldFilteringCondition, SysaVo.WinForms.Data.Expressions.ITreeFilteringCondition, SysaVo.WinForms.Data.Expressions.IFilteringCondition, SysaVo.WinForms.Internal.IPersistable, SysaVo.WinForms.Internal.IPropertyManagerContainer
	{
		/// <summary>
		/// Gets the root operand of the filtering expression tree.
		/// </summary>
		/// <value>The <see cref="SysaVo.WinForms.Data.Expressions.IOperand`1"/> object that represents the root of the filtering expression tree.</value>
		public SysaVo.WinForms.Data.Expressions.IOperand<bool> Tree
		{ 
			get
			{ 
				if(this.ConditionChanged)
				{ 
					// The tree is rebuilt lazily only when the flag is set, so repeated reads and
					// repeated Evaluate calls reuse the same instance until a derived class sets
					// ConditionChanged again.
					this.m_tree = this.CreateOperation();
					// The flag is cleared before AddChildLeaves runs, so a read of Tree from
					// inside AddChildLeaves returns the tree being built instead of rebuilding it
					// again.
					this.ConditionChanged = false;
					if(this.ShowAddChildLeaves)
						this.AddChildLeaves(m_tree);
				}
				return m_tree; 
			} 
		}

		/// <summary>
		/// Gets a value indicating whether child leaves are added to the tree when the <see cref="Tree"/> property rebuilds it.
		/// </summary>
		/// <value><b>true</b> if child leaves should be added; <b>false</b> otherwise; <b>true</b> by default.</value>
		/// <remarks>
		/// Derived classes may override this property to keep the <see cref="Tree"/> property from calling <see cref="AddChildLeaves"/>.
		/// </remarks>
		protected virtual bool ShowAddChildLeaves
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the condition has changed, so that the <see cref="Tree"/> property rebuilds the filtering expression tree.
		/// </summary>
		/// <value><b>true</b> if the condition has been changed; <b>false</b> otherwise.</value>
		protected bool ConditionChanged
		{
			get
			{
				return this.m_conditionChanged;
			}
			set
			{
				this.m_conditionChanged = value;
			}
		}

		/// <summary>
		/// Gets or sets the data field based on which the condition is created.
		/// </summary>
		public virtual DataField DataField
		{
			get
			{
				return this.m_dataField;
			}
			set
			{
				// The value goes through the property manager so it is tracked as set for
				// persistence and dirty state.
				this.m_dataField = this.m_propertyManager.Set<DataField>(value, PropertyIndex.Unset);
				if(this.m_dataField != null)
					this.m_dataField.UpdateDataPath();
				this.m_fieldLeaf = null;
				this.ConditionChanged = true;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the condition is mandatory.
		/// </summary>
		/// <value><b>true</b> if the condition is mandatory; <b>false</b> otherwise; <b>true</b> by default.</value>
		[System.ComponentModel.DefaultValue(true)]
		public bool Mandatory
		{ 
			get
			{ 
				return this.m_mandatory;
			}
			set
			{ 
				this.m_mandatory = value;
			}
		}

		/// <summary>
		/// Returns a value that defines whether the specified data row satisfies this condition.
		/// </summary>
		/// <param name="dataRow">The data row to be validated.</param>
		/// <param name="dataFields">The source of data fields to use while evaluating the condition.</param>
		/// <returns><b>true</b> if th row passes this condition; <b>false</b> otherwise.</returns>
		public bool Evaluate(object dataRow, DataFieldCollection dataFields)
		{ 
			// Data fields are bound on every call because the cached tree may be evaluated against
			// a different field collection each time.
			this.Tree.UpdateDataFields(dataFields);
			return this.Tree.GetTypedValue(dataRow);
		}

		private SysaVo.WinForms.Internal.PropertyManager.ContainerCollection CreateContainerCollection()
		{ 
			SysaVo.WinForms.Internal.PropertyManager.ContainerCollection gj;
			gj = new SysaVo.WinForms.Internal.PropertyManager.ContainerCollection(1);
			// The data field is registered as the single nested container at slot 0, so its
			// property state is saved, restored and dirty-tracked one level below this condition's
			// own state.
			gj.Add((SysaVo.WinForms.Internal.IPropertyManagerContainer)this.m_dataField, 0);
			return gj;
		}

		/// <exclude />
		[System.CLSCompliant(false)]
		protected virtual void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{ 
			bool gk;

			// This condition's state is written first at the given level; nested containers follow
			// at level + 1, and restore reads them back in the same order.
			this.m_propertyManager.SaveState(savedPropertyManagers, level, index);
			// Both flags start false and are then accumulated by reference through the nested
			// containers.
			isAnyPropertyDirty = gk = false;
			isAnyPropertySet = gk;
			this.CreateContainerCollection().ResolveNestedProperties(ref this.m_propertyManager, savedPropertyManagers, level + 1, 0, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
		}

		void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{ 
			this.ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
		}

		/// <exclude />
		[System.CLSCompliant(false)]
		protected virtual void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{ 
			// Must mirror the order used when saving: own state at this level, then the data field
			// at level + 1.
			this.m_propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			this.CreateContainerCollection().RestorePropertyManagers(ref this.m_propertyManager, savedPropertyManagers, level + 1, 0, reverseOperations);
		}

		void SysaVo.WinForms.Internal.IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{ 
			this.RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
		}

		/// <exclude />
		protected virtual void ResetDirty()
		{ 
			this.CreateContainerCollection().ResetDirty(ref this.m_propertyManager);
		}

		void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResetDirty()
		{ 
			this.ResetDirty();
		}

		/// <exclude />
		protected virtual void MakeSetDirty()
		{ 
			this.CreateContainerCollection().MakeSetDirty(ref this.m_propertyManager);
		}

		void SysaVo.WinForms.Internal.IPropertyManagerContainer.MakeSetDirty()
		{ 
			this.MakeSetDirty();
		}

		static TreeFieldFilteringCondition()
		{ 
			s_propertyNames = new string[]{"DataField", "Mandatory"};
		}

		/// <exclude />
		protected TreeFieldFilteringCondition()
		{ 
			// Set so the first read of Tree builds the expression tree.
			this.ConditionChanged = true;
			this.Mandatory = true;
		}

		/// <exclude />
		public TreeFieldFilteringCondition(DataField field):this()
		{ 
			this.DataField = field;
		}

		/// <exclude />
		protected SysaVo.WinForms.Data.Expressions.ILeafOperand FieldLeaf
		{
			get
			{
				// The leaf is created once from the data field and kept until a different
				// DataField is assigned.
				return this.m_fieldLeaf ?? (m_fieldLeaf = this.DataField.CreateLeafOperand());
			}
		}

		/// <summary>
		/// When overridden in a derived class returns an operator node of the expression tree that defines the restriction specified by the editor.
		/// </summary>
		/// <value>This value is a field restriction filtering expression.</value>
		protected abstract SysaVo.WinForms.Data.Expressions.IOperand<bool> CreateOperation();

		/// <summary>
		/// When overridden in a derived class adds child leaves to the tree.
		/// </summary>
		/// <param name="tree">A filtering expression tree where child leaves should be added.</param>
		protected abstract void AddChildLeaves(SysaVo.WinForms.Data.Expressions.IOperand<bool> tree);

		/// <exclude />
		void SysaVo.WinForms.Internal.IPersistable.Save(SysaVo.WinForms.Internal.IPersistWriter writer)
		{ 
			this.Save(writer);
		}

		/// <exclude />
		[System.CLSCompliant(false)]
		protected virtual void Save(SysaVo.WinForms.Internal.IPersistWriter writer)
		{ 
			this.m_propertyManager.Save(writer);
			// The data field is written only when the property manager reports it as set for this
			// writer.
			if(this.m_propertyManager.ShouldSerialize(writer, PropertyIndex.Unset))
				writer.WriteObject("DataField", this.m_dataField, null);
			writer.Write("Mandatory", this.Mandatory);
		}

		/// <exclude />
		void SysaVo.WinForms.Internal.IPersistable.Load(SysaVo.WinForms.Internal.IPersistReader reader)
		{ 
			this.Load(reader);
		}

		/// <exclude />
		[System.CLSCompliant(false)]
		protected virtual void Load(SysaVo.WinForms.Internal.IPersistReader reader)
		{ 
			// When the reader's style lacks VisibleData, properties absent from the stream are
			// reset to defaults instead of keeping their current values.
			bool obsolete = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
			bool s_isRead = false;

			this.m_propertyManager.Load(reader);
			if(this.m_propertyManager.ShouldSerialize(reader, PropertyIndex.Unset))
			{ 
				DataField s_SavedDataField = (DataField)reader.ReadObject("DataField", this.m_dataField, null, out s_isRead);
				if(s_isRead)
					this.m_dataField = this.m_propertyManager.Set<DataField>(s_SavedDataField, PropertyIndex.Unset);
			}
			// Resets the data field only in that mode and only when nothing was read for it.
			if(obsolete && !s_isRead)
				this.m_dataField = this.m_propertyManager.Reset<DataField>(PropertyIndex.Unset, null);

			s_isRead = false;
			// Mandatory is checked against index 1, while DataField uses index 0.
			if(this.m_propertyManager.ShouldSerialize(reader, PropertyIndex.Set))
			{ 
				bool s_SavedMandatory = false;
				s_isRead = reader.Read("Mandatory", ref s_SavedMandatory);
				if(s_isRead)
					this.Mandatory = s_SavedMandatory;
			}
			// Restores the default of true, matching the constructor and the DefaultValue
			// attribute.
			if(obsolete && !s_isRead)
				this.Mandatory = true;
		}

		private bool m_conditionChanged;
		private SysaVo.WinForms.Data.Expressions.IOperand<bool> m_tree;
		private SysaVo.WinForms.Data.Expressions.ILeafOperand m_fieldLeaf;
		private DataField m_dataField;
		private static readonly string[] s_propertyNames;
		private bool m_mandatory;
		private SysaVo.WinForms.Internal.PropertyManager m_propertyManager = new SysaVo.WinForms.Internal.PropertyManager(s_propertyNames, new int[]{1});

		/// <exclude />
		private static class PropertyIndex
		{ 
			public const int Unset = 0;
			public const int Set = 1;
		}
	}
}
