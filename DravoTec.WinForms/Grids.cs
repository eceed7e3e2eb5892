/*
 * Holds the chart's major and minor grid line settings, plus an interlaced flag and an interlaced
 * color, and records each value in one PropertyManager under the PropertyIndex slots. The major
 * line is created in the constructor; the minor line is only created the first time the Minor
 * getter runs. Setters store whatever m_manager.Set returns and then ask the ambient to repaint.
 * Save and Load handle the four properties in the same order, and only touch the color when the
 * ColorsAndStyles bit is set. Nested binary state goes through GetChildren, which pairs the major
 * and minor lines with their slots.
 */
using System.Drawing;
using System.ComponentModel;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;


namespace DravoTec.WinForms
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public sealed class Grids : IPropertyManagerContainer, IRequiresAmbient, IPersistable
	{
		public Grids() : this(null)
		{
		}

		internal Grids(IAmbient ambient)
		{
			// The major line is registered with the manager at once, and the field keeps the value
			// that Set returns rather than the new instance.
			m_major = (GridLine)m_manager.Set(new GridLine(ambient), PropertyIndex.MajorIndex);

			// Major is set to true before the two resets run, so ResetStyle and ResetVisible act
			// on a line that is already marked as major.
			m_major.Major = true;
			m_major.ResetStyle();
			m_major.ResetVisible();

			m_ambient = ambient;
		}

		void IRequiresAmbient.SetAmbient(IAmbient ambient)
		{
			m_ambient = ambient;

			AmbientUtils.SetAmbient(m_major, ambient);
			// m_minor is still null here unless the Minor getter has already run.
			AmbientUtils.SetAmbient(m_minor, ambient);
		}

		private void Load2(IPersistReader pr)
		{
			// Load's reset path passes null as the default for Major, so this ensures that a major
			// line exists afterwards. A replacement is built with the parameterless constructor
			// and is not passed to m_manager.Set.
			if (m_major == null)
			{
			m_major = new GridLine();
			}

			m_major.Major = true;
		}

		private void Repaint2(RepaintFlags a_flag)
		{
			// An instance built through the public constructor has no ambient until SetAmbient is
			// called, so its changes trigger no repaint before then.
			if (m_ambient != null)
			{
			m_ambient.Repaint(a_flag);
			}
		}

		public override string ToString()
		{
			return "Gridlines and Tickmarks";
		}

		[NotifyParentPropertyAttribute(true)]
		[XmlDocDescription("Grids.Major")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GridLine Major
		{
			get {return m_major;}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentPropertyAttribute(true)]
		[XmlDocDescription("Grids.Minor")]
		public GridLine Minor
		{
			get
			{
			// The minor line is created lazily with the current ambient. Until then, GetChildren
			// and Save see a null m_minor.
			if (m_minor == null)
			{
			  m_minor = (GridLine)m_manager.Set(new GridLine(m_ambient), PropertyIndex.MinorIndex);
			}

			return m_minor;
			}
		}

		[NotifyParentPropertyAttribute(true)]
		[XmlDocDescription("Axis.Interlaced")]
		public bool Interlaced
		{
			get {return m_interlaced;}
			set
			{
			m_interlaced = (bool)m_manager.Set(value, PropertyIndex.InterlacedIndex);

			// Changing the flag also passes CommandsAxis, whereas a color change only invalidates.
			Repaint2(RepaintFlags.Invalidate | RepaintFlags.CommandsAxis);
			}
		}

		[NotifyParentPropertyAttribute(true)]
		[XmlDocDescription("Axis.InterlacedColor")]
		public Color InterlacedColor
		{
			get
			{
			// The stored field, its slot and a fallback delegate are handed to the manager, which
			// returns the value to expose.
			return (Color)m_manager.Get(m_interlacedColor, PropertyIndex.InterlacedColorIndex, new PropertyManager.GetValueDelegate<Color>(GetDefaultInterlacedColor));
			}
			set
			{
			m_interlacedColor = (Color)m_manager.Set(value, PropertyIndex.InterlacedColorIndex);

			Repaint2(RepaintFlags.Invalidate);
			}
		}

		private Color GetDefaultInterlacedColor()
		{
			// This needs m_ambient to be non-null and an IDisplayAmbient; otherwise the cast or
			// the call throws.
			return ((IDisplayAmbient)m_ambient).GetElementColor(ElementColor.AxesAlternate);
		}

		static Grids()
		{
			// The order of these names matches the PropertyIndex constants, Major=0 through
			// InterlacedColor=3.
			s_items = new string[]
			{
			"Major",
			"Minor",
			"Interlaced",
			"InterlacedColor"
			};
		}

		private PropertyManager.ContainerCollection GetChildren()
		{
			PropertyManager.ContainerCollection children = new PropertyManager.ContainerCollection(2);
			children.Add((IPropertyManagerContainer)m_major, PropertyIndex.MajorIndex);
			children.Add((IPropertyManagerContainer)m_minor, PropertyIndex.MinorIndex);
			return children;
		}

		#region IPropertyManagerContainer Members
		void IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter a_out, int a_tag, int a_version, bool a_isExtenderProperty, 
			out bool a_changedResolved, out bool a_changedUnresolved)
		{
			// This container's manager is written at a_tag and the children at a_tag + 1 with
			// version 0. RestorePropertyManagers must keep the same layout to read it back.
			m_manager.SaveState(a_out, a_tag, a_version);
			// Both out flags start false so the children can only raise them through ref.
			a_changedUnresolved = a_changedResolved = false;
			GetChildren().ResolveNestedProperties(ref m_manager, a_out, a_tag + 1, 0, a_isExtenderProperty, ref a_changedResolved, ref a_changedUnresolved);
		}

		void IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader a_in, int a_tag, int a_version, bool a_isExtenderProperty)
		{
			m_manager.RestoreFromState(a_in, a_tag, a_version);
			GetChildren().RestorePropertyManagers(ref m_manager, a_in, a_tag + 1, 0, a_isExtenderProperty);
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			GetChildren().ResetDirty(ref m_manager);
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			GetChildren().MakeSetDirty(ref m_manager);
		}
		#endregion

		#region IPersistable Members
		void IPersistable.Save(IPersistWriter writer)
		{
			Save(writer);
		}

		private void Save(IPersistWriter writer)
		{
			m_manager.Save(writer);

			FileContents flags = (FileContents)writer.FileContents;

			if (m_manager.ShouldSerialize(writer, PropertyIndex.MajorIndex))
			{
			writer.WriteObject("Major", m_major, typeof(GridLine));
			}

			if (m_manager.ShouldSerialize(writer, PropertyIndex.MinorIndex))
			{
			writer.WriteObject("Minor", m_minor, typeof(GridLine));
			}

			if (m_manager.ShouldSerialize(writer, PropertyIndex.InterlacedIndex))
			{
			writer.Write("Interlaced", m_interlaced);
			}

			// The color is written only when the writer's FileContents includes ColorsAndStyles.
			if ((flags & FileContents.ColorsAndStyles) != 0)
			{
			if (m_manager.ShouldSerialize(writer, PropertyIndex.InterlacedColorIndex))
			{
					writer.Write("InterlacedColor", m_interlacedColor);
			}
			}
		}

		void IPersistable.Load(IPersistReader reader)
		{
			Load(reader);
		}

		private void Load(IPersistReader pr)
		{
			bool intlaced;
			Color intlacedColor;
			GridLine major;
			GridLine minor;
			bool read;
			bool clrStyle;

			m_manager.Load(pr);

			// Unless KeepOldValues is requested, every property that is not read gets reset. For
			// example, a file holding only Interlaced=true leaves Major, Minor and the color
			// (under ColorsAndStyles) at their defaults.
			clrStyle = (pr.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
			FileContents flags = (FileContents)pr.FileContents;

			// read is cleared before each property so that a success on an earlier property cannot
			// suppress a later reset.
			read = false;

			if (m_manager.ShouldSerialize(pr, PropertyIndex.MajorIndex))
			{
			major = (GridLine)pr.ReadObject("Major", m_major, typeof(GridLine), out read);

			if (read)
			{
					m_major = (GridLine)m_manager.Set(major, PropertyIndex.MajorIndex);
			}
			}

			if (clrStyle && !read)
			{
			m_major = m_manager.Reset<GridLine>(PropertyIndex.MajorIndex, null);
			}

			read = false;

			if (m_manager.ShouldSerialize(pr, PropertyIndex.MinorIndex))
			{
			minor = (GridLine)pr.ReadObject("Minor", m_minor, typeof(GridLine), out read);

			if (read)
			{
					m_minor = (GridLine)m_manager.Set(minor, PropertyIndex.MinorIndex);
			}
			}

			if (clrStyle && !read)
			{
			m_minor = m_manager.Reset<GridLine>(PropertyIndex.MinorIndex, null);
			}

			read = false;

			if (m_manager.ShouldSerialize(pr, PropertyIndex.InterlacedIndex))
			{
			// The variable is assigned first because it is passed by ref.
			intlaced = false;
			read = pr.Read("Interlaced", ref intlaced);

			if (read)
			{
					m_interlaced = (bool)m_manager.Set(intlaced, PropertyIndex.InterlacedIndex);
			}
			}

			if (clrStyle && !read)
			{
			ResetInterlaced();
			}

			if ((flags & FileContents.ColorsAndStyles) != 0)
			{
			read = false;

			if (m_manager.ShouldSerialize(pr, PropertyIndex.InterlacedColorIndex))
			{
					intlacedColor = Color.Empty;
					read = pr.Read("InterlacedColor", ref intlacedColor);

					if (read)
					{
					m_interlacedColor = (Color)m_manager.Set(intlacedColor, PropertyIndex.InterlacedColorIndex);
					}
			}

			if (clrStyle && !read)
			{
					ResetInterlacedColor();
			}
			}

			// This runs last so that the major line is guaranteed to exist after any resets.
			Load2(pr);
		}
		#endregion

		#region Reset/ShouldSerialize support routines

		private bool ShouldSerializeInterlaced()
		{
			return m_manager.IsSet(PropertyIndex.InterlacedIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetInterlaced()
		{
			// The default comes from DefaultInterlaced, which the owner can change, not from a
			// constant.
			m_interlaced = (bool)m_manager.Reset(PropertyIndex.InterlacedIndex, DefaultInterlaced);
		}

		internal bool ShouldSerializeInterlacedColor()
		{
			return m_manager.IsSet(PropertyIndex.InterlacedColorIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetInterlacedColor()
		{
			m_interlacedColor = (Color)m_manager.Reset(PropertyIndex.InterlacedColorIndex, Color.Empty);
		}
		#endregion

		internal bool DefaultInterlaced
		{
			get {return m_enableInterlaced;}
			set {m_enableInterlaced = value;}
		}

		private static class PropertyIndex
		{
			public const int MajorIndex = 0;
			public const int MinorIndex = 1;
			public const int InterlacedIndex = 2;
			public const int InterlacedColorIndex = 3;
		}

		private static readonly string[] s_items;

		/// <summary>
		/// The slot names come from s_items, so this initializer depends on the static constructor
		/// having run.
		/// </summary>
		private PropertyManager m_manager = new PropertyManager(s_items, new int[0]);

		private IAmbient m_ambient;
		private GridLine m_major;
		private GridLine m_minor;
		private Color m_interlacedColor;
		private bool m_interlaced;
		private bool m_enableInterlaced;
	}
}
