/*
 * Turns raw cell values (an Image, a byte array, or a System.Data.Linq.Binary matched by type
 * name) into System.Drawing.Image objects for display in an image column. The field turns off
 * sorting, grouping, pivoting and filtering, and setting AggregationMethod or GroupMembership
 * throws. The PropertyDescriptors setter wraps the first supplied descriptor in an
 * ImagePropertyDescriptor, so values read through it pass through GetImage. CreateRenderableItem
 * passes DisplaySize to an ImageRenderableItem, whose Value setter also converts through GetImage.
 * AggregateGroup takes its value from the group's first row.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.IO;

using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Data.Expressions;
using static SysaVo.WinForms.Internal.FormatStringExpander;

namespace SysaVo.WinForms.Data
{
	public sealed class ImageDataField : DataField
	{
		/// <summary>
		/// Created on first read of AggregationMethodImageImage and reused after that.
		/// </summary>
		IAggregationMethod<System.Drawing.Image> image_aggregate = null;
		/// <summary>
		/// An empty size means the image is drawn and measured at its own size.
		/// </summary>
		Size image_size;
		class ImageRenderableItem : IRenderableItem
		{
			public System.Drawing.Image image;
			public Size size;

			public ImageRenderableItem()
			{
			}

			public ImageRenderableItem(Size size)
			{
				this.size = size;
			}

			/// <summary>
			/// A set DisplaySize wins over the image's size. With neither, the extent is
			/// SizeF.Empty. For example, an empty DisplaySize and a 64x48 image give 64x48.
			/// </summary>
			private SizeF Extent
			{
				get
				{
					if (!this.size.IsEmpty)
						return this.size;
					else if (this.image != null)
						return this.image.Size;
					else
						return SizeF.Empty;
				}
			}
			
			#region IRenderableItem Members

			/// <summary>
			/// Draws nothing when there is no image. The target rectangle follows the same size
			/// rule as Extent, so a 32x32 DisplaySize gives a 32x32 rectangle whatever the image's
			/// own size.
			/// </summary>
			public void Paint(IGraphicsEx g, Font font, Brush foreBrush, PointF location)
			{
				if (this.image != null)
				{
					Size size;

					if (this.size.IsEmpty)
						size = this.image.Size;
					else
						size = this.size;

					g.DrawImage(this.image,
						new RectangleF(location, (SizeF)size));
				}
			}

			public SizeF Measure(IGraphicsEx g, Font font)
			{
				return this.Extent;
			}

			object IRenderableItem.Value
			{
				get
				{
					return this.image;
				}
				set
				{
					// Types that GetImage cannot convert become null, so Paint then draws nothing.
					this.image = ImageDataField.GetImage(value);
				}
			}

			#endregion
		}

		class ImagePropertyDescriptor : TypedPropertyDescriptor
		{
			PropertyDescriptor internal_value;

			public ImagePropertyDescriptor(string name, Type type, PropertyDescriptor internal_value)
				: base(name, type)
			{
				this.internal_value = internal_value;
			}

			/// <summary>
			/// The inner descriptor is null when the field received no descriptors, so every
			/// component then reads as null.
			/// </summary>
			public override object GetValue(object component)
			{
				if (this.internal_value != null)
					return ImageDataField.GetImage(this.internal_value.GetValue(component));
				else
					return null;
			}
		}

		public ImageDataField()
		{
			this.Type = typeof(System.Drawing.Image);
		}

		/// <summary>
		/// Nothing here checks the type against SupportsDataType.
		/// </summary>
		public ImageDataField(Type type)
		{
			this.Type = type;
		}

		protected override bool IsSortableType
		{
			get
			{
				return false;
			}
		}

		protected override bool IsGroupableType
		{
			get
			{
				return false;
			}
		}

		protected override bool IsPivotableType
		{
			get
			{
				return false;
			}
		}

		protected override bool IsFilterableType
		{
			get
			{
				return false;
			}
		}

		public override Type Type 
		{
			get
			{
				return base.Type;
			}
			set
			{
				base.Type = value;
			}
		}

		/// <summary>
		/// Checks run in this order: null or DBNull gives null, an Image comes back unchanged,
		/// bytes are decoded, and a Binary is matched by full name and read through reflection, so
		/// no compile-time reference to its assembly is needed. Any other type gives null.
		/// Image.FromStream throws ArgumentException when the bytes are not a valid image.
		/// </summary>
		public static System.Drawing.Image GetImage(object value)
		{
			System.Drawing.Image image = null;
			byte[] data = null;

			if (value == null || value == DBNull.Value)
				return null;
			else
				if ((image = value as System.Drawing.Image) != null)
					return image;
				else
					if ((data = value as byte[]) != null)
						return Image.FromStream(new MemoryStream(data));
					else if (value.GetType().FullName == "System.Data.Linq.Binary")
					{
						byte[] array = (byte[])value.GetType().InvokeMember("ToArray", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, value, null);
						return Image.FromStream(new MemoryStream(array));
					}
					else
						return null;
		}

		/// <summary>
		/// Does the reverse of GetImage. A byte array comes back as the same instance, and a Binary
		/// is unwrapped by reflection.
		/// </summary>
		public static byte[] GetImageArray(object value)
		{
			byte[] data = null;

			if (value == null || value == DBNull.Value)
				return null;
			else
				if ((data = value as byte[]) != null)
					return data;
				else if (value.GetType().FullName == "System.Data.Linq.Binary")
				{
					return (byte[])value.GetType().InvokeMember("ToArray", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, value, null);
				}
				else
				{
					Image image;

					if ((image = value as System.Drawing.Image) != null)
					{
						data = null;

						using (MemoryStream stream = new MemoryStream())
						{
							// RawFormat keeps the image's source encoding, so an image loaded from
							// PNG is saved as PNG.
							image.Save(stream, image.RawFormat);

							data = stream.ToArray();
						}

						return data;
					}
				}
						
			return null;
		}

		/// <summary>
		/// Nullable wrappers are removed first, so a Nullable type is judged by its underlying
		/// type.
		/// </summary>
		public static bool SupportsDataType(Type type)
		{
			type = UnwrapNullableType(type);

			if (type == typeof(Image))
				return true;

			if (type.FullName == "System.Data.Linq.Binary")
				return true;

			return typeof(byte[]) == type;
		}

		public Size DisplaySize
		{
			get
			{
				return this.image_size;
			}
			set
			{
				this.image_size = value;
			}
		}

		protected internal override IRenderableItem CreateRenderableItem()
		{
			return new ImageRenderableItem(this.DisplaySize);
		}

		protected internal override PropertyDescriptor[] PropertyDescriptors
		{
			get
			{
				return base.PropertyDescriptors;
			}
			set
			{
				// A null or empty array still installs one descriptor, whose values are always
				// null. When several descriptors are given, only the first is used.
				if (value == null || value.Length == 0)
					base.PropertyDescriptors = 
						new PropertyDescriptor[] { new ImagePropertyDescriptor(this.DisplayName, this.Type, null) };
				else
					base.PropertyDescriptors = 
						new PropertyDescriptor[] { new ImagePropertyDescriptor(this.DisplayName, this.Type, value[0]) };
			}
		}

		/// <summary>
		/// No filter operand is built, which matches IsFilterableType being false.
		/// </summary>
		protected internal override ILeafOperand CreateLeafOperand(object value)
		{
			return null;
		}

		protected internal override ILeafOperand CreateLeafOperand()
		{
			return null;
		}

        private IAggregationMethod<Image> AggregationMethodImageImage
        {
            get
            {
                if (null == this.image_aggregate)
                {
                    this.image_aggregate = new FirstAggregationMethod<Image>();
                }
                return this.image_aggregate;
            }
        }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public override IAggregationMethod AggregationMethod
		{
			get
			{
				return this.AggregationMethodImageImage;
			}
			set
			{
				// The setter always throws, while the getter still returns the lazily created
				// first-value aggregation.
				throw new ArgumentException("ImageDataField cannot be aggregated");
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public override IGroupMembership GroupMembership
		{
			get
			{
				return null;
			}
			set
			{
				throw new ArgumentException("Cannot group by ImageDataField");
			}
		}

		protected override IAggregationMethod[] DefaultAggregationMethodList
		{
			get
			{
				return new IAggregationMethod[0];
			}
		}

		protected override IGroupMembership[] DefaultGroupMembershipList
		{
			get
			{
				return new IGroupMembership[0];
			}
		}

		/// <summary>
		/// An empty group gives null. A null result is replaced by NullValue only when NullUsage is
		/// not its default value, so an empty group with a non-default NullUsage returns NullValue.
		/// </summary>
		protected internal override object AggregateGroup(IDataGroup group)
		{
			object result = null;

			if (group.Count > 0)
				result = GetValue(group[0]);

			if (result == null && this.NullUsage != default(NullUsage))
				result = this.NullValue;

			return result;
		}
	}
}
