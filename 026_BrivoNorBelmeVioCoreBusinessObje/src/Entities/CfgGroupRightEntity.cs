/*
 * Concrete CfgGroupRight entity that adds no behaviour to CfgGroupRightEntityBase. Each
 * constructor passes its arguments unchanged to the base constructor with the same parameter list.
 * Code creates this type, since the base is abstract.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
         /// <summary>
         /// CfgGroupRight business object class
         /// Do extend this class for extending the business object logic accordingly.
         /// </summary>
         [Serializable]
         public class CfgGroupRightEntity : CfgGroupRightEntityBase 
                  {
                           #region Constructors


                           /// <summary>
                           /// Leaves every field at its default. The primary key is assigned only
                           /// if the base calls initializeNewObject.
                           /// </summary>
                           public CfgGroupRightEntity() : base()
                                    {

                                             }



                           /// <summary>
                           /// Passes only the database. No key or field values are set by this
                           /// constructor.
                           /// </summary>
                           public CfgGroupRightEntity(Database database)
                                    : base(database)
                                    {
                                             }


                           /// <summary>
                           /// The loading flag is handed to the base unchanged, and no field is set
                           /// here.
                           /// </summary>
                           public CfgGroupRightEntity(bool loadingFromDatabase, Database database)
                                    : base(loadingFromDatabase, database)
                                    {
                                             }



                           /// <summary>
                           /// The base saves and restores this object's state around the copy, so
                           /// the new entity does not take the source's state.
                           /// </summary>
                           public CfgGroupRightEntity(BelmeVioBaseEntity _cfgGroupRight)
                                    : base(_cfgGroupRight)
                                    {

                                             }


                           /// <summary>
                           /// Values go straight into the base fields without notifications. The
                           /// base is given the database but no loading flag.
                           /// </summary>
                           public CfgGroupRightEntity(Database database, System.Guid cfgGroupRightID, System.Guid cfgGroupID, int cfgRightID, bool isReadAllowed, bool isNewAllowed, bool isChangeAllowed, bool isDeleteAllowed, bool isExecuteAllowed, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
                                    : base(database, cfgGroupRightID, cfgGroupID, cfgRightID, isReadAllowed, isNewAllowed, isChangeAllowed, isDeleteAllowed, isExecuteAllowed, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
                                    {
                                             }


                           /// <summary>
                           /// Also takes the loading flag. The arguments are positional, so their
                           /// order must match the base exactly; for example, swapping the two
                           /// DateTime arguments would compile and store each in the other's
                           /// column.
                           /// </summary>
                           public CfgGroupRightEntity(bool loadingFromDatabase, Database database, System.Guid cfgGroupRightID, System.Guid cfgGroupID, int cfgRightID, bool isReadAllowed, bool isNewAllowed, bool isChangeAllowed, bool isDeleteAllowed, bool isExecuteAllowed, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
                                    : base(loadingFromDatabase, database, cfgGroupRightID, cfgGroupID, cfgRightID, isReadAllowed, isNewAllowed, isChangeAllowed, isDeleteAllowed, isExecuteAllowed, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
                                    {
                                             }






                           #endregion


                           #region methods

 

                           #endregion


                           }
     }
