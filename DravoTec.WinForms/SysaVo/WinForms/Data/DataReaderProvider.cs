using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;
namespace SysaVo.WinForms.Data
{
	/// <summary>
	/// <para>Provides a data source based on <see cref="IDataReader"/>.</para>
	/// </summary>
	public sealed class DataReaderProvider : IDataProvider, IEnumerable
	{
		#region Variables
		/// <summary>
		/// <para>The <see cref="IDataReader"/> to be wrapt by this provider.</para>
		/// </summary>
		IDataReader m_DataReader;
		#endregion
		#region Constructors
		/// <summary>
		/// <para>Initializes an instance of this class.</para>
		/// </summary>
		public DataReaderProvider(){}
		/// <summary>
		/// <para>Initializes an instance of this class.</para>
		/// </summary>
		/// <param name="dataReader">
		/// <para>The <see cref="IDataReader"/> to be wrapt by this provider.</para>
		/// </param>
		public DataReaderProvider(IDataReader dataReader) {DataReader = dataReader;}
		#endregion
		#region Properties
		/// <summary>
		/// <para>The <see cref="IDataReader"/> to be wrapt by this provider.</para>
		/// </summary>
		public IDataReader DataReader{get{return m_DataReader;} set{m_DataReader = value;}}
		#endregion
		#region Methods
		#region - IDataProvider -
		/// <summary>
		/// <para>Returns metadata information describing the type of the elements this source contains.</para>
		/// </summary>
		/// <returns>
		/// <para>Metadata information describing the type of the elements this source contains.</para>
		/// </returns>
		ItemProperties IDataProvider.GetItemProperties()
		{
			// The ordinal doubles as the column's index into the reader, so it must follow schema
			// row order.
			int count = 0;
			// Throws if no reader has been assigned; the schema describes the reader's current
			// result set.
			DataTable table = DataReader.GetSchemaTable();
			PropertyDescriptor[] props = new PropertyDescriptor[table.Rows.Count];
   
			foreach(DataRow row in table.Rows)
			{
				// Each schema row describes one column; its position becomes the ordinal passed to
				// GetValue.
				props[count] = new ReaderColumnDescriptor((string)row["ColumnName"], count, (Type)row["DataType"]);
				count += 1;
			}
			
			return new ItemProperties(props);
		}
		#endregion
		#region - IEnumerable -
		IEnumerator IEnumerable.GetEnumerator()
		{
			// The reader moves forward only, so the rows can be enumerated once; every item
			// yielded is the same reader, valid only until the next Read.
			while (DataReader.Read())
				yield return DataReader;
		}
		#endregion
		#endregion
	}
}
