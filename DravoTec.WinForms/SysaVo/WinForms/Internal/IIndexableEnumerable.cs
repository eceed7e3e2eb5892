using System.Collections;
using System.Collections.Generic;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// A sequence whose items can also be reached by index.
	/// </summary>
	public interface IIndexableEnumerable : IEnumerable
	{
		object this[int index] { get; }
		int Count { get; }
	}

	/// <summary>
	/// A typed sequence whose items can also be reached by index.
	/// </summary>
	public interface IIndexableEnumerable<T> : IEnumerable<T>
	{
		T this[int index] { get; }
		int Count { get; }
	}
}
