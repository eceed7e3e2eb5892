namespace DravoTec.WinForms.Gauge
{
	using System;
	using System.ComponentModel;
	using System.Drawing.Drawing2D;
	using SysaVo.WinForms.Internal;
	using Designer;
	using Customization;
	using Tree;

	/// <summary>
	/// The frame of a linear (horizontal or vertical) gauge, drawn from a three-part image of the
	/// style library.
	/// </summary>
	[Serializable]
	public sealed class LinearBorder : Border, IPropertyManagerContainer
	{
		private static readonly string[] managedPropertyNames = new string[] { "BorderStyle" };

		private static readonly LinearBorderStyle defaultStyle = LinearBorderStyle.LinearBorder01;

		private PropertyManager pm;

		private LinearBorderStyle style;

		[Browsable(false)]
		public LinearBorder(BaseGauge gauge) : base(gauge)
		{
			this.pm = new PropertyManager(managedPropertyNames, new int[0]);
			this.style = defaultStyle;
		}

		[NotifyParentProperty(true)]
		[CategoryType(EldevexCategoryType.Appearance)]
		[EldevexDescription("LinearBorder.Style")]
		public LinearBorderStyle BorderStyle
		{
			get { return this.style; }
			set
			{
				this.style = this.pm.Set<LinearBorderStyle>(value, 0);
				this.OnStyleChanged(EventArgs.Empty);
				this.InvalidateGauge();
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPI]
		public bool ShouldSerializeBorderStyle()
		{
			return this.BorderStyle != defaultStyle;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPI]
		public void ResetBorderStyle()
		{
			this.BorderStyle = defaultStyle;
		}

		internal override IMetaDataBorder GetMetaData()
		{
			return ResourceLibrary.Current.GetMetaData(this.BorderStyle);
		}

		/// <summary>
		/// The inside of a linear gauge is clipped to the border-clipping shape of its image.
		/// </summary>
		internal override GraphicsPath CreateBorderPath(VectorialEngine.IMaskSwitch maskable, RenderEventArgs rc)
		{
			VectorGaugeNode node = (VectorGaugeNode)maskable;
			GraphicsPath[] paths = node.GetPathsForMask(VectorialEngine.MaskTypes.BorderClipping);
			return paths.Length > 0 ? paths[0] : null;
		}

		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			this.pm.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			isAnyPropertySet |= this.pm.IsAnySet;
			isAnyPropertyDirty |= this.pm.IsAnyDirty;
		}

		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			this.pm.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
		}

		protected override void ResetDirty()
		{
			base.ResetDirty();
			this.pm.ResetDirty();
		}

		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			this.pm.MakeSetDirty();
		}

		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer)
		{
			base.Save(writer);
			this.pm.Save(writer);
			writer.WriteObject("BorderStyle", this.style, typeof(LinearBorderStyle));
		}

		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);
			this.pm.Load(reader);
			bool found = false;
			if (this.pm.ShouldSerialize(reader, 0))
			{
				LinearBorderStyle loaded = (LinearBorderStyle)reader.ReadObject("BorderStyle", this.style, typeof(LinearBorderStyle), out found);
				if (found)
					this.style = loaded;
			}
			if ((reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0 && !found)
				this.style = defaultStyle;
		}
	}
}
