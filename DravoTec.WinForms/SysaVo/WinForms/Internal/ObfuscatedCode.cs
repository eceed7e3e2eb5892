/*
 * Supplies designer descriptions from the assembly's XML documentation file, and shows command
 * menus and drop-down forms beside a control. The description attribute loads that file once into
 * a shared static dictionary and looks up its own text as a key, keeping the text when no entry
 * matches. The menu code builds a context menu from a command and its bar, places it in screen
 * coordinates, and closes it when the source control is disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml;
using System.IO;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace SysaVo.WinForms.Internal
{
	[AttributeUsage(AttributeTargets.All), System.Runtime.InteropServices.ComVisible(false)]
	internal sealed class XmlDocDescriptionAttribute : DescriptionAttribute
	{
		public XmlDocDescriptionAttribute() : base() {}
		public XmlDocDescriptionAttribute(string description) : base(description) {}

		bool descriptionLoaded;

		private static StringDictionary ms_docComments;

		private static StringDictionary _docComments 
		{
			get {return ms_docComments;}
			set {ms_docComments = value;}
		}

		/// <summary>
		/// Reads the .xml file with the assembly's base name from the assembly's folder; a missing
		/// file or malformed XML leaves the dictionary as it was.
		/// </summary>
		private static void LoadDocumentationComments ()
		{
			XmlNode xmlBuilder;
			XmlAttribute xmlAttribute;
			string strDescription;

			string strPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
			string strXml = Path.GetFileNameWithoutExtension(strPath) + ".xml";
			string strXmlFile = Path.Combine(Path.GetDirectoryName(strPath), strXml);

			if (!File.Exists(strXmlFile))
				return;

			try
			{
				XmlDocument xmlDoc = new XmlDocument();
				// With no resolver, the loader does not fetch external resources the file refers
				// to.
				xmlDoc.XmlResolver = null;
				xmlDoc.Load(strXmlFile);

				foreach (XmlNode xmlChild in xmlDoc.DocumentElement.ChildNodes)
				{
					if (xmlChild.Name != "members")
						continue;

					foreach (XmlNode xmlChild2 in xmlChild.ChildNodes)
					{
						xmlAttribute = xmlChild2.Attributes["name"];
						if (xmlAttribute == null) continue;
						strDescription = xmlAttribute.Value;
						if (strDescription == null) continue;

						// Drops everything through the second dot, so "P:Ns.Sub.Type.Prop" becomes
						// "Type.Prop"; with fewer than two dots IndexOf yields -1 and Substring(0)
						// keeps the whole name.
						int nIndex = strDescription.IndexOf('.');
						nIndex = strDescription.IndexOf('.', nIndex + 1);
						strDescription = strDescription.Substring(nIndex + 1);

						try
						{
							xmlBuilder = xmlChild2.ChildNodes[0];
							// Only the first child node's text is stored, normally the summary; a
							// member with no children is skipped.
							if (xmlBuilder == null) continue;
							ms_docComments.Add(strDescription, xmlBuilder.InnerText);
						}
						catch (ArgumentException)
						{
							// There are descriptions which are replicated and cause an exeption to be thrown
						}
					}
				}
			}
			catch (XmlException)
			{
			}
		}
		public override string Description
		{
			get 
			{
				// The flag is set before the lookup, so each instance looks up once even when
				// nothing matches; storing into DescriptionValue makes base.Description return the
				// resolved text.
				if (!descriptionLoaded) 
				{
					descriptionLoaded = true;
					DescriptionValue = this.GetDescripton(base.Description);
				}
				return base.Description;
			}
		}

		private string GetDescripton (string strDefault)
		{
			// The dictionary is created before loading, so a failed or absent file still leaves an
			// empty dictionary and the file is not read again; a missing key yields null, hence
			// the fallback.
			if (_docComments == null)
			{
				_docComments = new StringDictionary();
				LoadDocumentationComments();
			}
			return _docComments[strDefault] ?? strDefault;
		}
	}

	public sealed class CommandUI : ICommandUI
	{
		void ICommandUI.ShowMenu 
			(object objSource, 
			Point pt,
			ICommandCollection cmdBar,
			ICommand cmd,
			CommandEventHandler handler,
			CommandMenuFlags flags,
			CommandEventHandler handlerSetup,
			ICommandContext context,
			EventHandler evShow,
			EventHandler evClose,
			string title)
		{
			Control ctrl = null;
			ContextMenu menu;

			EventHandler evDisposed = null;

			if (context == null)
				context = objSource as ICommandContext;

			menu = CreateMenu(objSource, cmdBar, cmd, handler, flags, handlerSetup, context, title);
			// pt is in the source control's client coordinates.
			menu.Location = (objSource as Control).PointToScreen(pt);
			menu.PrepareLayout();

			if (evShow != null)
				evShow(menu, EventArgs.Empty);

			ctrl = objSource as Control;
			if (ctrl != null)
			{
				// Only the latest disposal handler is kept per instance: the earlier one is
				// detached first, so disposing the control closes just the most recently shown
				// menu.
				if (disposeHandler != null)
					ctrl.Disposed -= disposeHandler;

				evDisposed = delegate(object sender, EventArgs e) { menu.Close(); };
				disposeHandler = evDisposed;
				ctrl.Disposed += disposeHandler;
			}

			menu.Show(ctrl);
			menu.Closed += evClose;
		}
		void ICommandUI.ShowDropDownForm (object objSource, Point pt, Rectangle rc, object objForm)
		{
			if (objForm == null)
				return;

			// Both casts throw if the arguments are not a Form and a Control.
			Form frmDropDown = (Form)objForm;
			Control ctrl = (Control)objSource;

			frmDropDown.Location = ctrl.PointToScreen(pt);

			// The hook form is sized to rc and made the drop-down's owner; it is not shown itself.
			Form frmHook = new Form();
			frmHook.ControlBox = false;
			frmHook.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			frmHook.Size = rc.Size;

			frmDropDown.Show(frmHook);
		}
		System.Drawing.Font ICommandUI.MenuFont
		{
			get {return SystemInformation.MenuFont;}
		}

		System.Drawing.Size ICommandUI.MenuCheckSize
		{
			get {return SystemInformation.MenuCheckSize;}
		}

		bool ICommandUI.IsClient
		{
			get {return true;}
		}

		EventHandler disposeHandler;

		public static ContextMenu CreateMenu
			(object objSource, 
			ICommandCollection cmdBar,
			ICommand cmd,
			CommandEventHandler handler,
			CommandMenuFlags flags,
			CommandEventHandler handlerSetup,
			ICommandContext context,
			string title)
		{
			ContextMenu menu = ContextMenu.GetMenu(objSource);

			menu.FixedSize = cmd.FixedMenuSize;
			menu.Command = cmd;

			menu.Title = title;

			menu.MenuContext = context;

			CommandMenuItem.BuildCommandBar(cmdBar, cmd.Style);

			cmd.FillMenuSubItems(cmdBar, menu.MenuItems, handler, (flags&CommandMenuFlags.ExternalHandler) != 0, handlerSetup, context);

			// Clicks and moves on the containing form, or on the parent when there is no form, and
			// clicks on the source are routed to the menu.
			Control ctrl = ((Control)objSource).FindForm() ?? ((Control)objSource).Parent;

			ctrl.MouseClick += new MouseEventHandler(menu.ContextMenu_MouseClick);
			ctrl.Move += new EventHandler(menu.Menu_Move);

			((Control)objSource).MouseClick += new MouseEventHandler(menu.ContextMenu_MouseClick);

			return menu;
		}
	}
}
