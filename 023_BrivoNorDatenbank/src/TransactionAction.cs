/*
 * Lists the steps of a transaction: Initialized, Commit or Rollback.
 */
namespace BrivoNor.Datenbank
{
    public enum TransactionAction { Initialized, Commit, Rollback };
}
