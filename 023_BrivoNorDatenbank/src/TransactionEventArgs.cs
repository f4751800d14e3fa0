/*
 * Carries the Database, an untyped transaction object and the TransactionAction to event handlers.
 * Every property has a setter, so a handler can replace them; the constructor always overwrites
 * the Commit default of the action field.
 */
using System;

namespace BrivoNor.Datenbank
{
	public class TransactionEventArgs : EventArgs
	{
		private TransactionAction _transactionAction = TransactionAction.Commit;
		private object _transactionObject;
		private Database _database;
		public TransactionEventArgs(Database database, object transactionObject, TransactionAction transActionAction)
		{
			_database = database;
			_transactionAction = transActionAction;
			_transactionObject = transactionObject;
		}
		public Database Database
		{
			get
			{
				return _database;
			}
			set
			{
				_database = value;
			}
		}
		public object TransactionObject
		{
			get
			{
				return _transactionObject;
			}
			set
			{
				_transactionObject = value;
			}
		}
		public TransactionAction TransactionAction
		{
			get
			{
				return _transactionAction;
			}
			set
			{
				_transactionAction = value;
			}
		}
	}
}
