/*
 * Gives the database table name for TrtBaseEntity, read from the metadata of its registered DAC on
 * every access rather than cached, and an empty property-name list.
 */
using BrivoNor.Businessobjects;

using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;



namespace BrivoNor.Trainingstimer.BusinessObjects.Info
{
    public static class TrtBaseEntityInfo
    {
        public static string CLASSNAME
        {
            get
            {
                return DatabaseManager.Instance.GetDAC<TrtBaseEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }

        public static readonly string[] PropertiesList = new string[]
        {
        }
        ;
    }
}
