// The library's property manager is SysaVo.WinForms.Internal.PropertyManager; files that also import
// System.Windows.Forms would otherwise find its PropertyManager too.
global using PropertyManager = SysaVo.WinForms.Internal.PropertyManager;
// The command menus are SysaVo.WinForms.Internal.ContextMenu, not the Windows Forms one.
global using ContextMenu = SysaVo.WinForms.Internal.ContextMenu;
