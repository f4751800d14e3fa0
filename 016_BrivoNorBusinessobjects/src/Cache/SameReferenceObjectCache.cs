/*
 * Declares a cache for business object types that adds no members to its generic base.
 */
using BrivoNor.Businessobjects.Finder;

namespace BrivoNor.Businessobjects.Cache
{
    class SameReferenceObjectCache<BusinessObjectClass>:AbstractObjectCache<BusinessObjectClass> where BusinessObjectClass:AbstractBusinessObject

    {
    }
}
