/*
 * Lists the states a database can be in: Operative, OnlyForTrasaction or Unoperative.
 */
namespace BrivoNor.Datenbank
{
    public enum DatabaseState { Operative, OnlyForTrasaction, Unoperative };
}
