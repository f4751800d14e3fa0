/*
 * Defines the And/Or link between finder tokens and the comparison operators a single-field token
 * can use.
 */
using System.Runtime.Serialization;

namespace BrivoNor.BusinessObjectsWcf.Finder {
    [DataContract]
    public enum WcfLogicType {
        [EnumMember]
        And, [EnumMember]
        Or
    }

    [DataContract]
    public enum WcfCompareType {
        /// <summary>
        /// Equals is the default value.
        /// </summary>
        [EnumMember]
        Equals, [EnumMember]
        NotEquals, [EnumMember]
        GreaterThan, [EnumMember]
        GreaterOrEqual, [EnumMember]
        LessThan, [EnumMember]
        LessOrEqual, [EnumMember]
        Like
    }
}
