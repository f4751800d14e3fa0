/*
 * Keeps one process-wide IThemiSysFacade, created by reflection in RegisterFacade, plus a flag for
 * whether a WCF service is used. ThemiSysFacade throws until registration, and
 * IsThemiSysFacadeRegistered lets callers check first. The interface gathers file transfer,
 * free-text search, index data, database moves and licence operations behind that single instance.
 */
using System;
using System.IO;
using System.Collections.Generic;

using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.Facade.Custom;
using BrivoNor.ThemiSys.LicenceManager.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.Facade.FacadeManager
{
    public class FacadeManager
    {
        private static IThemiSysFacade _themiSysFacade;
        private static bool _isWCFServiceUsed;
       
        public static bool IsThemiSysFacadeRegistered
        {
            get { return _themiSysFacade != null; }
        }

        public static bool IsThemiSysWCFServiceUsed
        {
            get { return _isWCFServiceUsed; }
            set { _isWCFServiceUsed = value; }
        }
                        
        public static IThemiSysFacade ThemiSysFacade
        {
            get
            {
                if (_themiSysFacade == null)
                    throw new Exception("ThemiSysFacade not registered (call FacadeManager.Register)!");
                return _themiSysFacade;
            }
        }

        public static void RegisterFacade(Type facadeType, bool isWCFServiceUsed)
        {
            // facadeType needs a public parameterless constructor; if it does not implement
            // IThemiSysFacade, the as cast leaves null and the facade counts as unregistered. A
            // later call replaces the earlier instance.
            _themiSysFacade = Activator.CreateInstance(facadeType) as IThemiSysFacade;
            _isWCFServiceUsed = isWCFServiceUsed;
        }
    }

    public interface IThemiSysFacade
    {
        /// <summary>
        /// Both overloads send a file for a document, from either an open stream or a file name.
        /// </summary>
        void SendFile(Guid documentID, Stream stream);
        void SendFile(Guid documentID, String fileName);
        Stream GetFileStream(Guid docVersionID);
        FreeTextClientResultContainer FindFreeText(string textToFind);
        List<UnidexedFileInfoContainer> GetUnidexedFileIDs();
        string GetIndexDBEnvironment();
        void SaveDataContent(Guid documentVersionID, string content, int indexState);
        long GetDataSize(Guid documentVersionID);
        void ExecuteNonQueryForeachDataDB(string sqlCmd);
        void Initialize(String endPointUrl);
        void MoveLatestFileToNextEmptyDbIfNecessary(Guid fromDatabaseID, int dbSizePercentLimit);
        void MoveFile(Guid documentVersionID, Guid toDatabaseID);

        uint GetHashedWindowsProductKey();

        void VerifyLicence(string licenceKey);
        void SaveLicence(string licenceKey);

        bool IsLicenceValid(int neededUserLicenceCount);

        List<LicenceNumberEntity> GetValidLicenceNumberList();
    }
}
