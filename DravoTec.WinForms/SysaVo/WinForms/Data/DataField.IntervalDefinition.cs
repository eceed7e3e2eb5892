/*
 * Holds the size and title of an interval grouping for values of type T, with a PropertyManager
 * tracking which of the two fields have been set. Changing either property invalidates the data of
 * the group membership it is attached to, when there is one. Saving always writes the size and
 * writes the title only when the manager allows it. Loading reads each field the manager allows
 * and, unless bit 1 of the reader's style is set, resets any field that was not found.
 */
using System.ComponentModel;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data
{
	partial class DataField	{
		/// <summary>
		/// Defines a numeric interval in which one or more items of a
		/// specific data type will be grouped
		/// </summary>
		public partial class IntervalDefinition<T> : IPropertyManagerContainer, IPersistable
		{
			private static readonly string[] FieldNames;

			private string title;

			private T size;

			private GroupMembershipBase groupMembership;

			public IntervalDefinition()
			{
				// The default title uses the From and To macros.
				Title = "{From} - {To}";
			}

			public IntervalDefinition(T size)
				: this()
			{
				Size = size;
			}

			public IntervalDefinition(T size, string title)
				: this(size)
			{
				Title = title;
			}

			/// <summary>
			/// Gets or sets the group to which this interval definition currently belongs
			/// </summary>
			internal GroupMembershipBase GroupMembership
			{
				get
				{
					return groupMembership;
				}
				set
				{
					groupMembership = value;
				}
			}

			/// <summary>
			/// Indexes 0 and 1 follow FieldNames and FieldIndex, where 0 is Size and 1 is Title.
			/// </summary>
			private PropertyManager propertyManager = new PropertyManager(FieldNames, new int[1]);

			/// <summary>
			/// Sets the size of the data type that serves as the interval
			/// </summary>
			public T Size
			{
				get
				{
					return size;
				}
				set
				{
					size = propertyManager.Set(value, 0);
					if (groupMembership != null)
					{
						groupMembership.InvalidateData();
					}
				}
			}

			/// <summary>
			/// Gets or sets the title of this interval.
			/// </summary>
			public string Title
			{
				get
				{
					return title;
				}
				set
				{
					title = propertyManager.Set(value, 1);
					if (groupMembership != null)
					{
						groupMembership.InvalidateData();
					}
				}
			}

			/// <summary>
			/// Returns the Text
			/// </summary>
			public override string ToString()
			{
				return Title;
			}

			private void RaiseChanged()
			{
				propertyManager.MakeSetDirty();
			}

			void IPropertyManagerContainer.MakeSetDirty()
			{
				RaiseChanged();
			}

			void IPersistable.Save(IPersistWriter writer)
			{
				SaveFields(writer);
			}

			private void SaveFields(IPersistWriter writer)
			{
				propertyManager.Save(writer);
				writer.WriteGeneric("Size", size, typeof(T));
				if (propertyManager.ShouldSerialize(writer, 1))
				{
					writer.Write("Title", title);
				}
			}

			void IPersistable.Load(IPersistReader reader)
			{
				LoadFields(reader);
			}

			private void LoadFields(IPersistReader reader)
			{
				propertyManager.Load(reader);
				// When bit 1 of the reader style is clear, fields missing from the data fall back
				// to their defaults; when it is set, they keep their current values.
				var resetMissing = ((int)((IPersistBase)reader).Style & 1) == 0;
				var found = false;
				if (propertyManager.ShouldSerialize(reader, 0))
				{
					var value = size;
					// The size is only overwritten when the reader reports that the field was
					// found.
					value = (T)reader.ReadGeneric("Size", typeof(T), value, out found);
					if (found)
					{
						size = value;
					}
				}
				// found stays false when the manager skips Size, so a skipped field is also reset
				// to default(T) in this mode.
				if (resetMissing && !found)
				{
					size = default(T);
				}

				found = false;
				if (propertyManager.ShouldSerialize(reader, 1))
				{
					string text = null;
					found = reader.Read("Title", ref text);
					if (found)
					{
						title = propertyManager.Set(text, 1);
					}
				}
				if (resetMissing && !found)
				{
					ResetTitle();
				}
			}



			private bool ShouldSerializeTitle()
			{
				return propertyManager.IsSet(1);
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			public void ResetTitle()
			{
				title = propertyManager.Reset(1, (string)null);
			}

			static IntervalDefinition()
			{
				FieldNames = new string[2]
				{
					"Size",
					"Title",
				};
			}

			private static class FieldIndex
			{
				public const int SizeIndex = 0;
				public const int TitleIndex = 1;
			}
		}
	}
}
