/*
 * Checks how saving keeps Core.CfgTableDefinition rows current. One case builds a private
 * database, deletes the base type's definition row by SQL and then saves a subtype. The other
 * cases call SetChanged directly on definitions whose entity name matches no class, using
 * savedDefinition to derive Name, EntityName and EntityNamespace from one word.
 */
using System;
using System.Threading;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Datenbank;
using BrivoNor.Tests.Common;
using NUnit.Framework;

namespace BrivoNor.Tests.Core
{
    /// <summary>
    /// Saving refreshes the CfgTableDefinition of the type and of its persisted base type; a base
    /// type without a definition gets one (a fresh database of a part that has none seeded); each
    /// change stamps the definition again, also one whose type is not known.
    /// </summary>
    [TestFixture]
    public class TableDefinitionTests : CoreSetUp
    {
        [Test]
        public void SavingASubtypeCreatesTheMissingDefinitionOfItsBaseType()
        {
            // A private database becomes the global one. The finally block drops it and returns to
            // the shared database so later tests are unaffected.
            TestDatabase db = new TestDatabase().MakeGlobal();
            try
            {
                db.Environment.DbNameGenerator = new BrivoNor.BelmeVioCore.BusinessObjects.DbNameGenerators.CETableNameGenerator();
                InitializeDAC.ConnectToDbAndCreateDbSchemaIfNotExists();
                // Deleting the row before CoreDatabase.Use leaves a database without the base
                // type's definition.
                GlobalDBEnvironment.Instance.Database.ExecuteNonQuery("DELETE FROM [Core.CfgTableDefinition] WHERE Name = 'Core.GFLayoutStorage'");
                CoreDatabase.Use(db);

                GFDefaultLayoutStorageEntity layout = new GFDefaultLayoutStorageEntity();
                layout.Name = "Standard";
                layout.Save();

                // Saving the GFDefaultLayoutStorageEntity must create exactly one definition, and
                // it must be for the base GFLayoutStorageEntity.
                Assert.AreEqual(1, CfgTableDefinitionDAC.Instance.FindByEntityName("GFLayoutStorageEntity").Count);
            }
            finally
            {
                CoreDatabase.Drop(db);
                CoreDatabase.Use(CoreSetUp.Db);
            }
        }

        [Test]
        public void ADefinitionWithoutATypeIsStampedAgainOnEveryChange()
        {
            CfgTableDefinitionEntity definition = savedDefinition("Unbekannt");

            definition.SetChanged(GlobalDBEnvironment.Instance.Database);
            Nullable<DateTime> first = definition.LastChangeDateTime;
            // The pause lets the clock move on, so a second stamp can differ from the first.
            Thread.Sleep(50);
            definition.SetChanged(GlobalDBEnvironment.Instance.Database);
            Assert.AreNotEqual(first, definition.LastChangeDateTime);
        }

        [Test]
        public void AChangeRolledBackInATransactionDoesNotStopTheNextStamp()
        {
            CfgTableDefinitionEntity definition = savedDefinition("Zurueckgerollt");

            Database transaction = GlobalDBEnvironment.Instance.Database.BeginTransaction();
            // The stamp is written inside a transaction that is then rolled back. The next
            // SetChanged on the plain database must still leave a time set.
            definition.SetChanged(transaction);
            transaction.RollBackTransaction();
            definition.SetChanged(GlobalDBEnvironment.Instance.Database);

            Assert.IsNotNull(definition.LastChangeDateTime);
        }

        private static CfgTableDefinitionEntity savedDefinition(string name)
        {
            CfgTableDefinitionEntity definition = new CfgTableDefinitionEntity();
            // For "Unbekannt" this gives Core.Unbekannt, UnbekanntEntity and BrivoNor.Unbekannt.
            definition.Name = "Core." + name;
            definition.EntityName = name + "Entity";
            definition.EntityNamespace = "BrivoNor." + name;
            definition.Title = name;
            definition.Save();
            return definition;
        }
    }
}
