/*
 * Compares two business objects property by property and builds a text summary of the values that
 * differ. The constructor stores both objects and runs detectDifferences right away. That method
 * gets the data access component for the source object's runtime type and walks its type metadata
 * from the most derived level up through each Parent. For every property flagged for sync hash
 * generation, it records the source and destination text when the two differ. GetDifferenceSummary
 * later renders those recorded pairs, so the result reflects the objects as they were at
 * construction.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BrivoNor.Businessobjects;

namespace BrivoNor.ThemiSync.BusinessObjects.Custom
{
    public class ConflictsDetailObject
    {
        AbstractBusinessObject _sourceEntity;
        AbstractBusinessObject _destinationEntity;
        DateTime _sourceEntityObjectModiefiedDateTime;
        DateTime _destinationEntityObjectModiefiedDateTime;
        AbstractBusinessObject _sourceEntityObjectModiefiedUser;
        AbstractBusinessObject _destinationEntityObjectModiefiedUser;
        /// <summary>
        /// Maps a property name to a pair of (source text, destination text). It is created lazily
        /// by DifferentValues.
        /// </summary>
        Dictionary<string,KeyValuePair<string, string>> _differentValues;
        string _propertyNameForSummary = "";

        /// <summary>
        /// Passes an empty summary property name, so the summary header names no particular object.
        /// </summary>
        public ConflictsDetailObject(AbstractBusinessObject sourceEntity,AbstractBusinessObject destinationEntity):this(sourceEntity,destinationEntity,"")
        {
        }
        
        public ConflictsDetailObject(AbstractBusinessObject sourceEntity, AbstractBusinessObject destinationEntity, string propertyNameForSummary)
        {
            _sourceEntity = sourceEntity;
            _destinationEntity = destinationEntity;
            _propertyNameForSummary = propertyNameForSummary;
            // Differences are computed once here. Later edits to either entity are not picked up
            // by DifferentValues or GetDifferenceSummary.
            detectDifferences();
        }

        public DateTime SourceEntityObjectModiefiedDateTime
        {
            get
            {
                return _sourceEntityObjectModiefiedDateTime;
            }
        }
        public DateTime DestinationEntityObjectModiefiedDateTime
        {
            get
            {
                return _destinationEntityObjectModiefiedDateTime;
            }
        }
        public AbstractBusinessObject SourceEntityObjectModiefiedUser
        {
            get
            {
                return _sourceEntityObjectModiefiedUser;
            }
        }
        public AbstractBusinessObject DestinationEntityObjectModiefiedUser
        {
            get
            {
                return _destinationEntityObjectModiefiedUser;
            }
        }
        public Dictionary<string, KeyValuePair<string, string>> DifferentValues
        {
            get
            {
                // Created on first access, so callers get an empty dictionary rather than null
                // when no difference was found.
                if (_differentValues == null)
                {
                    _differentValues = new Dictionary<string, KeyValuePair<string, string>>();
                }
                return _differentValues;
            }
        }


        private void detectDifferences()
        {
            // The DAC and its metadata come from the source's runtime type only. The destination
            // is queried with the same property names through its own GetPropertyValue.
            IBusinessObjectDAC dac = DatabaseManager.Instance.GetDACByType(_sourceEntity.GetType());
            
            
            // Starts at the most derived metadata level and follows Parent until null. If a name
            // occurs at several levels, the ContainsKey check keeps only the first recording.
            for (TypeSpecificMetaData tsmd = dac.BusinessObjectMetaData.LastTypeSpecificMetaData; tsmd != null; tsmd = tsmd.Parent)
            {
                foreach (PropertyMetaData pmd in tsmd.Properties)
                {
                    if (pmd.IsUsedForSyncHashGeneration)
                    {
                        Object sourceEntityvalue = _sourceEntity.GetPropertyValue(pmd.Name);
                        Object destinationEntityvalue = _destinationEntity.GetPropertyValue(pmd.Name);

                        // Properties that are null on both sides count as equal and are skipped.
                        if (((sourceEntityvalue != null) || (destinationEntityvalue != null)))
                        {
                            // Values are compared as text through ToString and string CompareTo.
                            // Two objects whose text forms match count as equal even if their
                            // types differ. A null on one side only is always a difference.
                            if ((sourceEntityvalue == null) || (destinationEntityvalue == null) || (sourceEntityvalue.ToString().CompareTo(destinationEntityvalue.ToString()) != 0))
                            {
                                if (!DifferentValues.ContainsKey(pmd.Name))
                                {
                                    // A null side is stored as "", so the summary cannot tell null
                                    // apart from an empty string.
                                    DifferentValues.Add(pmd.Name, new KeyValuePair<string, string>(sourceEntityvalue==null ? "" : sourceEntityvalue.ToString(), destinationEntityvalue==null ? "" : destinationEntityvalue.ToString()));
                                }
                            }
                        }
                    }
                }
            }
        }

        public virtual string GetDifferenceSummary()
        {
            // Example: with summary property "Name" whose source value is Alpha, and one
            // difference Hash a versus b, the result is: following conflicts were detected for
            // "Alpha":, a blank line, then "Hash:" and "a ----> b".
            StringBuilder builder = new StringBuilder("following conflicts were detected");
            if (!String.IsNullOrEmpty(_propertyNameForSummary))
            {
                // The value is shown in quotes.
                builder.Append(" for \"" + _sourceEntity.GetPropertyValue(_propertyNameForSummary) + "\"");
            }
            builder.Append(":\n\n");

            // Lines follow the dictionary's enumeration order, with the source value to the left
            // of the arrow.
            foreach (KeyValuePair<string,KeyValuePair<string, string>> pair in this.DifferentValues)
            {
                builder.Append(pair.Key + ":\n");
                builder.Append(pair.Value.Key + " ----> " + pair.Value.Value + "\n");
            }
            return builder.ToString();
        }
    }
}
