/*
 * Base exception for the helper, derived from ApplicationException; both sibling exception types
 * derive from it, so one catch of this type handles either.
 */
using System;

namespace MEKM3.Remote.Client {
	public class MekmSqlClientHelperException : ApplicationException {
		public MekmSqlClientHelperException() : base() {
		}
		public MekmSqlClientHelperException(string message) : base(message) {
		}
		public MekmSqlClientHelperException(string message, Exception inner) : base(message, inner) {
		}
	}	//	public class MekmSqlClientHelperException : ApplicationException {
}	//	namespace MEKM3.Remote.Client {
