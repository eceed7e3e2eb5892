/*
 * Holds one menu command: its text, alternate text, image, style, state flags, script, control
 * type name and list of sub-command ids. It is filled either from a binary resource record plus
 * resource strings (LoadRecord) or from named persisted values (IPersistable.Load and Save). A
 * PropertyManager tracks which properties were assigned explicitly, so LoadRecord leaves those
 * values untouched and Save writes them only when ShouldSerialize allows. Changes to Enabled,
 * Visible and Checked set DirtyState and are reported to the owning CommandCollection. Several
 * other setters call ApplyStates, which adds Dirty only when the owner reports this id as
 * disabled. Sub-commands are created on first access, and after a load they are rebound to the
 * current owner and id.
 */
using System;
using System.Security;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.IO;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms {
    public sealed class Command: ICommand, IPersistable, IPropertyManagerContainer {
    #region Internal
	#region Fields
		#region Private
			string _text;
			string _altText;
			int _imgIndex;
			int _id;
			CommandStates	_state;
			CommandStyles	_style;
			SubCommandCollection		_subCmds;
			int				_index;
			CommandCollection			_owner;
			int _parentIdx;
			string _appScript;
			bool _postback;
			int _selidx;
			string _ctrl;
			string _imageName;
			Type _ajaxResourcesType;
			int _fixedSizeMenu;
			FillCommandMenuSubItemsHandler _fillMenuSubItemsHandler;

			/// <summary>
			/// Property names in the same order as the PropertyIndex constants, so "ID" is 0,
			/// "Text" is 1 and so on up to "State" at 12. Reordering one list without the other
			/// misaligns the names used by the PropertyManager.
			/// </summary>
			static readonly string[] _cmdProperties = new string[]{
				"ID",
				"Text",
				"ImageIndex",
				"Script",
				"Style",
				"SubCommands",
				"GeneratePostBack",
				"AjaxResourcesType",
				"ImageName",
				"Index",
				"AlternateText",
				"ControlTypeName",
				"State"
			};

			/// <summary>
			/// The second array lists ID, SubCommands, Index and State. Those are the four
			/// properties this class assigns directly instead of through _pm.Set.
			/// </summary>
			readonly PropertyManager _pm = new PropertyManager(
				_cmdProperties,
				new int[]{PropertyIndex.Id, PropertyIndex.SubCommands2, PropertyIndex.Index2, PropertyIndex.State2}
				);
		#endregion
	#endregion

	#region Private
		// Parameterless constructor
			Command() {
				// SelectedItemIndex starts at -1 rather than 0 until something assigns it.
				_selidx = -1;
			}

		// Special constructor
			public Command(int id) : this() {
				_id = id;
			}
	#endregion

	#region Internal
		// Special construcor
			internal Command(CommandCollection owner, int index, int id) : this() {
				_owner = owner;
				_index = index;
				_id = id;
			}

		// Special construcor
			internal Command(CommandCollection owner) : this() {
				_owner = owner;
			}

		// Normal constructors
			internal Command(CommandCollection owner, ref ResourceReaderState reader, int index, int commandId, int transId, int imageOffs) : this() {
				_owner = owner;
				_index = index;
				// The public id is offset by transId, while LoadRecord keeps using the raw
				// commandId. For example, transId 1000 and commandId 5 give _id 1005, but record 5
				// and resource key "5".
				_id = transId + commandId;
				LoadRecord(ref reader, commandId, transId, imageOffs);
			}

		// Initializes this command from a binary source 
			internal void LoadRecord(ref ResourceReaderState reader, int commandId, int transId, int imageOffs) {
				// The record table starts after a 4-byte header and holds 16 bytes per command:
				// four Int32 values for image index, style, sub-command offset and sub-command
				// count. For commandId 5 the position is 4 + 5*16 = 84.
				reader.GetMemoryStream().Position = 4 + commandId * 4 * 4;
				int index = reader.GetBinaryReader().ReadInt32();

				// The Int32 is read even when ImageIndex was set explicitly, so the stream stays
				// aligned on the style field that follows.
				if(!_pm.IsSet(PropertyIndex.ImageIndex2)) {
					_imgIndex = index;

					// -1 is kept as is and is not shifted. Any other value is offset, so 3 with
					// imageOffs 10 becomes 13.
					if(_imgIndex != -1)
						_imgIndex += imageOffs;
				}

				// Read before the IsSet check for the same alignment reason as the image index.
				CommandStyles style = (CommandStyles) reader.GetBinaryReader().ReadInt32();

				if(!_pm.IsSet(PropertyIndex.Style2))
					_style = style;

				// When DirtyList is already set, the sub-command offset and count are not read at
				// all. Nothing later depends on the stream position, because the strings come from
				// the resource set.
				if((_state & CommandStates.DirtyList) == 0) {
					int subOffs = reader.GetBinaryReader().ReadInt32();
					int subCount = reader.GetBinaryReader().ReadInt32();

					if(subCount != 0) {
						// A negative count reads no ids. Instead it calls ResetFrom with the
						// positive value, so -3 becomes ResetFrom(3).
						if(subCount < 0) {
							SubCommands.ResetFrom(-subCount);
						} else {
							SubCommandCollection subs = SubCommands;
							// subOffs is an absolute stream position, and subCount Int32 ids
							// follow it there.
							reader.GetMemoryStream().Position = subOffs;

							for(int i = 0; i < subCount; i++) {
								int s = reader.GetBinaryReader().ReadInt32();

								// Sub-command ids are translated by transId just like the
								// command's own id, except -1, which stays -1.
								if(s != -1)
									s += transId;

								subs.SetOrInsertItem(i, s);
							}
						}
					}
				}

				// Keys are commandId formatted with the owner's Culture: "5", "5AltText" and
				// "5ControlType" for commandId 5. _owner must therefore be non-null here.
				if(!_pm.IsSet(PropertyIndex.Text2))
					_text = reader.GetResourceSet().GetString(commandId.ToString(_owner.Culture));

				if(!_pm.IsSet(PropertyIndex.AlternateText2))
					_altText = reader.GetResourceSet().GetString(string.Format("{0}AltText", commandId.ToString(_owner.Culture)));

				if(!_pm.IsSet(PropertyIndex.ControlTypeName2))
					_ctrl = reader.GetResourceSet().GetString(string.Format("{0}ControlType", commandId.ToString(_owner.Culture)));
			}

		// Attaches this command to a collection
			internal void Attach(CommandCollection col, int idx) {
				// Sets the position and owner first, so that ApplyStates and TrySetCheck see the
				// new collection.
				_index = idx;
				_owner = col;

				ApplyStates(0);

				// A command that arrives already checked asks the owner to apply its check rule at
				// the new index. The returned index is ignored.
				if(Checked) {
					int checkedIndex;
					_owner.TrySetCheck(null, _index, this, out checkedIndex);
				}
			}

		// ICommand.State
			internal CommandStates State {
				get {return _state;}
			}

		// ICommand.Index
			internal int Index {
				get { return _index; }
				set {_index = value; }
			}

		// Saves the position of this command to the specified persist writer.
			void Save(IPersistWriter writer, ref bool handled) {
				writer.Write("Pos", _index);

				// A negative index ends persistence here, so such a command saves only "Pos".
				// Load stops the same way, which also skips the sub-command rebinding.
				if(_index < 0)
					handled = true;
			}

		// Loads the position of this command from the specified persist reader.
			void Load(IPersistReader reader, ref bool handled) {
				reader.Read("Pos", ref _index);

				if(_index < 0)
					handled = true;
			}

		// Binds the sub commands to the owner of this command
			private void Load(IPersistReader reader) {
				// Runs at the end of IPersistable.Load, because ReadObject may have replaced
				// _subCmds and ID may have been reloaded. The collection is pointed at the final
				// owner and id.
				if(_subCmds != null) {
					_subCmds.Commands = _owner;
					_subCmds.CommandId = _id;
				}
			}

		// Marks the command changed in the given respect (e.g. DirtyList when its sub commands changed)
			internal void MakeDirty(CommandStates state) {
				ApplyStates(state);
			}

		// Adds the specified states and marks the command dirty
			internal void ApplyStates(CommandStates state) {
				// Nothing changes unless there is an owner and it reports this id as disabled.
				// With state 0, as the setters pass, the call can only add Dirty.
				if(_owner != null && _owner.IsDisabled(_id))
					_state |= state | CommandStates.Dirty;
			}
	#endregion
	#region Private
		// ICommand members
			CommandStates ICommand.State {
				// Replaces the whole flag set directly, unlike Enabled, Visible and Checked, which
				// change one bit, set DirtyState and notify the owner.
				get { return _state; }
				set { _state = value; }
			}

			ISubCommandList ICommand.SubCommands {
				// Returns the raw field, which may be null. The public SubCommands property
				// creates the collection instead.
				get { return _subCmds; }
			}

			ICommandCollection ICommand.Commands {
				get { return _owner; }
			}

			int ICommand.ParentIndex {
				get { return _parentIdx; }
				set { _parentIdx = value; }
			}

			int ICommand.Index {
				get { return _index; }
			}

			int ICommand.ImageIndex {
				get { return _imgIndex; }
				set { _imgIndex = value; }
			}

			string ICommand.Text {
				get { return _text; }
				set { _text = value; }
			}

			string ICommand.AlternateText {
				get { return _altText; }
				set { _altText = value; }
			}

		// Determines whether this command has a subcommands.
			bool ICommand.HasMenuSubItems {
				get {
					// Goes through the public SubCommands, so asking this creates an empty
					// collection if none exists yet.
					return SubCommands.Count > 0 || FillMenuSubItemsDelegate != null;
				}
			}

			int ICommand.FixedMenuSize {
				get { return _fixedSizeMenu; }
				set { _fixedSizeMenu = value; }
			}

		// Handler for filling the command subitems. 
		// Must take precedence over the collection of commands for faster response.
			public FillCommandMenuSubItemsHandler FillMenuSubItemsDelegate {
				get { return _fillMenuSubItemsHandler; }
				set { _fillMenuSubItemsHandler = value; }
			}
	#endregion
	#endregion
    #region Implementation
	#region Object
		// Retrieves a string representing this object, which is the text content
			public override string ToString() {
				return _text;
			}
	#endregion

	#region Public
		// Gets the index of the selected menu item which operates against this item.
		public int SelectedItemIndex {
			get { return _selidx; }
			set { _selidx = value; }
		}

		// Determines whether this command is disabled or not.
			public bool Enabled {
			get { return (_state & CommandStates.Disabled) == 0; }
			set {
				// An unchanged value returns early, so no DirtyState is set and the owner gets no
				// change notification.
				if(value) {
					if((_state & CommandStates.Disabled) == 0)
						return;
					_state &= ~CommandStates.Disabled;
				} else {
					if((_state & CommandStates.Disabled) != 0)
						return;
					_state |= CommandStates.Disabled;
				}

				// Only a real change reaches here. The bit is set before notifying so the owner
				// sees the updated state.
				_state |= CommandStates.DirtyState;

				if(_owner != null)
					((ICommandCollection) _owner).OnCommandChange(this, _index, _id, -1, -1, true);
			}
			}

		// Determines whether this command is hidden or not.
			public bool Visible {
			get { return (_state & CommandStates.Hidden) == 0; }
			set {
				// Same pattern as Enabled, using the Hidden bit.
				if(value) {
					if((_state & CommandStates.Hidden) == 0)
						return;
					_state &= ~CommandStates.Hidden;
				} else {
					if((_state & CommandStates.Hidden) != 0)
						return;
					_state |= CommandStates.Hidden;
				}

				_state |= CommandStates.DirtyState;

				if(_owner != null)
					((ICommandCollection) _owner).OnCommandChange(this, _index, _id, -1, -1, true);
			}
			}

		// Determines whether this command IS checked
		public bool Checked {
				get { return (_state & CommandStates.Checked) != 0; }
				set {
					// Comparing with the current flag avoids re-running the owner's check logic
					// when nothing changed.
					if(value == Checked)
						return;

					if(value) _state |= CommandStates.Checked; else _state &= ~CommandStates.Checked;
					_state |= CommandStates.DirtyState;

					// The other members of a group are unchecked through the owner's
					// TrySetCheck. The returned index is ignored.
					if(_owner != null) {
						int checkedIndex;
						_owner.TrySetCheck(null, _index, this, out checkedIndex);
					}
				}
			}

		// Returns the corresponding command id of this object
		public int ID {
			get { return _id; }
		}

		public string ControlTypeName {
			get { return _ctrl; }
			// Goes through the same index that LoadRecord tests with IsSet. Unlike ImageIndex or
			// Text, this setter does not call ApplyStates.
			set { _ctrl = _pm.Set(value, PropertyIndex.ControlTypeName2); }
		}

		public int ImageIndex {
			get { return _imgIndex; }
			set {
			_imgIndex = _pm.Set(value, PropertyIndex.ImageIndex2);
			ApplyStates(0);
			}
		}

		public string Text {
			get { return _text; }
			set {
			_text = _pm.Set(value, PropertyIndex.Text2);
			ApplyStates(0);
			}
		}

		public string AlternateText {
			get { return _altText; }
			set {
			_altText = _pm.Set(value, PropertyIndex.AlternateText2);
			ApplyStates(0);
			}
		}

		public CommandStyles Style {
			get { return _style; }
			set {
			_style = _pm.Set(value, PropertyIndex.Style2);
			ApplyStates(0);
			}
	}

		// Retrieves the commands of the current Command.
			public SubCommandCollection SubCommands {
				get {
					// Created on first access with whatever _id and _owner hold at that moment.
					// The private Load rebinds both after a persisted load.
					if(_subCmds == null) 
						_subCmds = new SubCommandCollection(_id, _owner);

				return _subCmds;
			}
		}

		// Whether the command is predefined or not
			public bool Predefined {
				// Without an owner, both Predefined and Reserved report true.
				get { return (_owner != null)? _owner.IsItemOfDefinition(_id): true; }
		}

		// Determines whether this is a reserved command (e.g. used for a standard behavior)
			public bool Reserved {
				get { return (_owner != null)? _owner.IsIdReserved(_id): true; }
			}

			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			[HiddenAPI, EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
			// Gets the persisted script with matching this instance
			public string Script {
				get { return _appScript; }
				// Like ControlTypeName, this setter does not call ApplyStates.
				set { _appScript = _pm.Set(value, PropertyIndex.Script2); }
			}

		// Sets whether the commont should generate a postback or not.
		[HiddenAPI, EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
			public bool GeneratePostBack {
			get { return _postback; }
				set {
				_postback = _pm.Set(value, PropertyIndex.GeneratePostBack2);
				ApplyStates(0);
			}
		}

			private string ImageName {
				get { return _imageName; }
				set { _imageName = _pm.Set(value, PropertyIndex.ImageName2); }
			}

			private Type AjaxResourcesType {
				get { return _ajaxResourcesType; }
				set { _ajaxResourcesType = _pm.Set(value, PropertyIndex.AjaxResourcesType2); }
			}
	#endregion

	#region Event
		// Fills the menu sub items of this command.
			void ICommand.FillMenuSubItems(
				ICommandCollection	col, 
				IList<IContextMenuItem>	items, 
				CommandEventHandler	h, 
				bool				special, 
				CommandEventHandler	customizeHandler, 
				ICommandContext		context
			) {
				// The handler is copied to a local before the null check. When present, it fully
				// replaces the sub-command path and the other arguments are not used.
				var shc = FillMenuSubItemsDelegate;

				if(shc != null) {
					shc(new FillCommandMenuSubItemsArgs(items, context));
					return;
				}

				// With neither a handler nor any sub-commands, items is left unchanged.
				if(_subCmds != null && _subCmds.Count > 0) 
					CommandMenuItem.GetItems(col, this, items, h, special, customizeHandler, context);
			}

		// IPropertyManagerContainer
		// Merges properties with the lower level items for persistence
			void IPropertyManagerContainer.ResolveNestedProperties(
				BinaryWriter	writer,
				int				id,
				int				count,
				bool			trait,
				out bool		setsExist,
				out bool		dirtyExists
			) {
				// Writes the PropertyManager's state, then reports whether any property is set and
				// whether any is dirty.
				_pm.SaveState(writer, id, count);
				setsExist = _pm.IsAnySet;
				dirtyExists = _pm.IsAnyDirty;
			}

		// Merges properties with the upper level items for restoration
			void IPropertyManagerContainer.RestorePropertyManagers(
				BinaryReader	reader,
				int				id,
				int				count,
				bool			trait
			) {
				_pm.RestoreFromState(reader, id, count);
			}

		// Resets all the internally tracked changes, so that new changes are tracked
			void IPropertyManagerContainer.ResetDirty() {
				_pm.ResetDirty();
			}

		// Makes the entire set of properties dirty which changes the default serialization
			void IPropertyManagerContainer.MakeSetDirty() {
				_pm.MakeSetDirty();
			}
	#endregion

	#region IPersistable
		// Saves the current object to the specified persist writer.
			void IPersistable.Save(IPersistWriter writer) {

				// The private Save writes "Pos" and sets d for a negative index, in which case
				// nothing else is written.
				bool d = false;
				Save(writer, ref d);

				if(d) return;

				// The manager's own data is written before the properties that its ShouldSerialize
				// calls gate.
				_pm.Save(writer);

				// ID, SubCommands, Index and State are written unconditionally. Every other
				// property depends on ShouldSerialize.
				writer.Write("ID", _id);

				if(_pm.ShouldSerialize(writer, PropertyIndex.Text2))
					writer.Write("Text", _text);

				if(_pm.ShouldSerialize(writer, PropertyIndex.ImageIndex2))
					writer.Write("ImageIndex", _imgIndex);

				if(_pm.ShouldSerialize(writer, PropertyIndex.Script2))
					writer.Write("Script", _appScript);

				if(_pm.ShouldSerialize(writer, PropertyIndex.Style2))
					writer.WriteEnum("Style", (ulong) _style, typeof(CommandStyles));

				// Written even when _subCmds is null, as it is until SubCommands is first
				// accessed.
				writer.WriteObject("SubCommands", _subCmds, typeof(SubCommandCollection));

				if(_pm.ShouldSerialize(writer, PropertyIndex.GeneratePostBack2))
					writer.Write("GeneratePostBack", _postback);

				if(_pm.ShouldSerialize(writer, PropertyIndex.AjaxResourcesType2))
					writer.Write("AjaxResourcesType", _ajaxResourcesType);

				if(_pm.ShouldSerialize(writer, PropertyIndex.ImageName2))
					writer.Write("ImageName", _imageName);

				writer.Write("Index", _index);

				if(_pm.ShouldSerialize(writer, PropertyIndex.AlternateText2))
					writer.Write("AlternateText", _altText);

				if(_pm.ShouldSerialize(writer, PropertyIndex.ControlTypeName2))
					writer.Write("ControlTypeName", _ctrl);

				writer.WriteEnum("State", (ulong) _state, typeof(CommandStates));
			}

		// Loads data to the current object from the specified persist reader.
			void IPersistable.Load(IPersistReader reader) {
				bool handled = false;
				Load(reader, ref handled);

				if(handled) return;

				_pm.Load(reader);
				// oldvals is true when KeepOldValues is not requested. Each property then missing
				// from the reader falls back to its default; with KeepOldValues, missing
				// properties keep their current values.
				bool oldvals = ((reader.Style & PersistableStyle.KeepOldValues) == 0);
				bool found;

				found = false;
				// ShouldSerialize gates reading as well as writing. A property it excludes counts
				// as not found and may be reset below.
				if(_pm.ShouldSerialize(reader, PropertyIndex.Id)) {
					int transId = 0;
					found = reader.Read("ID", ref transId);
					if(found) _id = transId;
				}
				if(oldvals && !found) _id = 0;

				found = false;
				if(_pm.ShouldSerialize(reader, PropertyIndex.Text2)) {
					string text = null;
					found = reader.Read("Text", ref text);
					// Loaded values go through _pm.Set, so after a load they count as explicitly
					// set, and a later LoadRecord will not overwrite them.
					if(found) _text = _pm.Set(text, PropertyIndex.Text2);
				}
				if(oldvals && !found) ResetText();

				found = false;
				if(_pm.ShouldSerialize(reader, PropertyIndex.ImageIndex2)) {
					int imgIndex = 0;
					found = reader.Read("ImageIndex", ref imgIndex);
					if(found) _imgIndex = _pm.Set(imgIndex, PropertyIndex.ImageIndex2);
				}
				if(oldvals && !found) ResetImageIndex();

				found = false;
				if(_pm.ShouldSerialize(reader, PropertyIndex.Script2)) {
					string appScript = null;
					found = reader.Read("Script", ref appScript);
					if(found) _appScript = _pm.Set(appScript, PropertyIndex.Script2);
				}
				if(oldvals && !found) ResetScript();

				found = false;
				if(_pm.ShouldSerialize(reader, PropertyIndex.Style2)) {
					// ReadEnum's result is narrowed through int before the enum cast.
					CommandStyles style = (CommandStyles)(int) reader.ReadEnum("Style", typeof(CommandStyles), out found);
					if(found) _style = _pm.Set(style, PropertyIndex.Style2);
				}
				if(oldvals && !found) ResetStyle();

				found = false;
				if(_pm.ShouldSerialize(reader, PropertyIndex.SubCommands2)) {
					SubCommandCollection subs = (SubCommandCollection) reader.ReadObject("SubCommands", _subCmds, typeof(SubCommandCollection), out found);
					if(found) _subCmds = subs;
				}
				// Dropping the collection leaves SubCommands to create a fresh, empty one on next
				// access.
				if(oldvals && !found) _subCmds = null;

				found = false;
				if(_pm.ShouldSerialize(reader, PropertyIndex.GeneratePostBack2)) {
					bool postback = false;
					found = reader.Read("GeneratePostBack", ref postback);
					if(found) _postback = _pm.Set(postback, PropertyIndex.GeneratePostBack2);
				}
				if(oldvals && !found) ResetGeneratePostBack();

				found = false;
				if(_pm.ShouldSerialize(reader, PropertyIndex.AjaxResourcesType2)) {
					Type t = null;
					found = reader.Read("AjaxResourcesType", ref t);
					if(found) _ajaxResourcesType = _pm.Set(t, PropertyIndex.AjaxResourcesType2);
				}
				if(oldvals && !found) ResetAjaxResourcesType();

				found = false;
				if(_pm.ShouldSerialize(reader, PropertyIndex.ImageName2)) {
					string imageName = null;
					found = reader.Read("ImageName", ref imageName);
					if(found) _imageName = _pm.Set(imageName, PropertyIndex.ImageName2);
				}
				if(oldvals && !found) ResetImageName();

				found = false;
				if(_pm.ShouldSerialize(reader, PropertyIndex.Index2)) {
					int idx = 0;
					found = reader.Read("Index", ref idx);
					// The index is assigned directly, like ID, so it is never recorded as set in
					// _pm.
					if(found) _index = idx;
				}
				if(oldvals && !found) _index = 0;

				found = false;
				if(_pm.ShouldSerialize(reader, PropertyIndex.AlternateText2)) {
					string altText = null;
					found = reader.Read("AlternateText", ref altText);
					if(found) _altText = _pm.Set(altText, PropertyIndex.AlternateText2);
				}
				if(oldvals && !found) ResetAlternateText();

				found = false;
				if(_pm.ShouldSerialize(reader, PropertyIndex.ControlTypeName2)) {
					string ctrl = null;
					found = reader.Read("ControlTypeName", ref ctrl);
					if(found) _ctrl = _pm.Set(ctrl, PropertyIndex.ControlTypeName2);
				}
				if(oldvals && !found) ResetControlTypeName();

				found = false;
				if(_pm.ShouldSerialize(reader, PropertyIndex.State2)) {
					CommandStates state = (CommandStates)(int) reader.ReadEnum("State", typeof(CommandStates), out found);
					if(found) _state = state;
				}
				// Resetting to 0 clears every flag, including Disabled, Hidden and Checked, and
				// does so without notifying the owner.
				if(oldvals && !found) _state = 0;

				// Must come last so the rebinding uses the final _id and _subCmds.
				Load(reader);
			}
		#endregion

		#region ResetXXX
			/// <summary>
			/// ShouldSerialize&lt;Name&gt; and Reset&lt;Name&gt; pairs follow the naming pattern
			/// the component model looks up by reflection. Each pair reports or clears the
			/// PropertyManager's set flag for one property.
			/// </summary>
			private bool ShouldSerializeText() {
				return _pm.IsSet( PropertyIndex.Text2 );
			}

		[EditorBrowsable(EditorBrowsableState.Never)]
			public void ResetText() {
				// The field takes the value _pm.Reset returns, given null here as the default.
				_text		= _pm.Reset<string> (PropertyIndex.Text2, null);
			}

			private bool ShouldSerializeImageIndex() {
				return _pm.IsSet( PropertyIndex.ImageIndex2 );
			}

		[EditorBrowsable(EditorBrowsableState.Never)]
			public void ResetImageIndex() {
				// The default is 0, while LoadRecord treats -1 as its unshifted no-offset value.
				_imgIndex	= _pm.Reset<int>	(PropertyIndex.ImageIndex2, 0);
			}

			private bool ShouldSerializeScript() {
				return _pm.IsSet( PropertyIndex.Script2 );
			}

		[EditorBrowsable(EditorBrowsableState.Never)]
			public void ResetScript() {
				_appScript	= _pm.Reset<string> (PropertyIndex.Script2, null);
			}

			private bool ShouldSerializeStyle() {
				return _pm.IsSet( PropertyIndex.Style2 );
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			public void ResetStyle() {
				// Style returns to CommandStyles.None through the PropertyManager.
				_style		= _pm.Reset<CommandStyles>	(PropertyIndex.Style2, CommandStyles.None);
			}

			private bool ShouldSerializeGeneratePostBack() {
				return _pm.IsSet( PropertyIndex.GeneratePostBack2 );
			}

		[EditorBrowsable(EditorBrowsableState.Never)]
			public void ResetGeneratePostBack() {
				// GeneratePostBack returns to false.
				_postback	= _pm.Reset<bool>	(PropertyIndex.GeneratePostBack2, false);
			}

			private bool ShouldSerializeAjaxResourcesType() {
				return _pm.IsSet( PropertyIndex.AjaxResourcesType2 );
			}

		[EditorBrowsable(EditorBrowsableState.Never)]
			public void ResetAjaxResourcesType() {
				// Reset to null through the PropertyManager's ImageName-style pattern.
				_ajaxResourcesType		 = _pm.Reset<Type>	(PropertyIndex.AjaxResourcesType2, null);
			}

			private bool ShouldSerializeImageName() {
				return _pm.IsSet( PropertyIndex.ImageName2 );
			}

		[EditorBrowsable(EditorBrowsableState.Never)]
			public void ResetImageName() {
				// ImageName returns to null.
				_imageName		 = _pm.Reset<string>(PropertyIndex.ImageName2, null);
			}

			private bool ShouldSerializeAlternateText() {
				return _pm.IsSet( PropertyIndex.AlternateText2 );
			}

		[EditorBrowsable(EditorBrowsableState.Never)]
			public void ResetAlternateText() {
				// AlternateText returns to null.
				_altText		 = _pm.Reset<string>(PropertyIndex.AlternateText2, null);
			}

			private bool ShouldSerializeControlTypeName() {
				return _pm.IsSet( PropertyIndex.ControlTypeName2 );
			}

		[EditorBrowsable(EditorBrowsableState.Never)]
			public void ResetControlTypeName() {
				// ControlTypeName returns to null.
				_ctrl		 = _pm.Reset<string>(PropertyIndex.ControlTypeName2, null);
			}
		#endregion
	#endregion

	#region Nested type PropertyIndex
			/// <summary>
			/// Positions into _cmdProperties and the PropertyManager's tracking, numbered 0 to 12
			/// to match the order of that array.
			/// </summary>
			private static class PropertyIndex {
				public const int	Id                  =  0;
				public const int	Text2               =  1;
				public const int	ImageIndex2         =  2;
				public const int	Script2             =  3;
				public const int	Style2              =  4;
				public const int	SubCommands2        =  5;
				public const int	GeneratePostBack2   =  6;
				public const int	AjaxResourcesType2  =  7;
				public const int	ImageName2          =  8;
				public const int	Index2              =  9;
				public const int	AlternateText2      = 10;
				public const int	ControlTypeName2    = 11;
				public const int	State2              = 12;
			}
	#endregion
    }
}
