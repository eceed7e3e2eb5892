/*
 * Carries a style resolution request whose handler may supply meta data. An optional expected type
 * is fixed at construction and limits what can be assigned, and the assigned object is cloned
 * before it is stored.
 */
using DravoTec.WinForms.Gauge.Primitives;
using System;

namespace DravoTec.WinForms.Gauge.Customization
{
	public sealed class CustomMetaDataResolveEventArgs : MetaDataResolveEventArgs
	{
		private readonly Type metaDataType;

		private IMetaData metaData;

		public Type MetaDataType
		{
			get
			{
				return this.metaDataType;
			}
		}

		public IMetaData MetaData
		{
			get
			{
				return this.metaData;
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException();
				}
				// With no expected type any non-null meta data is accepted; otherwise, for
				// example, a MetaDataMarker assigned where MetaDataNeedle is expected throws.
				if (this.MetaDataType != null && !this.MetaDataType.IsAssignableFrom(value.GetType()))
				{
					throw new ArgumentException(string.Format("The type of the meta data does not match \"{0}\".", this.MetaDataType));
				}
				// Stores the clone rather than the caller's object, so later changes to the
				// argument do not alter the resolved meta data.
				this.metaData = (IMetaData)value.Clone();
			}
		}

		internal CustomMetaDataResolveEventArgs(IStyle style, StyleTargetTypes targetTypes, Type metaDataType) : base(style, targetTypes)
		{
			this.metaDataType = metaDataType;
		}
	}
}
