/*
 * One node of a shape tree: the SQL for its table, its name, its parent composite and the list of
 * column pairs that link its table to the parent's table.
 */
using System.Collections.Generic;

namespace BrivoNor.Datenbank.Database_Impl.SQLServerShapeImpl
{
    class AbstractShape
    {
        private string _sql = "";
        private string _name = "";
        private List<RelateObject> _relateObjects = new List<RelateObject> ( );

        /// <summary>
        /// Each call appends a pair in order; duplicates are kept.
        /// </summary>
        public void AddRelate ( string from, string to )
        {
            this._relateObjects.Add ( new RelateObject(from,to ) );
        }
        
   
        internal List<RelateObject> RelateObjects
        {
            get { return _relateObjects; }
            set { _relateObjects = value; }
        }
        private CompositeShape _parent;

        internal CompositeShape Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string Sql
        {
            get { return _sql; }
            set { _sql = value; }
        }
    }
}
