/*
 * Registry for one export run that maps each type to its exported value objects by primary key, so
 * an exported object can be found again. Default creates a new, empty registry on every access.
 */
using System;
using System.Collections.Generic;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects
{ 
    public class ExportConfiguration
    {
        private Dictionary<Type, Dictionary<object, AbstractVO>> _exportedValueObjects = new Dictionary<Type, Dictionary<object, AbstractVO>>();
        public static ExportConfiguration Default
        {
            get
            {
                return new ExportConfiguration();
            }
        }

        /// <summary>
        /// A second add for the same type and key replaces the earlier value object.
        /// </summary>
        public void AddExportedValueObject(Type type, object primaryKey, AbstractVO valueObject)
        {
            if (!_exportedValueObjects.ContainsKey(type))
                _exportedValueObjects.Add(type, new Dictionary<object, AbstractVO>());

            if(!_exportedValueObjects[type].ContainsKey(primaryKey))
                _exportedValueObjects[type].Add(primaryKey, valueObject);
            else
                _exportedValueObjects[type][primaryKey] = valueObject;
        }

        /// <summary>
        /// Returns null when nothing is registered. A lookup for an unseen type also leaves an
        /// empty inner map for that type.
        /// </summary>
        public AbstractVO GetExportedValueObject(Type type, object primaryKey)
        {
            if (!_exportedValueObjects.ContainsKey(type))
                _exportedValueObjects.Add(type, new Dictionary<object, AbstractVO>());

            if (_exportedValueObjects[type].ContainsKey(primaryKey))
                return _exportedValueObjects[type][primaryKey];
            else
                return null;
        }
    }
}
