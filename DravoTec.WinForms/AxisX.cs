/*
 * Implements an X axis that adds data bindings (a label field and a key label field) to the base
 * Axis. It converts between screen pixels and axis offsets, taking the axis sign and the Inverted
 * flag into account. It maps a data field's X axis preference onto those bindings and onto
 * grouping. It also builds the axis context-menu commands. The bindings object is created lazily
 * and stored in the BindingsSlot of a PropertyManager. Nested state is saved and restored in a
 * fixed order: own state at the given level, the base at level+1 index 0, then the bindings at
 * level+1 index 1.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;

using SysaVo.WinForms.Data;
using SysaVo.WinForms.Data.Internal;

using DravoTec.WinForms.Adornments;
using DravoTec.WinForms.Internal;

using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// The X axis collection item.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public sealed class AxisX : Axis
	{
		#region Private Data

        /// <summary>
        /// Stays null until the Bindings getter or Load assigns it; GetContainers and SetAmbient
        /// read this field directly, so they never force the bindings to be created.
        /// </summary>
        private AxisBindings bindings;

		/// <summary>
		/// Tracks one persisted property; its position in propertyNames must match
		/// AxisSlots.BindingsSlot (0).
		/// </summary>
		private PropertyManager propertyManager = new PropertyManager( propertyNames, new int[0] );
		/// <summary>
		/// Static fields are initialized before any instance exists, so the instance initializer
		/// above already sees this array.
		/// </summary>
		private static readonly string[] propertyNames = new string[] { "Bindings" };

		#endregion

		#region Initialization

		/// <summary>
		/// The default constructor.
		/// </summary>
		public AxisX()
			: this( false )
		{
		}
		#endregion

		#region Methods

		/// <summary>
		/// The public constructor forwards here with custom false; every X axis, custom or not,
		/// starts with its major grid forced hidden.
		/// </summary>
		internal AxisX( bool custom )
			: base( false, custom )
		{
			Grids.Major.ForceHide = true;
		}

		#region IIntlObject implementation

		/// <summary>
		/// Sets the ambient.
		/// </summary>
		/// <param name="ambient">The ambient for the object.</param>
		protected override void SetAmbient( IAmbient ambient )
		{
			// Base ambient is set first; the bindings field is passed even when it is still null.
			base.SetAmbient( ambient );
			AmbientUtils.SetAmbient( bindings, ambient );
		}

		#endregion

		#region Absolute/Offset

		#region Main

		/// <summary>
		/// Converts the pixel value into a relative one.
		/// </summary>
		/// <param name="scaleInfo">The scaleinfo.</param>
		/// <param name="pixel">The pixel number.</param>
		/// <returns></returns>
		protected override int AbsoluteToOffset( ScaleInfoBase scaleInfo, int pixel )
		{
			// Example with m_minXPix 50, m_maxXPix 450, m_xSign 1: pixel 120 gives offset 70
			// normally, and 450-120 = 330 when inverted; a negative sign flips the result.
			if(Inverted)
				return (scaleInfo.m_maxXPix - pixel)*scaleInfo.m_xSign;
			return (pixel - scaleInfo.m_minXPix)*scaleInfo.m_xSign;
		}

		/// <summary>
		/// Converts the relative offset to an absoulute pixel.
		/// </summary>
		/// <param name="scaleInfo">The scaleinfo.</param>
		/// <param name="offset">The offset.</param>
		/// <returns></returns>
		protected override int OffsetToAbsolute( ScaleInfoBase scaleInfo, int offset )
		{
			// Inverse of AbsoluteToOffset for a sign of 1 or -1: offset 70 gives 50+70 = 120, and
			// inverted offset 330 gives 450-330 = 120 again.
			if(Inverted)
				return scaleInfo.m_maxXPix - scaleInfo.m_xSign*offset;
			return scaleInfo.m_minXPix + scaleInfo.m_xSign*offset;
		}

		#endregion

		/// <summary>
		/// Gets the sign of the Axis.
		/// </summary>
		/// <param name="scaleInfo"></param>
		/// <returns></returns>
		protected internal override int GetSign( ScaleInfoBase scaleInfo )
		{
			// Inversion negates the scale's X sign, matching the mirrored arithmetic in the two
			// conversions above.
			return Inverted ? -scaleInfo.m_xSign : scaleInfo.m_xSign;
		}

		#endregion

		/// <summary>
		/// Binds the specified data field to this X axis.
		/// </summary>
		/// <param name="dataField">The data field to bind to.</param>
		/// <param name="dataAnalysisTransformer">The ambient data analysis transformer.</param>
		protected override void SetDataFieldInternal( DataField dataField, IDataAnalysisTransformer dataAnalysisTransformer )
		{
            // Label binds the field as the axis label only; Grouping also adds it to the
            // transformer's grouping list; any other preference leaves both untouched. AssignLabel
            // skips the Label setter, so no slot change, IsAnyLabelSet update or owner
            // notification happens here.
            XAxisPreference xAxisPreference = dataField.GetChartExtendedSettings().XAxisPreference;
            switch (xAxisPreference)
			{
                case XAxisPreference.Label:
                    this.Bindings.AssignLabel( dataField );
                    break;
                case XAxisPreference.Grouping:
					this.Bindings.AssignLabel( dataField );
					dataAnalysisTransformer.Grouping.Add(dataField);
					break;
				default:
					break;
			}
		}

        /// <summary>
        /// Gets ambient commands for the menu.
        /// </summary>
        /// <returns>The array of commands.</returns>
        protected override int[] GetCommandsInternal()
        {
            // A direct cast, so an ambient of another type throws InvalidCastException here.
            Chart chart = (Chart)this.Ambient;
            // The move command shows as checked exactly when the axis sits at the Far position.
            Ambient.GetCommand(CommandId.MoveUpDown).Checked = this.Position == AxisPosition.Far;
            // Command visibility is updated before the ids are returned; with the transformer UI
            // on, four command ids are returned, otherwise only the first one.
            if (chart.DataSourceSettings.ShowDataAnalysisTransformerUI)
            {
                Ambient.GetCommand(CommandId.Grouping).Visible = chart.GroupingCommandVisible;
                Ambient.GetCommand(CommandId.GroupFiltering).Visible = chart.GroupFilterCommandVisible;
                return new int[]{29583, 29544, 29602, 29603};
            }
            return new int[]{29583};
        }

        /// <summary>
        /// Replaces the field with whatever the property manager resets the bindings slot to, so
        /// the next Bindings read may create a fresh instance.
        /// </summary>
        internal void ResetBindings()
        {
            this.bindings = this.propertyManager.Reset<AxisBindings>( AxisSlots.BindingsSlot, null );
        }

        #endregion

		#region Properties

        /// <summary>
        /// Gets/sets the axis scale.
        /// </summary>
		/// <value>
		/// The scale.
		/// </value>
		[NotifyParentProperty( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		[TypeConverter( typeof( ExpandableObjectConverter ) )]
        public AxisScale Scale
        {
            get
            {
                // Scale is shorthand for the first entry in Scales; getting or setting it requires
                // at least one scale to exist.
                return this.Scales[0];
            }

            set
            {
                this.Scales[0] = value;
            }
        }

		/// <summary>
		/// Gets/sets the data bindings.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
        [NotifyParentProperty( true )]
        public AxisBindings Bindings
		{
			get
			{
				// Created with the current Ambient so its Label and KeyLabel setters can notify
				// the owner; registering it through Set marks the slot as assigned.
				if (bindings == null)
					bindings = propertyManager.Set( new AxisBindings( Ambient ), AxisSlots.BindingsSlot );
				return bindings;
			}
		}

		#endregion

		#region ToString Override

		/// <summary>
		/// Returns a string representation of the axis.
		/// </summary>
		/// <returns>
		/// The string.
		/// </returns>
		public override string ToString()
		{
			// Index 0 yields "Main X Axis", 1 yields "Secondary X Axis", and, for example, Index 2
			// yields "X Axis #3"; the invariant culture keeps the number format fixed.
			if (Index == 1)
				return "Secondary X Axis";
			if (Index == 0)
				return "Main X Axis";
			return string.Format( CultureInfo.InvariantCulture, "X Axis #{0}", Index + 1 );
		}

		#endregion


		#region Property Manager Management

		#region Containers

		private PropertyManager.ContainerCollection GetContainers()
		{
			// Capacity 1 for the single nested bindings container, registered under its slot.
			PropertyManager.ContainerCollection containers = new PropertyManager.ContainerCollection( 1 );
			containers.Add( bindings, AxisSlots.BindingsSlot );
			return containers;
		}

		#endregion

		#region IPropertyManagerContainer methods

		/// <summary>
		/// Resolve bindings for the nested objects.
		/// </summary>
		/// <param name="savedPropertyManagers">The writer for the saved state.</param>
		/// <param name="level">The save level.</param>
		/// <param name="index">The save index.</param>
		/// <param name="reverseOperations">True, if needed to reverse saved operations.</param>
		/// <param name="isAnyPropertySet">Returns True if any of the nested entities has any property set.</param>
		/// <param name="isAnyPropertyDirty">Returns True if any of the nested entities is dirty.</param>
		[CLSCompliant( false )]
		protected override void ResolveNestedProperties( BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty )
		{
			// Own state is written first, then the base at level+1 index 0, then the containers at
			// level+1 index 1; RestorePropertyManagers reads back in the same order.
			propertyManager.SaveState( savedPropertyManagers, level, index );

			base.ResolveNestedProperties( savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty );
			GetContainers().ResolveNestedProperties( ref propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty );
		}

		/// <summary>
		/// Restore the property manager based on the data from the specified bindings.
		/// </summary>
		/// <param name="savedPropertyManagers">The saved bindings reader.</param>
		/// <param name="level">The save level.</param>
		/// <param name="index">The save index.</param>
		/// <param name="reverseOperations">True, if saved operations need to be reversed.</param>
		[CLSCompliant( false )]
		protected override void RestorePropertyManagers( BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations )
		{
			// Mirrors ResolveNestedProperties step for step so the reader consumes exactly what
			// was written.
			propertyManager.RestoreFromState( savedPropertyManagers, level, index );

			base.RestorePropertyManagers( savedPropertyManagers, level + 1, 0, reverseOperations );
			GetContainers().RestorePropertyManagers( ref propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations );
		}

		/// <summary>
		/// Puts all properties to non-dirty state.
		/// </summary>
		protected override void ResetDirty()
		{
			// Base properties are cleared first, then the nested bindings through the container
			// list.
			base.ResetDirty();
			GetContainers().ResetDirty( ref propertyManager );
		}

		/// <summary>
		/// Marks all properties as modified.
		/// </summary>
		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			GetContainers().MakeSetDirty( ref propertyManager );
		}

		#endregion

		#endregion

		#region Save/Load

		/// <summary>
		/// Saves the axis to a file.
		/// </summary>
		/// <param name="writer">The save file manager.</param>
		[CLSCompliant( false )]
		protected override void Save( IPersistWriter writer )
		{
			// The base writes first, then this manager's state; bindings are written only when the
			// file mask includes DataBind and the slot should be serialized.
			base.Save( writer );

			propertyManager.Save( writer );
			FileContents mask = (FileContents)writer.FileContents;

			if ((mask & FileContents.DataBind) != 0 && propertyManager.ShouldSerialize( writer, AxisSlots.BindingsSlot ))
				writer.WriteObject( "Bindings", bindings, typeof( AxisBindings ) );
		}

		/// <summary>
		/// Loads the axis from a file.
		/// </summary>
		/// <param name="reader">The load file manager.</param>
		[CLSCompliant( false )]
		protected override void Load( IPersistReader reader )
		{
			base.Load( reader );

			propertyManager.Load( reader );
			// A full load is one without KeepOldValues; only then are missing values reset.
			bool fullLoad = ( reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues ) == 0;
			FileContents mask = (FileContents)reader.FileContents;

			// Without the DataBind bit, the current bindings are left exactly as they were.
			if ((mask & FileContents.DataBind) != 0)
			{
				bool loaded = false;
				if (propertyManager.ShouldSerialize( reader, AxisSlots.BindingsSlot ))
				{
					AxisBindings loadedBindings = (AxisBindings)reader.ReadObject( "Bindings", bindings, typeof( AxisBindings ), out loaded );
					if (loaded)
						bindings = propertyManager.Set( loadedBindings, AxisSlots.BindingsSlot );
				}
				// On a full load with no saved bindings, the slot is reset; with KeepOldValues,
				// the existing bindings survive.
				if (fullLoad && !loaded)
					bindings = propertyManager.Reset<AxisBindings>( AxisSlots.BindingsSlot, null );
			}
		}

		#endregion

		#region Binding Class

		/// <summary>
		/// The data bindings class for an X axis.
		/// </summary>
		[TypeConverter( typeof( ExpandableObjectConverter ) )]
		public sealed class AxisBindings : IRequiresAmbient, IDataFieldContainer, IPersistable, IPropertyManagerContainer
		{
			#region Constructor

			/// <summary>
			/// Names are indexed by LabelSlots: 0 Label, 1 KeyLabel, 2 IsAnyLabelSet.
			/// </summary>
			private PropertyManager propertyManager = new PropertyManager( propertyNames, new int[] { 2 } );
			private static readonly string[] propertyNames = new string[] { "Label", "KeyLabel", "IsAnyLabelSet" };

			/// <summary>
			/// The default constructor.
			/// </summary>
			public AxisBindings()
			{
			}

			/// <summary>
			/// Used by AxisX.Bindings so setters can notify the axis ambient; the public
			/// constructor leaves owner null.
			/// </summary>
			internal AxisBindings( IAmbient ambient )
			{
				owner = ambient;
			}

			/// <summary>
			/// Stores the new owner, then reports both current fields to it, whether or not they
			/// are null.
			/// </summary>
			void IRequiresAmbient.SetAmbient( IAmbient ambient )
			{
				owner = ambient;
				owner.OnDataFieldAdded( label );
				owner.OnDataFieldAdded( keyLabel );
			}

			#endregion

			#region IDataFieldContainer implementation

			/// <summary>
			/// Forwards to the owner when it is a data field container; otherwise it returns null.
			/// </summary>
			DataFieldCollection IDataFieldContainer.DataFields
			{
				get
				{
					IDataFieldContainer container = owner as IDataFieldContainer;
					return container == null ? null : container.DataFields;
				}
			}

			/// <summary>
			/// Silently does nothing when the owner is missing or not a data field container.
			/// </summary>
			void IDataFieldContainer.InvalidateData( ListChangedEventArgs args )
			{
				IDataFieldContainer container = owner as IDataFieldContainer;
				if (container != null)
					container.InvalidateData( args );
			}

			#endregion

			#region Methods

			/// <summary>
			/// Becomes true after either setter runs; it becomes false after Clear, or after a full
			/// load that finds no saved value.
			/// </summary>
			internal bool IsAnyLabelSet
			{
				get
				{
					return isAnyLabelSet;
				}

				private set
				{
					isAnyLabelSet = value;
				}
			}

			/// <summary>
			/// Writes the field directly, unlike the Label setter, so the property manager slot and
			/// IsAnyLabelSet are unchanged.
			/// </summary>
			internal void AssignLabel(DataField data)
			{
				label = data;
			}

			internal void AssignKeyLabel(DataField data)
			{
				keyLabel = data;
			}

			/// <summary>
			/// Each reference is passed by ref, so the stored field may be replaced by the matching
			/// entry from dataFields.
			/// </summary>
			internal void ResolveReferences(DataFieldCollection dataFields)
			{
				DataField.ResolveReference( ref label, dataFields );
				DataField.ResolveReference( ref keyLabel, dataFields );
			}

			#endregion

			#region Properties

			/// <summary>
			/// Gets/sets the data field which represents the label.
			/// </summary>
			[NotifyParentProperty( true )]
			[TypeConverter( typeof( DataFieldReferenceConverter ) )]
			[DefaultValue( null )]
			public DataField Label
			{
				get
				{
					return label;
				}

				set
				{
					// Setting null still marks IsAnyLabelSet true and still notifies the owner.
					label = propertyManager.Set( value, LabelSlots.LabelSlot );
                    this.IsAnyLabelSet = true;
					if (owner != null)
						owner.OnDataFieldAdded( label );
				}
			}

			/// <summary>
			/// Gets/sets the data field which represents the hyperlink for the label values.
			/// </summary>
			[NotifyParentProperty( true )]
			[TypeConverter( typeof( DataFieldReferenceConverter ) )]
			[DefaultValue( null )]
			public DataField KeyLabel
			{
				get
				{
					return keyLabel;
				}

				set
				{
					// Same sequence as Label, using the KeyLabel slot.
					keyLabel = propertyManager.Set( value, LabelSlots.KeyLabelSlot );
                    this.IsAnyLabelSet = true;
					if(owner!=null)
						owner.OnDataFieldAdded( keyLabel );
				}
			}

			#endregion

			#region Methods

			/// <summary>
			/// Clears the bindings.
			/// </summary>
			public void Clear()
			{
                // Both slots are reset; the repaint requests invalidation, layout recalculation
                // and rebinding, and is applied to all.
                this.IsAnyLabelSet = false;
				label = propertyManager.Reset<DataField>( LabelSlots.LabelSlot, null );
				keyLabel = propertyManager.Reset<DataField>( LabelSlots.KeyLabelSlot, null );
				if (owner != null)
					owner.Repaint( RepaintFlags.Invalidate|RepaintFlags.RecalcLayout | RepaintFlags.DataBind | RepaintFlags.ApplyToAll );
			}

			/// <summary>
			/// Returns the string representation of this object.
			/// </summary>
			/// <returns></returns>
			public override string ToString()
			{
				return "Data Bindings";
			}

			#endregion

			#region Property Manager Management

			#region Containers

			private PropertyManager.ContainerCollection GetContainers()
			{
				// Capacity 2 for label and key label, each registered under its own slot.
				PropertyManager.ContainerCollection containers = new PropertyManager.ContainerCollection( 2 );
				containers.Add( label, LabelSlots.LabelSlot );
				containers.Add( keyLabel, LabelSlots.KeyLabelSlot );
				return containers;
			}

			#endregion

			#region IPropertyManagerContainer methods

			private void ResolveNestedPropertiesCore( BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty )
			{
				propertyManager.SaveState( savedPropertyManagers, level, index );
				bool flag;
				// Out parameters must be assigned before they can be passed by ref; they start
				// false and the containers may set them. The index here is 0 because there is no
				// base class state, unlike AxisX.
				isAnyPropertyDirty = flag = false;
				isAnyPropertySet = flag;
				this.GetContainers().ResolveNestedProperties( ref propertyManager, savedPropertyManagers, level + 1, 0, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty );
			}

			void IPropertyManagerContainer.ResolveNestedProperties( BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty )
			{
				this.ResolveNestedPropertiesCore( savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty );
            }

            private void RestorePropertyManagersCore( BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations )
			{
				// Restores its own state, then the containers at level+1 index 0, mirroring the
				// resolve order.
				propertyManager.RestoreFromState( savedPropertyManagers, level, index );
				GetContainers().RestorePropertyManagers( ref propertyManager, savedPropertyManagers, level + 1, 0, reverseOperations );
			}

			void IPropertyManagerContainer.RestorePropertyManagers( BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations )
			{
				this.RestorePropertyManagersCore( savedPropertyManagers, level, index, reverseOperations );
            }

			private void ResetDirtyCore()
			{
				// Only the two field containers are visited.
				GetContainers().ResetDirty( ref propertyManager );
			}

			void IPropertyManagerContainer.ResetDirty()
			{
				this.ResetDirtyCore();
			}

			private void MakeSetDirtyCore()
			{
				GetContainers().MakeSetDirty( ref propertyManager );
            }

			void IPropertyManagerContainer.MakeSetDirty()
			{
                this.MakeSetDirtyCore();
            }

			#endregion

			#endregion

			#region Save/Load

			void IPersistable.Save( IPersistWriter writer )
			{
				this.SaveCore( writer );
            }

            /// <summary>
            /// Label and KeyLabel are written only when their slots should be serialized, while
            /// IsAnyLabelSet is always written.
            /// </summary>
            private void SaveCore(IPersistWriter writer)
			{
				propertyManager.Save( writer );

				if (propertyManager.ShouldSerialize( writer, LabelSlots.LabelSlot ))
					writer.WriteObject( "Label", label, null );
				if (propertyManager.ShouldSerialize( writer, LabelSlots.KeyLabelSlot ))
					writer.WriteObject( "KeyLabel", keyLabel, null );

                writer.Write( "IsAnyLabelSet", this.IsAnyLabelSet );
			}

            void IPersistable.Load( IPersistReader reader )
            {
                this.LoadCore( reader );
            }

            private void LoadCore(IPersistReader reader)
			{
				propertyManager.Load( reader );
				// With KeepOldValues set, fields missing from the file keep their current values.
				bool fullLoad = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;

				bool loaded = false;
				if (propertyManager.ShouldSerialize( reader, LabelSlots.LabelSlot ))
				{
					DataField loadedLabel = (DataField)reader.ReadObject( "Label", label, null, out loaded );
					if (loaded)
						label = propertyManager.Set( loadedLabel, LabelSlots.LabelSlot );
				}
				if (fullLoad && !loaded)
					label = propertyManager.Reset<DataField>( LabelSlots.LabelSlot, null );

				// Reset before each field so one field's load result cannot suppress the reset of
				// the next.
				loaded = false;
				if (propertyManager.ShouldSerialize( reader, LabelSlots.KeyLabelSlot ))
				{
					DataField loadedKeyLabel = (DataField)reader.ReadObject( "KeyLabel", keyLabel, null, out loaded );
					if (loaded)
						keyLabel = propertyManager.Set( loadedKeyLabel, LabelSlots.KeyLabelSlot );
				}
				if (fullLoad && !loaded)
					keyLabel = propertyManager.Reset<DataField>( LabelSlots.KeyLabelSlot, null );

				loaded = false;
				if (propertyManager.ShouldSerialize( reader, LabelSlots.IsAnyLabelSetSlot ))
				{
					bool value = false;
					// The saved flag is applied only when the reader reports that it read a value.
					loaded = reader.Read( "IsAnyLabelSet", ref value );
					if (loaded)
						this.IsAnyLabelSet = value;
				}
				if (fullLoad && !loaded)
                    this.IsAnyLabelSet = false;
            }

            #endregion

            #region Inner Class

            /// <summary>
            /// Slot indices shared by the property manager, GetContainers and Save/Load; they must
            /// match the order of propertyNames.
            /// </summary>
            private static class LabelSlots
            {
                public const int LabelSlot = 0;
                public const int KeyLabelSlot = 1;
                public const int IsAnyLabelSetSlot = 2;
            }

            #endregion

            /// <summary>
            /// Either may be null; both are replaced in place by ResolveReferences.
            /// </summary>
            private DataField label, keyLabel;

			private bool isAnyLabelSet;

            /// <summary>
            /// Null when constructed with the public constructor until SetAmbient runs, so the
            /// setters and Clear check it before use.
            /// </summary>
            private IAmbient owner;
		}

		#endregion

		#region Class Constants

		private static class AxisSlots
		{
			public const int BindingsSlot = 0;
		}

		#endregion
	}
}
