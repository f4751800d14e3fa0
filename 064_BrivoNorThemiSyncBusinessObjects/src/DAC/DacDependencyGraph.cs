using System;
using System.Collections.Generic;
using System.Reflection;
using BrivoNor.Businessobjects;

namespace BrivoNor.ThemiSync.BusinessObjects.DAC
{
    /// <summary>
    /// Knoten des Abhaengigkeitsgraphen der DACs: ein Entitaetstyp haengt von den Typen ab, auf die
    /// seine Fremdschluessel zeigen. Die Aufloesungsreihenfolge liefert Ebenen, referenzierte Typen
    /// zuerst, damit beim Import Eltern vor Kindern gespeichert werden.
    /// </summary>
    public class DacDependencyGraph
    {
        private IBusinessObjectDAC _businessObjectDAC;
        private List<DacDependencyGraph> _dependencies = new List<DacDependencyGraph>();

        private DacDependencyGraph(IBusinessObjectDAC businessObjectDAC)
        {
            _businessObjectDAC = businessObjectDAC;
        }

        public IBusinessObjectDAC BusinessObjectDAC
        {
            get { return _businessObjectDAC; }
        }

        /// <summary>
        /// Returns the DACs in levels; every DAC comes after all DACs of the list that it references.
        /// References to types outside the list and to the own type are ignored. DACs in a cycle
        /// form the last level.
        /// </summary>
        public static List<List<DacDependencyGraph>> ResolveDependencyOrder(List<IBusinessObjectDAC> dacs)
        {
            List<DacDependencyGraph> nodes = new List<DacDependencyGraph>();
            foreach (IBusinessObjectDAC dac in dacs)
            {
                nodes.Add(new DacDependencyGraph(dac));
            }

            foreach (DacDependencyGraph node in nodes)
            {
                foreach (Type referencedType in getReferencedTypes(node._businessObjectDAC))
                {
                    foreach (DacDependencyGraph other in nodes)
                    {
                        if (other != node && referencedType.IsAssignableFrom(other._businessObjectDAC.BusinessObjectType)
                            && !node._dependencies.Contains(other))
                        {
                            node._dependencies.Add(other);
                        }
                    }
                }
            }

            List<List<DacDependencyGraph>> levels = new List<List<DacDependencyGraph>>();
            List<DacDependencyGraph> resolved = new List<DacDependencyGraph>();
            List<DacDependencyGraph> open = new List<DacDependencyGraph>(nodes);
            while (open.Count > 0)
            {
                List<DacDependencyGraph> level = open.FindAll(n => n._dependencies.TrueForAll(d => resolved.Contains(d)));
                if (level.Count == 0)
                {
                    // cycle: the rest cannot be ordered any further
                    level = new List<DacDependencyGraph>(open);
                }
                levels.Add(level);
                resolved.AddRange(level);
                open.RemoveAll(n => level.Contains(n));
            }
            return levels;
        }

        /// <summary>
        /// The types of the linked objects named by the foreign keys (ForeignKeyObject) of all type
        /// levels of the DAC.
        /// </summary>
        private static List<Type> getReferencedTypes(IBusinessObjectDAC dac)
        {
            List<Type> result = new List<Type>();
            for (TypeSpecificMetaData data = dac.BusinessObjectMetaData.LastTypeSpecificMetaData; data != null; data = data.Parent)
            {
                foreach (PropertyMetaData pmd in data.Properties)
                {
                    if (pmd.IsForeignKey)
                    {
                        PropertyInfo linkedProperty = dac.BusinessObjectType.GetProperty(pmd.ForeignKeyObject);
                        if (linkedProperty != null && !result.Contains(linkedProperty.PropertyType))
                        {
                            result.Add(linkedProperty.PropertyType);
                        }
                    }
                }
            }
            return result;
        }
    }
}
