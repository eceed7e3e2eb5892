using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms
{
	/// <summary>
	/// The commands of a control: the ones of its definition (loaded by <see cref="Init"/> from a resource set), the
	/// ones extensions add, and the image strip their images come from.
	/// </summary>
	public sealed class CommandCollection : ICommandCollection, IEnumerable<Command>, IPersistable, IPropertyManagerContainer, IDisposable
	{
		/// <summary>
		/// Shows the menus of the commands; the control sets it before the first menu is shown.
		/// </summary>
		public static ICommandUI CmdUI;

		/// <summary>
		/// The size of one image of the image strip.
		/// </summary>
		public static readonly Size ImageSize = new Size(16, 16);

		// Resource keys of the definition: the command records and the image strip.
		const string RecordsResourceKey = "Commands";
		const string ImagesResourceKey = "Images";

		List<Command> m_commands = new List<Command>();
		Dictionary<int, int> m_indexFromId = new Dictionary<int, int>();
		List<Image> m_images = new List<Image>();
		CultureInfo m_culture = CultureInfo.CurrentUICulture;
		ICommandPainter m_painter;
		bool m_ignoreDirty;
		int m_idBase;
		int m_definitionCount;
		int m_lastId;
		int m_subMenuId;
		int m_nextReservedId;
		List<KeyValuePair<int, int>> m_reserved = new List<KeyValuePair<int, int>>();

		public event CommandEventHandler CommandEvent;

		/// <summary>
		/// Occurs after a command changed, so the menus and toolbars showing it can update.
		/// </summary>
		public event CommandEventHandler CommandChanged;

		public CommandCollection()
		{
		}

		#region Definition

		/// <summary>
		/// Loads <paramref name="count"/> commands of the definition from <paramref name="resources"/>: their records
		/// (image index, style and sub commands) from the "Commands" binary, their texts from the strings keyed by
		/// their number. Their ids start at <paramref name="idBase"/>; ids up to <paramref name="lastId"/> are kept
		/// for the definition.
		/// </summary>
		public void Init(ResourceSet resources, int count, int idBase, int lastId, int subMenuId)
		{
			m_idBase = idBase;
			m_definitionCount = count;
			m_lastId = lastId;
			m_subMenuId = subMenuId;
			if (m_nextReservedId <= lastId)
				m_nextReservedId = lastId + 1;

			int imageOffset = m_images.Count;
			if (resources != null)
			{
				Image strip = resources.GetObject(ImagesResourceKey) as Image;
				if (strip != null)
					AppendImage(strip);
			}

			byte[] records = resources != null ? resources.GetObject(RecordsResourceKey) as byte[] : null;
			ResourceReaderState state = new ResourceReaderState();
			state.SetResourceSet(resources);
			MemoryStream stream = null;
			if (records != null)
			{
				stream = new MemoryStream(records, false);
				state.SetMemoryStream(stream);
				state.SetBinaryReader(new BinaryReader(stream));
			}

			try
			{
				for (int i = 0; i < count; i++)
				{
					int id = idBase + i;
					int index;
					Command command;
					if (m_indexFromId.TryGetValue(id, out index))
					{
						// A command loaded before (or read from a file) keeps the properties set on it.
						command = m_commands[index];
						if (records != null)
							command.LoadRecord(ref state, i, idBase, imageOffset);
						continue;
					}

					if (records != null && stream.Length >= 4 + (i + 1) * 16)
						command = new Command(this, ref state, m_commands.Count, i, idBase, imageOffset);
					else
					{
						command = new Command(this, m_commands.Count, id);
						if (resources != null)
							((ICommand)command).Text = resources.GetString(i.ToString(m_culture));
					}
					AddCommand(command);
				}
			}
			finally
			{
				if (stream != null)
					stream.Dispose();
			}
		}

		public int SubMenuId
		{
			get { return m_subMenuId; }
		}

		#endregion

		#region Collection

		public int Count
		{
			get { return m_commands.Count; }
		}

		/// <summary>
		/// Returns the command with the id <paramref name="id"/>, or null.
		/// </summary>
		public Command this[int id]
		{
			get
			{
				int index;
				if (m_indexFromId.TryGetValue(id, out index))
					return m_commands[index];
				return null;
			}
		}

		/// <summary>
		/// Returns the command at <paramref name="index"/>.
		/// </summary>
		internal Command GetSub(int index)
		{
			return m_commands[index];
		}

		/// <summary>
		/// Returns the command with the id <paramref name="id"/>, or null.
		/// </summary>
		public Command GetCommandFromIndex(int id)
		{
			Command command = this[id];
			if (command == null && id >= 0 && id < m_definitionCount)
			{
				// A definition command can also be asked for by its number.
				command = this[m_idBase + id];
			}
			return command;
		}

		/// <summary>
		/// Returns the position of the command with the id <paramref name="id"/>, or -1.
		/// </summary>
		public int GetCommandIndexFromID(int id)
		{
			int index;
			if (m_indexFromId.TryGetValue(id, out index))
				return index;
			return -1;
		}

		public int Add(Command command)
		{
			if (command == null)
				throw new ArgumentNullException("command");
			if (m_indexFromId.ContainsKey(command.ID))
				throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "A command with the id {0} is already in the collection.", command.ID), "command");
			return AddCommand(command);
		}

		private int AddCommand(Command command)
		{
			int index = m_commands.Count;
			m_commands.Add(command);
			m_indexFromId[command.ID] = index;
			command.Attach(this, index);
			return index;
		}

		/// <summary>
		/// Removes the command with the id <paramref name="id"/>.
		/// </summary>
		public void Remove(int id)
		{
			int index = GetCommandIndexFromID(id);
			if (index >= 0)
				RemoveAt(index);
		}

		public void RemoveAt(int index)
		{
			m_commands.RemoveAt(index);
			// The commands after the removed one move up.
			m_indexFromId.Clear();
			for (int i = 0; i < m_commands.Count; i++)
			{
				m_commands[i].Index = i;
				m_indexFromId[m_commands[i].ID] = i;
			}
		}

		public void Clear()
		{
			m_commands.Clear();
			m_indexFromId.Clear();
		}

		public IEnumerator<Command> GetEnumerator()
		{
			return new CommandCollectionEnumerator(this);
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#endregion

		#region Images

		/// <summary>
		/// The images of the commands, 16x16 each.
		/// </summary>
		public IList<Image> Images
		{
			get { return m_images.AsReadOnly(); }
		}

		/// <summary>
		/// Appends the 16x16 images of the strip <paramref name="strip"/> and returns the index of the first one.
		/// </summary>
		public int AppendImage(Image strip)
		{
			int first = m_images.Count;
			if (strip == null)
				return first;

			int count = Math.Max(1, strip.Width / ImageSize.Width);
			for (int i = 0; i < count; i++)
			{
				Bitmap image = new Bitmap(ImageSize.Width, ImageSize.Height);
				using (Graphics g = Graphics.FromImage(image))
				{
					g.DrawImage(strip, new Rectangle(Point.Empty, ImageSize), new Rectangle(i * ImageSize.Width, 0, ImageSize.Width, Math.Min(ImageSize.Height, strip.Height)), GraphicsUnit.Pixel);
				}
				m_images.Add(image);
			}
			return first;
		}

		/// <summary>
		/// Returns the image at <paramref name="index"/>, or null.
		/// </summary>
		public Image GetImage(int index)
		{
			if (index < 0 || index >= m_images.Count)
				return null;
			return m_images[index];
		}

		#endregion

		#region ICommandCollection

		public CultureInfo Culture
		{
			get { return m_culture; }
			set { m_culture = value ?? CultureInfo.CurrentUICulture; }
		}

		public bool IgnoreDirty
		{
			get { return m_ignoreDirty; }
			set { m_ignoreDirty = value; }
		}

		public ICommandPainter Painter
		{
			get
			{
				if (m_painter == null)
					m_painter = new CommandPainter();
				return m_painter;
			}
			set { m_painter = value; }
		}

		/// <summary>
		/// Checks <paramref name="command"/>; when it belongs to a group, the other commands of the group (the
		/// commands around it up to a group head) are unchecked. Returns the index of the one that was checked.
		/// </summary>
		public bool TrySetCheck(object source, int index, ICommand command, out int checkedIndex)
		{
			checkedIndex = -1;
			Command cmd = command as Command;
			if (cmd == null || index < 0 || index >= m_commands.Count)
				return false;

			if ((cmd.Style & (CommandStyles.Group | CommandStyles.GroupHead)) == 0)
				return true;

			int first = index;
			while (first > 0 && (m_commands[first].Style & CommandStyles.GroupHead) == 0 && (m_commands[first - 1].Style & (CommandStyles.Group | CommandStyles.GroupHead)) != 0)
				first--;
			int last = index;
			while (last + 1 < m_commands.Count && (m_commands[last + 1].Style & CommandStyles.Group) != 0 && (m_commands[last + 1].Style & CommandStyles.GroupHead) == 0)
				last++;

			for (int i = first; i <= last; i++)
			{
				if (i == index)
					continue;
				ICommand other = m_commands[i];
				if ((other.State & CommandStates.Checked) != 0)
				{
					checkedIndex = i;
					other.State = (other.State & ~CommandStates.Checked) | CommandStates.DirtyState;
					OnCommandChange(other, i, m_commands[i].ID, -1, -1, true);
				}
			}
			return true;
		}

		public void OnCommandChange(ICommand command, int index, int id, int subIndex, int subId, bool stateOnly)
		{
			CommandEventHandler handler = CommandChanged;
			if (handler != null)
				handler(this, new CommandsEventArgs(command, index, id, subIndex, subId));
		}

		/// <summary>
		/// True when changes of the command <paramref name="id"/> are to be tracked as differences from the definition,
		/// i.e. it belongs to the definition and dirty tracking is not suspended.
		/// </summary>
		public bool IsDisabled(int id)
		{
			return !m_ignoreDirty && IsItemOfDefinition(id);
		}

		public bool IsItemOfDefinition(int id)
		{
			return id >= m_idBase && id < m_idBase + m_definitionCount;
		}

		public bool IsIdReserved(int id)
		{
			if (id >= m_idBase && id <= m_lastId)
				return true;
			foreach (KeyValuePair<int, int> range in m_reserved)
			{
				if (id >= range.Key && id < range.Key + range.Value)
					return true;
			}
			return false;
		}

		public int ReserveCommands(int count)
		{
			if (m_nextReservedId <= m_lastId)
				m_nextReservedId = m_lastId + 1;
			int first = m_nextReservedId;
			m_nextReservedId += Math.Max(count, 0);
			m_reserved.Add(new KeyValuePair<int, int>(first, count));
			return first;
		}

		public void PushCommand(object source, int id, ICommand command, Point location, Rectangle bounds, CommandEventHandler handler, CommandMenuFlags flags, CommandEventHandler handlerSetup, ICommandContext context)
		{
			if (command == null)
				command = GetCommandFromIndex(id);
			if (command == null || CmdUI == null)
				return;

			if (handler == null)
				handler = new CommandEventHandler(RaiseCommandEvent);
			CmdUI.ShowMenu(source, location, this, command, handler, flags, handlerSetup, context, null, null, command.Text);
		}

		/// <summary>
		/// Raises <see cref="CommandEvent"/> for a command chosen by the user.
		/// </summary>
		public void RaiseCommandEvent(object sender, CommandsEventArgs e)
		{
			CommandEventHandler handler = CommandEvent;
			if (handler != null)
				handler(sender, e);
		}

		#endregion

		#region IPersistable

		/// <summary>
		/// Only the commands that differ from the definition, and the commands added to it, are written.
		/// </summary>
		void IPersistable.Save(IPersistWriter writer)
		{
			List<Command> changed = new List<Command>();
			foreach (Command command in m_commands)
			{
				if (!IsItemOfDefinition(command.ID) || (((ICommand)command).State & CommandStates.Dirty) != 0)
					changed.Add(command);
			}
			writer.WriteArray("Items", changed.ToArray(), typeof(Command[]), typeof(Command));
		}

		void IPersistable.Load(IPersistReader reader)
		{
			bool found;
			Command[] loaded = (Command[])reader.ReadArray("Items", null, typeof(Command[]), typeof(Command), out found);
			if (!found || loaded == null)
				return;

			foreach (Command command in loaded)
			{
				if (command == null)
					continue;
				int index;
				if (m_indexFromId.TryGetValue(command.ID, out index))
				{
					m_commands[index] = command;
					command.Attach(this, index);
				}
				else
					AddCommand(command);
			}
		}

		#endregion

		#region IPropertyManagerContainer

		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			new PropertyManager.CollectionContainer<Command>(m_commands).ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			new PropertyManager.CollectionContainer<Command>(m_commands).RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			foreach (IPropertyManagerContainer command in m_commands)
				command.ResetDirty();
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			foreach (IPropertyManagerContainer command in m_commands)
				command.MakeSetDirty();
		}

		#endregion

		public void Dispose()
		{
			foreach (Image image in m_images)
				image.Dispose();
			m_images.Clear();
			CommandEvent = null;
			CommandChanged = null;
		}
	}
}
