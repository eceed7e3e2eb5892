using System;
using System.Windows.Forms;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Internal.UI
{
	internal abstract partial class DataFieldMenuItem
	{
		/// <summary>The menu the item is shown in.</summary>
		internal SysaVo.WinForms.Internal.ContextMenu Menu
		{
			get { return menu; }
			set { menu = value; }
		}

		/// <summary>The menu the item is shown in (the list its editing forms update).</summary>
		internal SysaVo.WinForms.Internal.ContextMenu MenuItem
		{
			get { return menu; }
		}

		/// <summary>The menu holding the item and its siblings.</summary>
		internal SysaVo.WinForms.Internal.ContextMenu Holder
		{
			get { return menu; }
		}

		internal SysaVo.WinForms.Internal.ContextMenu GetMenu()
		{
			return menu;
		}

		internal SysaVo.WinForms.Internal.ContextMenu GetParentMenu()
		{
			return menu;
		}

		/// <summary>
		/// Items of fields not in use (unbound, not sorted, not filtered, not pivoted) are listed
		/// below the separator.
		/// </summary>
		internal bool AfterSeparator
		{
			get { return IsUnbound || IsNotSorted() || IsUnfiltered() || IsFieldMissing; }
		}

		bool IContextMenuItem.AfterSeparator
		{
			get { return AfterSeparator; }
		}

		/// <summary>Whether the field is not bound to an axis.</summary>
		public virtual bool IsUnbound
		{
			get { return false; }
		}

		/// <summary>Whether the field is not among the pivoting fields.</summary>
		public virtual bool IsFieldMissing
		{
			get { return false; }
		}

		/// <summary>Whether the field is not among the sorting fields.</summary>
		public virtual bool IsNotSorted()
		{
			return false;
		}

		/// <summary>Whether the field has no active filter.</summary>
		public virtual bool IsUnfiltered()
		{
			return false;
		}

		/// <summary>Assembly-qualified name of the container type that edits the item.</summary>
		public virtual string ContainerTypeName
		{
			get { return GetContainerTypeName(); }
		}

		public virtual string GetContainerTypeName()
		{
			return null;
		}

		string IContextMenuItem.ControlTypeName
		{
			get { return ContainerTypeName; }
		}

		public virtual void OnClick(MouseEventArgs e)
		{
		}
	}
}
