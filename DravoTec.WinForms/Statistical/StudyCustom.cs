namespace DravoTec.WinForms.Statistical {
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Drawing;
	using System.IO;

	using SysaVo.WinForms.Internal;

	/// <summary>
	/// Represents a custom study that can be applied to all series or to a specific series.
	/// </summary>
	[TypeConverter(typeof(StudyInstanceDescriptorConverter))]
	public sealed class StudyCustom : StudyInteractive, IPropertyManagerContainer, IStudy {
		#region Interfaces

		private PropertyManager.ContainerCollection GetNestedPropertyManagerContainers() { return null; }

		#endregion

		#region Methods

		/// <summary>
		/// Performs the invocation of all the MakeSetDirty() calls to propagate
		/// the dirty status of nested properties up to this IPersist object.
		/// </summary>
		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
			// This object's manager state is written at this level before the base class writes
			// its own at level + 1; RestorePropertyManagers must read them back in the same order.
			propertyManager.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			
			// The base result is OR-ed with this object's manager, so the study reports set or
			// dirty if either level has a set or dirty property.
			isAnyPropertySet |= propertyManager.IsAnySet;
			isAnyPropertyDirty |= propertyManager.IsAnyDirty;
		}

		/// <summary>
		/// Performs the opposite operations of ResolveNestedProperties(), to restore the
		/// properties back into their nested property managers.
		/// </summary>
		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
			// Reads mirror the writes in ResolveNestedProperties: this level first, then the base
			// at level + 1 with index 0.
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
		}

		/// <summary>
		/// Resets the dirty status of all the properties of this IPersist object.
		/// </summary>
		protected override void ResetDirty() {
			base.ResetDirty();
			propertyManager.ResetDirty();
		}

		/// <summary>
		/// Sets the dirty status of all the properties of this IPersist object.
		/// </summary>
		protected override void MakeSetDirty() {
			base.MakeSetDirty();
			propertyManager.MakeSetDirty();
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new study.
		/// </summary>
		[HiddenAPI]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public StudyCustom() {
			// This constructor does not pass a study type to the base class.
			Setup();
		}

		/// <summary>
		/// Creates a new study of the specified series.
		/// </summary>
		/// <param name="id">Series ID or <see cref="Series.All">Series.All</see> to apply to all series.</param>
		[HiddenAPI]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public StudyCustom(int id) : base(id) {
			Setup();
		}

		/// <summary>
		/// Creates a new study of the specified series.
		/// </summary>
		/// <param name="id">Series ID or <see cref="Series.All">Series.All</see> to apply to all series.</param>
		/// <param name="text">Study label.</param>
		public StudyCustom(int id, string text) : base(StudyType.Custom, id) {
			Setup();
			this.Text = text;
		}

		/// <summary>
		/// Custom studies show a bold, non-indented label and are not interactive.
		/// </summary>
		private void Setup() {
			Bold				= true;
			Indented			= false;
			Interactive			= false;
		}

		#endregion

		#region Interfaces

		Color IStudy.Color { get { return Color; } }

		#endregion

		#region Properties

		private Color color;

		/// <summary>
		/// Study text color.
		/// </summary>
		[NotifyParentProperty(true)]
		public Color Color {
			// An empty colour means not set, so the getter falls back to the default colour and
			// never returns Color.Empty.
			get { return (this.color.IsEmpty) ? GetDefaultColor() : this.color; }
			// Index 0 is PropertyIndex.Color; the manager marks the property set and dirty and
			// returns the value to store.
			set { color = propertyManager.Set(value, 0); }
		}

		private static class PropertyIndex {
			public const int Color = 0;
		}

		#endregion

		#region Serialization helpers

		/// <summary>
		/// The designer writes Color only after it has been explicitly set, not while it shows the
		/// default.
		/// </summary>
		private bool ShouldSerializeColor() { return propertyManager.IsSet(0); }
		/// <summary>
		/// Resets the Color to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetColor() { this.color = propertyManager.Reset(0, Color.Empty); }

		#endregion

		#region Persistence

		/// <summary>
		/// Saves the object to the specified writer.
		/// </summary>
		/// <param name="writer"><see cref="IPersistWriter">IPersistWriter</see> object.</param>
		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer) {
			base.Save(writer);
			propertyManager.Save(writer);
			// The raw field is written, not the getter, so an unset colour never persists the
			// default as if it were set.
			if (propertyManager.ShouldSerialize(writer, 0)) {
				writer.Write("Color", this.color);
			}
		}

		/// <summary>
		/// Loads the object from the specified reader.
		/// </summary>
		/// <param name="reader"><see cref="IPersistReader">IPersistReader</see> object.</param>
		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader) {
			base.Load(reader);
			propertyManager.Load(reader);
			// When bit 1 of the reader style is clear, a Color missing from the stream is reset to
			// empty instead of keeping its current value.
			bool resetUnread = ((int)reader.Style & 1) == 0;
			bool ffpersist = false;
			if (propertyManager.ShouldSerialize(reader, 0)) {
				Color ffValuec = default(Color);
				ffpersist = reader.Read("Color", ref ffValuec);
				if (ffpersist) {
					this.color = propertyManager.Set(ffValuec, 0);
				}
			}
			// Reached when the value was not read, either because the manager skipped it or
			// because the stream had no entry.
			if (resetUnread && !ffpersist) {
				ResetColor();
			}
		}

		#endregion

		#region Fields

		/// <summary>
		/// Index positions in propertyNames must match PropertyIndex and the literal 0 used
		/// throughout.
		/// </summary>
		private PropertyManager propertyManager = new PropertyManager(propertyNames, new int[0]);

		static readonly string[] propertyNames = new string[]{
			"Color"
		};
		#endregion
	}
}
