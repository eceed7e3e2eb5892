namespace DravoTec.WinForms
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using SysaVo.WinForms.Data;
	using SysaVo.WinForms.Data.Expressions;
	using SysaVo.WinForms.Internal;

	/// <summary>
	/// Represents a data analysis operand.
	/// </summary>
	/// <typeparam name="T">The type of the parameter value.</typeparam>
	/// <contentType class="structure"/><genDocPath path="Chart"/>
	public class DataAnalysisViewParameterOperand<T> : DataAnalysisViewParameter, IOperand<T>, ILeafOperand, IOperand, IPropertyManagerContainer
	{
		#region constructors/destructor

		/// <summary>Initializes a new instance of the DataAnalysisViewParameterOperand class.</summary>
		public DataAnalysisViewParameterOperand()
		{
		}
		#endregion

		#region nested properties

		/// <summary>Resolves the nested properties.</summary>
		/// <param name="savedPropertyManagers">  The saved property managers. </param>
		/// <param name="level">  The level of reference. </param>
		/// <param name="index"> 
		///  Zero-based index of the. 
		/// </param>
		/// <param name="reverseOperations">  true to reverse operations. </param>
		/// <param name="isAnyPropertySet"> 
		///  [out] true if any property set. 
		/// </param>
		/// <param name="isAnyPropertyDirty"> 
		///  [out] true if any property dirty. 
		/// </param>
		/// <contentType class="inherited"/>
		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// This class's own manager is saved at the given level and index. The base then saves
			// at level + 1 with index 0, so RestorePropertyManagers must use the same order and
			// offsets.
			this.m_Properties.SaveState(savedPropertyManagers, level, index);
			// The out flags come from the base first and are then widened with this manager's
			// state, so either source can set them.
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			isAnyPropertySet     |= this.m_Properties.IsAnySet;
			isAnyPropertyDirty   |= this.m_Properties.IsAnyDirty;
		}
		/// <summary>Restore property managers.</summary>
		/// <param name="savedPropertyManagers">  The saved property managers. </param>
		/// <param name="level">  The level of reference. </param>
		/// <param name="index"> 
		///  Zero-based index of the. 
		/// </param>
		/// <param name="reverseOperations">  true to reverse operations. </param>
		/// <contentType class="inherited"/>
		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			// Mirrors ResolveNestedProperties: this manager is read at (level, index), then the
			// base at (level + 1, 0). Changing one order without the other misreads the stream.
			this.m_Properties.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
		}

		/// <summary>Resets the dirty.</summary>
		/// <contentType class="inherited"/>
		protected override void ResetDirty()
		{
			base.ResetDirty();
			this.m_Properties.ResetDirty();
		}
		
		/// <summary>Sets the make dirty.</summary>
		/// <contentType class="inherited"/>
		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			this.m_Properties.MakeSetDirty();
		}
		#endregion

		#region serialization

		/// <summary>Saves the specified writer.</summary>
		/// <param name="writer"> The writer. </param>
		/// <contentType class="inherited"/>
		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer)
		{
			base.Save(writer);

			// Properties are written after the base and read back in the same order in Load.
			this.m_Properties.Save(writer);
			_ = writer.Style;
			// Written with typeof(T) so Load can read it back as the same generic type.
			writer.WriteGeneric("TypedValue", this.TypedValue, typeof(T));
		}
		/// <summary>Loads the specified reader.</summary>
		/// <param name="reader"> The reader. </param>
		/// <contentType class="inherited"/>
		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);
			this.m_Properties.Load(reader);
			_ = reader.Style;

			// Outside design mode a parameter whose value is not read back from the stream falls
			// back to default(T), so a stale runtime value never survives a load. In design mode
			// (the KeepOldValues style) the current value is kept.
			bool isDesignMode                = (reader.Style & PersistableStyle.KeepOldValues) == PersistableStyle.KeepOldValues;
			bool shouldInvokeEvent           = false;

			// The value is read only when the property manager reports slot Defaults.Index (the
			// single "TypedValue" entry) as serialized.
			if (this.m_Properties.ShouldSerialize(reader, Defaults.Index))
			{
				T currentTypedValue     = this.TypedValue;
				// The current value is passed as the fallback, so the cast stays valid when
				// nothing is read. shouldInvokeEvent reports whether a value was actually taken
				// from the stream.
				currentTypedValue       = (T)reader.ReadGeneric("TypedValue", typeof(T), currentTypedValue, out shouldInvokeEvent);

				if (shouldInvokeEvent)
				{
					this.TypedValue     = currentTypedValue;
				}
			}

			// shouldInvokeEvent stays false when the property was not serialized, so that case
			// also resets the value outside design mode.
			if (!isDesignMode && !shouldInvokeEvent)
			{
				this.TypedValue         = default(T);
			}
		}
		#endregion

		#region Value protocols and properties

		/// <summary>Holds the property value.</summary>
		private T _value;

		/// <summary>Gets or sets the typed value.</summary>
		/// <value>
		/// A generic representing a wider variety of types defined within the property. 
		/// </value> <contentType class="inherited"/>
		private T TypedValue
		{
			get
			{
				return this._value;
			}
			set
			{
				this._value = value;
			}
		}
		/// <summary> Gets or sets the value. </summary>
		/// <value>
		/// An object that represents the value. 
		/// </value> <contentType class="inherited"/>
		public override object Value
		{
			get
			{
				return this.TypedValue;
			}
			internal set
			{
				// Convert.ChangeType converts to T. It throws when the value cannot be converted,
				// and null throws when T is a value type. For example, the int 3 assigned with T =
				// double is stored as 3.0.
				this.TypedValue = (T)Convert.ChangeType(value, typeof(T));
			}
		}

		/// <summary>
		/// The source is ignored: a parameter returns its stored value for every row.
		/// </summary>
		T IOperand<T>.GetTypedValue(object source)
		{
			return this.TypedValue;
		}
		#endregion

		#region Property Manager

		/// <summary>Holds the names of the managed properties.</summary>
		private static readonly string[] PropertyNames = new string[] { "TypedValue" };

		/// <summary>Holds the property related properties.</summary>
		private PropertyManager m_Properties = new PropertyManager(DataAnalysisViewParameterOperand<T>.PropertyNames, new int[1]);
		/// <summary>Gets the containers.</summary>
		/// <returns>
		/// Always null in this implementation. 
		/// </returns> <contentType class="inherited"/>
		private PropertyManager.ContainerCollection GetContainers()
		{
			return null;
		}

		/// <summary>Holds the indexes of the managed properties.</summary>
		private static class Defaults
		{
			public const int Index = 0;
		}
		#endregion

		#region Operand ie. tree hierarchical members

		/// <summary>
		/// A leaf takes no children, so adding one has no effect.
		/// </summary>
		void IOperand.AddChild(IOperand child)
		{
		}
		/// <summary>Gets the children.</summary>
		/// <value>
		/// IOperand[] null array. 
		/// </value> <contentType class="inherited"/>
		IOperand[] IOperand.Children
		{
			get 
			{ 
				// Callers walking the tree must treat null as no children.
				return null;
			}
		}
		/// <summary>Returns a value indicating whether the data field is the field. </summary>
		/// <param name="df"> The <see cref="DataField">data field</see>. </param>
		/// <returns>
		/// <b>true</b> if equals field, otherwise <b>false</b>. 
		/// </returns> <contentType class="inherited"/>
		bool IOperand.ContainsDataField(DataField df)
		{
			// df must not be null. DataField here is the inherited member, not the explicit
			// ILeafOperand property, which always returns null.
			return df.Equals(DataField);
		}
		
		/// <summary>Gets a comparable object representing the numeric object. </summary>
		/// <param name="dataSource">  The data source containing the object. </param>
		/// <returns>
		/// A Variant representing the object value. 
		/// </returns> <contentType class="inherited"/>
		IComparable IOperand.GetValue(object dataSource)
		{
			// Yields null when T's value does not implement IComparable, or when the value is
			// null.
			return Value as IComparable;
		}
		/// <summary>Gets the data fields referenced by this operand. </summary>
		/// <returns>
		/// A list holding the data field, if any. 
		/// </returns> <contentType class="inherited"/>
		IList<DataField> IOperand.GetDataFields()
		{
			// Returns an empty list when no field is set. It never returns null.
			List<DataField> list = new List<DataField>();
            
			if (DataField != null)
			{
				list.Add(DataField);
			}
            
			return list;
		}
		/// <summary>Formats the specified formatter.</summary>
		/// <param name="formatter">  The formatter object. </param>
		/// <returns>
		///  basic result of formatting 
		/// </returns> <contentType class="inherited"/>
		R IOperand.Format<R>(IFormatter<R> formatter)
		{
			return formatter.Format(this);
		}
		/// <summary>Gets the operand ID.</summary>
		/// <value>
		/// String "leaf" indicating that it's a leaf operand in the tree. 
		/// </value> <contentType class="inherited"/>
		string IOperand.ID
		{
			get
			{
				// Every instance reports the same ID, whatever T is.
				return "Leaf";
			}
		}
		/// <summary>Gets or sets a related parent operand.</summary>
		/// <value>
		/// The parent operand. 
		/// </value> <contentType class="inherited"/>
		IOperand IOperand.Parent
		{
			get;
			set;
		}
		/// <summary>Removes the child. </summary>
		/// <param name="child"> Removes a child operand in the tree. </param>
		/// <contentType class="inherited"/>
		void IOperand.RemoveChild(IOperand child)
		{
		}
		/// <summary>Replaces the child. </summary>
		/// <param name="oldChild"> Overloads a child operand, used when this operand is already present in tree, but new child is to be added. </param>
		/// <param name="newChild"> The replacer child. </param>
		/// <contentType class="inherited"/>
		void IOperand.ReplaceChild(IOperand oldChild, IOperand newChild)
		{
		}

		#region ILeafOperand members

		/// <summary>Gets the data field of the leaf operand.</summary>
		/// <value>
		/// Always null for a parameter. 
		/// </value> <contentType class="inherited"/>
		DataField ILeafOperand.DataField
		{
			get
			{
				// As it is a parameter, it doesn't access a field in view
				return null;    
			}
		}
		#endregion

		/// <summary>Updates the data fields with the provided list of data fields.</summary>
		/// <param name="fields">  The fields. </param>
		/// <contentType class="inherited"/>
		void IOperand.UpdateDataFields(DataFieldCollection fields)
		{
			if (DataField != null)
			{
				// The field is swapped for the one in the new collection with the same ID. What
				// happens when the ID is absent depends on the collection's indexer.
				DataField = fields[DataField.ID];
			}
		}
		#endregion
	}
}
