using System;

namespace DravoTec.WinForms
{
	/// <summary>
	/// Builds the names of the companion assemblies of this platform, so saved charts can name
	/// the assembly that holds a type they reference.
	/// </summary>
	internal static class AssemblyAuthorizer
	{
		/// <summary>
		/// Fills the platform into an assembly name pattern: "SysaVo.{0}.QueryableProvider.8" gives
		/// "SysaVo.WinForms.QueryableProvider.8" (the platform is the second part of the data
		/// namespace, SysaVo.WinForms.Data).
		/// </summary>
		internal static string ResolveControlType(string format)
		{
			string[] parts = typeof(SysaVo.WinForms.Data.DataField).Namespace.Split('.');
			return string.Format(format, parts.Length > 1 ? parts[1] : parts[0]);
		}
	}
}
