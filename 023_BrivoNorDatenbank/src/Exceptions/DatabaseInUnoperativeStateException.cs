/*
 * Message-less exception type, recognised by its type when caught.
 */
using System;


namespace BrivoNor.Datenbank.Exceptions {
	public class DatabaseInUnoperativeStateException: Exception {
		public DatabaseInUnoperativeStateException() {
		}
	}
}
