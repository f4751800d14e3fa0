/*
 * Turns a SHAPE command into a tree of shapes with one regular expression and fills a DataSet from
 * it. GetCompositeShape parses the parent SQL and each appended child; child text that matches the
 * pattern again becomes a nested composite, otherwise a primitive with its alias and RELATE pairs.
 * setShapeNames then gives every node a table name built from its parent's name, and fillDataSet
 * walks the tree in pre-order: it fills each node's table through Database.FillDataSet and links
 * it to its parent with a DataRelation. The parent's table must already be filled when a child's
 * relation is built, which this order provides.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Data;

namespace BrivoNor.Datenbank.Database_Impl.SQLServerShapeImpl
{
    /// <summary>
    /// Inner node whose children are filled after it and related to its table.
    /// </summary>
    class CompositeShape : AbstractShape
    {
        List<AbstractShape> _childShapes = new List<AbstractShape>();

        public CompositeShape (string name , string sql)
        {
            this.Name = name;
            this.Sql = sql;
        }

        public void AddChildShape ( AbstractShape childShape )
        {
            // Setting Parent here is what lets naming and relation building find the parent of
            // each child.
            _childShapes.Add ( childShape );
            childShape.Parent = this;
        }

        /// <summary>
        /// Read-only view; children are added only through AddChildShape so that Parent stays set.
        /// </summary>
        internal System.Collections.ObjectModel.ReadOnlyCollection<AbstractShape> ChildShapes
        {
            get { return _childShapes.AsReadOnly (); }
        }
    }
}
namespace BrivoNor.Datenbank.Database_Impl.SQLServerShapeImpl
{
    public class ShapeParseException : Exception
    {
        public ShapeParseException ( string msg )
            : base ( msg )
        {
        }
    }
}
namespace BrivoNor.Datenbank.Database_Impl.SQLServerShapeImpl
{
    class PrimitiveShape : AbstractShape
    {
        public PrimitiveShape (string name , string sql )
        {
            this.Name = name;
            this.Sql = sql;
        }
    }
}
namespace BrivoNor.Datenbank.Database_Impl.SQLServerShapeImpl
{
    public class SQLServerShapeFacade
    {
        /// <summary>
        /// These strings must match the named groups in the expression below.
        /// </summary>
        const string CHILDSQL = "childSQL";
        const string PARENTSQL = "parentSQL";
        const string ALIASMAINTABLE = "aliasMainTable" ;
        const string ALIASCHILDTABLE = "aliasChildTable" ;
        const string RELATEFROM = "relateFrom" ;
        const string RELATETO = "relateTo" ;


        /// <summary>
        /// Parses "SHAPE {parent} [as alias] APPEND ({child} | (SHAPE ...)) [as alias] RELATE a TO
        /// b, ..."; a braced childSQL ends at its first closing brace, and the greedy .* in a
        /// bracketed childSQL allows nested SHAPE text to be parsed again.
        /// </summary>
        static Regex expression = new Regex ( "SHAPE\\s*{(?<parentSQL>[^}]*)}\\s*(as\\s*(?<aliasMainTable>\\w*)\\s*){0,1}APPEND\\s*\\(\\s*(({\\s*(?<childSQL>.*?)})|\\(\\s*(?<childSQL>.*)\\))\\s*(as\\s*(?<aliasChildTable>\\w*)\\s*){0,1}RELATE(\\s*(?<relateFrom>[^\\s]*)\\s*TO\\s*(?<relateTo>[^\\s,)]*)((\\s*\\))|(\\s*,)))+(\\s*,\\s*\\s*\\(\\s*(({\\s*(?<childSQL>.*?)})|\\(\\s*(?<childSQL>.*)\\))\\s*(as\\s*(?<aliasChildTable>\\w*)\\s*){0,1}RELATE(\\s*(?<relateFrom>[^\\s]*)\\s*TO\\s*(?<relateTo>[^\\s,)]*)((\\s*\\))|(\\s*,)))+)*" , RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Singleline | RegexOptions.CultureInvariant );


        /// <summary>
        /// Returns null when the text does not match; the recursive call below uses that null to
        /// treat a child SQL as a plain query. The root name is the first main alias, or "" without
        /// one.
        /// </summary>
        private static CompositeShape GetCompositeShape ( string shapeCommand )
        {
            Match m = expression.Match ( shapeCommand );
            if ( !m.Success ) {
                return null;
            }

            Group childSqlGroup = m.Groups [ CHILDSQL ];

            CompositeShape root = new CompositeShape ( m.Groups [ ALIASMAINTABLE ].Captures.Count > 0 ? m.Groups [ ALIASMAINTABLE ].Captures [ 0 ].Value : "" , m.Groups [ PARENTSQL ].Captures [ 0 ].Value );

            int x = 0;
            int j = 0;

            // Every RELATE needs a from and a to, and each child SQL needs at least one pair.
            if ( m.Groups [ RELATETO ].Captures.Count != m.Groups [ RELATEFROM ].Captures.Count ) {
                throw new ShapeParseException ( "Count of RelateFrom and RelateTo occurences are not equal" );
            }
            if ( m.Groups [ CHILDSQL ].Captures.Count > m.Groups [ RELATEFROM ].Captures.Count ) {
                throw new ShapeParseException ( "Not enough RelateFrom and RelateTo statements" );
            }

            // x walks the child alias captures and j the relate captures; each child takes the
            // relate pairs that appear before the next child's SQL in the text.
            for ( int i = 0 ; i < childSqlGroup.Captures.Count ; i++ ) {
                AbstractShape childShape = GetCompositeShape ( childSqlGroup.Captures [ i ].Value );
                if ( childShape == null ) {
                    string shapeName = "";
                    // An alias counts for this child only if it appears before the next unused
                    // relateFrom, so a child without "as" does not take a later child's alias.
                    if ( m.Groups [ ALIASCHILDTABLE ].Captures.Count > x && m.Groups [ RELATEFROM ].Captures.Count > j && m.Groups [ ALIASCHILDTABLE ].Captures [ x ].Index < m.Groups [ RELATEFROM ].Captures [ j ].Index ) {
                        shapeName = m.Groups [ ALIASCHILDTABLE ].Captures [ x ].Value;
                        x++;
                    }
                    childShape = new PrimitiveShape ( shapeName , m.Groups [ CHILDSQL ].Captures [ i ].Value );
                }

                if ( m.Groups [ RELATETO ].Captures.Count <= j ) {
                    throw new ShapeParseException ( "Relate to problem" );
                }


                // If the next unused pair already lies past the following child's SQL, this child
                // has no RELATE pair of its own.
                if ( i + 1 != childSqlGroup.Captures.Count && m.Groups [ RELATETO ].Captures [ j ].Index > childSqlGroup.Captures [ i + 1 ].Index ) {
                    throw new ShapeParseException ( "relate to and from is missing" );
                }
                // With two children and three pairs where the first two come before the second
                // child's SQL, the first child takes pairs 0 and 1 and the second takes pair 2;
                // single quotes around column names are trimmed.
                while ( true ) {
                    childShape.AddRelate ( m.Groups [ RELATEFROM ].Captures [ j ].Value.Trim ( '\'' ) , m.Groups [ RELATETO ].Captures [ j ].Value.Trim ( '\'' ) );
                    j++;
                    if ( j >= m.Groups [ RELATETO ].Captures.Count ) {
                        break;
                    }
                    if ( i + 1 != childSqlGroup.Captures.Count ) {
                        if ( ! ( m.Groups [ RELATETO ].Captures [ j ].Index < childSqlGroup.Captures [ i + 1 ].Index ) ) {
                            break;
                        }
                    }
                }

                root.AddChildShape ( childShape );
            }
            return root;
        }

        /// <summary>
        /// The root takes rootName; all other nodes are named by getNameForShape. The walk is
        /// pre-order, so a parent's final name is set before its children prefix it.
        /// </summary>
        private static void setShapeNames ( AbstractShape comp , string rootName )
        {
            if ( comp.Parent == null ) {
                comp.Name = rootName;
            } else {
                comp.Name = getNameForShape ( comp );
            }

            if ( comp is CompositeShape ) {
                foreach ( AbstractShape relation in ( comp as CompositeShape ).ChildShapes ) {
                    setShapeNames ( relation , rootName );
                }
            }
        }

        /// <summary>
        /// The 1-based position fills in for a missing alias: under root "Orders", an unnamed
        /// second child becomes "OrdersChapter2" and a child aliased "Items" becomes "OrdersItems".
        /// </summary>
        private static string getNameForShape ( AbstractShape comp )
        {
            if ( comp.Parent == null ) {
                return comp.Name;
            }
            int ix = comp.Parent.ChildShapes.IndexOf ( comp ) + 1;
            string nam = comp.Name;
            if ( string.IsNullOrEmpty ( nam ) ) {
                nam = "Chapter" + ix;
            }


            return comp.Parent.Name + nam;

        }

        /// <summary>
        /// Writes the node names to the console, depth first.
        /// </summary>
        private static void printCompNode ( AbstractShape shp )
        {
            Console.WriteLine ( shp.Name );
            if ( shp is CompositeShape ) {
                foreach ( AbstractShape relation in ( shp as CompositeShape ).ChildShapes ) {
                    printCompNode ( relation );
                }
            }
        }

        /// <summary>
        /// An empty or null tableName names the root "RootNode". A command that does not match the
        /// pattern gives a null shape, and setShapeNames then throws NullReferenceException.
        /// </summary>
        public static void FillDataSet ( BrivoNor.Datenbank.Database db , DataSet ds , string tableName , string sql , Dictionary<string , object> parameter )
        {

            CompositeShape shape = GetCompositeShape ( sql );
            string tableN = tableName;
            if ( string.IsNullOrEmpty(tableN )) {
                tableN = "RootNode";
            }
            setShapeNames ( shape , tableN );
            fillDataSet ( db , ds , shape , parameter );

            return;

        }

        /// <summary>
        /// The node's table is filled before its relation is added and before its children are
        /// filled, since getRelation looks up columns in both the parent's and this node's tables.
        /// </summary>
        private static void fillDataSet ( Database db , DataSet ds , AbstractShape comp , Dictionary<string , object> parameter )
        {
            db.FillDataSet ( comp.Sql , comp.Name , ds , parameter );
            if ( comp.Parent != null ) {
                ds.Relations.Add ( getRelation ( ds , comp ) );
            }


            if ( comp is CompositeShape ) {

                foreach ( AbstractShape relation in ( comp as CompositeShape ).ChildShapes ) {
                    fillDataSet ( db , ds , relation , parameter );
                }
            }


        }

        /// <summary>
        /// Returns null for the root or a node without pairs. Child "OrdersChapter1" under "Orders"
        /// with pair id to oid gives the name "OrdersChapter1_Orders__id_oid"; the final false
        /// means no unique or foreign-key constraints are created.
        /// </summary>
        private static DataRelation getRelation ( DataSet ds, AbstractShape comp )
        {
            if ( comp.RelateObjects.Count == 0 || comp.Parent==null) {
                return null;
            }
            List<DataColumn> parentCols = new List<DataColumn> ( );
            List<DataColumn> childCols = new List<DataColumn> ( );
            string relationName = comp.Name + "_" + comp.Parent.Name + "_"  ;
            foreach ( RelateObject ro in comp.RelateObjects ) {
                relationName += "_" + ro.From+"_"+ro.To;
                parentCols.Add ( ds.Tables [ comp.Parent.Name ].Columns [ ro.From ] );
                childCols.Add ( ds.Tables [ comp.Name ].Columns [ ro.To ] );                
            }

            return new DataRelation ( relationName , parentCols.ToArray ( ) , childCols.ToArray (), false );
        }
    }
}
