/*
 * Bundles a resource set with a memory stream and a binary reader, reachable only through internal
 * get and set method pairs.
 */
using System.IO;
using System.Resources;

namespace SysaVo.WinForms
{
	#region ResourceReaderState

	/// <summary>
	/// Holds a resource set together with its stream and reader.
	/// </summary>
	struct ResourceReaderState
	{
		ResourceSet m_resourceSet;

		MemoryStream m_stream;

		BinaryReader m_reader;

		internal ResourceSet GetResourceSet()
		{
			return m_resourceSet;
		}

		/// <summary>
		/// As a struct, setters called on a copy leave the original unchanged.
		/// </summary>
		internal void SetResourceSet(ResourceSet resourceSet)
		{
			m_resourceSet = resourceSet;
		}

		internal MemoryStream GetMemoryStream()
		{
			return m_stream;
		}

		internal void SetMemoryStream(MemoryStream stream)
		{
			m_stream = stream;
		}

		internal BinaryReader GetBinaryReader()
		{
			return m_reader;
		}

		internal void SetBinaryReader(BinaryReader reader)
		{
			m_reader = reader;
		}
	}

	#endregion
}
