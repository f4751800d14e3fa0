/*
 * Serializable pair of a parameter number and its value, generic in both.
 */
using System;

namespace BrivoNor.MLD.BusinessObjects.Custom.StandardValue
{
    [Serializable()]
    public struct StandardParameterValue<K,V>
    {
        public K ParameterNumber { get; set; }
        public V Value { get; set; }
    }
}
