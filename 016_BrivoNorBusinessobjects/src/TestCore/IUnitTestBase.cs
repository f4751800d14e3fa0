/*
 * Declares untyped helpers for mock business objects in tests. They create a mock, fill it
 * normally or alternatively, and create a filled mock with or without a Database. They also fill
 * referenced objects from a Database and type metadata, and modify a completely filled mock.
 */
using BrivoNor.Datenbank;

namespace BrivoNor.Businessobjects.TestCore
{
    public interface IUnitTestBase
    {
        AbstractBusinessObject CreateMOCKObjectUntyped();
        void FillMOCKObjectUntyped(AbstractBusinessObject obj, bool alternative);
        void FillAllReferencedObjects(Database dbSession, AbstractBusinessObject abst, TypeSpecificMetaData typeSpecificMetaData);
        AbstractBusinessObject CreateFilledMOCKObjectUntyped(Database database);
        AbstractBusinessObject CreateFilledMOCKObjectUntyped();
        void ModifyCompletelyFilledMockObject(AbstractBusinessObject abst);
    }
}
