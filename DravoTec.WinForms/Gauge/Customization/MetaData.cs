using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.CompilerServices;

using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.VectorialEngine;

namespace DravoTec.WinForms.Gauge.Customization
{
	/// <summary>
	/// This class is the base of all meta data classes. The derived
	/// classes are used to locate name and properties of various image elements
	/// such as needle, cap, housing, etc.
	/// </summary>
	public abstract class MetaData : IMetaData, ICloneable, IDisposable
	{
		private StyleTargetTypes _target;
		private Dictionary<GaugeInnerElement, PointF> _centerOfGravity;
		private GaugeType _centerOfGravityGaugeType;

		#region Constructor

		/// <summary>
		/// Default constructor
		/// </summary>
		internal MetaData ()
		{
			_target = StyleTargetTypes.NotSpecified;
		}

		/// <summary>
		/// Copy constructor copying the <see cref="Target"/>.
		/// </summary>
		/// <param name="source">Source metadata used for copy</param>
		internal MetaData (MetaData source)
		{
			Target = source.Target;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Calibration center of an element, as found in the preferred locations
		/// of the image for the matching gauge type.
		/// </summary>
		internal PointF GetElementPoint(GaugeInnerElement element, GaugeType matchingGaugeType)
		{
			// The cache is filled on the first call, using that call's matchingGaugeType.
			// A later call with a different gauge type refills it for that gauge type.
			if (_centerOfGravity == null || _centerOfGravityGaugeType != matchingGaugeType)
			{
				_centerOfGravity = new Dictionary<GaugeInnerElement, PointF>();
				_centerOfGravityGaugeType = matchingGaugeType;

				string imageName = ImageNameContainingMetaData;
				// Only entries whose Target equals the requested gauge type are kept.
				foreach (GaugeElementPersister info in ResourceLibrary.Current.GetImage(imageName).PreferredLocation)
				{
					// Initializes calibration location for this part of the image. This
					// is generally useful for the needle and the cap as the rotation is
					// made around this location.
					if (info.Target == matchingGaugeType)
					{
						// Dictionary.Add throws if two matching entries share the same ElementId,
						// and the cache is then left partly filled.
						_centerOfGravity.Add(info.ElementId, info.Location);
					}
				}
			}

			// An element with no preferred location yields the default PointF, which is (0, 0), so
			// a missing entry cannot be told apart from a real origin.
			PointF result;
			_centerOfGravity.TryGetValue(element, out result);
			return result;
		}

		/// <summary>
		/// Style target of the meta data
		/// </summary>
		public StyleTargetTypes Target
		{
			get
			{
				return _target;
			}
			set
			{
				_target = value;
			}
		}		
		#endregion

		#region IMetaData Overrides

		/// <summary>
		/// Loads a non composite meta data found in the resource library from
		/// its location.
		/// </summary>
		public abstract void Load();

		/// <summary>
		/// Clone the current meta data.
		/// </summary>
		/// <returns>Copied meta data</returns>
		public abstract object Clone();

		/// <summary>
		/// Dispose the metadata
		/// </summary>
		public abstract void Dispose();

		#endregion

		#region Private members

		/// <summary>
		/// Name of the image whose preferred locations feed GetElementPoint.
		/// </summary>
		internal abstract string ImageNameContainingMetaData { get; }

		#endregion Private members
	}

	/// <summary>
	/// Pair of gradient based metaData for each side of a composite gauge
	/// </summary>
	public abstract class MetaDataComposite: MetaData
	{
		/// <summary>
		/// Copy constructor
		/// </summary>
		internal MetaDataComposite(MetaDataComposite source) : base(source)
		{
			// Each side and the center are deep-copied through their own copy constructors, so the
			// clone does not share image elements with the source.
			_left = new MetaDataCompositeExtremity(source.Left);
			_right = new MetaDataCompositeExtremity(source.Right);
			_center = new ImageElement(source.Center);
		}

		/// <summary>
		/// Constructor based on non gradient locations. The meta data will be used to render gradients.
		/// </summary>
		internal MetaDataComposite(string left, string center, string right, SymmetricProjectionUsage usage)
		{			
			// A null side name gives a null element. When that side is mirrored from the other
			// one, or left as EmptyExtremity, it is never dereferenced.
			ImageElement imageLeft = left != null? new ImageElement(left): null;
			ImageElement imageRight = right != null? new ImageElement(right): null;

			// With UseRightToRenderLeft, both sides are built from the right image and the left
			// side is drawn as its horizontal mirror. The left name is ignored.
			if (usage == SymmetricProjectionUsage.UseRightToRenderLeft)
			{
				_left = new MetaDataCompositeExtremity(imageRight, CustomizationProfile.HorizontalMirrorProjection);
				_right = new MetaDataCompositeExtremity(imageRight, CustomizationProfile.None);
			}
			else if (usage == SymmetricProjectionUsage.UseLeftToRenderRight)
			{
				// With UseLeftToRenderRight, both sides are built from the left image and the
				// right name is ignored.
				_left = new MetaDataCompositeExtremity(imageLeft, CustomizationProfile.None);
				_right = new MetaDataCompositeExtremity(imageLeft, CustomizationProfile.HorizontalMirrorProjection);
			}
			else
			{
				// Without mirroring, a missing side falls back to the shared EmptyExtremity
				// instead of null, so Dispose and Load can call it without a check.
				_left = imageLeft != null? new MetaDataCompositeExtremity(imageLeft): MetaDataCompositeExtremity.EmptyExtremity;
				_right = imageRight != null? new MetaDataCompositeExtremity(imageRight): MetaDataCompositeExtremity.EmptyExtremity;
			}
			_center = new ImageElement(center);
		}

