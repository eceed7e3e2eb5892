using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Windows.Forms;
using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.Designer.Services;
using DravoTec.WinForms.Gauge.HitDetection;
using DravoTec.WinForms.Gauge.Internal;
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Tree;
using SysaVo.WinForms.Internal;
namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Represents a base For Windows Forms gauge control.
	/// </summary>
	public abstract partial class BaseGauge : Control, IPersistable, IPersistBaseFactory, IHasGaugeFont, IHitTestTarget, IElement, IGaugeServiceProviderContainer
, IHasAntialiasing, ICloneable, ICustomTypeDescriptor, IHasTag, ISupportInitialize, IPropertyManagerContainer
	{
		/// <summary>
		/// Saves the current gauge to the given <see cref="System.IO.Stream"/> where the image will be saved using the specified format.
		/// </summary>
		/// <param name="format">The <see cref="System.Drawing.Imaging.ImageFormat"/> used to save the image.</param>
		/// <param name="stream">The stream where the image will be saved.</param>
		/// <param name="size">The size of the image to generate.</param>
		/// <param name="shouldBuild">Indicates whether a bitmap rendering operation is installed while the image is drawn.</param>
		/// <param name="layerType">The layer to render in the image.</param>
		/// <param name="useAntialiasing">Indicates whether antialiasing should be used when rendering.</param>
		internal void ExportImage(ImageFormat format, System.IO.Stream stream, Size size, bool shouldBuild, GaugeLayerType layerType, bool useAntialiasing)
			{
			Bitmap image = null;
			Graphics graphics = null;
			ISizeNotifier previousNotifier = null;

			if(stream == null)
				throw new ArgumentNullException("stream");
			if(format == null)
				throw new ArgumentNullException("format");
			if(!stream.CanWrite)
				throw new ArgumentException("The stream is not writable");
			// IsEmpty only catches a zero by zero size; the two checks below also reject a single
			// zero or negative side, such as 0 by 200 or 300 by -1.
			if(size.IsEmpty)
				throw new ArgumentException("The size of the exported bitmap cannot be empty.");
			if(size.Height <= 0)
				throw new ArgumentException("The size of the exported bitmap cannot be empty.");
			if(size.Width <= 0)
				throw new ArgumentException("The size of the exported bitmap cannot be empty.");
			// A bitmap cannot be saved as a metafile, so WMF is refused before any bitmap is
			// allocated.
			if(format == ImageFormat.Wmf)
				throw new ArgumentException("MetaFile are not supported.");

			// The previous notifier is captured before the try so the finally block can restore
			// it; without it an export with shouldBuild would leave the gauge bound to a disposed
			// bitmap.
			previousNotifier = RenderingSystem.GetDefaultSystem();
			try
				{
				image = new Bitmap(size.Width, size.Height);

				// When shouldBuild is false, drawing goes through whatever size notifier the gauge
				// already has.
				if(shouldBuild)
					this.SetSizeNotifier(new BitmapRenderOperation(image, License, useAntialiasing));
				graphics = Graphics.FromImage(image);
				IGraphicsEx graphicsEx = new SysaVo.WinForms.Internal.GraphicsEx(graphics);
				// The drawing rectangle starts at the origin and matches the requested size, so a
				// 640 by 480 export draws the chosen layer across the whole 640 by 480 bitmap
				// regardless of the control's on-screen size.
				DrawLayersOfType(graphicsEx, new RectangleF(0.0f, 0.0f, size.Width, size.Height), layerType);
				image.Save(stream, format);
				}
			finally
				{
					if(image!=null)
					image.Dispose();
				
				if(graphics!=null)
					graphics.Dispose();

				// Restoring happens after the bitmap is disposed, so the gauge must not render
				// through the export operation once this method returns, whether or not drawing or
				// saving failed.
				if(shouldBuild)
					this.SetSizeNotifier(previousNotifier);
				}
			}

		/// <summary>
		/// Load a the gauge from a well formated stream.
		/// </summary>
		/// <param name="format">The format of the file to load.</param>
		/// <param name="stream">The stream.</param>
		public void Import(FileFormat format, System.IO.Stream stream)
			{
			this.ImportFromStream(format, stream, false);
			}

		private void ImportFromStream(FileFormat format, System.IO.Stream stream, bool isDesignMode)
			{
			IPersistReader reader = null;
			if(stream == null)
				throw new ArgumentNullException("stream");
			if(!stream.CanRead)
				throw new ArgumentException("The stream is not readable.");
			switch(format)
				{
				case FileFormat.Xml:
					reader = new PersistXmlRead(stream, this.Culture);
					break;
				case FileFormat.Binary:
					reader = new PersistBinaryRead(stream);
					break;
				case FileFormat.BinaryTemplate:
					reader = new PersistBinaryRead(stream);
					break;
				case FileFormat.XmlTemplate:
					reader = new PersistXmlRead(stream, this.Culture);
					break;
				// Any format value not listed is read as binary.
				default:
					reader = new PersistBinaryRead(stream);
					break;
				}

			ImportPersisted(format, isDesignMode, reader);
			}

		[CLSCompliant(false)]
		[Browsable(false)]
		private void ImportPersisted(FileFormat format, bool isDesignMode, IPersistReader reader)
			{
			try
				{
				// While importing, SerializationStatus reports Importing so other members can tell
				// a load is in progress.
				initState = SerializationState.Importing;
				GaugeUtilities.SaveGauge(reader, format, this);

				((IPersistable)this).Load(reader);
				initState = SerializationState.Running;
				// In design mode the tree is not invalidated here, so the caller is responsible
				// for refreshing it.
				if(!isDesignMode)
					this.InvalidateTree();
				}
			catch(Exception exception)
				{
				// Any failure while reading, including a format mismatch, surfaces as
				// InvalidOperationException with the original error kept as the inner exception.
				throw new InvalidOperationException("Error when importing the gauge", exception);
				}
			finally
				{
				((IDisposable)reader).Dispose();
				// The state is reset here too, so a failed import never leaves the gauge stuck in
				// Importing; the reader is always disposed, closing the stream it wraps.
				initState = SerializationState.Running;
				}
			}


		internal SerializationState SerializationStatus
		{
			get
				{
				return initState;
				}
		}


		/// <summary>
		/// Load a stream from a well formated file.
		/// </summary>
		/// <param name="format">The format of the file to load.</param>
		/// <param name="fileName">The name of the file.</param>
		public void Import(FileFormat format, string fileName)
			{
			// The file is opened read-only and closed when the import finishes or fails.
			using(System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
				{
				Import(format, fs);
				}
			}


		/// <summary>
		/// Gets the default size of the control.
		/// </summary>
		/// <returns>
		/// The default <see cref="T:System.Drawing.Size"/> of the control.
		/// </returns>
		protected virtual Size DefaultSizeInPixels
			{
			get
				{
				return new Size(300, 300);
				}
			}



		/// <summary>
		/// Returns the border to be used around the gauge.
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPI]
		public Border GetBorder()
			{
			// The border is created on first use and then reused, so subclasses overriding
			// CreateBorder get exactly one instance per gauge.
			if(border == null)
				{
				border = this.CreateBorder();
				}

			return border;
			}



		internal Border Border
		{
			get
				{
			return this.GetBorder();
				}
		}

		private void SaveBorder(IPersistWriter writer)
			{
			Border currentBorder = GetBorder();
			writer.OpenElement("Border");
			((IPersistable)currentBorder).Save(writer);
			writer.CloseElement();
			}


		private void LoadBorder(IPersistReader reader)
			{

			reader.OpenElement("Border");
			((IPersistable)this.GetBorder()).Load(reader);
			reader.CloseElement();
			}

		protected internal virtual Border CreateBorder()
			{
			return new LinearBorder(this);
			}

		/// <summary>
		/// Gets the root node of the gauge's element tree.
		/// </summary>
		internal ElementContainer RootNode
			{
			get
				{
				this.EnsureRootNode();
				return this.treeNode;
				}
			}

		private void EnsureRootNode()
			{
			// The tree is built once; the change handler is attached before BuildNodeTree so
			// changes made while building are reported too.
			if(this.treeNode == null)
				{
				this.treeNode = new ElementContainer();
				this.treeNode.AddAttributeChangedHandler(new LayerAttributeChangedHandler(this.OnLayerChanged));

				this.BuildNodeTree();
				}
			}

		/// <summary>
		/// Order matters: the border's root goes under the tree root, and images, titles and inner
		/// gauges are nested inside the border's inside-items node, in that order.
		/// </summary>
		internal virtual void BuildNodeTree()
			{
			this.treeNode.Children.Add(this.GetBorder().RootNode);
			this.GetBorder().InsideItemsNode.Children.Add(this.Images.CollectionNode);
			this.GetBorder().InsideItemsNode.Children.Add(this.Titles.CollectionNode);
			this.GetBorder().InsideItemsNode.Children.Add(this.InnerGauges.CollectionNode);
			}


		/// <summary>
		/// Returns or sets the culture used to format number as string.
		/// When not set, the culture of the outer gauge or of the current thread is used.
		/// </summary>
		[Browsable(false)]
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CultureInfo Culture
			{
			set
				{
				GaugeUtilities.ValidateCulture(value);

				// The culture is stored through the property manager and the tree rebuilt so
				// numbers are reformatted.
				cultureOverride = propertyManager.Set<CultureInfo>(value, PropertyIndices.CultureIndex);
				this.InvalidateTree();
				}
			get
				{
				// A null override means the culture is inherited: the enclosing gauge's culture
				// first, else the current thread's culture, read on each access.
				if(cultureOverride == null)
					{
					if(OuterGauge != null)
						{
						return OuterGauge.Culture;
						}
					else
						{
						return System.Threading.Thread.CurrentThread.CurrentCulture;
						}
					}
				else
					{
					return cultureOverride;
					}
				}
			}

		/// <summary>
		/// Returns or set the GaugeFont used for this gauge.
		/// </summary>
		/// <value>The font.</value>
		[NotifyParentProperty(true)]
		[TypeConverter(typeof(GaugeItemConverter))]
		[CategoryType(EldevexCategoryType.Appearance)]
		[EldevexDescription("BaseGauge.Font")]
		public GaugeFont Font
			{
			get
				{
				// Font resolution mirrors Culture: own font, then the enclosing gauge's font, then
				// the shared default.
				if(gaugeFont != null)
					return gaugeFont;
				if(OuterGauge != null)
					return OuterGauge.Font;
				return GaugeFont.DefaultFont;
				}
			set
				{
				// The previously owned font is disposed before being replaced; inherited and
				// default fonts are never disposed here because only gaugeFont is touched.
				if(gaugeFont != null && !object.ReferenceEquals(gaugeFont, value))
					{
					gaugeFont.Dispose();
					}

				gaugeFont = propertyManager.Set<GaugeFont>(value, PropertyIndices.FontIndex);
				this.InvalidateTree();
				}
			}

		GaugeFont IHasGaugeFont.Font
			{
			get
				{
				return Font;
				}
			set
				{
				Font = value;
				}
			}


		/// <summary>
		/// Determines whether this gauge should persist its <see cref="Font"/> property.
		/// </summary>
		/// <returns>
		/// <code>true</code> if the serializer should persist the <see cref="Font"/> property value; otherwise, <code>false</code>.
		/// </returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPI]
		public bool ShouldSerializeFont()
			{
			return this.gaugeFont != null;
			}


		/// <summary>
		/// Determines whether this gauge should persist its <see cref="Palette"/> property.
		/// </summary>
		/// <returns>
		/// <code>true</code> if the serializer should persist the <see cref="Palette"/> property value; otherwise, <code>false</code>.
		/// </returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPI]
		public bool ShouldSerializePalette()
			{
			return this.Palette != DefaultPalette;
			}

		/// <summary>
		/// Determines whether the current font is the socket's font.
		/// </summary>
		/// <returns>
		/// <code>true</code> if the font is a linked font; otherwise, <code>false</code>.
		/// </returns>
		[HiddenAPI]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool IsLinkedFont()
			{
			// A font counts as linked only when none is set and an enclosing gauge exists to
			// supply it.
			return gaugeFont == null && this.OuterGauge != null;
			}

		/// <summary>
		/// Remove linkage for the <see cref="Font"/> property from the font socket.
		/// </summary>
		[HiddenAPI]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetFont()
			{
			// Setting null drops the own font so the getter falls back to the enclosing gauge or
			// the default.
			this.Font = null;
			}


		/// <summary>
		/// The collection of titles in position in the gauge.
		/// </summary>
		[CategoryType(EldevexCategoryType.Behavior)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		[EldevexDescription("BaseGauge.Titles")]
		public TitleCollection Titles
			{
			get
				{
				// The title collection is created lazily, so reading Titles, including from
				// ShouldSerializeTitles, always yields a non-null collection.
				if(titleCollection == null)
					{
					titleCollection = new TitleCollection(this);
					}
				return titleCollection;
				}
			}



		/// <summary>
		/// Determines whether this object should serialize its <see cref="Titles"/> property.
		/// </summary>
		/// <returns>
		/// <code>true</code> if it should be serialized; otherwise, <code>false</code>.
		/// </returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPI]
		public bool ShouldSerializeTitles()
			{
			return Titles.Count != 0;
			}
		}
}
