/*
 * A toolbar item that refers to a command, either by a raw id or, once a host's command collection
 * recognizes that id, by its index and command object. The getters of CommandIndex, Command and
 * CommandId, and the ToolBar setter, call _UpdateCommand, which runs the stored value back through
 * the CommandId setter while no command is resolved. The value -1 marks a separator and clears the
 * command. Saving and loading go through a PropertyManager that tracks CommandId with a default of
 * 0.
 */
using System.IO;
using System.Drawing;
using System.Drawing.Design;

using System.Windows.Forms;
using SysaVo.WinForms;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// Holds the settings of a <see cref="ToolBarItem"/> object.
	/// </summary>
	public sealed class ToolBarItem:
		IPersistable,
		IPropertyManagerContainer
	{
// ***

		#region Private fields

		IToolBarHost						_toolBar = null;

		/// <summary>
		/// Holds the raw id until it resolves against the host's collection, and the collection
		/// index after that; -1 means a separator.
		/// </summary>
		private int							_commandIndex = -1;
		private ICommand					_command = null;

		internal System.Drawing.Rectangle	bounds;

		#endregion

// ***

		#region Members

		public ToolBarItem()
		{
		}

		public ToolBarItem(int commandId)
		{
			_commandIndex = commandId;
		}

		public ToolBarItem(CommandId commandId): this((int) commandId)
		{
		}

		internal ToolBarItem(IToolBarHost component)
		{
			_toolBar = component;
		}

		/// <summary>
		/// Uses the CommandId setter so the id is resolved against the host right away.
		/// </summary>
		internal ToolBarItem(IToolBarHost component, int commandId): this(component)
		{
			this.CommandId = commandId;
		}

		/// <summary>
		/// Passing _commandIndex back into the setter works because, while no command is set, it
		/// still holds the raw id; once a command is resolved this does nothing.
		/// </summary>
		private void _UpdateCommand ()
		{
			// If the object was constructed using one of [cid] ctors
			//
			if (null == _command)
			{
				// We try by Id first
				//
				if ((-1 != _commandIndex))
				{
					// We reset the CommandId so as the tool bar command gets updated
					//
					this.CommandId = _commandIndex;
				}
			}
		}

		internal int CommandIndex
		{
			get
			{
				_UpdateCommand ();

				return _commandIndex;
			}
		}

		internal ICommand Command
		{
			get
			{
				_UpdateCommand ();

				return _command;
			}
		}

		internal IToolBarHost ToolBar
		{
			get
			{
				return _toolBar;
			}

			set
			{
				_toolBar = value;

				_UpdateCommand ();
			}
		}

		public int CommandId
		{
			set
			{
				// -1 is used for separators
				//
				if (-1 != value)
				{
					if (null != _toolBar)
					{
						// The host must also implement IToolBar, or this cast throws.
						ICommandCollection commands = ((IToolBar) _toolBar).Commands;
						int commandIndex = commands.GetCommandIndexFromID (value);

						// An unknown id is kept as given so a later _UpdateCommand can retry it.
						if (-1 != commandIndex)
						{
							_commandIndex = commandIndex;
							_command = commands.GetCommandFromIndex (_commandIndex);
							_toolBar.GetAxHolder ().UpdateUI ();
						}
						else
						{
							_commandIndex = value;
						}
					}
					else
					{
						_commandIndex = value;
					}
				}
				else
				{
					_commandIndex = -1;
					_command = null;
				}
			}

			get
			{
				_UpdateCommand ();

				// Reports the resolved command's ID, not the stored value: an id of 42 that never
				// resolved reads back as -1 while _commandIndex keeps 42.
				return (null == _command) || (-1 == _command.ID) ? -1 : _command.ID;
			}
		}

		#endregion

		#region IPropertyManagerContainer implementation

		private static readonly string[]	_nestedProperties = new string[]
		{
			"CommandId"
        };

		private static class Defaults
		{
			public const int Default = 0;
		}

		/// <summary>
		/// Tracks one property, CommandId, with default 0; index 0 in _Load's ShouldSerialize call
		/// refers to it.
		/// </summary>
		private PropertyManager				_propertyManager = new PropertyManager (_nestedProperties,

														new int[] { Defaults.Default }
														);

		private PropertyManager.ContainerCollection		_GetSubContainers ()
		{
			return null;
		}

		/// <summary>
		/// anySerialized reports whether any tracked property is set, anyNonDefault whether any is
		/// dirty.
		/// </summary>
		private void		_SaveState (BinaryWriter writer, int style, int version, bool forDesigner, out bool anySerialized, out bool anyNonDefault)
		{
			_propertyManager.SaveState (writer, style, version);

			anySerialized = _propertyManager.IsAnySet;
			anyNonDefault = _propertyManager.IsAnyDirty;
		}

		void			IPropertyManagerContainer.ResolveNestedProperties (BinaryWriter writer, int style, int version, bool forDesigner, out bool anySerialized, out bool anyNonDefault)
		{
			_SaveState (writer, style, version, forDesigner, out anySerialized, out anyNonDefault);
		}

		private void		_RestoreState (BinaryReader reader, int style, int version, bool forDesigner)
		{
			_propertyManager.RestoreFromState (reader, style, version);
		}

		void			IPropertyManagerContainer.RestorePropertyManagers (BinaryReader reader, int style, int version, bool forDesigner) 
		{
			_RestoreState (reader, style, version, forDesigner);
		}

		private void		_ResetDirty ()
		{
			_propertyManager.ResetDirty ();
		}

		void			IPropertyManagerContainer.ResetDirty ()
		{
			_ResetDirty ();
		}

		private void		_MakeSetDirty ()
		{
			_propertyManager.MakeSetDirty ();
		}

		void			IPropertyManagerContainer.MakeSetDirty ()
		{
			_MakeSetDirty ();
		}

		void			IPersistable.Save (IPersistWriter writer) 
		{
			_Save (writer);
		}

		private void		_Save (IPersistWriter writer)
		{
			_propertyManager.Save (writer);

			// Writes the getter's value, so an unresolved id is saved as -1.
			writer.Write ("CommandId", this.CommandId);
		}

		void			IPersistable.Load (IPersistReader reader)
		{
			_Load (reader);
		}

		private void		_Load (IPersistReader reader)
		{
			_propertyManager.Load (reader);

			// When the reader style lacks KeepOldValues, a missing CommandId is not left as it was
			// but reset to 0.
			bool resetNeeded = (((int) reader.Style) & ((int) PersistableStyle.KeepOldValues)) == 0;
			bool isRead = false;

			if (_propertyManager.ShouldSerialize (reader, 0))
			{
				int commandId = 0;
				// isRead stays false when the manager skips the property, so the reset below still
				// applies.
				isRead = reader.Read ("CommandId", ref commandId);

				if (isRead)
				{
					this.CommandId = commandId;
				}
			}

			// For example, without KeepOldValues and with no CommandId in the data, the id becomes
			// 0 and the setter tries to resolve it.
			if (resetNeeded && !isRead)
			{
				this.CommandId = 0;
			}
		}

		#endregion
	}
}
