/*
 * Wraps a raster System.Drawing.Image as a gauge image, loaded from bytes, a stream, a path or an
 * Image object, and hands it to the render tree as an ImageTarget. Its one property, Image, is
 * tracked by a PropertyManager at index 0, which records set and dirty state for the designer, for
 * Save and Load, and for nested state save and restore. The object owns its current image:
 * replacing it with a different reference, reloading content or calling Dispose disposes the old
 * one. Each save method and its load counterpart touch the base class and this manager in the same
 * order.
 */
namespace DravoTec.WinForms.Gauge
{
	using DravoTec.WinForms.Gauge.Designer;
	using DravoTec.WinForms.Gauge.Primitives;
	using DravoTec.WinForms.Gauge.Tree;
	using SysaVo.WinForms.Internal;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Design;
	using System.IO;

    [DefaultProperty("Image")]
	public class BitmapImage : BaseImage, IPropertyManagerContainer
	{
		/// <summary>
		/// Names of the managed properties; position 0 ("Image") is the index passed to Set, Reset,
		/// IsSet and ShouldSerialize below.
		/// </summary>
		private static string[] propertyNames;
		private PropertyManager propertyManager;

		public BitmapImage()
		{
            // Every constructor creates the manager; the static constructor has already filled
            // propertyNames before any instance exists.
            this.propertyManager = new PropertyManager(propertyNames, new int[0]);
		}

		public BitmapImage(System.Drawing.Image image)
		{
            this.propertyManager = new PropertyManager(propertyNames, new int[0]);
            // Goes through the setter, so the manager marks Image as set and OnImageChanged fires.
            this.Image = image;
		}

		public BitmapImage(System.IO.Stream stream) : base(stream)
		{
            this.propertyManager = new PropertyManager(propertyNames, new int[0]);
        }

		public BitmapImage(string imagePath) : base(imagePath)
		{
            this.propertyManager = new PropertyManager(propertyNames, new int[0]);
        }

		public override void Dispose()
		{
			if (this.image != null)
			{
				this.image.Dispose();
				this.image = null;
			}
		}

		/// <summary>
		/// A decode failure is swallowed, leaving image null, so IsNullImage reports true instead
		/// of the load throwing.
		/// </summary>
		protected override void LoadFromContent(byte[] content)
		{
			if (this.image != null)
			{
				this.image.Dispose();
				this.image = null;
			}
			if (content != null)
			{
				try
				{
					// The bytes are cloned and the MemoryStream is kept open, since a GDI+ Bitmap
					// built from a stream needs that stream for its whole lifetime.
					MemoryStream stream = new MemoryStream((byte[]) content.Clone());
					this.image = new System.Drawing.Bitmap(stream);
				}
				catch
				{
				}
			}
		}

		internal override HitTargetNode CreateRenderItem(RenderEventArgs args)
		{
			return new ImageTarget(this, this.Image, base.ComputeImageRatio());
		}

		internal override bool IsNullImage
		{
			get
			{
				return (this.Image == null);
			}
		}

		/// <summary>
		/// A bitmap is drawn from its origin, so no centring shift is applied, unlike the vector
		/// image.
		/// </summary>
		internal override PointF ComputeCenterOffset(SizeF size)
		{
			return PointF.Empty;
		}

		public override System.Drawing.Size PhysicalSize
		{
			get
			{
				if (this.Image != null)
				{
					// The real pixel size of the bitmap wins; the base size is only a fallback
					// when there is no image.
					return this.Image.Size;
				}
				return base.PhysicalSize;
			}
		}

        [Editor("DravoTec.Designer.Gauge.ImageEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor)), CategoryType(EldevexCategoryType.Appearance), EldevexDescription("BitmapImage.Image"), NotifyParentProperty(true)]
		public System.Drawing.Image Image
		{
			get
			{
				return this.image;
			}
			set
			{
				// Assigning the same instance again must not dispose the image that is about to be
				// kept.
				if (!object.ReferenceEquals(value, this.image))
				{
					this.Dispose();
				}
				// The field takes whatever the manager returns, so the manager's set state and the
				// stored image stay in step.
				this.image = this.propertyManager.Set<System.Drawing.Image>(value, 0);
				this.OnImageChanged();
			}
		}

		private SysaVo.WinForms.Internal.PropertyManager.ContainerCollection GetContainers()
		{
			return null;
		}

		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// This manager's state is written first at the current level, then the base class
			// writes at level + 1; RestorePropertyManagers reads back in exactly this order.
			this.propertyManager.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			// The flags from the base are ORed with this manager's, so either level being set or
			// dirty makes the result true.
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
			{
				writer.Write("Image", this.image);
			}
		}

		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);
			this.propertyManager.Load(reader);
			// Any style without KeepOldValues counts as a full load, where a missing Image entry means
			// it was at its default.
			bool isFullLoad = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
			bool imageRead = false;
			// The Image entry is read only when the manager says it was serialized, mirroring the
			// check in Save.
			if (this.propertyManager.ShouldSerialize(reader, 0))
			{
				System.Drawing.Image loadedImage = null;
				imageRead = reader.Read("Image", ref loadedImage);
				if (imageRead)
				{
					this.image = this.propertyManager.Set<System.Drawing.Image>(loadedImage, 0);
				}
			}
			// Clears the picture only on a full load with no stored value. A KeepOldValues load keeps the
			// current picture.
			if (isFullLoad && !imageRead)
			{
				this.ResetImage();
			}
		}

		/// <summary>
		/// The designer persists Image only when it was set explicitly, not when it merely holds
		/// the default.
		/// </summary>
		private bool ShouldSerializeImage()
		{
			return this.propertyManager.IsSet(0);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetImage()
		{
			// Resets index 0 to null without disposing the current image.
			this.image = this.propertyManager.Reset<System.Drawing.Image>(0, null);
		}

		static BitmapImage()
		{
			propertyNames = new string[] { "Image" };
		}

		private System.Drawing.Image image;
	}
}
