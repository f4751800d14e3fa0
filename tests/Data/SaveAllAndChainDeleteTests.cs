/*
 * Tests BusinessObjectsList saving and deletes across an inheritance chain. PlanEntity is stored
 * in Test.Plan, and WeekPlanEntity derives from it and is stored in Test.WeekPlan under the same
 * key. The schema script adds plan rows 1 and 2, week plan rows 1 and 2, and a PlanUse row that
 * references plan 1, so plan 1 cannot be deleted while plan 2 can. SetUp enables pooled
 * connections, uses the bracketing name generator from DataLayerTests and runs the script. The Dac
 * helper returns the DAC registered with the DatabaseManager singleton.
 */
using System;
using System.Linq;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Tests.Common;
using NUnit.Framework;

namespace BrivoNor.Tests.Data
{
    /// <summary>A stored base type, with a derived type kept in a table of its own.</summary>
    [PersistToTable("Test", "Plan")]
    public class PlanEntity : AbstractBusinessObject
    {
        private int _id;
        private string _title = "";

        public PlanEntity() { }

        /// <summary>
        /// A plain PrimaryKey with no autovalue, because the Test.Plan Id column has no identity,
        /// so the Id is set by the caller.
        /// </summary>
        [PrimaryKey]
        public int Id
        {
            get { return _id; }
            set { if (value != _id) { raiseBeforePropertyChanged("Id"); _id = value; propertyChanged("Id"); } }
        }

        [Persist(FieldLength = 100, Nullable = false)]
        public string Title
        {
            get { return _title; }
            set { if (value != _title) { raiseBeforePropertyChanged("Title"); _title = value; propertyChanged("Title"); } }
        }
    }

    [PersistToTable("Test", "WeekPlan")]
    public class WeekPlanEntity : PlanEntity
    {
        private int _week;

        public WeekPlanEntity() { }

        /// <summary>
        /// WeekPlanId maps to the Id column and forwards to the base Id, so the two tables share
        /// one key value.
        /// </summary>
        [PrimaryKey("Id")]
        public int WeekPlanId
        {
            get { return Id; }
            set { Id = value; }
        }

        [Persist]
        public int Week
        {
            get { return _week; }
            set { if (value != _week) { raiseBeforePropertyChanged("Week"); _week = value; propertyChanged("Week"); } }
        }
    }

    public class WeekPlanDAC : BusinessObjectDAC<WeekPlanEntity>
    {
        public WeekPlanDAC() : base(true) { }

        protected override WeekPlanEntity createObject(IPReader ipr)
        {
            // Only Id is read, so Title and Week keep their defaults on objects this DAC builds.
            return new WeekPlanEntity { Id = ipr.GetInt("Id") };
        }
    }

    [TestFixture]
    public class SaveAllAndChainDeleteTests
    {
        /// <summary>
        /// Plan 1 is referenced by WeekPlan 1 and PlanUse 1, and plan 2 only by WeekPlan 2.
        /// </summary>
        private const string Schema =
            "CREATE TABLE [Test.Note] ([Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [Title] nvarchar(100) NOT NULL, [Rank] int NOT NULL)@DELIMITER@" +
            "INSERT INTO [Test.Note] ([Title], [Rank]) VALUES (N'seed', 0)@DELIMITER@" +
            "CREATE TABLE [Test.Plan] ([Id] int NOT NULL PRIMARY KEY, [Title] nvarchar(100) NOT NULL)@DELIMITER@" +
            "CREATE TABLE [Test.WeekPlan] ([Id] int NOT NULL PRIMARY KEY REFERENCES [Test.Plan] ([Id]), [Week] int NOT NULL)@DELIMITER@" +
            "CREATE TABLE [Test.PlanUse] ([Id] int NOT NULL PRIMARY KEY, [PlanId] int NOT NULL REFERENCES [Test.Plan] ([Id]))@DELIMITER@" +
            "INSERT INTO [Test.Plan] ([Id], [Title]) VALUES (1, N'Winter')@DELIMITER@" +
            "INSERT INTO [Test.Plan] ([Id], [Title]) VALUES (2, N'Summer')@DELIMITER@" +
            "INSERT INTO [Test.WeekPlan] ([Id], [Week]) VALUES (1, 3)@DELIMITER@" +
            "INSERT INTO [Test.WeekPlan] ([Id], [Week]) VALUES (2, 30)@DELIMITER@" +
            "INSERT INTO [Test.PlanUse] ([Id], [PlanId]) VALUES (1, 1)";

