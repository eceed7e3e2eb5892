using System;
using System.Drawing;
using System.Drawing.Design;
using System.Xml.Serialization;

using DravoTec.WinForms.Gauge.Tree;
using DravoTec.WinForms.Gauge.VectorialEngine;

namespace DravoTec.WinForms.Gauge.Customization
{
	/// <summary>
	/// Represents a built-in image element.
	/// </summary>
	internal class ImageElement : GaugeElement
	{
		#region Data Members

		/// <summary>
		/// Contains the name of the image associated with this element.
		/// </summary>
		private readonly string imageName;

		/// <summary>
		/// The zones of the image that answer a hit test with a part of the element (the halves
		/// of a needle).
		/// </summary>
		private readonly System.Collections.ArrayList hitZones = new System.Collections.ArrayList();

		#endregion

		#region Constructors

		/// <summary>
		/// Constructs a new instance of <see cref="ImageElement"/> described by the supplied image name and the orientation.
		/// </summary>
		/// <param name="imageName">The name of the image this element should display.</param>
		/// <param name="orientation">A value defining the orientation of the element.</param>
		/// <exception cref="ArgumentNullException">Thrown when the <see name="imageName"/> is <see langword="null"/>.</exception>
		/// <exception cref="ArgumentException">Thrown when the <see name="imageName"/> is an empty string.</exception>
		internal ImageElement(string imageName, Orientation orientation, bool isScale) : base(orientation, isScale)
		{
			// The name is checked here because every size, shape and preload call looks the image
			// up by it.
			if (imageName == null)
			{
				throw new ArgumentNullException("imageName");
			}
			if (imageName == string.Empty)
			{
				throw new ArgumentException("The image name should not be empty.", "imageName");
			}

			this.imageName = imageName;
		}

		/// <summary>
		/// Constructs a new instance of <see cref="ImageElement"/> described by the image name.
		/// </summary>
		/// <param name="imageName">The name of the image this element should display.</param>
		internal ImageElement(string imageName) : this(imageName, Orientation.Horizontal, false)
		{
		}

		/// <summary>
		/// Copies the base state, including cloned children, and keeps the same image name.
		/// </summary>
		internal ImageElement(ImageElement source) : base(source)
		{
			this.imageName = source.GetImageName();
		}

		#endregion

		#region ImageName

		/// <summary>
		/// Returns the image name.
		/// </summary>
		public string GetImageName()
		{
			return this.imageName;
		}

		#endregion

		#region Hit zones

		internal void ClearHitZones()
		{
			this.hitZones.Clear();
		}

		internal void AddHitZone(ImageHitZone zone)
		{
			this.hitZones.Add(zone);
		}

		internal ImageHitZone[] GetHitZones()
		{
			return (ImageHitZone[])this.hitZones.ToArray(typeof(ImageHitZone));
		}

		#endregion

		#region Serializing

		public override string ToString()
		{
			// For example, an element named "Needle" prints as "ImageElement (Needle)".
			return string.Format("{0} ({1})", GetType().Name, this.GetImageName());
		}

		#endregion

		#region MeasureSize

		/// <summary>
		/// Retrieves the visual size of the image managed by this element.
		/// </summary>
		public override SizeF MeasureSize()
		{
			// The size comes from the shared resource library each time, so it follows whatever
			// that library returns for the name.
			return ResourceLibrary.Current.GetImage(this.GetImageName()).Size;
		}

		#endregion

		#region CreateShape

		internal override RenderContext CreateShape()
		{
			// The inverted flag is handed to the image so it can build its shape accordingly.
			return ResourceLibrary.Current.GetImage(this.GetImageName()).Create(this.GetInverted());
		}

		#endregion

		#region Image

		/// <summary>
		/// Loads the associated image from the resources.
		/// </summary>
		internal void PreloadImage()
		{
			// The result is discarded; the call only looks the image up ahead of first use.
			ResourceLibrary.Current.GetImage(this.GetImageName());
		}

		#endregion
	}

}
