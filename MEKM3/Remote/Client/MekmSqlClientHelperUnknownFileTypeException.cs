/*
 * Separate type from MekmSqlClientHelperCryptedBackupException, so handlers can tell the two apart
 * or catch both through their shared base; constructors only forward.
 */
using System;

namespace MEKM3.Remote.Client {
	public class MekmSqlClientHelperUnknownFileTypeException : MekmSqlClientHelperException {
		public MekmSqlClientHelperUnknownFileTypeException() : base() {
		}
		public MekmSqlClientHelperUnknownFileTypeException(string message) : base(message) {
		}
		/// <summary>
		/// The inner argument preserves the original cause.
		/// </summary>
		public MekmSqlClientHelperUnknownFileTypeException(string message, Exception inner) : base(message, inner) {
		}
	}	//	public class MekmSqlClientHelperUnknownFileTypeException : MekmSqlClientHelperException {
}	//	namespace MEKM3.Remote.Client {