		/// <summary>
		/// Dispose the meta data.
		/// </summary>
		public override void Dispose()
		{
			Left.Dispose();
			Right.Dispose();
			Center.Dispose();
		}

		/// <summary>
		/// Loads both extremities, then preloads the central image.
		/// </summary>
		public override void Load()
		{
			Left.DoLoad();
			Right.DoLoad();
			Center.PreloadImage();
		}

        internal override string ImageNameContainingMetaData
        {
            get
            {
                // For a composite, calibration points are read from the central image.
                return Center.GetImageName();
            }
        }

		public override string ToString()
		{
			return String.Format("{0}", GetType().Name);
		}

		/// <summary>
		/// Left extremity of the jauge
		/// </summary>
		public MetaDataCompositeExtremity Left { get {return _left;} }

		/// <summary>
		/// Right extremity of the jauge
		/// </summary>
		public MetaDataCompositeExtremity Right { get {return _right;} }

		/// <summary>
		/// Composable central part of the jauge
		/// </summary>
		internal ImageElement Center { get {return _center;} }

		#region Private members

		private MetaDataCompositeExtremity _left;
		private ImageElement _center;
		private MetaDataCompositeExtremity _right;
		#endregion
	}

	/// <summary>
	/// Base class of all meta data that have only one element
	/// </summary>
	public abstract class MetaDataNonComposite: MetaData
	{ 
		/// <summary>
		/// Shortcut constructor for an element without an external preferred location.
		/// </summary>
		internal MetaDataNonComposite (string location, Orientation element): this(location, element, false)
		{
		}

		internal MetaDataNonComposite (
			string location,
			Orientation element,
			bool externalPreferredLocation): base()
		{
			_image = new ImageElement(location, element, externalPreferredLocation);
		}

		/// <summary>
		/// Copy constructor initializing all properties
		/// </summary>
		/// <param name="element">Source metadata used for copy</param>
		internal MetaDataNonComposite (MetaDataNonComposite element): base(element)
		{
			_image = new ImageElement(element.Image);
		}

		/// <summary>
		/// Dispose the metadata single element.
		/// </summary>
		public override void Dispose()
		{
			_image.Dispose();
		}

		/// <summary>
		/// Image element of the meta data
		/// </summary>
		internal ImageElement Image { get {return _image;} }
		public override void Load()
		{
			Image.PreloadImage();
		}

		#region Private members

		private ImageElement _image;

		internal override string ImageNameContainingMetaData
		{
			get
			{
				return Image.GetImageName();
			}
		}
		#endregion Private members
	}

	/// <summary>
	/// Base class of all meta data that have only one element and must have its position stick
	/// to a center value. This includes Cap, Cap Percent, Half Cap, ...
	/// </summary>
	public abstract class CenteredMetaDataNonComposite: MetaDataNonComposite
	{
		internal CenteredMetaDataNonComposite(string location, Orientation element, bool externalPreferredLocation): base(
			location, element, externalPreferredLocation)
		{
		}

		internal CenteredMetaDataNonComposite (string location, Orientation element): base(location, element)
		{
		}

		/// <summary>
		/// Copy constructor initializing all properties
		/// </summary>
		/// <param name="element">Source metadata used for copy</param>
		internal CenteredMetaDataNonComposite (CenteredMetaDataNonComposite element): base(element)
		{
		}

		/// <summary>
		/// Calibration center of the image element.
		/// </summary>
		public PointF Center
		{
			get
			{
				return Image.GetCenter();
			}
			set
			{
				Image.SetCenter(value);
			}
		}

		/// <summary>
		/// Vertical component of <see cref="Center"/>.
		/// </summary>
		public float YCenter
		{
			get
			{
				PointF center = Center;

				return center.Y;
			}
			// Only the vertical component changes. X is read back from the current center and
			// kept.
			set
			{
				PointF center = Center;
				Center = new PointF(center.X, value);
			}
		}
	}
}
