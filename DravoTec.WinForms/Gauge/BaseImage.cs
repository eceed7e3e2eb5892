using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Tree;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Base of the pictures placed on a gauge (bitmap and vector images). The picture is laid
	/// out like a title, at the anchor its layout gives, and drawn at the size its SizeMode
	/// asks for.
	/// </summary>
	[TypeConverter(typeof(ImagePropertyFilter))]
	public abstract class BaseImage : Annotation, DravoTec.WinForms.Gauge.HitDetection.IHitTestTarget
	{
		private string toolTip = "";

		string DravoTec.WinForms.Gauge.HitDetection.IHitTestTarget.ToolTip { get { return toolTip; } set { if (value == null) throw new ArgumentNullException(); toolTip = value; } }

		string DravoTec.WinForms.Gauge.HitDetection.IHitTestTarget.DisplayedToolTip { get { return toolTip; } }

		private static readonly string[] propertyNames = new string[] { "SizeMode", "Size" };

		private static readonly SizeF DefaultSize = new SizeF(0.3f, 0.3f);

		private PropertyManager propertyManager = new PropertyManager(propertyNames, new int[0]);

		private ImageSizeMode sizeMode = ImageSizeMode.Normal;

		private SizeF size = DefaultSize;

		protected BaseImage()
		{
		}

		protected BaseImage(byte[] content)
			: this()
		{
			this.LoadFromContent(content);
		}

		protected BaseImage(Stream stream)
			: this(ReadAll(stream))
		{
		}

		protected BaseImage(string imagePath)
			: this(File.ReadAllBytes(imagePath))
		{
		}

		private static byte[] ReadAll(Stream stream)
		{
			if (stream == null)
				throw new ArgumentNullException("stream");
			using (MemoryStream copy = new MemoryStream())
			{
				stream.CopyTo(copy);
				return copy.ToArray();
			}
		}

		/// <summary>
		/// Takes the picture from its file content.
		/// </summary>
		protected abstract void LoadFromContent(byte[] content);

		/// <summary>
		/// The node that draws the picture.
		/// </summary>
		internal abstract HitTargetNode CreateRenderItem(RenderEventArgs args);

		/// <summary>
		/// True while the image holds no picture.
		/// </summary>
		internal abstract bool IsNullImage { get; }

		/// <summary>
		/// Where the picture's anchor lies from its drawing origin, for a drawn size.
		/// </summary>
		internal virtual PointF ComputeCenterOffset(SizeF drawnSize)
		{
			return PointF.Empty;
		}

		/// <summary>
		/// The size of the picture in its own units (pixels for a bitmap).
		/// </summary>
		[Browsable(false)]
		public virtual Size PhysicalSize
		{
			get { return System.Drawing.Size.Empty; }
		}

		/// <summary>
		/// Frees the picture.
		/// </summary>
		public virtual void Dispose()
		{
		}

		[DefaultValue(ImageSizeMode.Normal)]
		[EldevexDescription("BaseImage.SizeMode")]
		[CategoryType(EldevexCategoryType.Layout)]
		[NotifyParentProperty(true)]
		[RefreshProperties(RefreshProperties.All)]
		public ImageSizeMode SizeMode
		{
			get { return this.sizeMode; }
			set
			{
				EnumLabels.ValidateImageSizeMode(value);
				this.sizeMode = this.propertyManager.Set(value, 0);
				this.OnImageChanged();
			}
		}

		/// <summary>
		/// The size of the picture as a fraction of the gauge. In Normal mode only the width is
		/// used and the height follows the picture's proportions; in Custom mode both are used.
		/// </summary>
		[EldevexDescription("BaseImage.Size")]
		[CategoryType(EldevexCategoryType.Layout)]
		[NotifyParentProperty(true)]
		[TypeConverter(typeof(DravoTec.WinForms.Gauge.Designer.SizeFConverter))]
		[Editor("DravoTec.Designer.Gauge.RelativeSizeEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(System.Drawing.Design.UITypeEditor))]
		public SizeF Size
		{
			get { return this.size; }
			set
			{
				if (value.Width <= 0f || value.Height <= 0f)
					throw new ArgumentException("The size of the image should be greater than zero.");
				this.size = this.propertyManager.Set(value, 1);
				this.OnImageChanged();
			}
		}

		/// <summary>
		/// The height of the picture for a width of 1.
		/// </summary>
		protected float ComputeImageRatio()
		{
			Size physical = this.PhysicalSize;
			return physical.Width > 0 ? (float)physical.Height / physical.Width : 1f;
		}

		/// <summary>
		/// The picture or its size changed: the gauge is drawn again.
		/// </summary>
		protected void OnImageChanged()
		{
			this.UpdateGauge();
		}

		/// <summary>
		/// The size the picture is drawn at, as a fraction of the gauge.
		/// </summary>
		internal SizeF AppliedSize
		{
			get
			{
				switch (this.sizeMode)
				{
					case ImageSizeMode.Stretch:
						return new SizeF(1f, 1f);
					case ImageSizeMode.Custom:
						return this.size;
					default:
						return new SizeF(this.size.Width, this.size.Width * this.ComputeImageRatio());
				}
			}
		}

		internal override GaugeInnerElement InnerElementType
		{
			get { return GaugeInnerElement.Image; }
		}

		internal override LabelLayout CreateNode(RenderEventArgs args)
		{
			SizeF applied = this.AppliedSize;
			return new LabelLayout(this, applied, this.ComputeCenterOffset(applied));
		}

		/// <summary>
		/// The drawing node of the picture is made again for each pass, at the applied width.
		/// </summary>
		internal override void UpdateNodes(object parameter, RenderEventArgs args)
		{
			this.RootNode.Children.Clear();
			if (!this.IsNullImage && this.Visible)
			{
				HitTargetNode node = this.CreateRenderItem(args);
				node.SetScaleFactor(this.AppliedSize.Width);
				this.RootNode.Children.Add(node);
			}
			base.UpdateNodes(parameter, args);
		}

		#region Persistence

		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			this.propertyManager.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			isAnyPropertySet |= this.propertyManager.IsAnySet;
			isAnyPropertyDirty |= this.propertyManager.IsAnyDirty;
		}

		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			this.propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
		}

		protected override void ResetDirty()
		{
			base.ResetDirty();
			this.propertyManager.ResetDirty();
		}

		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			this.propertyManager.MakeSetDirty();
		}

		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer)
		{
			base.Save(writer);
			this.propertyManager.Save(writer);
			if (this.propertyManager.ShouldSerialize(writer, 0))
				writer.WriteEnum("SizeMode", (ulong)(int)this.sizeMode, typeof(ImageSizeMode));
			if (this.propertyManager.ShouldSerialize(writer, 1))
			{
				writer.Write("Width", this.size.Width);
				writer.Write("Height", this.size.Height);
			}
		}

		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);
			this.propertyManager.Load(reader);
			bool isFullLoad = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.Merge) == 0;
			bool found = false;
			if (this.propertyManager.ShouldSerialize(reader, 0))
			{
				ImageSizeMode mode = (ImageSizeMode)(int)reader.ReadEnum("SizeMode", typeof(ImageSizeMode), out found);
				if (found)
					this.sizeMode = this.propertyManager.Set(mode, 0);
			}
			if (isFullLoad && !found)
				this.sizeMode = this.propertyManager.Reset(0, ImageSizeMode.Normal);
			bool sizeRead = false;
			if (this.propertyManager.ShouldSerialize(reader, 1))
			{
				float width = DefaultSize.Width;
				float height = DefaultSize.Height;
				sizeRead = reader.Read("Width", ref width) & reader.Read("Height", ref height);
				if (sizeRead)
					this.size = this.propertyManager.Set(new SizeF(width, height), 1);
			}
			if (isFullLoad && !sizeRead)
				this.size = this.propertyManager.Reset(1, DefaultSize);
		}

		#endregion
	}
}
