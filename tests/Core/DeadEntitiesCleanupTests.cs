using System;
using System.Collections.Generic;
using System.Reflection;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper;
using BrivoNor.Datenbank;
using NUnit.Framework;

namespace BrivoNor.Tests.Core
{
    /// <summary>
    /// The grid formats' clean-up (DeadEntitiesAndFieldsCleaner): table and field definitions whose
    /// class or property is gone are deleted with their audit entries when the user confirms the list.
    /// </summary>
    [TestFixture]
    public class DeadEntitiesCleanupTests : CoreSetUp
    {
        private static readonly string[] _reflectorFields = { "_assemblies", "_reflectedTypeCache" };
        private readonly List<object> _reflector = new List<object>();
        private bool _extendedLogging;

        /// <summary>
        /// Each case starts with empty caches, as the program after its start. The clean-up turns
        /// extended logging on, registers every library of its folder with the TypeReflector (also
        /// those that need WPF, which Mono lacks) and fills GFColumnDAC's column cache from this
        /// database: all three are given back to the later tests.
        /// </summary>
        [SetUp]
        public void KeepLoggingAndReflector()
        {
            _extendedLogging = BelmeVioBaseEntity.UseExtendedLogging;
            foreach (string field in _reflectorFields)
            {
                _reflector.Add(Activator.CreateInstance(reflectorField(field).FieldType, reflectorField(field).GetValue(TypeReflector.Instance)));
            }
            CoreDatabase.Use(Db);
        }

        [TearDown]
        public void RestoreLoggingAndReflector()
        {
            BelmeVioBaseEntity.UseExtendedLogging = _extendedLogging;
            for (int i = 0; i < _reflectorFields.Length; i++)
            {
                reflectorField(_reflectorFields[i]).SetValue(TypeReflector.Instance, _reflector[i]);
            }
            _reflector.Clear();
            GFColumnDAC.Instance.ResetColumnCache();
        }

        private static FieldInfo reflectorField(string name)
        {
            return typeof(TypeReflector).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
        }

        /// <summary>
        /// A field of the menu actions that the audit trail logged once and whose property is gone,
        /// and the definition of a class that is gone, so that the list asks the user.
        /// </summary>
        private static void deadDefinitions(string fieldName, string className)
        {
            Database db = GlobalDBEnvironment.Instance.Database;
            CfgFieldDefinitionEntity field = CfgFieldDefinitionDAC.Instance.GetCfgFieldDefinition(db, fieldName, true, true, typeof(CfgMenuActionEntity));
            new LogDataFieldEntity(db) { CfgFieldDefinitionObj = field, OldValue = "", NewValue = fieldName }.Save();
            CfgTableDefinitionDAC.Instance.GetTableDefinition(db, className, "BrivoNor.Entfernt");
        }

        /// <summary>As the grid formats' screen: an empty list is not asked, else the user answers.</summary>
        private static void clean(bool confirmed)
        {
            DeadEntitiesAndFieldsCleaner cleaner = new DeadEntitiesAndFieldsCleaner();
            cleaner.CommitDeletion += (sender, e) => e.Cancel = e.Info == "" || !confirmed;
            cleaner.Clean();
        }

        /// <summary>The rows stored (the DACs' caches keep deleted objects until they are reloaded).</summary>
        private static int stored(string sql)
        {
            return GlobalDBEnvironment.Instance.Database.GetDataTable(sql).Rows.Count;
        }

        [Test]
        public void AConfirmedCleanUpDeletesAGoneFieldWithItsAuditEntries()
        {
            deadDefinitions("Entfallen", "EntfalleneEntity");
            clean(true);
            Assert.AreEqual(0, stored("SELECT * FROM [Core.CfgFieldDefinition] WHERE Name = 'Entfallen'"));
            Assert.AreEqual(0, stored("SELECT * FROM [Core.LogDataField] WHERE NewValue = 'Entfallen'"));
        }

        [Test]
        public void ADeclinedCleanUpKeepsTheGoneFieldAndClass()
        {
            deadDefinitions("Behalten", "BehalteneEntity");
            clean(false);
            Assert.AreEqual(1, stored("SELECT * FROM [Core.CfgFieldDefinition] WHERE Name = 'Behalten'"));
            Assert.AreEqual(1, stored("SELECT * FROM [Core.CfgTableDefinition] WHERE EntityName = 'BehalteneEntity'"));
        }
    }
}
