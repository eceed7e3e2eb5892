/*
 * Holds vector image content as a private byte array and parses it on demand into a
 * VectorialImageState, which is wrapped in a cached GaugeTreeNode for rendering. The byte array is
 * the lasting state: setting Content reparses and raises OnImageChanged, while Dispose only drops
 * the parsed state and cached node, so the next ImageState or CachedImage read rebuilds them from
 * the kept bytes. Stored bytes are cloned on the way in and out, so callers never share the stored
 * array. A parse failure discards partial state and surfaces as an InvalidOperationException.
 */
namespace DravoTec.WinForms.Gauge
{
	using DravoTec.WinForms.Gauge.Customization;
	using DravoTec.WinForms.Gauge.Designer;
	using DravoTec.WinForms.Gauge.Internal;
	using DravoTec.WinForms.Gauge.Primitives;
	using DravoTec.WinForms.Gauge.Tree;
	using DravoTec.WinForms.Gauge.VectorialEngine;
	using SysaVo.WinForms.Internal;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Design;
	using System.IO;

    [DefaultProperty("Content")]
	public sealed class VectorImage : BaseImage
	{
		private VectorialImageState imageState;
		private GaugeTreeNode cachedImageState;
		private byte[] imageContent;

		public VectorImage(byte[] content) : base(content)
		{
		}

		public VectorImage()
		{
		}

		public VectorImage(string imagePath) : base(imagePath)
		{
		}

		public VectorImage(System.IO.Stream stream) : base(stream)
		{
		}

		/// <summary>
		/// imageContent is left untouched here, which is what lets ImageState reload lazily after
		/// disposal.
		/// </summary>
		public override void Dispose()
		{
			if (this.imageState != null)
			{
				this.imageState.Dispose();
				this.imageState = null;
			}
			if (this.cachedImageState != null)
			{
				this.cachedImageState.Dispose();
				this.cachedImageState = null;
			}
		}

        [CategoryType(EldevexCategoryType.Appearance), EldevexDescription("VectorImage.Content"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), TypeConverter(typeof(ContentDisplayConverter)), Editor("DravoTec.Designer.Gauge.ImageEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor)), NotifyParentProperty(true)]
		public byte[] Content
		{
			get
			{
				if (this.imageContent == null)
				{
					return null;
				}
				// A copy is returned so that editing the result cannot change the stored content
				// without a reparse.
				return (byte[]) this.imageContent.Clone();
			}
			set
			{
				// Null content clears the image; invalid content throws from LoadFromContent
				// before OnImageChanged is raised.
				this.LoadFromContent(value);
				this.OnImageChanged();
            }
		}

		[EditorBrowsable(EditorBrowsableState.Never), HiddenAPI]
		public bool ShouldSerializeContent()
		{
			return (this.Content != null);
		}

		[HiddenAPI, EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetContent()
		{
			this.Content = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		public DravoTec.WinForms.Gauge.Internal.SerializedContent SerializedContent
		{
			get
			{
				if (this.Content == null)
				{
					return null;
				}
				return new DravoTec.WinForms.Gauge.Internal.SerializedContent(this.Content);
			}
			set
			{
				if (value == null)
				{
					this.Content = null;
				}
				else
				{
					this.Content = value.Resource;
				}
			}
		}

		[HiddenAPI, EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerializeSerializedContent()
		{
			return this.ShouldSerializeContent();
		}

		internal GaugeTreeNode CachedImage
		{
			get
			{
                if (this.cachedImageState == null)
				{
					// Built at most once per parsed state; Dispose and LoadFromContent clear it so
					// it follows the current content.
					this.cachedImageState = new GaugeTreeNode(new VectorialImageAdapter(this.ImageState));
				}
				return this.cachedImageState;
			}
		}

		internal VectorialImageState ImageState
		{
			get
			{
				if (this.imageState == null)
				{
					// Reparses from a clone of the kept bytes; with no content, imageState stays
					// null and IsNullImage is true.
					this.LoadFromContent(this.Content);
				}
                return this.imageState;
			}
		}

		protected override void LoadFromContent(byte[] content)
		{
			// Old parsed state and cached node are released before anything new is built, so a
			// failed parse leaves neither behind.
			this.Dispose();
			if (content == null)
			{
				this.imageContent = null;
			}
			else
			{
				try
				{
					this.imageState = new VectorialImageState();
					using (MemoryStream stream = new MemoryStream(content))
					{
						using (StreamReader reader = new StreamReader(stream))
						{
							this.imageState.Load(reader);
						}
					}
					// The bytes are stored only after a successful parse, so imageContent never
					// holds content that failed to load.
					this.imageContent = (byte[]) content.Clone();
				}
				catch (Exception exception)
				{
					this.Dispose();
					throw new InvalidOperationException(ResourceText.GetInstance().GetString("SvgLoadingError", new object[] { AssemblyMetadata.GetInstance().GetCompany() }), exception);
				}
			}
		}

		internal override HitTargetNode CreateRenderItem(RenderEventArgs args)
		{
			return new VectorGaugeNode(this, new FixedColor(Color.Empty), this.CachedImage);
		}

		internal override bool IsNullImage
		{
			get
			{
				return (this.ImageState == null);
			}
		}

		internal override PointF ComputeCenterOffset(SizeF size)
		{
			// Vector images are placed by their centre with y pointing up, e.g. a size of 100 by
			// 40 gives an offset of (50, -20).
			return new PointF(size.Width / 2f, -size.Height / 2f);
		}

		public override System.Drawing.Size PhysicalSize
		{
			get
			{
				if (this.ImageState != null)
				{
					SizeF size = this.ImageState.Size;
					// Fractions are truncated, e.g. 12.7 by 8.9 becomes 12 by 8.
					return new System.Drawing.Size((int) size.Width, (int) size.Height);
				}
				return base.PhysicalSize;
			}
		}
	}
}
