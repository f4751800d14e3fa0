/*
 * Writes free-text information entries to the database, tagged with a type that is found by name
 * or created on first use. The two-argument overload opens its own session and delegates to the
 * session overload. That overload fills in time, client IP, machine name, type, message and the
 * current user, then saves. Both overloads report success as a boolean instead of throwing.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Custom
{
    public class DBInformationLogger
    {
        public static bool LogInformation(string informationType, string information)
        {
            try
            {
                using (Database dbSession = GlobalDBEnvironment.Instance.Database.GetDatabaseSession(true, true))
                {
                    // Passes the session opened above, so the entry is saved in its own session.
                    return LogInformation(dbSession, informationType, information);
                }                
            }
            catch (Exception)
            {
                // This catches failures while opening or disposing the session, since errors
                // during saving are already handled inside the other overload.
                return false;
            }
        }

        public static bool LogInformation(Database dbSession, string informationType, string information)
        {
            try
            {
                LogInformationEntity log = new LogInformationEntity();
                log.InsertDateTime = DateTime.Now;

                log.ClientIP = DBExceptionLogger.GetIPAddress();
                log.ComputerName = System.Environment.MachineName;
                log.LogInformationTypeObj = getInformationTypeObj(informationType);
                log.Message = information;

                // Without a logged-in user, CfgUserID is left unset.
                if (UserRightsManager.Instance.CurrentCfgUser != null)
                {
                    log.CfgUserID = UserRightsManager.Instance.CurrentCfgUser.CfgUserID;
                }

                log.Save(dbSession);

                return true;
            }
            catch (Exception ex)
            {
                // The failure is recorded through DBExceptionLogger's one-argument overload, which
                // opens its own session.
                DBExceptionLogger.LogException(ex);
                return false;
            }
        }

        private static LogInformationTypeEntity getInformationTypeObj(string informationType)
        {
            // Matching is by name, and if several types share the name the first one is used. An
            // unknown name creates a new type and saves it with Save, without the session the
            // caller passed in.
            List<LogInformationTypeEntity> list = LogInformationTypeDAC.Instance.FindByName(informationType);

            if (list.Count == 0)
            {
                LogInformationTypeEntity newEntity = new LogInformationTypeEntity();
                newEntity.Name = informationType;
                newEntity.Save();
                list.Add(newEntity);
            }

            return list[0];
        }
    }
}
