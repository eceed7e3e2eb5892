/*
 * Holds one hyperlink: a URL, an optional target, a postback URL, client-side handler strings and
 * a flags word, each tracked in its own slot of a property manager. Every property setter records
 * the value through that manager, so the manager can later report which values were set or dirty.
 * Save writes only those slots the manager says should be serialized, and Load reads them back.
 * Unless the reader keeps old values, Load resets any slot it did not find, then rebuilds the
 * derived flag bits. The owner hot spot and the link host are attached by Init or by cloning, and
 * URL expansion uses them only when both are present.
 */
using System;
using System.ComponentModel;
using System.IO;
using SysaVo.WinForms.Internal;
using SIC = System.ComponentModel;

namespace SysaVo.WinForms
{
	/// <summary>
	/// ExpandableObjectConverter lets a property grid show the link as a node whose sub-properties
	/// can be expanded.
	/// </summary>
	[ TypeConverter(typeof(ExpandableObjectConverter)), ]
	public sealed class Link: IPropertyManagerContainer, ILink, IPersistable, ICloneable
	{

		/// <summary>
		/// The position of each name must match its constant in LinkPropertyIndex, because those
		/// constants index this array and the manager's slots alike.
		/// </summary>
		private static readonly string[] PropertyNames = { "Url", "Target", "PostBackUrl", "OnMouseOver", "OnMouseOut", "OnClick", "OnMouseDown",
				"OnMouseUp", "OnContextMenu", "Flags", "Reload" };

		/// <summary>
		/// Slot numbers shared by the manager calls, the save and load code, and the
		/// ShouldSerialize/Reset pairs.
		/// </summary>
		private static class LinkPropertyIndex
		{
			public const int UrlIndex = 0;
			public const int TargetIndex = 1;
			public const int PostBackUrlIndex = 2;
			public const int OnMouseOverIndex = 3;
			public const int OnMouseOutIndex = 4;
			public const int OnClickIndex = 5;
			public const int OnMouseDownIndex = 6;
			public const int OnMouseUpIndex = 7;
			public const int OnContextMenuIndex = 8;
			public const int FlagsIndex = 9;
			public const int ReloadIndex = 10;
		}

		private string url;
		private IHotSpot owner;
		private string target;
		private ILinkHost host;
		private string postBackUrl;
		private string onMouseOver;
		private string onMouseOut;
		private string onClick;
		private string onMouseDown;
		private string onMouseUp;
		private string onContextMenu;
		private LinkFlags flags;
		/// <summary>
		/// Keeps per-slot set and dirty state for the eleven names above; the second argument is
		/// passed as an empty array.
		/// </summary>
		private PropertyManager propertyManager = new PropertyManager(PropertyNames, new int[] { });

		public Link() {}


		[EditorBrowsable(EditorBrowsableState.Never), HiddenAPI]
		public Link(IHotSpot owner, ILinkHost host)
		{
			// Same as calling the parameterless constructor followed by Init.
			Init(owner, host);
		}


		/// <summary>
		/// Also usable after the parameterless constructor; until it runs, owner and host are null,
		/// so ExpandUrl returns addresses unchanged and HasUrls is never pushed to a host.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), HiddenAPI]
		public void Init(IHotSpot owner, ILinkHost host)
		{
			this.owner = owner;
			this.host = host;
			// Tells the new host about a URL that may already be present.
			UpdateHasUrls();
		}


		/// <summary>
		/// One field carries both the macro bit and the reload bit; the persisted Flags slot and
		/// the Reload slot both map onto it.
		/// </summary>
		private Link.LinkFlags Flags
		{
			get
			{
				return flags;
			}
			set
			{
				flags = value;
			}
		}


		/// <summary>
		/// Writes the manager's state for the slot range, then reports whether any slot is set or
		/// dirty, read after the write.
		/// </summary>
		private void SaveState(BinaryWriter writer, int start, int count, bool nested, out bool anySet, out bool anyDirty)
		{
			propertyManager.SaveState(writer, start, count);
			anySet = propertyManager.IsAnySet;
			anyDirty = propertyManager.IsAnyDirty;
		}


