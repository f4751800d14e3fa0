/*
 * Marks a class with the schema and table it maps to and with whether it takes part in
 * synchronization. Each longer constructor chains to a shorter one and then sets its one extra
 * value, and unset values stay "" or false.
 */
using System;


namespace BrivoNor.Businessobjects.Attributes
{
    [AttributeUsage(	
    AttributeTargets.Class, 
    Inherited = false)
    ]
	public class PersistToTableAttribute : Attribute
	{

        #region Properties
        	
        
      
        private bool _isUsedForSynchronization;
		public bool IsUsedForSynchronization
		{
		  get { return _isUsedForSynchronization; }
		  set { _isUsedForSynchronization = value; }

		}
      

		public string Schema
		{
		  get { return _schema; }
		  set { _schema = value; }
		
		}
  
		private string _tableName = "";		
        public string TableName
		{
		  get { return _tableName; }
		  set { _tableName = value; }
		}

		#endregion

        /// <summary>
        /// Field initialisers run before any constructor body whatever their position in the class,
        /// so Schema is "" unless a constructor sets it.
        /// </summary>
        private string _schema = "";

        public PersistToTableAttribute()
        {
            
        }

        public PersistToTableAttribute(string tableName)
        {
            _tableName = tableName;
        }


        public PersistToTableAttribute(string schema, string tableName)
            : this(tableName)
        {
            this._schema = schema;
        }

        /// <summary>
        /// Runs the (schema, tableName) constructor, which itself runs the (tableName) one, before
        /// storing the flag.
        /// </summary>
        public PersistToTableAttribute(string schema, string tableName,bool isUsedForSynchronization) : this(schema,tableName)
        {
            _isUsedForSynchronization = isUsedForSynchronization;
        }

	}
}
