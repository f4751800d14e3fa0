/*
 * Runs the data layer against a test database using a test-only entity, NoteEntity, mapped to
 * table Test.Note, and its DAC, which builds entities from named reader columns. Before each test,
 * SetUp installs a name generator that puts schema and table in one bracket pair, passes the
 * delimited schema script (one table and one seed row) to CreateDbSchemaIfNotExists, and turns off
 * DAC caching so every find reads the table. The tests cover save, find, change and delete,
 * limited finds, rollback, SHAPE queries, catalog queries, the password placeholder and a missing
 * database file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Businessobjects.Sorter;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Exceptions;
using BrivoNor.Datenbank.Util;
using BrivoNor.Tests.Common;
using NUnit.Framework;

namespace BrivoNor.Tests.Data
{
    /// <summary>A business object of the test's own, mapped like the generated entities.</summary>
    [PersistToTable("Test", "Note")]
    public class NoteEntity : AbstractBusinessObject
    {
        /// <summary>
        /// These fields back the persisted properties; _title starts as "" to match the NOT NULL
        /// Title column.
        /// </summary>
        private int _id;
        private string _title = "";
        private int _rank;

        public NoteEntity() { }

        public NoteEntity(Database database) : base(database) { }

        /// <summary>
        /// The DAC calls this constructor with loadingFromDatabase true to build an entity from a
        /// row that already exists.
        /// </summary>
        public NoteEntity(bool loadingFromDatabase, Database database, int id, string title, int rank)
            : base(loadingFromDatabase, database)
        {
            _id = id;
            _title = title;
            _rank = rank;
        }

        /// <summary>
        /// The key comes from the identity column on save; the seed row already holds Id 1, so a
        /// new note gets 2 or more.
        /// </summary>
        [PrimaryKeyAutovalue]
        public int Id
        {
            get { return _id; }
            // Setting the same value raises no change notifications and leaves the field as it is.
            set { if (value != _id) { raiseBeforePropertyChanged("Id"); _id = value; propertyChanged("Id"); } }
        }

        /// <summary>
        /// FieldLength 100 and Nullable false match the nvarchar(100) NOT NULL column in Schema.
        /// </summary>
        [Persist(FieldLength = 100, Nullable = false)]
        public string Title
        {
            get { return _title; }
            set { if (value != _title) { raiseBeforePropertyChanged("Title"); _title = value; propertyChanged("Title"); } }
        }

        [Persist]
        public int Rank
        {
            get { return _rank; }
            set { if (value != _rank) { raiseBeforePropertyChanged("Rank"); _rank = value; propertyChanged("Rank"); } }
        }
    }

    public class NoteDAC : BusinessObjectDAC<NoteEntity>
    {
        public NoteDAC() : base(true) { }

        protected override NoteEntity createObject(IPReader ipr)
        {
            // The column names read here must match those in Schema, because each value is fetched
            // by name.
            return new NoteEntity(true, ipr.Database, ipr.GetInt("Id"), ipr.GetString("Title"), ipr.GetInt("Rank"));
        }
    }

    [TestFixture]
    public class DataLayerTests
    {
        private const string Schema = "CREATE TABLE [Test.Note] ([Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [Title] nvarchar(100) NOT NULL, [Rank] int NOT NULL)@DELIMITER@" +
                                      "INSERT INTO [Test.Note] ([Title], [Rank]) VALUES (N'seed', 0)";

        private TestDatabase _db;
        private NoteDAC _dac;

        [SetUp]
        public void SetUp()
        {
            _db = new TestDatabase().MakeGlobal();
            // The Compact path names tables "[Schema.Table]", as the start-up sets it for this driver.
            _db.Environment.DbNameGenerator = new BracketedSchemaTableNameGenerator();
            _db.Environment.CreateDbSchemaIfNotExists(Schema, "@DELIMITER@");
            _dac = new NoteDAC();
            // DatabaseManager is a singleton, so only the first SetUp registers a DAC; later ones
            // take the registered instance, so _dac is always the one the manager hands out.
            if (!DatabaseManager.Instance.IsRegistered(typeof(NoteEntity)))
                DatabaseManager.Instance.RegisterBusinessObjectDAC(_dac);
            else
                _dac = (NoteDAC)DatabaseManager.Instance.GetDACByType(typeof(NoteEntity));
            // With caching off, every Find goes back to the table and sees the changes saved just
            // before.
            _dac.InitializeDAC();
            _dac.UseCaching = false;
        }

        [TearDown]
        public void TearDown()
        {
            // The connection is closed before the test database is disposed.
            _db.Environment.Database.CloseConnection();
            _db.Dispose();
        }

        [Test]
        public void BusinessObjectIsSavedFoundChangedAndDeleted()
        {
            NoteEntity note = new NoteEntity { Title = "Kniebeuge", Rank = 3 };
            note.Save();
            Assert.That(note.Id, Is.GreaterThan(1), "the key comes from the identity column");

            // @title is bound by name through the finder's Parameter collection.
            WhereFinder finder = new WhereFinder("Title = @title");
            finder.Parameter.Add("title", new ParamValue("Kniebeuge"));
            // Single requires exactly one match; the seed row's title differs, so only the new
            // note is found.
            NoteEntity found = _dac.Find(finder).Single();
            Assert.AreEqual(3, found.Rank);

            found.Rank = 5;
            found.Save();
            Assert.AreEqual(5, _dac.FindBySinglePrimaryKey(note.Id).Rank);

            // Delete followed by Save removes the row, which the null lookup by key then confirms.
            found.Delete();
            found.Save();
            Assert.IsNull(_dac.FindBySinglePrimaryKey(note.Id));
        }

        [Test]
        public void LimitedFindWithASubqueryLimitsOnlyTheOuterSelect()
        {
            new NoteEntity { Title = "Sprint", Rank = 1 }.Save();
            new NoteEntity { Title = "Lauf", Rank = 2 }.Save();

            // Ranks 1 and 2 match the subquery, and the seed's rank of 0 does not; sorted by Rank
            // DESC with a limit of 1, only Lauf (rank 2) remains, as long as the limit applies to
            // the outer select alone.
            WhereFinder finder = new WhereFinder("Rank IN (SELECT [Rank] FROM [Test.Note] WHERE [Rank] > 0)");
            List<NoteEntity> found = _dac.Find(finder, new SQLSorter("Rank DESC"), 1);

            Assert.AreEqual(new[] { "Lauf" }, found.Select(n => n.Title).ToArray());
        }

        [Test]
        public void RollbackLeavesNothingBehind()
        {
            // The returned Database handle is the transaction; an entity built with it saves
            // inside that transaction.
            Database transaction = _db.Environment.Database.BeginTransaction();
            NoteEntity note = new NoteEntity(transaction) { Title = "Sprint", Rank = 1 };
            note.Save();
            transaction.RollBackTransaction();

            // After the rollback, only the seed row is left.
            Assert.AreEqual(new[] { "seed" }, _dac.FindAll().Select(n => n.Title).ToArray());
        }

        [Test]
        public void ShapeWithTwoBracedChildrenFillsATableForEach()
        {
            DataSet data = new DataSet();
            // A SHAPE with two braced children; the assertion expects a RootNode table plus one
            // numbered chapter table for each child.
            _db.Environment.Database.FillDataSet("SHAPE {SELECT Id FROM [Test.Note]} APPEND ({SELECT Id AS NoteId FROM [Test.Note]} RELATE Id TO NoteId), " +
                                                 "({SELECT Id AS RefId FROM [Test.Note]} RELATE Id TO RefId)", null, data, null);

            Assert.AreEqual(new[] { "RootNode", "RootNodeChapter1", "RootNodeChapter2" }, data.Tables.Cast<DataTable>().Select(t => t.TableName).ToArray());
        }

        [Test]
        public void DriverCatalogAnswersForTheDatabase()
        {
            Database database = _db.Environment.Database;
            // ContainsTable takes the bracketed name, while GetTableNames and GetPrimaryKey use
            // the plain "Test.Note".
            Assert.IsTrue(database.ContainsTable("[Test.Note]"));
            Assert.IsFalse(database.ContainsTable("[Test.Missing]"));
            CollectionAssert.Contains(database.GetTableNames(), "Test.Note");
            Assert.AreEqual("Id", database.GetPrimaryKey("Test.Note"));
        }

        [Test]
        public void PasswordPlaceholderIsEncryptedAndDecrypted()
        {
            // "{@PASSWORD}" is the placeholder that the password calls fill in.
            DBEnvironment environment = new DBEnvironment("Data Source=x.sdf;Password={@PASSWORD}", EConnectionType.Dynamic);
            environment.SetPassword("geheim");
            environment.SetEncryptedPassword("geheim");
            string stored = environment.DBConnectionString;
            // The stored connection string must not contain the password in plain text.
            StringAssert.DoesNotContain("geheim", stored);

            DBEnvironment reread = new DBEnvironment(stored, EConnectionType.Dynamic);
            reread.SetPassword("");
            // A new environment built from the stored string gets the plain password back in place
            // of the placeholder.
            Assert.AreEqual("Data Source=x.sdf;Password=geheim", reread.DBConnectionString);
        }

        [Test]
        public void MissingDatabaseRaisesEstablishConnectionException()
        {
            // The .sdf file does not exist in the test folder.
            DBEnvironment environment = new DBEnvironment("Data Source=" + _db.Folder + "/missing.sdf", EConnectionType.Dynamic);
            environment.DbAssemblyName = TestDatabase.DriverAssembly;
            // With no connection made while the environment is created, the failure comes from
            // Connect as an EstablishConnectionException.
            environment.EstablishConnectionWhileCreating = false;
            Assert.Throws<EstablishConnectionException>(() => environment.Database.Connect());
        }
    }

    /// <summary>Joins schema and table in one bracket pair, as the Compact path of the programs does.</summary>
    public class BracketedSchemaTableNameGenerator : BrivoNor.Datenbank.DbNameGenerators.AbstractDbNameGenerator
    {
        public override string GetDBSpecificName(Database database, string schema, string tableName)
        {
            // For example, schema "Test" and table "Note" give "[Test.Note]".
            return "[" + schema + "." + tableName + "]";
        }
    }
}