		/// <summary>
		/// Each explicit IPropertyManagerContainer member forwards to a private helper of the same
		/// role.
		/// </summary>
		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter writer, int start, int count, bool nested, out bool anySet, out bool anyDirty)
		{
			SaveState(writer, start, count, nested, out anySet, out anyDirty);
		}


		private void RestoreState(BinaryReader reader, int start, int count, bool nested)
		{
			propertyManager.RestoreFromState(reader, start, count);
		}


		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader reader, int start, int count, bool nested)
		{
			RestoreState(reader, start, count, nested);
		}


		private void ClearDirty()
		{
			propertyManager.ResetDirty();
		}


		void IPropertyManagerContainer.ResetDirty()
		{
			ClearDirty();
		}


		private void MarkSetDirty()
		{
			propertyManager.MakeSetDirty();
		}


		void IPropertyManagerContainer.MakeSetDirty()
		{
			MarkSetDirty();
		}


		void IPersistable.Save(IPersistWriter writer)
		{
			SaveProperties(writer);
		}


		/// <summary>
		/// Lets the manager write its own header, then writes each value only when the manager says
		/// that slot should be serialized.
		/// </summary>
		private void SaveProperties(IPersistWriter writer)
		{
			propertyManager.Save(writer);

			bool humanReadable = (writer.Style & PersistableStyle.HumanReadable) != 0;
			if (propertyManager.ShouldSerialize(writer, LinkPropertyIndex.UrlIndex))
			{
				writer.Write("Url", url);
			}
			if (propertyManager.ShouldSerialize(writer, LinkPropertyIndex.TargetIndex))
			{
				writer.Write("Target", target);
			}
			if (propertyManager.ShouldSerialize(writer, LinkPropertyIndex.PostBackUrlIndex))
			{
				writer.Write("PostBackUrl", postBackUrl);
			}
			if (propertyManager.ShouldSerialize(writer, LinkPropertyIndex.OnMouseOverIndex))
			{
				writer.Write("OnMouseOver", onMouseOver);
			}
			if (propertyManager.ShouldSerialize(writer, LinkPropertyIndex.OnMouseOutIndex))
			{
				writer.Write("OnMouseOut", onMouseOut);
			}
			if (propertyManager.ShouldSerialize(writer, LinkPropertyIndex.OnClickIndex))
			{
				writer.Write("OnClick", onClick);
			}
			if (propertyManager.ShouldSerialize(writer, LinkPropertyIndex.OnMouseDownIndex))
			{
				writer.Write("OnMouseDown", onMouseDown);
			}
			if (propertyManager.ShouldSerialize(writer, LinkPropertyIndex.OnMouseUpIndex))
			{
				writer.Write("OnMouseUp", onMouseUp);
			}
			if (propertyManager.ShouldSerialize(writer, LinkPropertyIndex.OnContextMenuIndex))
			{
				writer.Write("OnContextMenu", onContextMenu);
			}
			// In human-readable style the bool Reload is written in place of the raw flags word,
			// so the macro bit is not stored there; Load rebuilds it from the URL.
			if (humanReadable)
			{
				if (propertyManager.ShouldSerialize(writer, LinkPropertyIndex.ReloadIndex))
				{
					writer.Write("Reload", Reload);
				}
			}
			else if (propertyManager.ShouldSerialize(writer, LinkPropertyIndex.FlagsIndex))
			{
				// The flags value is cast first to int and then widened to ulong to match
				// WriteEnum's parameter.
				writer.WriteEnum("Flags", (ulong)(int)Flags, typeof(LinkFlags));
			}
		}


		void IPersistable.Load(IPersistReader reader)
		{
			LoadProperties(reader);
		}


		/// <summary>
		/// Mirrors SaveProperties slot by slot, in the same order, choosing Reload or Flags by the
		/// same style test.
		/// </summary>
		private void LoadProperties(IPersistReader reader)
		{
			propertyManager.Load(reader);
			bool humanReadable = (reader.Style & PersistableStyle.HumanReadable) != 0;
			// Without KeepOldValues, any property missing from the input goes back to its default
			// instead of keeping the value it had before the load.
			bool resetMissing = (reader.Style & PersistableStyle.KeepOldValues) == 0;
			bool found = false;

			if (propertyManager.ShouldSerialize(reader, LinkPropertyIndex.UrlIndex))
			{
				string urlValue = null;
				found = reader.Read("Url", ref urlValue);
				if (found)
					url = propertyManager.Set<string>(urlValue, LinkPropertyIndex.UrlIndex);
			}
			if (resetMissing && !found)
			{
				ResetUrl();
			}

			// found is cleared before each property so the previous result cannot carry over; a
			// slot that is not serialized leaves it false, which triggers the reset.
			found = false;
			if (propertyManager.ShouldSerialize(reader, LinkPropertyIndex.TargetIndex))
			{
				string targetValue = null;
				found = reader.Read("Target", ref targetValue);
				if (found)
					target = propertyManager.Set<string>(targetValue, LinkPropertyIndex.TargetIndex);
			}
			if (resetMissing && !found)
			{
				ResetTarget();
			}

			found = false;
			if (propertyManager.ShouldSerialize(reader, LinkPropertyIndex.PostBackUrlIndex))
			{
				string postBackUrlValue = null;
				found = reader.Read("PostBackUrl", ref postBackUrlValue);
				if (found)
					postBackUrl = propertyManager.Set<string>(postBackUrlValue, LinkPropertyIndex.PostBackUrlIndex);
			}
			if (resetMissing && !found)
			{
				ResetPostBackUrl();
			}

			found = false;
			if (propertyManager.ShouldSerialize(reader, LinkPropertyIndex.OnMouseOverIndex))
			{
				string onMouseOverValue = null;
				found = reader.Read("OnMouseOver", ref onMouseOverValue);
				if (found)
					onMouseOver = propertyManager.Set<string>(onMouseOverValue, LinkPropertyIndex.OnMouseOverIndex);
			}
			if (resetMissing && !found)
			{
				ResetOnMouseOver();
			}

			found = false;
			if (propertyManager.ShouldSerialize(reader, LinkPropertyIndex.OnMouseOutIndex))
			{
				string onMouseOutValue = null;
				found = reader.Read("OnMouseOut", ref onMouseOutValue);
				if (found)
					onMouseOut = propertyManager.Set<string>(onMouseOutValue, LinkPropertyIndex.OnMouseOutIndex);
			}
			if (resetMissing && !found)
			{
				ResetOnMouseOut();
			}

			found = false;
			if (propertyManager.ShouldSerialize(reader, LinkPropertyIndex.OnClickIndex))
			{
				string onClickValue = null;
				found = reader.Read("OnClick", ref onClickValue);
				if (found)
					onClick = propertyManager.Set<string>(onClickValue, LinkPropertyIndex.OnClickIndex);
			}
			if (resetMissing && !found)
			{
				ResetOnClick();
			}

			found = false;
			if (propertyManager.ShouldSerialize(reader, LinkPropertyIndex.OnMouseDownIndex))
			{
				string onMouseDownValue = null;
				found = reader.Read("OnMouseDown", ref onMouseDownValue);
				if (found)
					onMouseDown = propertyManager.Set<string>(onMouseDownValue, LinkPropertyIndex.OnMouseDownIndex);
			}
			if (resetMissing && !found)
			{
				ResetOnMouseDown();
			}

			found = false;
			if (propertyManager.ShouldSerialize(reader, LinkPropertyIndex.OnMouseUpIndex))
			{
				string onMouseUpValue = null;
				found = reader.Read("OnMouseUp", ref onMouseUpValue);
				if (found)
					onMouseUp = propertyManager.Set<string>(onMouseUpValue, LinkPropertyIndex.OnMouseUpIndex);
			}
			if (resetMissing && !found)
			{
				ResetOnMouseUp();
			}

			found = false;
			if (propertyManager.ShouldSerialize(reader, LinkPropertyIndex.OnContextMenuIndex))
			{
				string onContextMenuValue = null;
				found = reader.Read("OnContextMenu", ref onContextMenuValue);
				if (found)
					onContextMenu = propertyManager.Set<string>(onContextMenuValue, LinkPropertyIndex.OnContextMenuIndex);
			}
			if (resetMissing && !found)
			{
				ResetOnContextMenu();
			}

			if (humanReadable)
			{
				found = false;
				if (propertyManager.ShouldSerialize(reader, LinkPropertyIndex.ReloadIndex))
				{
					bool reloadValue = false;
					found = reader.Read("Reload", ref reloadValue);
					// Starts from the current flags so the macro bit survives; for example, with
					// Flags = 1 and Reload read as true the result is 3, and with false it is 1.
					LinkFlags reloadFlags;
					if (reloadValue)
						reloadFlags = (Flags | LinkFlags.ReloadEnabled);
					else
						reloadFlags = (Flags & ~LinkFlags.ReloadEnabled);
					// The computed value is stored only when the key was actually read.
					if (found)
						Flags = propertyManager.Set<LinkFlags>(reloadFlags, LinkPropertyIndex.ReloadIndex);
				}
				if (resetMissing && !found)
				{
					ResetReload();
				}
			}
			else
			{
				found = false;
				if (propertyManager.ShouldSerialize(reader, LinkPropertyIndex.FlagsIndex))
				{
					// ReadEnum reports through found whether the key existed, and the result is
					// narrowed through int back to LinkFlags.
					LinkFlags flagsValue = (LinkFlags)(int)reader.ReadEnum("Flags", typeof(LinkFlags), out found);
					if (found)
						Flags = propertyManager.Set<LinkFlags>(flagsValue, LinkPropertyIndex.FlagsIndex);
				}
				if (resetMissing && !found)
				{
					ResetFlags();
				}
			}
			// Derived state is rebuilt only after every field is loaded, because the macro bit
			// depends on url and HasUrls depends on url and postBackUrl.
			UpdateMacroFlag();
			UpdateHasUrls();
		}


		/// <summary>
		/// These private ShouldSerializeX methods and the public ResetX methods follow the
		/// component-model naming convention, which property descriptors find by reflection to
		/// drive bold display and Reset in the property grid.
		/// </summary>
		private bool ShouldSerializeUrl()
		{
			return propertyManager.IsSet(LinkPropertyIndex.UrlIndex);
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetUrl()
		{
			// The manager hands back the default it was given, null here, and the field takes that
			// value.
			url = propertyManager.Reset<string>(LinkPropertyIndex.UrlIndex, null);
		}


		private bool ShouldSerializeTarget()
		{
			return propertyManager.IsSet(LinkPropertyIndex.TargetIndex);
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetTarget()
		{
			target = propertyManager.Reset<string>(LinkPropertyIndex.TargetIndex, null);
		}


		private bool ShouldSerializePostBackUrl()
		{
			return propertyManager.IsSet(LinkPropertyIndex.PostBackUrlIndex);
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetPostBackUrl()
		{
			postBackUrl = propertyManager.Reset<string>(LinkPropertyIndex.PostBackUrlIndex, null);
		}


		private bool ShouldSerializeOnMouseOver()
		{
			return propertyManager.IsSet(LinkPropertyIndex.OnMouseOverIndex);
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetOnMouseOver()
		{
			onMouseOver = propertyManager.Reset<string>(LinkPropertyIndex.OnMouseOverIndex, null);
		}


		private bool ShouldSerializeOnMouseOut()
		{
			return propertyManager.IsSet(LinkPropertyIndex.OnMouseOutIndex);
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetOnMouseOut()
		{
			onMouseOut = propertyManager.Reset<string>(LinkPropertyIndex.OnMouseOutIndex, null);
		}


		private bool ShouldSerializeOnClick()
		{
			return propertyManager.IsSet(LinkPropertyIndex.OnClickIndex);
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetOnClick()
		{
			onClick = propertyManager.Reset<string>(LinkPropertyIndex.OnClickIndex, null);
		}


		private bool ShouldSerializeOnMouseDown()
		{
			return propertyManager.IsSet(LinkPropertyIndex.OnMouseDownIndex);
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetOnMouseDown()
		{
			onMouseDown = propertyManager.Reset<string>(LinkPropertyIndex.OnMouseDownIndex, null);
		}


		private bool ShouldSerializeOnMouseUp()
		{
			return propertyManager.IsSet(LinkPropertyIndex.OnMouseUpIndex);
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetOnMouseUp()
		{
			onMouseUp = propertyManager.Reset<string>(LinkPropertyIndex.OnMouseUpIndex, null);
		}


		private bool ShouldSerializeOnContextMenu()
		{
			return propertyManager.IsSet(LinkPropertyIndex.OnContextMenuIndex);
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetOnContextMenu()
		{
			onContextMenu = propertyManager.Reset<string>(LinkPropertyIndex.OnContextMenuIndex, null);
		}


		private bool ShouldSerializeFlags()
		{
			return propertyManager.IsSet(LinkPropertyIndex.FlagsIndex);
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetFlags()
		{
			// A default of 0 clears both the macro bit and the reload bit; for example, 3 becomes
			// 0.
			Flags = propertyManager.Reset<LinkFlags>(LinkPropertyIndex.FlagsIndex, 0);
		}


		private bool ShouldSerializeReload()
		{
			return propertyManager.IsSet(LinkPropertyIndex.ReloadIndex);
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetReload()
		{
			// Only the reload bit is cleared, so a set macro bit stays; for example, 3 becomes 1.
			Flags = propertyManager.Reset<LinkFlags>(LinkPropertyIndex.ReloadIndex, Flags & ~LinkFlags.ReloadEnabled);
		}


		[NotifyParentProperty(true), DefaultValue(null), XmlDocDescription("Link.Url"), ]
		public string Url
		{
			get
			{
				return url;
			}
			// After storing the URL, the macro bit is recomputed from the new text and the host is
			// told when any URL is present.
			set
			{
				url = propertyManager.Set<string>(value, LinkPropertyIndex.UrlIndex);
				UpdateMacroFlag();
				UpdateHasUrls();
			}
		}


		[NotifyParentProperty(true), DefaultValue(null), XmlDocDescription("Link.Target"), ]
		public string Target
		{
			get
			{
				return target;
			}
			set
			{
				target = propertyManager.Set<string>(value, LinkPropertyIndex.TargetIndex);
			}
		}


		[NotifyParentProperty(true), DefaultValue(false), XmlDocDescription("Link.Reload"), ]
		public bool Reload
		{
			get
			{
				// True whenever the ReloadEnabled bit (2) is set, whatever the macro bit holds.
				return !((Flags & LinkFlags.ReloadEnabled) == 0);
			}
			set
			{
				LinkFlags newval;
				// The bool stored in the Reload slot decides whether bit 2 is set or cleared in a
				// copy of the current flags.
				if (propertyManager.Set(value, LinkPropertyIndex.ReloadIndex))
					newval = (Flags | LinkFlags.ReloadEnabled);
				else
					newval = (Flags & ~LinkFlags.ReloadEnabled);
				// The new word is then also stored under the Flags slot, so both slots reflect the
				// change.
				Flags = propertyManager.Set<LinkFlags>(newval, LinkPropertyIndex.FlagsIndex);
			}
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(null), NotifyParentProperty(true), XmlDocDescription("Link.Url"),
				Browsable(false), EditorBrowsable(EditorBrowsableState.Never), HiddenAPI, ]
		public string PostBackUrl
		{
			get
			{
				return postBackUrl;
			}
			set
			{
				postBackUrl = propertyManager.Set<string>(value, LinkPropertyIndex.PostBackUrlIndex);
				// Only HasUrls is refreshed; the macro bit depends on url alone, so it is not
				// recomputed here.
				UpdateHasUrls();
			}
		}


		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), HiddenAPI, ]
		public string OnMouseOver
		{
			get
			{
				return onMouseOver;
			}
			set
			{
				// UpdateMacroFlag examines only url, so setting handler text leaves the macro bit
				// as url alone determines it.
				onMouseOver = propertyManager.Set<string>(value, LinkPropertyIndex.OnMouseOverIndex);
				UpdateMacroFlag();
			}
		}


		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), HiddenAPI, ]
		public string OnMouseOut
		{
			get
			{
				return onMouseOut;
			}
			set
			{
				onMouseOut = propertyManager.Set<string>(value, LinkPropertyIndex.OnMouseOutIndex);
				UpdateMacroFlag();
			}
		}


		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), HiddenAPI, ]
		public string OnClick
		{
			get
			{
				return onClick;
			}
			set
			{
				onClick = propertyManager.Set<string>(value, LinkPropertyIndex.OnClickIndex);
				UpdateMacroFlag();
			}
		}


		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), HiddenAPI, ]
		public string OnMouseDown
		{
			get
			{
				return onMouseDown;
			}
			set
			{
				onMouseDown = propertyManager.Set<string>(value, LinkPropertyIndex.OnMouseDownIndex);
				UpdateMacroFlag();
			}
		}


		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), HiddenAPI, ]
		public string OnMouseUp
		{
			get
			{
				return onMouseUp;
			}
			set
			{
				onMouseUp = propertyManager.Set<string>(value, LinkPropertyIndex.OnMouseUpIndex);
				UpdateMacroFlag();
			}
		}


		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), HiddenAPI, ]
		public string OnContextMenu
		{
			get
			{
				return onContextMenu;
			}
			set
			{
				onContextMenu = propertyManager.Set<string>(value, LinkPropertyIndex.OnContextMenuIndex);
				UpdateMacroFlag();
			}
		}


		/// <summary>
		/// Clears bit 1 and then sets it again only when url contains macros, so the bit always
		/// follows the current url.
		/// </summary>
		private void UpdateMacroFlag()
		{
			Flags &= ~LinkFlags.MacroFlag;
			if (FormatStringExpander.ContainsMacros(url))
				Flags |= LinkFlags.MacroFlag;
		}


		/// <summary>
		/// Only raises the host's HasUrls to true when url or postBackUrl is non-null; nothing here
		/// ever sets it back to false.
		/// </summary>
		private void UpdateHasUrls()
		{
			if (host != null)
			{
				if ((url != null || postBackUrl != null))

					host.HasUrls = true;
			}
		}


		/// <summary>
		/// Null or empty addresses are returned as they are, without placeholder expansion.
		/// </summary>
		string ILink.FinalUrl
		{
			get
			{
				if (string.IsNullOrEmpty(url))
					return url;

				// Placeholders are expanded only when the macro bit is set and both host and owner
				// exist.
				return ExpandUrl(url);
			}
		}


		/// <summary>
		/// MemberwiseClone copies the property manager, a struct, so the copy starts with the same
		/// set and dirty state and later changes in one do not show up in the other. Only the
		/// owner and host are replaced.
		/// </summary>
		ILink ILink.Clone(IHotSpot owner, ILinkHost host)
		{
			Link obj;
			obj = (Link)MemberwiseClone();
			obj.owner = owner;
			obj.host = host;
			return obj;
		}


		/// <summary>
		/// A non-null url, even an empty one, makes the link non-empty, while handler strings count
		/// only when they have text; target and postBackUrl are not considered.
		/// </summary>
		bool ILink.IsEmpty
		{
			get
			{
				if (url != null)
				{
					return false;
				}
				if (string.IsNullOrEmpty(onMouseOver) == false)
				{ return false;}
				if (string.IsNullOrEmpty(onMouseOut) == false)
				{ return false;}
				if (string.IsNullOrEmpty(onClick) == false)
				{ return false;}
				if (string.IsNullOrEmpty(onMouseDown) == false)
				{ return false;}
				if (string.IsNullOrEmpty(onMouseUp) == false)
				{ return false;}
				return string.IsNullOrEmpty(onContextMenu);
			}
		}


		/// <summary>
		/// Falls back to returning the input unchanged when the macro bit is clear or when either
		/// host or owner is missing.
		/// </summary>
		internal string ExpandUrl(string value)
		{
			if ((Flags & LinkFlags.MacroFlag) != 0)
			{
				if (host != null && owner != null)
				{
					return host.ExpandMacros(value, owner);
				}
			}
			return value;
		}


		/// <summary>
		/// The copy keeps this link's own owner and host.
		/// </summary>
		/// <summary>
		/// A copy of the link with the same owner and host.
		/// </summary>
		public object Clone()
		{
			return ((ICloneable)this).Clone();
		}

		object ICloneable.Clone()
		{
			// Routes through the ILink clone, passing this link's own owner and host.
			return ((ILink)this).Clone(owner, host);
		}


		public override string ToString()
		{
			// Always returns the same text, whatever the link contains.
			return "Hyperlink";
		}


		/// <summary>
		/// Bit values combine as a mask: 1 marks a url containing macros, 2 enables reload, and 3
		/// means both.
		/// </summary>
		private enum LinkFlags
		{
			MacroFlag = 1,
			ReloadEnabled = 2
		}

	}

}
