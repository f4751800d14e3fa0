/*
 * Answers, for one file-system entity, whether the logged-in user's group holds a given right:
 * read, create, change or delete. Each check walks the entity's list of group/user rights entries.
 * It looks for an entry whose group equals the current user's group and whose matching flag is
 * set. The four methods differ only in which flag they test. The current user comes from the
 * shared UserRightsManager instance, so the results follow whoever is logged in at the time of the
 * call.
 */
using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.BusinessObjects.Custom
{
    class CfgGroupRightsUtilities
    {
        #region Singleton Pattern
        /// <summary>
        /// Created on the first access to Instance and reused after that.
        /// </summary>
        private static CfgGroupRightsUtilities _instance;
        private CfgGroupRightsUtilities(){ }
        internal static CfgGroupRightsUtilities Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new CfgGroupRightsUtilities();
                }
                return _instance;
            }
        }
        #endregion

        /// <summary>
        /// Prüft anhand einer übergebenen Entity ob der Aktuell angemeldete User
        /// Leseberechtigung besitzt
        /// </summary>
        /// <param name="fileSystemObjectEntity"></param>
        /// <returns></returns>
        internal bool IsReadAllowedForCurrentUser(FileSystemObjectEntity fileSystemObjectEntity)
        {
            // Returns on the first matching entry, so the right is granted if any one entry for
            // the group allows it. An entity with an empty list yields false. The current user's
            // group is read anew on every iteration.
            foreach (CfgGroupCfgUserFileSystemObjectEntity mdfSec in fileSystemObjectEntity.CfgGroupCfgUserFileSystemObjectLstObj)
            {
                if (mdfSec.CfgGroupObj == BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement.UserRightsManager.Instance.CurrentCfgUser.CfgGroupObj
                    && mdfSec.IsReadAllowed)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Prüft anhand einer übergebenen Entity ob der Aktuelle angemeldete User
        /// Neuanlageberechtigung besitzt
        /// </summary>
        /// <param name="fileSystemObjectEntity"></param>
        /// <returns></returns>
        internal bool IsNewAllowedForCurrentUser(FileSystemObjectEntity fileSystemObjectEntity)
        {
            // Same rule as the read check, tested against IsNewAllowed. No matching entry, or only
            // matching entries with the flag cleared, gives false.
            foreach (CfgGroupCfgUserFileSystemObjectEntity mdfSec in fileSystemObjectEntity.CfgGroupCfgUserFileSystemObjectLstObj)
            {
                if (mdfSec.CfgGroupObj == BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement.UserRightsManager.Instance.CurrentCfgUser.CfgGroupObj
                    && mdfSec.IsNewAllowed)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Prüft anhand einer übergebenen Entity ob der Aktuell angemeldete User
        /// Änderungsberechtigung besitzt
        /// </summary>
        /// <param name="fileSystemObjectEntity"></param>
        /// <returns></returns>
        internal bool IsChangeAllowedForCurrentUser(FileSystemObjectEntity fileSystemObjectEntity)
        {
            // Grants change rights only if at least one entry for the current user's group has
            // IsChangeAllowed set.
            foreach (CfgGroupCfgUserFileSystemObjectEntity mdfSec in fileSystemObjectEntity.CfgGroupCfgUserFileSystemObjectLstObj)
            {
                if (mdfSec.CfgGroupObj == BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement.UserRightsManager.Instance.CurrentCfgUser.CfgGroupObj
                    && mdfSec.IsChangeAllowed)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Prüft anhand einer übergebenen Entity ob der Aktuell angemeldete User
        /// Löschen darf
        /// </summary>
        /// <param name="fileSystemObjectEntity"></param>
        /// <returns></returns>
        internal bool IsDeleteAllowedForCurrentUser(FileSystemObjectEntity fileSystemObjectEntity)
        {
            // Grants delete rights only if at least one entry for the current user's group has
            // IsDeleteAllowed set. Entries for other groups are ignored even when they allow
            // deletion.
            foreach (CfgGroupCfgUserFileSystemObjectEntity mdfSec in fileSystemObjectEntity.CfgGroupCfgUserFileSystemObjectLstObj)
            {
                if (mdfSec.CfgGroupObj == BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement.UserRightsManager.Instance.CurrentCfgUser.CfgGroupObj
                    && mdfSec.IsDeleteAllowed)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
