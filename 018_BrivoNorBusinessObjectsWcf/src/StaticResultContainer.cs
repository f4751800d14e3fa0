/*
 * Typed result container that adds a serialized Result of type T next to the inherited Error.
 */
using System.Runtime.Serialization;

namespace BrivoNor.BusinessObjectsWcf
{
    [DataContract]
    public class StaticResultContainer<T> : ResultContainer
    {
        T _result;
        [DataMember]
        public T Result
        {
            get { return _result; }
            set { _result = value; }
        }
    }
}
