/*
 * Holds per-property mapping settings: column name, foreign key target, field length, nullability,
 * a computed flag, and flags for sync hash use and optimistic concurrency. All of these are plain
 * get/set pairs with defaults, and only IsForeignKey is derived.
 */
using System;

namespace BrivoNor.Businessobjects.Attributes
{
    /// <summary>
    /// With Inherited = false, an override of a marked property in a derived class does not report
    /// this attribute through inherited attribute lookups.
    /// </summary>
    [AttributeUsage(	
    AttributeTargets.Property, 
    Inherited = false)
    ]
	public class PersistAttribute : Attribute
	{
        private string _fieldName = "";
        private string _foreignKeyObject ="";
        private bool _computedProperty =false;
        /// <summary>
        /// Zero is the default when no length is given.
        /// </summary>
        private int _fieldLength = 0;
        private bool _nullable = false;

        /// <summary>
        /// A property is part of the sync hash unless this is set to false, and it is never ignored
        /// for concurrency unless that flag is set.
        /// </summary>
        private bool _isUsedForSyncHashGeneration = true;
        private bool _ignoreForOptimisticConcurrency = false;
        
        


        public bool IsUsedForSyncHashGeneration
        {
            get { return _isUsedForSyncHashGeneration; }
            set { _isUsedForSyncHashGeneration = value; }
        }

        public bool IgnoreForOptimisticConcurrency 
        {
          get { return _ignoreForOptimisticConcurrency; }
          set { _ignoreForOptimisticConcurrency = value; }
        }
    

        public bool Nullable
        {
          get { return _nullable; }
          set { _nullable = value; }
        }
      

        public int FieldLength 
        {
          get { return _fieldLength; }
          set { _fieldLength = value; }
        }
  
  
        /// <summary>
        /// This is true only when ForeignKeyObject is neither null nor empty; for example,
        /// "Customer" gives true, while the default "" gives false.
        /// </summary>
        public bool IsForeignKey
        {
            get { return !string.IsNullOrEmpty(_foreignKeyObject); }

        }
      

        public string ForeignKeyObject
        {
          get { return _foreignKeyObject; }
          set { _foreignKeyObject = value; }
        }
  
  
	
		/// <summary>
		/// The parameterless form leaves FieldName as the empty string.
		/// </summary>
		public PersistAttribute()
		{
			
			}

        public PersistAttribute(string fieldName)		{
            _fieldName = fieldName;
        }
      
                    
        	
        public string FieldName
        {
          get { return _fieldName; }
          set { _fieldName = value; }
        }
        
        public bool ComputedProperty
        {
          get { return _computedProperty; }
          set { _computedProperty = value; }
        }
        
        
	}
}
