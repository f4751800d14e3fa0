using System;
using System.Collections.Generic;
using System.IO;
using NUnit.Framework;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.DbNameGenerators;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.ClientInterface;
using BrivoNor.ThemiSys.ServerInterface;
using CoreDAC = BrivoNor.BelmeVioCore.BusinessObjects.DAC.InitializeDAC;
using ThemiSysDAC = BrivoNor.ThemiSys.BusinessObjects.DAC.InitializeDAC;

namespace BrivoNor.Tests.ThemiSys
{
    /// <summary>
    /// A ThemiSys installation in local mode inside its own application domain: its app.config
    /// names the index database (THEMIINDEX) and one data database (THEMIDATA_DATADB1) as the
    /// installer writes them, so ThemiSysEnvironment reads them the way it does in a program, and
    /// its process-wide settings (caching off, optimistic concurrency) stay out of the other tests.
    /// </summary>
    public partial class LocalThemiSys : MarshalByRefObject
    {
        public const string Provider = "Dynamic,BrivoNor.Databases.SQLServerCEDriver.dll";

        /// <summary>Makes the domain whose configuration file points at the databases in the folder.</summary>
        public static LocalThemiSys Create(string folder, out AppDomain domain)
        {
            string config = Path.Combine(folder, "app.config");
            File.WriteAllText(config,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<configuration>\n  <connectionStrings>\n" +
                "    <add name=\"THEMIINDEX\" connectionString=\"Data Source=" + Path.Combine(folder, "index.sdf") + "\" providerName=\"" + Provider + "\" />\n" +
                "    <add name=\"THEMIDATA_DATADB1\" connectionString=\"Data Source=" + Path.Combine(folder, "data1.sdf") + "\" providerName=\"" + Provider + "\" />\n" +
                "  </connectionStrings>\n</configuration>\n");
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory;
            setup.ConfigurationFile = config;
            domain = AppDomain.CreateDomain("ThemiSys local", null, setup);
            LocalThemiSys world = (LocalThemiSys)domain.CreateInstanceAndUnwrap(typeof(LocalThemiSys).Assembly.FullName, typeof(LocalThemiSys).FullName);
            world.Start(folder);
            return world;
        }

        private static DBEnvironment compactDatabase(string file)
        {
            DBEnvironment env = new DBEnvironment("Data Source=" + file, EConnectionType.Dynamic);
            env.DbAssemblyName = "BrivoNor.Databases.SQLServerCEDriver.dll";
            env.DbNameGenerator = new CETableNameGenerator();
            env.EstablishConnectionWhileCreating = false;
            return env;
        }

        public void Start(string folder)
        {
            remote(() => start(folder));
        }

        private bool start(string folder)
        {
            // The main database with the administrator, and ThemiSys switched on with its table definitions (072's seed).
            DBEnvironment main = compactDatabase(Path.Combine(folder, "main.sdf"));
            GlobalDBEnvironment.Instance.Dbenvironments.Add(main);
            main.CreateDbSchemaIfNotExists(CoreDAC.DbSchemaScript + "@DELIMITER@" + BrivoNor.DynamicFilterSearch.BL.DAC.InitializeDAC.DbSchemaScript
                + "@DELIMITER@" + BrivoNor.ThemiSys.UI.InitializeMenu.DbSchemaScript, "@DELIMITER@");
            CoreDAC.DoInitialisation();
            UserRightsManager.Instance.Login("admin", "admin123");
            // The index and the data database that the configuration names, as the program makes them at its first start.
            BrivoNor.Trainingstimer.Starter.TrtDatabaseSchema.CreateThemiSysDatabases();
            // As the ThemiSys plug-in starts when no service URL is set; the DACs are wired after
            // it, to the index database that the server environment has read from the configuration.
            ThemiSysClientFacade.Instance.Initialize(typeof(ThemiSysServerFacade));
            ThemiSysDAC.DoInitialisation();
            Directory.CreateDirectory(Path.Combine(folder, "checkout"));
            ThemiSysClientFacade.Instance.CheckOutFolder = Path.Combine(folder, "checkout") + Path.DirectorySeparatorChar;
            return true;
        }

