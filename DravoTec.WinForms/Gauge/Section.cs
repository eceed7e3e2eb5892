namespace DravoTec.WinForms.Gauge
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using SysaVo.WinForms;
	using SysaVo.WinForms.Internal;
	using DravoTec.WinForms.Gauge.Designer;
	using DravoTec.WinForms.Gauge.Customization;
	using DravoTec.WinForms.Gauge.Primitives;

	/// <summary>
	/// Represents a section on the shared axis driven by a value.
	/// </summary>
	public sealed class Section : BaseSection, IScaleElement
	{
		/// <summary>
		/// Every section owns exactly one bar, created in the constructor; Load may swap in a bar
		/// read from the stream.
		/// </summary>
		private SectionBar bar;
		/// <summary>
		/// Set through IScaleElement.ParentScale by the owning collection; stays null while the
		/// section belongs to no scale.
		/// </summary>
		private Scale parentScale;

		private PropertyManager propertyManager;

		#region Constructors and Destructors
		/// <summary>
		/// Creates default instance of the class.
		/// </summary>
		public Section() : this(0.0, 100.0)
		{
		}
		/// <summary>
		/// Creates instance of the class with specified range of values.
		/// </summary>
		/// <param name="min">Minimal value of the section.</param>
		/// <param name="max">Maximal value of the section.</param>
		public Section(double min, double max) : this(min, max, Color.Empty)
		{
		}
		/// <summary>
		/// Creates instance of the class with specified range of values and fill color.
		/// </summary>
		/// <param name="min">Minimal value of the section.</param>
		/// <param name="max">Maximal value of the section.</param>
		/// <param name="color">Fill color of the section.</param>
		public Section(double min, double max, Color color) : base(min, max, color)
		{
			// The one-element flag array lines up with propertyNames, so slot 0 tracks the nested
			// Bar object.
			propertyManager = new PropertyManager(propertyNames, new int[1]);
			bar = new SectionBar(this);
		}
		#endregion

		#region Class Methods
		private int GetScaleElementIndex()
		{
			// A section not attached to a scale reports -1 rather than throwing, so palette lookup
			// still gets a defined index.
			return (RelatedScale != null) ? RelatedScale.Sections.IndexOf(this) : -1;
		}
		internal override PaletteKind PaletteTarget
		{
			get
			{
				// The palette color follows the section's position in its scale, so inserting or
				// removing a section earlier in the list shifts the default color of every later
				// one.
				return ColorPalette.IndexToKey(GetScaleElementIndex());
			}
		}
		/// <summary>
		/// Forwarded through the explicit interface member so the base class and the bar adapter
		/// see the same parent that the collection assigned.
		/// </summary>
		internal override Scale RelatedScale
		{
			get {return ((IScaleElement) this).ParentScale;}
		}
		/// <summary>
		/// Gets the bar that draws the section.
		/// </summary>
		[CategoryType(EldevexCategoryType.Appearance)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public SectionBar Bar
		{
			get {return bar;}
		}
		/// <summary>
		/// Coloring is resolved through the bar, so applied fill colors come from the bar's
		/// settings.
		/// </summary>
		internal override IColorable Support
		{
			get {return Bar;}
		}
		Scale IScaleElement.ParentScale
		{
			get {return parentScale;}
			set {parentScale = value;}
		}
		#endregion

		#region Properties Management
		/// <summary>
		/// Index 0 here is the same index passed to ShouldSerialize in Load; keep both in sync when
		/// adding names.
		/// </summary>
		private static readonly string[] propertyNames = new string[] {"Bar"};
		#endregion

		#region [ NestedPropertyManagers interface ]

		/// <summary>
		/// Saves the states of nested property managers inside this.
		/// </summary>
		/// <param name="savedPropertyManagers">The destination.</param>
		/// <param name="level">The level.</param>
		/// <param name="index">The index.</param>
		/// <param name="reverseOperations">If set to <c>true</c> the existing AS-IS changes are saved.
		/// Otherwise, the existing modifications are removed/restored i.e. Value:=Index.</param>
		/// <param name="isAnyPropertySet">Indicates whether any property was set to a custom value.</param>
		/// <param name="isAnyPropertyDirty">Indicates whether any property was changed.</param>
		[System.CLSCompliant(false)]
		protected override void ResolveNestedProperties(
				System.IO.BinaryWriter savedPropertyManagers, 
				int level,
				int index, 
				bool reverseOperations,
				out bool isAnyPropertySet,
				out bool isAnyPropertyDirty)
		{
			// Own state is written at this level and index before the base writes at level + 1,
			// index 0; RestorePropertyManagers must read in the same order.
			propertyManager.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations,
				out isAnyPropertySet, out isAnyPropertyDirty);
			
			// OR-ed after the base call so the flags report changes from either the base or this
			// manager.
			isAnyPropertySet |= propertyManager.IsAnySet;
			isAnyPropertyDirty |= propertyManager.IsAnyDirty;
		}

		/// <summary>
		/// Restores of nested property managers that we manage.
		/// </summary>
		/// <param name="savedPropertyManagers">The destination.</param>
		/// <param name="level">The level we are in nesting.</param>
		/// <param name="index">The index of ourself.</param>
		/// <param name="reverseOperations">if set to <c>true</c> the restore proceeds in reverse order.</param>
		[System.CLSCompliant(false)]
		protected override void RestorePropertyManagers(
			System.IO.BinaryReader savedPropertyManagers, 
			int level, 
			int index,
			bool reverseOperations)
		{
			// Mirrors ResolveNestedProperties: this level first, then the base at level + 1 with
			// index 0, or the stream gets out of step.
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
		}
		/// <summary>
		/// Reset all isDirty flags.
		/// </summary>
		protected override void ResetDirty()
		{
			// Clears base flags first, then this manager's, so no nested flag stays set after the
			// call.
			base.ResetDirty();
			propertyManager.ResetDirty();
		}
		/// <summary>
		/// Makes us dirty all managers manage us.
		/// </summary>
		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			propertyManager.MakeSetDirty();
		}
		#endregion NestedPropertyManagers interface

		#region [ RenderEngine serialization ]
		/// <summary>
		/// Saves the current item into a specified writer.
		/// </summary>
		/// <param name="writer">Specifies the IPersistWriter instance that is used in the saving operation.</param>
		[System.CLSCompliant(false)]
		protected override void Save(IPersistWriter writer)
		{
			// save the base class
			base.Save(writer);

			// Save the element data if any
			propertyManager.Save(writer);

			// Save managed nested objects
			writer.WriteObject(
				"Bar",
				bar,
				typeof(SectionBar));
		}//	Save()

		/// <summary>
		/// Loads the current data item from a specified reader.
		/// </summary>
		/// <param name="reader">Specifies the IPersistReader instance that is used in the loading operation.</param>
		[System.CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			// load the base class
			base.Load(reader);

			// Load the element data
			propertyManager.Load(reader);

			// Slot 0 is "Bar"; when it was never set, the existing bar is kept and nothing is read
			// for it.
			bool shouldLoad = propertyManager.ShouldSerialize(reader, 0);
			if (shouldLoad)
			{
				// Load managed nested objects
				SectionBar newBar = (SectionBar) reader.ReadObject(
					"Bar",
					this.bar,
					typeof(SectionBar),
					out shouldLoad);
				// The reader may decline the object; the current bar is replaced only when it
				// reports a loaded value.
				if (shouldLoad)
				{
					this.bar = newBar;
				}
			}
		}//	Load()
		#endregion
	}
}
