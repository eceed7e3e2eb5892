/*
 * Abstract base for gauge annotations: it holds a layout and an angle, and a PropertyManager
 * tracks which of them were explicitly set. The constructor registers UpdateNodes on the root
 * container, so a layer attribute change asks the subclass's CreateNode for a label layout and
 * adds that layout's anchor position, plus a radial point carrying the angle, to the node.
 * Changing Angle, resetting it or assigning the parent gauge calls UpdateGauge. The persistence
 * overrides handle the manager's state in a fixed order: own state first, then the base class one
 * level deeper, then the nested layout container.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.IO;
using System.Security.Permissions;
using System.Security;
using System.Runtime.CompilerServices;
using DravoTec.WinForms.Gauge.Tree;
using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.Designer.Services;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.Primitives
{
	/// <summary>
	/// Serves as a base class for gauge component annotations.
	/// </summary>
	[TypeConverter (typeof (DravoTec.WinForms.Gauge.Designer.InstanceDescriptorConverter))]
	public abstract class Annotation : BaseViewable, IElementItem, ITreeElement, IBaseGaugeElement, IHasLayout
	{
		#region Fields

		/// <summary>
		/// One default is shared by the DefaultValue attribute, the constructor and ResetAngle, so
		/// the designer's default and a reset always agree.
		/// </summary>
		const float defaultAngle = 0;

		LayoutAttributes layoutAttributes;

		float angle;

		BaseGauge gauge;

		readonly IElementItem itemHelper;

		bool disposed;
		#endregion //Fields

		#region Ctor

		/// <summary>
		/// The order here must match PropertyIndex, with Layout at 0 and Angle at 1, because the
		/// manager is addressed by those indexes.
		/// </summary>
		static readonly string[] persistNames = new string [] {
				"Layout",
				"Angle",
			};
		PropertyManager propertyManager;

		internal Annotation()
		  : base()
		{
			this.propertyManager = new PropertyManager (persistNames, new int[1]);
			this.itemHelper = new BaseElementItem ();
			this.layoutAttributes = new LayoutAttributes (this, true);
			// The initial angle is normalized with ReduceAngle, the same way as values given to
			// the setter.
			this.angle = ShareUtils.ReduceAngle (defaultAngle);
			( (ElementContainer)this.itemHelper.Root ).InternalAddNode (new LayerAttributeChangedHandler (this.UpdateNodes));
		}

		#endregion Ctor

		/// <summary>
		/// Creates the layout of the annotation for the specified render arguments.
		/// </summary>
		/// <param name="args">The render arguments.</param>
		/// <returns>The layout of the annotation.</returns>
		internal abstract LabelLayout CreateNode (RenderEventArgs args);

		/// <summary>
		/// Gets the inner element type of the annotation.
		/// </summary>
		internal abstract GaugeInnerElement InnerElementType
		{
			get;
		}

		/// <summary>
		/// For internal use only.
		/// </summary>
		/// <returns>For internal use only.</returns>
		internal virtual TreeNodeKind GetElementKind ()
		{
			return TreeNodeKind.Front;
		}

		/// <summary>
		/// For internal use only.
		/// </summary>
		/// <param name="parameter">For internal use only.</param>
		/// <param name="args">For internal use only.</param>
		internal virtual void UpdateNodes (object parameter, RenderEventArgs args)
		{
			// The subclass supplies the layout for the current render arguments; only its computed
			// anchor position is kept in the node.
			LabelLayout layout = CreateNode (args);
			( (GaugeItem)RootNode ).Add (layout.ComputeAnchorPosition ());
			( (GaugeItem)RootNode ).Add (new RadialPoint (0f, Angle));
			// The skip flag is cleared only after both points have been added to the node.
			RootNode.SetSkipMe (false);
		}

		#region Public properties

		/// <summary>
		/// Gets the layout attributes of the annotation.
		/// </summary>
		[
		CategoryType (EldevexCategoryType.Layout),
		NotifyParentProperty (true),
		DesignerSerializationVisibility (DesignerSerializationVisibility.Content)
		]
		public LayoutAttributes Layout
		{
			get
			{
				return layoutAttributes;
			}
		}

		/// <summary>
		/// Gets or sets the angle at which the annotation appears.
		/// </summary>
		/// <remarks>
		///	<para>The value initially is set to 0.</para>
		/// </remarks>
		[
		CategoryType (EldevexCategoryType.Layout),
		DefaultValue (defaultAngle),
		Editor ("DravoTec.Designer.Gauge.AnnotationAngleEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof (UITypeEditor)),
		NotifyParentProperty (true),
		DravoTec.WinForms.Gauge.Designer.EldevexDescription ("Annotation.Angle")
		]
		public float Angle
		{
			get
			{
				return angle;
			}
			set
			{
				// The value is normalized before the manager records it as set at AngleIndex, and
				// the value the manager returns is the one stored.
				angle = this.propertyManager.Set<float> (ShareUtils.ReduceAngle (value), PropertyIndex.AngleIndex);
				UpdateGauge ();
			}
		}
		void PropertyChanged ()
		{
			UpdateGauge ();
		}

		void Layout_RedrawLayout (object sender, EventArgs e)
		{
			this.SetPreferredLocation ();
		}

		/// <summary>
		/// The anchor point the annotation falls back to is the calibration point its border
		/// image gives this kind of element for this kind of gauge.
		/// </summary>
		internal void SetPreferredLocation ()
		{
			// Nothing changes when there is no related gauge or the border's metadata is not a
			// Customization.MetaData.
			BaseGauge gauge = this.RelatedGauge;
			Customization.MetaData metaData = gauge != null ? gauge.GetBorder ().GetMetaData () as Customization.MetaData : null;
			if (metaData != null)
				this.Layout.AnchorPointPreferredLocation = metaData.GetElementPoint (this.InnerElementType, gauge.GaugeType);
		}
		#endregion Public properties

		#region Hidden properties

		object ITreeElement.Root
		{
			get
			{
				return ( this.itemHelper.Root );
			}
		}
		internal ElementContainer RootNode
		{
			get
			{
				return (ElementContainer)this.itemHelper.Root;
			}
		}

		ElementItemCollection IElementItem.Collection
		{
			get
			{
				return this.itemHelper.Collection;
			}
		}

		void IElementItem.SetCollection (ElementItemCollection collection, int dataPropertyIndex)
		{
			this.itemHelper.SetCollection (collection, dataPropertyIndex);
		}

		BaseGauge IBaseGaugeElement.ParentGauge
		{
			get
			{
				return this.gauge;
			}
			set
			{
				// Reassigning the parent gauge triggers UpdateGauge so the annotation is refreshed
				// against its new owner.
				this.gauge = value;
				this.UpdateGauge ();
			}
		}

		#endregion //Hidden properties

		#region BaseViewable overrides

		internal override BaseGauge GetGauge ()
		{
			return this.gauge;
		}

		#endregion //BaseViewable overrides

		#region Persistence

		PropertyManager.ContainerCollection CreateNestedContainerCollection ()
		{
			// The capacity is 1 because the layout attributes are the only nested container.
			PropertyManager.ContainerCollection result = new PropertyManager.ContainerCollection (1);

			result.Add ((IPropertyManagerContainer)this.layoutAttributes, PropertyIndex.LayoutIndex);

			return result;
		}

		[CLSCompliant (false)]
		protected override void ResolveNestedProperties (BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// Own state goes first at the given level and index, the base class at level + 1 with
			// index 0, then the layout at level + 1 with index 1; RestorePropertyManagers must
			// follow the same order.
			this.propertyManager.SaveState (savedPropertyManagers, level, index);

			base.ResolveNestedProperties (savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);

			CreateNestedContainerCollection ().ResolveNestedProperties (ref this.propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
		}

		[CLSCompliant (false)]
		protected override void RestorePropertyManagers (BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			// This mirrors ResolveNestedProperties step for step, so the states are read back in
			// the order they were written.
			this.propertyManager.RestoreFromState (savedPropertyManagers, level, index);

			base.RestorePropertyManagers (savedPropertyManagers, level + 1, 0, reverseOperations);

			CreateNestedContainerCollection ().RestorePropertyManagers (ref this.propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations);
		}

		protected override void ResetDirty ()
		{
			base.ResetDirty ();

			CreateNestedContainerCollection ().ResetDirty (ref this.propertyManager);
		}

		protected override void MakeSetDirty ()
		{
			base.MakeSetDirty ();

			CreateNestedContainerCollection ().MakeSetDirty (ref this.propertyManager);
		}

		[CLSCompliant (false)]
		protected override void Save (IPersistWriter writer)
		{
			base.Save (writer);

			this.propertyManager.Save (writer);

			// The layout is written whether or not it was set, while the angle is written only
			// when the manager says it should be.
			writer.WriteObject ("Layout", this.layoutAttributes, typeof (LayoutAttributes));

			if (this.propertyManager.ShouldSerialize(writer, PropertyIndex.AngleIndex))
				writer.Write ("Angle", this.angle);
		}

		[CLSCompliant (false)]
		protected override void Load (IPersistReader reader)
		{
			base.Load (reader);

			this.propertyManager.Load (reader);

			// Without the KeepOldValues style, properties that are absent from the stream are
			// reset instead of keeping their current values.
			bool resetMissing = ( reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues ) == 0;
			bool found = false;
			if (this.propertyManager.ShouldSerialize(reader, PropertyIndex.LayoutIndex)) {
				LayoutAttributes newLayout = (LayoutAttributes)reader.ReadObject ("Layout", this.layoutAttributes, typeof (LayoutAttributes), out found);
				// If no "Layout" entry is found, the existing layout object stays in place.
				if (found)
					this.layoutAttributes = newLayout;
			}

			// The flag is cleared again so that a found layout cannot stop an absent angle from
			// being reset.
			found = false;
			if (this.propertyManager.ShouldSerialize(reader, PropertyIndex.AngleIndex)) {
				float readAngle = 0;
				found = reader.Read ("Angle", ref readAngle);
				// The read angle goes through Set so that it is recorded as explicitly set.
				if (found)
					this.angle = this.propertyManager.Set<float> (readAngle, PropertyIndex.AngleIndex);
			}
			// For example, with a reader lacking KeepOldValues and no "Angle" entry, found stays
			// false, so the angle returns to 0 and the gauge is updated.
			if (resetMissing && !found)
				this.ResetAngle();
		}
		/// <summary>
		/// Reports true only after the angle was set through the manager, so an angle that was
		/// never set is left out of serialization.
		/// </summary>
		private bool ShouldSerializeAngle ()
		{
			return this.propertyManager.IsSet(PropertyIndex.AngleIndex);
		}
		#endregion

		/// <summary>
		/// internal use only
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Never)]
		public void ResetAngle ()
		{
			// The manager clears the set flag and returns the default of 0, and PropertyChanged
			// then updates the gauge.
			this.angle = this.propertyManager.Reset<float> (PropertyIndex.AngleIndex, defaultAngle);
			this.PropertyChanged ();
		}

		/// <summary>
		/// These constants index into persistNames and the manager's per-property state.
		/// </summary>
		static class PropertyIndex
		{
			public const int LayoutIndex = 0;
			public const int AngleIndex = 1;
		}
	} // end class Annotation
} // end namespace DravoTec.WinForms.Gauge.Primitives
