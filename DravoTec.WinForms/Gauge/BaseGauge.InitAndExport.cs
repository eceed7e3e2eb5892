using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DravoTec.WinForms.Gauge.Customization;
using DravoTec.WinForms.Gauge.HitDetection;
using DravoTec.WinForms.Gauge.Internal;
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Tree;
using SysaVo.WinForms.Internal;
using Binding = System.Windows.Forms.Binding;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Initialization, palette, export, cloning and type description of the gauge.
	/// </summary>
	public abstract partial class BaseGauge
	{
		#region Initialization

		/// <summary>
		/// True while the gauge is hosted by a designer.
		/// </summary>
		internal bool IsDesignMode
		{
			get { return this.DesignMode || (this.Site != null && this.Site.DesignMode); }
		}

		/// <summary>
		/// Where the gauge stands between BeginInit and EndInit.
		/// </summary>
		internal InitializationPhase InitializingStatus
		{
			get { return this.initializingState; }
		}

		/// <summary>
		/// Marks the start of the designer's initialization; data binding changes are then
		/// collected until EndInit.
		/// </summary>
		public void BeginInit()
		{
			this.initializingState = InitializationPhase.Initializing;
		}

		/// <summary>
		/// Ends the initialization: the bindings collected meanwhile are taken into account and
		/// the gauge is drawn.
		/// </summary>
		public void EndInit()
		{
			this.initializingState = InitializationPhase.ExecutingEndInit;
			try
			{
				// ZOrder is read while EndInit runs so that layers left visible by the designer
				// are pruned once.
				LayerCollection order = this.ZOrder;
				BindingAdapter adapter = this.BindingAdapter;
				if (adapter != null && this.DataBindings.Count > 0)
				{
					this.BeforeDataBinding.Clear();
					DataBoundPropertyDescriptor[] descriptors = adapter.GetKey().GetDescriptors();
					foreach (Binding binding in this.DataBindings)
					{
						foreach (DataBoundPropertyDescriptor descriptor in descriptors)
						{
							if (descriptor.Name == binding.PropertyName)
								this.BeforeDataBinding.Add(descriptor.GetDelayedReference());
						}
					}
				}
			}
			finally
			{
				this.initializingState = InitializationPhase.None;
			}
			this.InvalidateTree();
		}

		#endregion

		#region Rendering

		/// <summary>
		/// The factory of the coordinate system the gauge is drawn in; a plain gauge is drawn in
		/// units of its width.
		/// </summary>
		internal virtual GaugeElementFactoryBase GetRenderingContext()
		{
			return new GaugeElementFactory();
		}

		/// <summary>
		/// The surface of an outer gauge: the control itself.
		/// </summary>
		internal ISizeNotifier CreateSizeNotifier()
		{
			return new GaugeSurface(this, this.License);
		}

		#endregion

		#region Palette

		/// <summary>
		/// The color of the palette entry for an element whose color is not set.
		/// </summary>
		internal Color GetPaletteColor(PaletteKind kind)
		{
			return this.ResolveColor(kind);
		}

		#endregion

		#region Export

		/// <summary>
		/// Writes a picture of the gauge of the given size to the stream.
		/// </summary>
		public void Export(ImageFormat format, Stream stream, Size size)
		{
			this.ExportImage(format, stream, size, true, GaugeLayerType.All, this.Antialiasing != AntialiasingModes.None);
		}

		/// <summary>
		/// Writes a picture of the gauge of the given size to the file.
		/// </summary>
		public void Export(ImageFormat format, string fileName, Size size)
		{
			using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
			{
				this.Export(format, stream, size);
			}
		}

		/// <summary>
		/// Writes the settings of the gauge to the stream in the given format, as Import reads them.
		/// </summary>
		public void Export(FileFormat format, Stream stream)
		{
			if (stream == null)
				throw new ArgumentNullException("stream");
			if (!stream.CanWrite)
				throw new ArgumentException("The stream is not writable.");
			IPersistWriter writer;
			switch (format)
			{
				case FileFormat.Xml:
				case FileFormat.XmlTemplate:
					writer = new PersistXmlWrite(stream, this.Culture);
					break;
				default:
					writer = new PersistBinaryWrite(stream);
					break;
			}
			try
			{
				GaugeUtilities.SaveGauge(writer, format, this);
				((IPersistable)this).Save(writer);
			}
			finally
			{
				writer.Dispose();
			}
		}

		/// <summary>
		/// Writes the settings of the gauge to the file in the given format.
		/// </summary>
		public void Export(FileFormat format, string fileName)
		{
			using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
			{
				this.Export(format, stream);
			}
		}

		#endregion

		#region Interfaces

		BaseGauge IElement.RelatedGauge
		{
			get { return this; }
		}

		void IElement.InvalidateGauge()
		{
			this.InvalidateTree();
		}

		string IHitTestTarget.DisplayedToolTip
		{
			get { return GaugeUtilities.IsBlank(this.ToolTip) ? string.Empty : this.ToolTip; }
		}

		IPersistBase IPersistBaseFactory.CreateBinaryReader(Stream stream)
		{
			return new PersistBinaryRead(stream);
		}

		IPersistBase IPersistBaseFactory.CreateBinaryWriter(Stream stream)
		{
			return new PersistBinaryWrite(stream);
		}

		/// <summary>
		/// A new gauge of the same type with the same settings, copied through the binary format.
		/// </summary>
		object ICloneable.Clone()
		{
			BaseGauge clone = (BaseGauge)Activator.CreateInstance(this.GetType());
			using (MemoryStream stream = new MemoryStream())
			{
				this.Export(FileFormat.Binary, new NonClosingStream(stream));
				stream.Position = 0;
				clone.Import(FileFormat.Binary, stream);
			}
			return clone;
		}

		/// <summary>
		/// Keeps the memory stream open when the writer closes the stream it was given.
		/// </summary>
		private sealed class NonClosingStream : Stream
		{
			private readonly Stream inner;

			public NonClosingStream(Stream inner)
			{
				this.inner = inner;
			}

			public override bool CanRead { get { return this.inner.CanRead; } }
			public override bool CanSeek { get { return this.inner.CanSeek; } }
			public override bool CanWrite { get { return this.inner.CanWrite; } }
			public override long Length { get { return this.inner.Length; } }
			public override long Position { get { return this.inner.Position; } set { this.inner.Position = value; } }
			public override void Flush() { this.inner.Flush(); }
			public override int Read(byte[] buffer, int offset, int count) { return this.inner.Read(buffer, offset, count); }
			public override long Seek(long offset, SeekOrigin origin) { return this.inner.Seek(offset, origin); }
			public override void SetLength(long value) { this.inner.SetLength(value); }
			public override void Write(byte[] buffer, int offset, int count) { this.inner.Write(buffer, offset, count); }
			protected override void Dispose(bool disposing) { this.inner.Flush(); }
		}

		#endregion

		#region ICustomTypeDescriptor

		AttributeCollection ICustomTypeDescriptor.GetAttributes()
		{
			return TypeDescriptor.GetAttributes(this, true);
		}

		string ICustomTypeDescriptor.GetClassName()
		{
			return TypeDescriptor.GetClassName(this, true);
		}

		string ICustomTypeDescriptor.GetComponentName()
		{
			return TypeDescriptor.GetComponentName(this, true);
		}

		TypeConverter ICustomTypeDescriptor.GetConverter()
		{
			return TypeDescriptor.GetConverter(this, true);
		}

		EventDescriptor ICustomTypeDescriptor.GetDefaultEvent()
		{
			return TypeDescriptor.GetDefaultEvent(this, true);
		}

		PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty()
		{
			return TypeDescriptor.GetDefaultProperty(this, true);
		}

		object ICustomTypeDescriptor.GetEditor(Type editorBaseType)
		{
			return TypeDescriptor.GetEditor(this, editorBaseType, true);
		}

		EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
		{
			return TypeDescriptor.GetEvents(this, true);
		}

		EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
		{
			return TypeDescriptor.GetEvents(this, attributes, true);
		}

		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
		{
			return ((ICustomTypeDescriptor)this).GetProperties(null);
		}

		/// <summary>
		/// The properties of the gauge with the bindable properties of its elements (scales,
		/// indicators) that the data bindings of the gauge can address.
		/// </summary>
		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
		{
			PropertyDescriptorCollection own = attributes == null ? TypeDescriptor.GetProperties(this, true) : TypeDescriptor.GetProperties(this, attributes, true);
			if (this.renderState == null)
				this.renderState = new GaugePropertyProvider(this);
			PropertyDescriptorCollection bound = this.renderState.GetGaugeProperties(PropertyScope.Bound);
			PropertyDescriptorCollection result = new PropertyDescriptorCollection(null);
			foreach (PropertyDescriptor descriptor in own)
				result.Add(descriptor);
			foreach (PropertyDescriptor descriptor in bound)
			{
				if (result.Find(descriptor.Name, false) == null)
					result.Add(descriptor);
			}
			return result;
		}

		object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd)
		{
			return this;
		}

		#endregion
	}
}
