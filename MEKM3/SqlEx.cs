using System;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;

namespace MEKM3 {
	public static class SqlEx {
		/// <summary>
		/// Appends the calling source file's name as App, e.g. "Main Form.cs" gives
		/// "App=Main_Form.cs". Pools are keyed by connection string, so each file gets its own
		/// pool.
		/// </summary>
		public static SqlConnection NewSqlConnection(string connectionString, [CallerFilePath] string file = "") {
			if (GlobalVersion.SeparateConnectionPools) {
				return new SqlConnection(connectionString + ";App=" + System.IO.Path.GetFileName(file).Replace(' ', '_'));
			}
			return new SqlConnection(connectionString);
		}

		/// <summary>The calling source file (to give <see cref="NewSqlConnection"/> the file of the caller's caller).</summary>
		public static string CallerInfo([CallerFilePath] string file = "") {
			return file;
		}
	}
}
