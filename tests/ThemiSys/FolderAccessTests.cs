/*
 * Checks folder read rights and two root folder structure operations on one database shared by the
 * whole fixture. The fixture creates it with the core and ThemiSys schemas, initialises both, logs
 * in the seeded administrator and clears the supervisor flag on him and his first group. newFolder
 * saves a fresh folder and grantRead gives one group read access to it, after which
 * IsAllowedToBeRead reports what the logged-in user may do. The object cache is cleared at both
 * ends so objects from other fixtures don't mix in.
 */
using System;
using BrivoNor.BelmeVioCore.BusinessObjects.DbNameGenerators;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.Businessobjects;
using BrivoNor.Tests.Common;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using NUnit.Framework;
using CoreDAC = BrivoNor.BelmeVioCore.BusinessObjects.DAC.InitializeDAC;
using ThemiSysDAC = BrivoNor.ThemiSys.BusinessObjects.DAC.InitializeDAC;

namespace BrivoNor.Tests.ThemiSys
{
    /// <summary>
    /// Folder rights: a logged-in user sees a folder only through a right of his own or of his group.
    /// </summary>
    [TestFixture]
    public class FolderAccessTests
    {
        private TestDatabase _db;

        [OneTimeSetUp]
        public void CreateDatabase()
        {
            _db = new TestDatabase().MakeGlobal();
            _db.Environment.DbNameGenerator = new CETableNameGenerator();
            // Cleared before the schema and the initialisations, so no cached objects from an
            // earlier database are reused.
            DatabaseManager.Instance.ClearObjectCache();
            // Core and ThemiSys tables in one database: the two scripts joined.
            _db.Environment.CreateDbSchemaIfNotExists(CoreDAC.DbSchemaScript + "@DELIMITER@" + ThemiSysDAC.DbSchemaScript, "@DELIMITER@");
            // Core is initialised first; ThemiSys is then pointed at this same environment for its
            // index before its own initialisation.
            CoreDAC.DoInitialisation();
            ThemiSysDAC.ThemiSysIndexDBEnvironment = _db.Environment;
            ThemiSysDAC.DoInitialisation();
            // Every test relies on this login: its user and his first group are the ones the
            // rights are checked against.
            Assert.IsTrue(UserRightsManager.Instance.Login("admin", "admin123"));
            // The seeded administrator is a DMS supervisor, who passes every check: for these
            // tests he and his group are plain DMS users.
            UserRightsManager.Instance.CurrentCfgUser.IsDmsSupervisor = false;
            // The user's first group is the one the tests grant rights to.
            UserRightsManager.Instance.CurrentCfgUser.CfgUserGroupLstObj[0].CfgGroupObj.IsDmsSupervisor = false;
        }

        [OneTimeTearDown]
        public void DropDatabase()
        {
            _db.Environment.Database.CloseConnection();
            _db.Dispose();
            DatabaseManager.Instance.ClearObjectCache();
        }

        private FolderEntity newFolder()
        {
            FolderEntity folder = new FolderEntity(_db.Environment.Database);
            folder.Name = "Akten";
            // A random table definition ID, not tied to any saved table.
            folder.CfgTableDefinitionID = Guid.NewGuid();
            folder.IsInherited = false;
            // Saved at once, so each test gets a folder with no rights except those it grants
            // itself.
            folder.Save();
            return folder;
        }

        private void grantRead(FolderEntity folder, Guid? groupID)
        {
            CfgGroupCfgUserFileSystemObjectEntity right = new CfgGroupCfgUserFileSystemObjectEntity(_db.Environment.Database);
            right.FileSystemObjectID = folder.FileSystemObjectID;
            // Only read access is set on the right.
            right.CfgGroupID = groupID;
            right.IsReadAllowed = true;
            right.Save();
        }

        [Test]
        public void UserWithoutRightOnFolderIsRefused()
        {
            FolderEntity folder = newFolder();
            BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgGroupEntity otherGroup = new BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgGroupEntity(_db.Environment.Database);
            otherGroup.Name = "Archiv";
            otherGroup.IsActive = true;
            otherGroup.Save();
            // The user is not a member of the new group, so its right does not count for him.
            grantRead(folder, otherGroup.CfgGroupID); // another group only
            Assert.IsFalse(folder.IsAllowedToBeRead);
        }

        [Test]
        public void RightOfTheUsersGroupLetsHimRead()
        {
            FolderEntity folder = newFolder();
            grantRead(folder, UserRightsManager.Instance.CurrentCfgUser.CfgUserGroupLstObj[0].CfgGroupID);
            Assert.IsTrue(folder.IsAllowedToBeRead);
        }

        [Test]
        public void UpdatingTheStructureOfATableWithoutTemplateClosesItsTransaction()
        {
            // A new, unsaved table definition with a random ID, for which no template structure
            // has been saved.
            BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgTableDefinitionEntity table = new BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgTableDefinitionEntity();
            table.CfgTableDefinitionID = Guid.NewGuid();
            Assert.IsTrue(BrivoNor.ThemiSys.BusinessObjects.DAC.RootFolderDAC.Instance.UpdateDefaultStructure(_db.Environment.Database, table,
                BrivoNor.ThemiSys.BusinessObjects.Custom.Enums.RightsModificationTypeEnum.AddRights, false));
            // The call must leave no transaction open behind it, even when it has nothing to
            // update.
            Assert.IsFalse(_db.Environment.Database.IsInTransaction);
        }

        [Test]
        public void CopiedTemplateStructureHoldsEachFolderOnce()
        {
            BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgTableDefinitionEntity table = BrivoNor.BelmeVioCore.BusinessObjects.DAC.CfgTableDefinitionDAC.Instance.GetTableDefinition(_db.Environment.Database, typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgGroupEntity));
            RootFolderEntity template = new RootFolderEntity(_db.Environment.Database);
            template.Name = "Vorlage";
            // The template belongs to the group table's definition, the same one
            // CopyDefaultStructure is called with.
            template.DataRowID = table.CfgTableDefinitionID;
            template.ReferencedCfgTableDefinitionID = table.CfgTableDefinitionID;
            template.IsInherited = false;
            template.Save();
            FolderFileSystemObjectEntity link = new FolderFileSystemObjectEntity(_db.Environment.Database);
            link.ParentFolderID = template.RootFolderID;
            FolderEntity letters = newFolder();
            grantRead(letters, UserRightsManager.Instance.CurrentCfgUser.CfgUserGroupLstObj[0].CfgGroupID);
            link.FileSystemObjectID = letters.FileSystemObjectID;
            // The link makes the folder a child of the template root.
            link.Save();
            BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgGroupEntity project = new BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgGroupEntity(_db.Environment.Database);
            project.Name = "Projekt";
            project.IsActive = true;
            project.Save();

            // Copies the template's structure for the project group and takes the first returned
            // root folder.
            RootFolderEntity copy = (RootFolderEntity)BrivoNor.ThemiSys.BusinessObjects.DAC.RootFolderDAC.Instance.CopyDefaultStructure(table, project, _db.Environment.Database, false)[0];
            // Exactly one child link: the template's single folder, not repeated.
            Assert.AreEqual(1, copy.ChildFolderFileSystemObjectLstObj.Count);
        }
    }
}
