/*
 * Exposes one data reader column as a typed property whose value is read from the reader's current
 * row at the stored ordinal.
 */
using System;
using System.Data;
using SysaVo.WinForms.Data.Internal;
namespace SysaVo.WinForms.Data
{
	/// <summary>
	/// <para>Describes a column of an <see cref="IDataReader"/> by its ordinal.</para>
	/// </summary>
	internal sealed class ReaderColumnDescriptor : TypedPropertyDescriptor
	{
		#region Variables
		int m_Ordinal = 0;
		#endregion
		#region Constructors
		public ReaderColumnDescriptor(string name, int ordinal, Type propertyType) : base(name, propertyType) {m_Ordinal = ordinal;}
		#endregion
		#region Methods
		public override object GetValue(object instance)
		{
			// The instance must be an IDataReader; the cast throws otherwise.
			IDataReader reader = (IDataReader)instance;
			return reader.GetValue(m_Ordinal);
		}
		#endregion
	}
}
