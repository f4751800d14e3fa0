/*
 * Data types a metadata field can have, numbered 0 (BOOLEAN) to 7 (GUID).
 */
namespace BrivoNor.ThemiSys.BusinessObjects.Custom.Enums
{
    public enum MetaDataDataTypeEnum
    {
        BOOLEAN = 0,
        DATE = 1,
        COMBINED = 2,
        DOUBLE = 3,
        STRING = 4,
        TIME = 5,
        INTEGER = 6,
        GUID = 7
        
    }
}
