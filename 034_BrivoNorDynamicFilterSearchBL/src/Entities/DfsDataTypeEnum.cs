/*
 * Names eight data type kinds, and BOOLEAN, declared first, is the enum's default value zero.
 */
namespace BrivoNor.DynamicFilterSearch.BL.Entities
{
	public enum DfsDataTypeEnum
	{
            BOOLEAN,
            DATE,
            COMBINED,
            DOUBLE,
            STRING,
            TIME,
            INTEGER,
            GUID
        }
}
