/*
 * Exception derived from MekmSqlClientHelperException, so handlers catching that base type also
 * catch it; its constructors only forward their arguments.
 */
using System;

namespace MEKM3.Remote.Client {
	public class MekmSqlClientHelperCryptedBackupException : MekmSqlClientHelperException {
		public MekmSqlClientHelperCryptedBackupException() : base() {
		}
		public MekmSqlClientHelperCryptedBackupException(string message) : base(message) {
		}
		/// <summary>
		/// Keeps the causing exception reachable through InnerException.
		/// </summary>
		public MekmSqlClientHelperCryptedBackupException(string message, Exception inner) : base(message, inner) {
		}
	}	//	public class MekmSqlClientHelperCryptedBackupException : MekmSqlClientHelperException {
}	//	namespace MEKM3.Remote.Client {
