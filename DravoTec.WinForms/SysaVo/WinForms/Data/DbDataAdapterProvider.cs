using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using SysaVo.WinForms;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;
namespace SysaVo.WinForms.Data
{
	/// <summary>
	/// <para>Provides a dynamic representation of the data in an <see cref="IDbDataAdapter"/>.</para>
	/// </summary>
	public sealed class DbDataAdapterProvider : IRandomAccessDataProvider
	{
		#region Variables
		List<object> m_Cache = null;
		IDataReader m_Reader = null;
		readonly IDbDataAdapter m_Adapter = null;
		ItemProperties m_Properties = null;
		#endregion
		#region Constructors
		/// <summary>
		/// Private, so instances are only made through CreateFromDataSource.
		/// </summary>
		DbDataAdapterProvider(IDbDataAdapter adapter){m_Adapter = adapter;}
		#endregion
		#region Properties
		object this[int index]
		{
			get
			{
				// The first indexed access runs the query and reads every row; an index outside
				// the row count throws.
				PopulateCache();
				return m_Cache[index];
			}
		}
		#endregion
		#region Methods
		/// <summary>
		/// <para>Creates a new <see cref="DbDataAdapterProvider"/> from a data adapter.</para>
		/// </summary>
		/// <param name="adapter">
		/// <para>The <see cref="IDbDataAdapter"/> to wrap in this provider.</para>
		/// </param>
		/// <returns>
		/// <para>A new <see cref="DbDataAdapterProvider"/> from a data adapter.</para>
		/// </returns>
		public static DbDataAdapterProvider CreateFromDataSource(IDbDataAdapter adapter){return new DbDataAdapterProvider(adapter);}
		#region - Data methodes -
		#region -- Private --
		void PopulateCache()
		{
			int fieldCount = 0;
			object[] values;
			// The data is read only once.
			if(m_Cache != null)
				return;
			// Must run before reading: it opens the connection if needed and executes the select
			// command.
			CheckState();
			// Descriptors are built before the loop because every cached record shares them.
			CreateItemProperties();
			
			m_Cache = new List<object>();
			fieldCount = m_Reader.FieldCount;
			while(m_Reader.Read())
			{
				// A fresh array per row, since each record keeps the array it is given.
				values = new object[fieldCount];
				m_Reader.GetValues(values);
				m_Cache.Add(new SqlServerDataProvider.DataRecord(values, m_Properties));
			}
			// The reader is done once all rows are cached; later calls are served from the cache
			// alone.
			m_Reader.Close();
		}
		
		void CreateItemProperties()
		{
			// Only create again, if there is no metadata stored.
			if(m_Properties != null)
				return;
			
			// The schema is taken from the select command itself, so metadata can be read without
			// filling the cache.
			DataTable metaData = SqlServerDataProvider.GetSchemaTable(m_Adapter.SelectCommand);
			List<PropertyDescriptor> propDescriptors = SqlServerDataProvider.BuildPropertyDescriptors(metaData, null);
			m_Properties = new ItemProperties(propDescriptors);
		}
		
		void CheckState()
		{
			// Nothing to do once the data has been cached...
			if(m_Cache != null)
				return;
			IDbConnection conn = m_Adapter.SelectCommand.Connection;
			// If the connection isn't open open it...
			if(conn.State != ConnectionState.Open)
				conn.Open();
			// Close a reader that is still open...
			if(m_Reader != null && !m_Reader.IsClosed)
				m_Reader.Close();
			// Retrieve the reader from the command...
			m_Reader = m_Adapter.SelectCommand.ExecuteReader();
		}
		#endregion
		#region -- IDataProvider --
		ItemProperties IDataProvider.GetItemProperties()
		{
			CreateItemProperties();
			return m_Properties;
		}
		#endregion
		#region -- IEnumerable --
		IEnumerator IEnumerable.GetEnumerator()
		{
			PopulateCache();
			return m_Cache.GetEnumerator();
		}
		#endregion
		#region -- IIndexableEnumerable --
		int IIndexableEnumerable.Count
		{
			get
			{
				PopulateCache();
				return m_Cache.Count;
			}
		}
		#pragma warning disable 3006
		object IIndexableEnumerable.this[int index]
		{
			get {return this[index];}
		}
		#pragma warning restore 3006
		#endregion
		#endregion
		#endregion
	}
}
