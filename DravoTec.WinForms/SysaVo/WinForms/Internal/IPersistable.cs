using System;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// An object that saves its state to an <see cref="IPersistWriter"/> and loads it from an <see cref="IPersistReader"/>.
	/// </summary>
	[CLSCompliant(false)]
	public interface IPersistable
	{
		void Save(IPersistWriter writer);
		void Load(IPersistReader reader);
	}
}
