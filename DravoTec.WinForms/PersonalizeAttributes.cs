/*
 * Holds one chart's personalization settings (a name, four on/off options packed into a single
 * ExportFlags value, and a store kind) and saves or restores the chart's template, either to a
 * file or to an in-memory snapshot. The settings persist through PropertyManager slots. Depending
 * on style bit 2 of the writer or reader, the options go out as four separate boolean entries or
 * as one combined Flags enum. Save(name) and Load(name) first raise Personalizing, which can
 * cancel the work or supply a stream. SetAsDefault captures a snapshot into m_stream, and
 * RestoreState later replays it.
 */
using System;
using System.IO;
using System.ComponentModel;
using SysaVo.WinForms;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public sealed class PersonalizeAttributes : IPropertyManagerContainer, IPersistable, IDisposable
	{
		const char FileSeparator = 'S';
		const char FileBase = 'L';
		const string FileName = "Auto";

		/// <summary>
		/// Slot indexes into s_propertyIds, so each constant must equal the position of its
		/// matching name in that array.
		/// </summary>
		private static class FlagSlots
		{
			public const int NameSlot = 0;
			public const int FlagsSlot = 1;
			public const int AutoLoadSlot = 2;
			public const int AutoSaveSlot = 3;
			public const int EnableRestoreSlot = 4;
			public const int EnabledSlot = 5;
			public const int StoreSlot = 6;
		}
		static readonly string[] s_propertyIds = new string[]
		{
			"Name",
			"Flags",
			"AutoLoad",
			"AutoSave",
			"EnableRestore",
			"Enabled",
			"Store"
		};
		/// <summary>
		/// Tracks which slots were set or made dirty. Save, Load, ShouldSerializeX and ResetX all
		/// consult it by slot index.
		/// </summary>
		PropertyManager m_properties = new PropertyManager(s_propertyIds, new int[0]);

		Chart m_chart;

		string m_name;
		
		/// <summary>
		/// Snapshot written by SetAsDefault. While it is non-null, CanRestore is true and
		/// RestoreState can replay it.
		/// </summary>
		Stream m_stream;
		
		PersonalizationStore m_store;

		ExportFlags m_flags;

		private PropertyManager.ContainerCollection GetAllManagers()
		{
			return null;
		}
		/// <summary>
		/// Writes the slot state first and then reports the set/dirty summary, so callers get both
		/// the bytes and the flags in a single call.
		/// </summary>
		private void ResolveNestedProperties(BinaryWriter writer, int serializationType, int formatVersion, bool forceSerialization, out bool anySet, out bool anyDirty)
		{
			this.m_properties.SaveState(writer, serializationType, formatVersion);
			anySet = this.m_properties.IsAnySet;
			anyDirty = this.m_properties.IsAnyDirty;
		}
		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter writer, int serializationType, int formatVersion, bool forceSerialization, out bool anySet, out bool anyDirty)
		{
			ResolveNestedProperties(writer, serializationType, formatVersion, forceSerialization, out anySet, out anyDirty);
		}
		private void RestorePropertyManagers(BinaryReader reader, int serializationType, int formatVersion, bool isDefault)
		{
			this.m_properties.RestoreFromState(reader, serializationType, formatVersion);
		}
		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader reader, int serializationType, int formatVersion, bool isDefault)
		{
			RestorePropertyManagers(reader, serializationType, formatVersion, isDefault);
		}
		private void ResetDirty()
		{
			this.m_properties.ResetDirty();
		}
		void IPropertyManagerContainer.ResetDirty()
		{
			ResetDirty();
		}
		private void MakeSetDirty()
		{
			this.m_properties.MakeSetDirty();
		}
		void IPropertyManagerContainer.MakeSetDirty()
		{
			MakeSetDirty();
		}
		void IPersistable.Save(IPersistWriter writer)
		{
			Save(writer);
		}
		private void Save(IPersistWriter writer)
		{
			this.m_properties.Save(writer);
			// Style bit 2 chooses the layout: four named booleans when set, one packed Flags enum
			// when clear. Load must see the same bit to read back what was written.
			bool separateFlags = (((int)((IPersistBase)writer).Style) & 2) != 0;

			if (this.m_properties.ShouldSerialize(writer, FlagSlots.NameSlot))
			{
				writer.Write("Name", this.m_name);
			}
			if (separateFlags)
			{
				if (this.m_properties.ShouldSerialize(writer, FlagSlots.AutoLoadSlot))
				{
					writer.Write("AutoLoad", this.AutoLoad);
				}
				if (this.m_properties.ShouldSerialize(writer, FlagSlots.AutoSaveSlot))
				{
					writer.Write("AutoSave", this.AutoSave);
				}
				if (this.m_properties.ShouldSerialize(writer, FlagSlots.EnableRestoreSlot))
				{
					writer.Write("EnableRestore", this.EnableRestore);
				}
				if (this.m_properties.ShouldSerialize(writer, FlagSlots.EnabledSlot))
				{
					writer.Write("Enabled", this.Enabled);
				}
			}
			else
			{
				if (this.m_properties.ShouldSerialize(writer, FlagSlots.FlagsSlot))
				{
					writer.WriteEnum("Flags", (ulong)this.Flags, typeof(ExportFlags));
				}
			}
			if (this.m_properties.ShouldSerialize(writer, FlagSlots.StoreSlot))
			{
				writer.WriteEnum("Store", (ulong)this.m_store, typeof(PersonalizationStore));
			}
		}
		void IPersistable.Load(IPersistReader reader)
		{
			Load(reader);
		}
		private void Load(IPersistReader reader)
		{
			this.m_properties.Load(reader);
			// Load checks bit 2 exactly as Save does, so a stream must be read with the style it
			// was written with.
			bool separateFlags = (((int)((IPersistBase)reader).Style) & 2) != 0;
			// When style bit 1 is clear, any entry that is skipped or absent is reset to its
			// default instead of keeping its current value.
			bool resetMissing = (((int)((IPersistBase)reader).Style) & 1) == 0;
			// found starts false, so a Name slot that is not serialized counts as missing and
			// triggers ResetName under resetMissing.
			bool found = false;

			if (this.m_properties.ShouldSerialize(reader, FlagSlots.NameSlot))
			{
				string name = null;
				found = reader.Read("Name", ref name);
				if (found)
				{
					this.m_name = m_properties.Set<string>(name, FlagSlots.NameSlot);
				}
			}
			if (resetMissing && !found)
			{
				ResetName();
			}

			if (separateFlags)
			{
				// found is cleared before each entry so that a hit on an earlier entry cannot hide
				// a miss on this one.
				found = false;
				if (this.m_properties.ShouldSerialize(reader, FlagSlots.AutoLoadSlot))
				{
					bool autoLoad = false;
					found = reader.Read("AutoLoad", ref autoLoad);
					// Each option maps to one ExportFlags bit (AutoLoad to Plain, AutoSave to
					// Grid, EnableRestore to Header, Enabled to Border). The new value is built
					// from the current Flags, so each entry read here builds on the bits left by
					// the one before.
					ExportFlags flags = autoLoad ? (this.Flags | ExportFlags.Plain) : (this.Flags & ~ExportFlags.Plain);
					if (found)
					{
						this.Flags = m_properties.Set<ExportFlags>(flags, FlagSlots.AutoLoadSlot);
					}
				}
				if (resetMissing && !found)
				{
					ResetAutoLoad();
				}

				found = false;
				if (this.m_properties.ShouldSerialize(reader, FlagSlots.AutoSaveSlot))
				{
					bool autoSave = false;
					found = reader.Read("AutoSave", ref autoSave);
					ExportFlags flags = autoSave ? (this.Flags | ExportFlags.Grid) : (this.Flags & ~ExportFlags.Grid);
					if (found)
					{
						this.Flags = m_properties.Set<ExportFlags>(flags, FlagSlots.AutoSaveSlot);
					}
				}
				if (resetMissing && !found)
				{
					ResetAutoSave();
				}

				found = false;
				if (this.m_properties.ShouldSerialize(reader, FlagSlots.EnableRestoreSlot))
				{
					bool enableRestore = false;
					found = reader.Read("EnableRestore", ref enableRestore);
					ExportFlags flags = enableRestore ? (this.Flags | ExportFlags.Header) : (this.Flags & ~ExportFlags.Header);
					if (found)
					{
						this.Flags = m_properties.Set<ExportFlags>(flags, FlagSlots.EnableRestoreSlot);
					}
				}
				if (resetMissing && !found)
				{
					ResetEnableRestore();
				}

				found = false;
				if (this.m_properties.ShouldSerialize(reader, FlagSlots.EnabledSlot))
				{
					bool enabled = false;
					found = reader.Read("Enabled", ref enabled);
					ExportFlags flags = enabled ? (this.Flags | ExportFlags.Border) : (this.Flags & ~ExportFlags.Border);
					if (found)
					{
						this.Flags = m_properties.Set<ExportFlags>(flags, FlagSlots.EnabledSlot);
					}
				}
				if (resetMissing && !found)
				{
					ResetEnabled();
				}
			}
			else
			{
				found = false;
				if (this.m_properties.ShouldSerialize(reader, FlagSlots.FlagsSlot))
				{
					// The packed layout restores every option bit at once and records it only in
					// FlagsSlot, not in the per-option slots.
					ExportFlags exportFlags = (ExportFlags)(int)reader.ReadEnum("Flags", typeof(ExportFlags), out found);
					if (found)
					{
						this.Flags = m_properties.Set<ExportFlags>(exportFlags, FlagSlots.FlagsSlot);
					}
				}
				if (resetMissing && !found)
				{
					ResetFlags();
				}
			}

			found = false;
			if (this.m_properties.ShouldSerialize(reader, FlagSlots.StoreSlot))
			{
				PersonalizationStore store = (PersonalizationStore)(int)reader.ReadEnum("Store", typeof(PersonalizationStore), out found);
				if (found)
				{
					this.m_store = m_properties.Set<PersonalizationStore>(store, FlagSlots.StoreSlot);
				}
			}
			if (resetMissing && !found)
			{
				ResetStore();
			}
		}

		private bool ShouldSerializeName()
		{
			return this.m_properties.IsSet(FlagSlots.NameSlot);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetName()
		{
			// Resetting to null makes the Name getter fall back to the chart's ID.
			this.m_name = this.m_properties.Reset<string>(FlagSlots.NameSlot, null);
		}
		private bool ShouldSerializeFlags()
		{
			return this.m_properties.IsSet(FlagSlots.FlagsSlot);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetFlags()
		{
			this.Flags = this.m_properties.Reset<ExportFlags>(FlagSlots.FlagsSlot, ExportFlags.Combined);
		}
		private bool ShouldSerializeAutoLoad()
		{
			return this.m_properties.IsSet(FlagSlots.AutoLoadSlot);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetAutoLoad()
		{
			// AutoLoad and AutoSave reset by clearing their bits. EnableRestore and Enabled reset
			// by setting theirs, which matches the DefaultValue attributes on those properties.
			this.Flags = this.m_properties.Reset<ExportFlags>(FlagSlots.AutoLoadSlot, this.Flags & ~ExportFlags.Plain);
		}
		private bool ShouldSerializeAutoSave()
		{
			return this.m_properties.IsSet(FlagSlots.AutoSaveSlot);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetAutoSave()
		{
			this.Flags = this.m_properties.Reset<ExportFlags>(FlagSlots.AutoSaveSlot, this.Flags & ~ExportFlags.Grid);
		}
		private bool ShouldSerializeEnableRestore()
		{
			return this.m_properties.IsSet(FlagSlots.EnableRestoreSlot);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetEnableRestore()
		{
			this.Flags = this.m_properties.Reset<ExportFlags>(FlagSlots.EnableRestoreSlot, this.Flags | ExportFlags.Header);
		}
		private bool ShouldSerializeEnabled()
		{
			return this.m_properties.IsSet(FlagSlots.EnabledSlot);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetEnabled()
		{
			this.Flags = this.m_properties.Reset<ExportFlags>(FlagSlots.EnabledSlot, this.Flags | ExportFlags.Border);
		}
		private bool ShouldSerializeStore()
		{
			return this.m_properties.IsSet(FlagSlots.StoreSlot);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetStore()
		{
			this.m_store = this.m_properties.Reset<PersonalizationStore>(FlagSlots.StoreSlot, PersonalizationStore.IsolatedStorage);
		}

		internal PersonalizeAttributes(Chart chart)
		{
			// Assigned straight to the field rather than through the manager, so the initial
			// Combined value is not marked as set and is not serialized.
			Flags = ExportFlags.Combined;
			m_chart = chart;
		}

		[HiddenAPI]
		public void Dispose()
		{
			if (this.m_stream != null)
			{
				this.m_stream.Close();
			}
		}

		[DefaultValue(ExportFlags.Combined)]
		internal ExportFlags Flags
		{
			get
			{
				return this.m_flags;
			}
			set
			{
				this.m_flags = value;
			}
		}
		/// <summary>
		/// When enabled is true, the mask is ORed into the current Flags; otherwise its bits are
		/// cleared from Flags. For example, with Flags = Header|Border, calling SetFlags(Grid,
		/// true) gives Header|Border|Grid, and calling SetFlags(Header, false) gives Border. The
		/// result is recorded in FlagsSlot, so the packed layout also sees the change.
		/// </summary>
		private void SetFlags(ExportFlags mask, bool enabled)
		{
			if (enabled)
			{
				mask |= Flags;
			}
			else
			{
				mask = Flags & ~mask;
			}
			Flags = m_properties.Set<ExportFlags>(mask, FlagSlots.FlagsSlot);
		}

		internal void AttachChart(Chart chart)
		{
			m_chart = chart;
		}

		/// <summary>
		/// Reads the outer Serializer record and then replays its template bytes into the chart.
		/// The second byte block goes to the chart's property managers only when restoreProperties
		/// is true.
		/// </summary>
		private void Deserize(Stream stream, bool fullDeserialize, bool restoreProperties)
		{
			PersistBinaryRead deserializer = new PersistBinaryRead(stream);
			Serializer store = new Serializer();

			((IPersistable)store).Load(deserializer);
			deserializer.Dispose();

			MemoryStream templateStream = new MemoryStream(store.GetTemplate());

			PersistBinaryRead templateDeserializer = new PersistBinaryRead(templateStream);

			// A full load merges into the current chart instead of replacing it, and then marks
			// the chart dirty because it now differs from its default.
			if (fullDeserialize)
			{
				templateDeserializer.Style |= PersistableStyle.Merge;
			}

			m_chart.LoadPersisted(templateDeserializer);

			if (fullDeserialize)
			{
				m_chart.Dirty = true;
			}

			templateStream.Close();
			templateDeserializer.Dispose();

			if (restoreProperties)
			{
				MemoryStream miscStream = new MemoryStream(store.GetOther());
				((IPropertyManagerContainer)m_chart).RestorePropertyManagers(new BinaryReader(miscStream), 0, 0, false);
				miscStream.Close();
			}
		}
		/// <summary>
		/// Whatever SaveToMemory writes through miscSerializer lands in miscStream, which Deserize
		/// feeds to RestorePropertyManagers. Both byte blocks are wrapped in one Serializer record
		/// written to the target stream. Passing forceSerializeAll chooses Full rather than
		/// Optimized output.
		/// </summary>
		private void Serialize(Stream stream, bool forceSerializeAll)
		{
			PersistBinaryWrite serializer = new PersistBinaryWrite(stream);
			MemoryStream miscStream = new MemoryStream();

			PersistBinaryWrite miscSerializer = new PersistBinaryWrite(miscStream);
			miscSerializer.SerializationType = forceSerializeAll ? SerializationType.Full : SerializationType.Optimized;
			MemoryStream templateStream = m_chart.SaveToMemory(miscSerializer, m_chart.TemplateContents, true);

			Serializer store = new Serializer();
			store.SetTemplate(templateStream.ToArray());
			store.SetOther(miscStream.ToArray());
			((IPersistable)store).Save(serializer);

			serializer.Dispose();
			miscSerializer.Dispose();
		}
		private string GetPath(string name)
		{
			// With a chart ID of "chart1" and no Name set, GetPath("Auto") returns "chart1_Auto".
			return Name + '_' + name;
		}

		public override string ToString()
		{
			return "Personalization Attributes";
		}

		[NotifyParentProperty(true)]
		[XmlDocDescription("PersonalizeAttributes.Name")]
		public string Name
		{
			get
			{
				// Both null and empty fall back to the chart ID, so the file path always has a
				// prefix as long as the chart has an ID.
				if (string.IsNullOrEmpty(m_name))
				{
					return m_chart.ID;
				}
				return m_name;
			}
			set
			{
				m_name = m_properties.Set<string>(value, FlagSlots.NameSlot);
			}
		}
		
		[NotifyParentProperty(true)]
		[DefaultValue(false)]
		[XmlDocDescription("PersonalizeAttributes.AutoLoad")]
		public bool AutoLoad
		{
			get
			{
				return (Flags & ExportFlags.Plain) != 0;
			}
			set
			{
				// The value passes through the option's own slot first, which marks it set, and
				// SetFlags then also marks FlagsSlot. Both layouts therefore serialize the change.
				SetFlags(ExportFlags.Plain, m_properties.Set<bool>(value, FlagSlots.AutoLoadSlot));
			}
		}
		
		[DefaultValue(false)]
		[NotifyParentProperty(true)]
		[XmlDocDescription("PersonalizeAttributes.AutoSave")]
		public bool AutoSave
		{
			get
			{
				return (Flags & ExportFlags.Grid) != 0;
			}
			set
			{
				SetFlags(ExportFlags.Grid, m_properties.Set<bool>(value, FlagSlots.AutoSaveSlot));
			}
		}
		
		[NotifyParentProperty(true)]
		[DefaultValue(true)]
		[XmlDocDescription("PersonalizeAttributes.EnableRestore")]
		public bool EnableRestore
		{
			get
			{
				return (Flags & ExportFlags.Header) != 0;
			}
			set
			{
				SetFlags(ExportFlags.Header, m_properties.Set<bool>(value, FlagSlots.EnableRestoreSlot));
			}
		}
		
		[DefaultValue(true)]
		[XmlDocDescription("PersonalizeAttributes.Enabled")]
		[NotifyParentProperty(true)]
		public bool Enabled
		{
			get
			{
				return (Flags & ExportFlags.Border) != 0;
			}
			set
			{
				SetFlags(ExportFlags.Border, m_properties.Set<bool>(value, FlagSlots.EnabledSlot));
			}
		}

		[XmlDocDescription("PersonalizeAttributes.Store")]
		[DefaultValue(PersonalizationStore.IsolatedStorage)]
		[NotifyParentProperty(true)]
		public PersonalizationStore Store
		{
			get
			{
				return m_store;
			}
			set
			{
				m_store = m_properties.Set<PersonalizationStore>(value, FlagSlots.StoreSlot);
			}
		}

		public void RestoreDefault()
		{
			RestoreState(false);
		}
		
		/// <summary>
		/// RestoreState does nothing when there is no snapshot. Passing force = false
		/// (RestoreDefault's case) closes and drops the snapshot after replaying it, so it can be
		/// restored only once. Passing force = true keeps it for later restores.
		/// </summary>
		internal void RestoreState(bool force)
		{
			if (!CanRestore)
			{
				return;
			}
			Free();
			m_stream.Position = 0;
			// The snapshot replaces the chart without merge, and the chart is then treated as
			// clean because it matches its default.
			Deserize(m_stream, false, false);
			m_chart.Dirty = false;
			if (!force)
			{
				m_stream.Close();
				m_stream = null;
			}
			// The undo history is cleared so that undo cannot step back across the restore.
			m_chart.UndoRedo.ClearHistory();
		}
		
		/// <summary>
		/// Loads from the fixed "Auto" file name, then clears undo history so undo cannot reach the
		/// state from before the load.
		/// </summary>
		public bool Load()
		{
			bool res = Load(FileName);
			m_chart.UndoRedo.ClearHistory();
			return res;
		}

		public bool Save()
		{
			return Save(FileName);
		}

		public event PersonalizeEventHandler Personalizing;

		private void OnPersonalizing(PersonalizeEventArgs e)
		{
			// The delegate is copied to a local first so the null check and the call act on the
			// same handler list. The chart, not this object, is passed as the sender.
			PersonalizeEventHandler eventHandler = Personalizing;
			if (eventHandler != null)
			{
				eventHandler(m_chart, e);
			}
		}

		public bool CanRestore
		{
			get
			{
				return this.m_stream != null;
			}
		}

		public void SetAsDefault()
		{
			this.m_chart.Dirty = false;
			// An existing snapshot stream is rewritten from its start rather than replaced.
			if (this.m_stream != null)
			{
				this.m_stream.Position = 0;
			}
			else
			{
				this.m_stream = new MemoryStream();
			}
			// The snapshot uses Optimized serialization, unlike Save(name), which forces Full.
			this.Serialize(this.m_stream, false);
			this.m_chart.RepaintChart(RepaintFlags.CommandsOther);
		}
		private void Free()
		{
		}

		private Stream Open(string name, FileAccess access)
		{
			FileMode mode;
			string data;
			string fileName = GetPath(name);
			// Write access uses Create, which makes a new file or overwrites one. Every other
			// access uses Open, which fails when the file is absent, and that failure returns
			// null.
			switch (access)
			{
			case FileAccess.Write:
				mode = FileMode.Create;
				break;
			default:
				mode = FileMode.Open;
				break;
			}

			// The folder is built from the application data path, a fixed vendor segment, the
			// product name and the product version, so each product version reads and writes its
			// own files.
			data = string.Format("{0}{1}Sample Vendor{1}{2}{1}{3}", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Path.DirectorySeparatorChar, Singleton<DravoTecProductInfo>.Instance.Name, Singleton<DravoTecProductInfo>.Instance.Version);

			// Any IO or permission failure while creating the folder, and any failure opening the
			// file, returns null, so Save and Load report false instead of throwing.
			try
			{
				if (!Directory.Exists(data))
				{
					Directory.CreateDirectory(data);
				}
			}
			catch (System.IO.IOException)
			{
				return null;
			}
			catch (System.UnauthorizedAccessException)
			{
				return null;
			}

			try
			{
				return new FileStream(Path.Combine(data, fileName), mode, access);
			}
			catch
			{
				return null;
			}
		}

		public bool Save(string name)
		{
			PersonalizeEventArgs e = new PersonalizeEventArgs(PersonalizeAction.Save, null);
			OnPersonalizing(e);
			// A handler that sets Handled claims the save, and the method returns true without
			// writing anything.
			if (e.Handled)
			{
				return true;
			}
			// A handler may supply its own stream. It is used in place of the file and is closed
			// after writing, just like the file stream.
			Stream stream = e.Stream;
			
			if (stream == null)
			{
				stream = Open(name, FileAccess.Write);
			}
			if (stream == null)
			{
				return false;
			}
			
			Serialize(stream, true);
			stream.Close();
			return true;
		}
		
		public bool Load(string name)
		{
			// Before loading, a clean chart has its current state captured as the default, so
			// RestoreDefault can undo the load.
			if (!m_chart.Dirty)
			{
				SetAsDefault();
			}
			// The event is raised with PersonalizeAction.Load, so handlers can tell it from a save.
			PersonalizeEventArgs e = new PersonalizeEventArgs(PersonalizeAction.Load, null);
			OnPersonalizing(e);
			if (e.Handled)
			{
				return true;
			}

			Stream stream = e.Stream;

			if (stream == null)
			{
				stream = Open(name, FileAccess.Read);
			}
			if (stream == null)
			{
				return false;
			}
			// Flags is saved before Deserize and put back afterward, so the personalization
			// options stay as they were whatever the loaded data contains.
			ExportFlags flags = Flags;
			Deserize(stream, true, true);
			Flags = flags;
			stream.Close();
			return true;
		}

	}
}
