/*
 * One join pair: From names a column of the parent table and To the matching column of the child
 * table, as getRelation reads them.
 */
namespace BrivoNor.Datenbank.Database_Impl.SQLServerShapeImpl
{
    class RelateObject
    {
        string _from = "";
        string _to = "";

        public RelateObject ( string from, string to )
        {
            this._from = from;
            this._to = to;
        }
        

        public string To
        {
            get { return _to; }
            set { _to = value; }
        }
        

        public string From
        {
            get { return _from; }
            set { _from = value; }
        }
        
    }
}