        private TestDatabase _db;

        [SetUp]
        public void SetUp()
        {
            _db = new TestDatabase().MakeGlobal();
            // Pooled connections as the programs' start-up sets them, so a transaction runs on a
            // session of its own.
            _db.Environment.UseConnectionPooling = true;
            // This must be set before the script runs, so the bracketed "[Test.X]" names match.
            _db.Environment.DbNameGenerator = new BracketedSchemaTableNameGenerator();
            _db.Environment.CreateDbSchemaIfNotExists(Schema, "@DELIMITER@");
        }

        [TearDown]
        public void TearDown()
        {
            _db.Environment.Database.CloseConnection();
            _db.Dispose();
        }

        /// <summary>
        /// Registers the fresh DAC only if its type has none yet, then returns the registered one,
        /// so later tests get the first instance cast to T.
        /// </summary>
        private static T Dac<T>(T fresh) where T : IBusinessObjectDAC
        {
            if (!DatabaseManager.Instance.IsRegistered(fresh.BusinessObjectType))
                DatabaseManager.Instance.RegisterBusinessObjectDAC(fresh);
            return (T)DatabaseManager.Instance.GetDACByType(fresh.BusinessObjectType);
        }

        [Test]
        public void SaveAllWithOnlyAddedSavesTheAddedItemsAndNotTheDeleted()
        {
            NoteDAC dac = Dac(new NoteDAC());
            dac.InitializeDAC();
            dac.UseCaching = false;
            BusinessObjectsList<NoteEntity> list = new BusinessObjectsList<NoteEntity>();
            // The list starts with the single seed row, so the RemoveAt(0) below removes the seed,
            // not the added note.
            list.InnerList = dac.FindAll();
            list.Add(new NoteEntity { Title = "Sprint", Rank = 1 });
            list.RemoveAt(0);

            // With OnlyAdded set, SaveAll saves the added note and skips the removal, so both seed
            // and Sprint remain.
            list.OnlyAdded = true;
            list.SaveAll();

            CollectionAssert.AreEquivalent(new[] { "seed", "Sprint" }, dac.FindAll().Select(n => n.Title).ToArray());
        }

        [Test]
        public void RemovingAnObjectThatIsNotInTheListDeletesNothing()
        {
            NoteDAC dac = Dac(new NoteDAC());
            dac.InitializeDAC();
            dac.UseCaching = false;
            BusinessObjectsList<NoteEntity> list = new BusinessObjectsList<NoteEntity>();

            // The list is empty, so Remove returns false and SaveAll has nothing to delete.
            Assert.IsFalse(list.Remove(dac.FindAll().Single()));
            list.SaveAll();

            CollectionAssert.AreEqual(new[] { "seed" }, dac.FindAll().Select(n => n.Title).ToArray());
        }

        [Test]
        public void DeleteOverTheTypeChainRunsInItsTransaction()
        {
            WeekPlanDAC dac = Dac(new WeekPlanDAC());
            dac.InitializeDAC();
            Database database = _db.Environment.Database;
            WhereFinder inUse = new WhereFinder("Id = @id");
            inUse.Parameter.Add("id", new ParamValue(1));
            WhereFinder unused = new WhereFinder("Id = @id");
            unused.Parameter.Add("id", new ParamValue(2));

            // Deleting plan 2 takes its row out of both tables, leaving 2 - 1 = 1 row in each.
            dac.Delete(database, unused);
            Assert.AreEqual(1, database.GetSqlRes("SELECT count(*) FROM [Test.WeekPlan]"));
            Assert.AreEqual(1, database.GetSqlRes("SELECT count(*) FROM [Test.Plan]"));

            // Plan 1 is still in use, so its row cannot go once its week plan row is gone: the
            // rollback must bring that row back.
            Assert.That(() => dac.Delete(database, inUse), Throws.Exception);
            // The WeekPlan row of plan 1 is back, so the count is still 1.
            Assert.AreEqual(1, database.GetSqlRes("SELECT count(*) FROM [Test.WeekPlan]"));
        }
    }
}