        /// <summary>Exceptions of the code cannot all cross the domain border: their text does.</summary>
        private static T remote<T>(Func<T> body)
        {
            try
            {
                return body();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }

        /// <summary>Runs the step; returns the name of the exception that refused it, null when it ran.</summary>
        private static string refusal(Action step)
        {
            try
            {
                step();
                return null;
            }
            catch (Exception ex)
            {
                return ex.GetType().Name;
            }
        }

        private CfgGroupEntity _project;

        /// <summary>Uploads the file to the folder of a new business object (a group "project").</summary>
        public Guid UploadToNewProject(string fileName, byte[] content)
        {
            return remote(() =>
            {
                _project = new CfgGroupEntity();
                _project.Name = "Projekt " + Guid.NewGuid().ToString("N").Substring(0, 8);
                _project.IsActive = true;
                _project.Save();
                return ThemiSysClientFacade.Instance.UploadFile(_project, new MemoryStream(content), fileName).Value;
            });
        }

        public bool IsLinkedToProject(Guid documentID)
        {
            return remote(() => ThemiSysClientFacade.Instance.GetAllCorrespondingFileSystemObjects(_project).Exists(f => f.FileSystemObjectID == documentID));
        }

        /// <summary>Runs the indexing service (stubs/ThemiSysIndexer) once, with the configuration of the installation in the folder.</summary>
        public static void RunIndexingService(string folder)
        {
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory;
            setup.ConfigurationFile = Path.Combine(folder, "app.config");
            // not unloaded: Mono fails to free a domain whose database connections have run
            AppDomain domain = AppDomain.CreateDomain("ThemiSys indexing service", null, setup);
            Assert.AreEqual(0, domain.ExecuteAssembly(Path.Combine(setup.ApplicationBase, "ThemiSysIndexer.exe")));
        }

        public bool IsUnindexed(Guid documentID)
        {
            return remote(() => ThemiSysClientFacade.Instance.GetUnidexedFileIDs().Exists(f => f.DocumentVersionID == DocumentDAC.Instance.FindByDocumentID(documentID).CurrentDocumentVersionID));
        }

        public List<Guid> Search(string text)
        {
            return remote(() => ThemiSysClientFacade.Instance.SearchDocuments(text).FoundDocuments.ConvertAll(d => d.DocumentID));
        }

        /// <summary>
        /// Whether a search by the document's name finds it for a user of two groups, when only the
        /// second group holds the read right on the document (its own rights, not its folder's).
        /// </summary>
        public bool FoundByAUserOfTwoGroupsThroughTheSecond(Guid documentID)
        {
            return remote(() =>
            {
                DocumentEntity doc = DocumentDAC.Instance.FindByDocumentID(documentID);
                doc.IsInherited = false;
                doc.Save(ThemiSysClientFacade.Instance.IndexDBEnvironment.Database);
                CfgGroupEntity[] groups = new CfgGroupEntity[2];
                for (int i = 0; i < 2; i++)
                {
                    groups[i] = new CfgGroupEntity();
                    groups[i].Name = "Gruppe " + Guid.NewGuid().ToString("N").Substring(0, 8);
                    groups[i].IsActive = true;
                    groups[i].Save();
                }
                CfgGroupCfgUserFileSystemObjectEntity right = new CfgGroupCfgUserFileSystemObjectEntity(ThemiSysClientFacade.Instance.IndexDBEnvironment.Database);
                right.FileSystemObjectID = doc.FileSystemObjectID;
                right.CfgGroupID = groups[1].CfgGroupID;
                right.IsReadAllowed = true;
                right.Save();
                string userName = "zwei" + groups[0].Name.Substring(7);
                login(userName, groups[0]);
                CfgUserGroupEntity membership = new CfgUserGroupEntity();
                membership.CfgGroupObj = groups[1];
                UserRightsManager.Instance.CurrentCfgUser.AddToCfgUserGroupLstObj(membership);
                UserRightsManager.Instance.CurrentCfgUser.Save();
                try
                {
                    return ThemiSysClientFacade.Instance.SearchDocuments(new BrivoNor.ThemiSys.BusinessObjects.Custom.Search.DmsSearchConfiguration() { FileName = doc.Name })
                        .FoundDocuments.Exists(d => d.DocumentID == documentID);
                }
                finally
                {
                    UserRightsManager.Instance.Login("admin", "admin123");
                }
            });
        }

        /// <summary>Checks the document out; returns the path of the checked-out file.</summary>
        public string CheckOut(Guid documentID)
        {
            return remote(() =>
            {
                ThemiSysClientFacade.Instance.CheckOutDocument(documentID);
                return ThemiSysClientFacade.Instance.CheckOutFolder + DocumentDAC.Instance.FindByDocumentID(documentID).Name;
            });
        }

        public void CheckIn(Guid documentID)
        {
            remote(() => { ThemiSysClientFacade.Instance.CheckInDocument(documentID); return true; });
        }

        /// <summary>Checks the document in as another user; returns the name of the exception that refused it.</summary>
        public string CheckInAsOtherUser(Guid documentID)
        {
            return remote(() =>
            {
                // a colleague in the administrator's group
                login("bearbeiter", UserRightsManager.Instance.CurrentCfgUser.CfgUserGroupLstObj[0].CfgGroupObj);
                try
                {
                    return refusal(() => ThemiSysClientFacade.Instance.CheckInDocument(documentID));
                }
                finally
                {
                    UserRightsManager.Instance.Login("admin", "admin123");
                }
            });
        }

        /// <summary>A metadata value of the document as text.</summary>
        public string MetaData(Guid documentID, string documentTypeName, string fieldName)
        {
            return remote(() =>
            {
                DocumentEntity doc = DocumentDAC.Instance.FindByDocumentID(documentID);
                doc.Reload();
                return doc.GetMetaDataValueAsString(documentTypeName, fieldName);
            });
        }

        /// <summary>Registers a licence key through the client facade; returns the name of the exception that refused it.</summary>
        public string VerifyLicence(string licenceKey)
        {
            return remote(() => refusal(() => ThemiSysClientFacade.Instance.VerifyLicence(licenceKey)));
        }

        /// <summary>Downloads the document as a user of a group without rights on it; returns the name of the exception that refused it.</summary>
        public string DownloadAsGuest(Guid documentID, string targetFile)
        {
            return asGuest(documentID, doc => ThemiSysClientFacade.Instance.DownloadFile(doc.CurrentDocumentVersionObj, targetFile, FileAttributes.Normal));
        }

        /// <summary>Downloads the document's bytes as a user of a group without rights on it; returns the name of the exception that refused it.</summary>
        public string DownloadBytesAsGuest(Guid documentID)
        {
            return asGuest(documentID, doc => ThemiSysClientFacade.Instance.DownloadFileAsByteArray(doc.CurrentDocumentVersionObj));
        }

        private string asGuest(Guid documentID, Action<DocumentEntity> step)
        {
            return remote(() =>
            {
                DocumentEntity doc = DocumentDAC.Instance.FindByDocumentID(documentID);
                CfgGroupEntity guests = new CfgGroupEntity();
                guests.Name = "Gaeste " + Guid.NewGuid().ToString("N").Substring(0, 8);
                guests.IsActive = true;
                guests.Save();
                login(guests.Name, guests);
                try
                {
                    return refusal(() => step(doc));
                }
                finally
                {
                    UserRightsManager.Instance.Login("admin", "admin123");
                }
            });
        }

        /// <summary>The root folder count of the statistics.</summary>
        public int RootFolderCount()
        {
            return remote(() => BrivoNor.ThemiSys.BusinessObjects.Custom.StatisticsDAC.GetRootFolderCount());
        }

        /// <summary>Logs a view of the document's current version twice at once; returns whether each was logged.</summary>
        public bool[] LogViewTwice(Guid documentID)
        {
            return remote(() =>
            {
                DocumentVersionEntity version = DocumentDAC.Instance.FindByDocumentID(documentID).CurrentDocumentVersionObj;
                Func<bool> view = () => DocumentVersionHistoryDAC.Instance.SaveDocumentVersionHistory(index, BrivoNor.ThemiSys.BusinessObjects.Custom.DocumentVersionHistory.DocumentVersionHistoryTypeEnum.Object_Viewed, version, "Vorschau") != null;
                return new[] { view(), view() };
            });
        }

        /// <summary>Logs the user in, after making him a member of the group if he does not exist yet.</summary>
        private static void login(string userName, CfgGroupEntity group)
        {
            if (UserRightsManager.Instance.Login(userName, "geheim1"))
            {
                return;
            }
            CfgUserEntity user = new CfgUserEntity();
            user.UserName = userName;
            user.FirstName = "Erika";
            user.LastName = userName;
            user.IsActive = true;
            user.CfgGroupObj = group;
            user.Password = "geheim1";
            CfgUserGroupEntity membership = new CfgUserGroupEntity();
            membership.CfgGroupObj = group;
            user.AddToCfgUserGroupLstObj(membership);
            user.Save();
            UserRightsManager.Instance.Login(userName, "geheim1");
        }

        /// <summary>Version numbers of the document, the current one first.</summary>
        public List<int> Versions(Guid documentID)
        {
            return remote(() =>
            {
                DocumentEntity doc = DocumentDAC.Instance.FindByDocumentID(documentID);
                doc.Reload();
                List<int> result = new List<int> { doc.CurrentDocumentVersionObj.VersionNumber };
                result.AddRange(doc.DocumentVersionLstObj.InnerList.ConvertAll(v => v.VersionNumber));
                return result;
            });
        }

        public byte[] Download(Guid documentID, int versionNumber)
        {
            return remote(() =>
            {
                DocumentEntity doc = DocumentDAC.Instance.FindByDocumentID(documentID);
                doc.Reload();
                return ThemiSysClientFacade.Instance.DownloadFileAsByteArray(doc.DocumentVersionLstObj.InnerList.Find(v => v.VersionNumber == versionNumber));
            });
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
