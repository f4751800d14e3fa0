/*
 * Runs ThemiSync end to end between two test databases that are new in every test. A note entity
 * owned by the test, its DAC and a name generator that puts schema and table into one bracket pair
 * are registered. SetUp then builds replica A, replica B and a template database. It gives A an
 * export configuration for group "Athletes" and gives B an import configuration that reaches it
 * through a mapping to "Club". Each test saves notes with saveNote, writes an archive with
 * exportFromA, reads it through importIntoB and checks the outcome with titleIn. Registration of
 * the DAC and of ThemiSync happens only in the first SetUp, as the static _noteDac records.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Tests.Common;
using BrivoNor.ThemiSync;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.ThemiSync.Synchronization;
using NUnit.Framework;

namespace BrivoNor.Tests.ThemiSync
{
    /// <summary>A synchronisable business object of the test's own, with one Guid key as ThemiSync demands.</summary>
    [PersistToTable("Test", "SyncNote", true)]
    public class SyncNoteEntity : AbstractBusinessObject
    {
        /// <summary>
        /// Key of the note: a fresh Guid for new objects, or the value taken from the row when
        /// loaded.
        /// </summary>
        private Guid _syncNoteID;
        private string _title = "";

        public SyncNoteEntity() { }

        public SyncNoteEntity(Database database) : base(database) { }

        public SyncNoteEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }

        /// <summary>
        /// Used by SyncNoteDAC.createObject to build a note from a row. The fields are set
        /// directly, not through the property setters, so no change notifications fire while
        /// loading.
        /// </summary>
        public SyncNoteEntity(bool loadingFromDatabase, Database database, Guid syncNoteID, string title)
            : base(loadingFromDatabase, database)
        {
            _syncNoteID = syncNoteID;
            _title = title;
        }

        /// <summary>
        /// A new note gets its own Guid before the base initialisation runs. saveNote then
        /// overwrites it with the test's id through SyncNoteID.
        /// </summary>
        protected override void initializeNewObject()
        {
            _syncNoteID = Guid.NewGuid();
            base.initializeNewObject();
        }

        /// <summary>
        /// The setter goes through SyncNoteID, so a key set this way raises the same change
        /// notifications.
        /// </summary>
        public override object PrimaryKey { get { return _syncNoteID; } set { SyncNoteID = (Guid)value; } }

        [PrimaryKey]
        public Guid SyncNoteID
        {
            get { return _syncNoteID; }
            // Assigning the current value does nothing: the before-change hook, the field write
            // and the change notification run only when the Guid differs.
            set { if (value != _syncNoteID) { raiseBeforePropertyChanged("SyncNoteID"); _syncNoteID = value; propertyChanged("SyncNoteID"); } }
        }

        [Persist(FieldLength = 100, Nullable = false)]
        public string Title
        {
            get { return _title; }
            set { if (value != _title) { raiseBeforePropertyChanged("Title"); _title = value; propertyChanged("Title"); } }
        }
    }

    public class SyncNoteDAC : BusinessObjectDAC<SyncNoteEntity>
    {
        public SyncNoteDAC() : base(true) { }

        protected override SyncNoteEntity createObject(IPReader ipr)
        {
            // Column names match the property names, and the reader's database becomes the note's
            // database.
            return new SyncNoteEntity(true, ipr.Database, ipr.GetGuid("SyncNoteID"), ipr.GetString("Title"));
        }
    }

    /// <summary>Schema and table in one bracket pair, as on the Compact path of the programs.</summary>
    public class CompactTableNameGenerator : BrivoNor.Datenbank.DbNameGenerators.AbstractDbNameGenerator
    {
        /// <summary>
        /// For schema "Test" and table "SyncNote" this yields "[Test.SyncNote]", the name the
        /// CREATE TABLE in NoteTable uses.
        /// </summary>
        public override string GetDBSpecificName(Database database, string schema, string tableName)
        {
            return "[" + schema + "." + tableName + "]";
        }
    }

    /// <summary>
    /// Two replicas A and B with the ThemiSync schema: A exports its configuration group into an
    /// archive, B imports it through a group mapping.
    /// </summary>
    [TestFixture]
    public class ThemiSyncTests
    {
        /// <summary>
        /// Begins with the delimiter so that, appended to the ThemiSync schema script, it is split
        /// off as a statement of its own.
        /// </summary>
        private const string NoteTable = "\n@DELIMITER@\nCREATE TABLE [Test.SyncNote] ([SyncNoteID] uniqueidentifier NOT NULL PRIMARY KEY, [Title] nvarchar(100) NOT NULL)";

        /// <summary>
        /// Static because the DAC is registered with the DatabaseManager only once; later SetUps
        /// reuse it for their new databases.
        /// </summary>
        private static SyncNoteDAC _noteDac;
        private TestDatabase _a;
        private TestDatabase _b;
        private TestDatabase _templateDb;
        private string _template;
        private string _archive;
        private ExportConfigurationEntity _exportConfiguration;
        private ImportConfigurationEntity _importConfiguration;

        private Database A { get { return _a.Environment.Database; } }
        private Database B { get { return _b.Environment.Database; } }

        private static TestDatabase createReplica()
        {
            TestDatabase db = new TestDatabase();
            db.Environment.DbNameGenerator = new CompactTableNameGenerator();
            db.Environment.CreateDbSchemaIfNotExists(InitializeDAC.DbSchemaScript + NoteTable, "@DELIMITER@");
            return db;
        }

        [SetUp]
        public void SetUp()
        {
            // A is made global and B is not. A also takes the one-time ThemiSync initialisation
            // below.
            _a = createReplica().MakeGlobal();
            _b = createReplica();
            // the export writes into copies of a database with the replicas' schema
            _templateDb = createReplica();
            _template = Path.Combine(_templateDb.Folder, "test.sdf");
            // Only the file path of the template is kept from here on. Its connection is closed
            // now, and the template database is disposed in TearDown.
            _templateDb.Environment.Database.CloseConnection();
            // Archive path in A's folder, with the extension DBArchive reports. Every export in a
            // test writes to this same path.
            _archive = Path.Combine(_a.Folder, "export" + BrivoNor.ThemiSync.Synchronization.DBArchive.DBArchive.GetArchiveFileExtension());

            List<IBusinessObjectDAC> dacs;
            // First SetUp of the run: process-wide registration plus entity types on this A. Later
            // runs only need the entity types on their new A.
            if (_noteDac == null)
            {
                // the programs register the logged-in user's calculator at start-up (026)
                CalculatorFactory.Instance.RegisterCalculator(CalculatorFactory.Instance.GetConcreteValueCalculator(Guid.Empty), "CurrentUserCalculator");
                InitializeDAC.DoInitialisation();
                _noteDac = new SyncNoteDAC();
                DatabaseManager.Instance.RegisterBusinessObjectDAC(_noteDac);
                _noteDac.InitializeDAC();
                dacs = new List<IBusinessObjectDAC> { _noteDac };
                ThemiSyncConfig.Initialize(A, dacs);
            }
            else
            {
                dacs = new List<IBusinessObjectDAC> { _noteDac };
                EntityTypeDAC.Instance.InitializeEntityTypes(A, dacs);
            }
            // B gets its entity types every time, since it is a new database in each test.
            EntityTypeDAC.Instance.InitializeEntityTypes(B, dacs);
            // The note type's ID is looked up once and written into both A's export configuration
            // and B's import configuration.
            short noteType = EntityTypeDAC.Instance.GetEntityType(typeof(SyncNoteEntity)).EntityTypeID;

            // A exports the group "Athletes" ...
            ConfigurationGroupEntity exportGroup = new ConfigurationGroupEntity(A) { Name = "Athletes" };
            exportGroup.Save(A);
            // UseTombstoneEntities here and on B's import configuration lets deletions travel;
            // DeletionTravelsAsTombstone depends on both.
            _exportConfiguration = new ExportConfigurationEntity(A) { ConfigurationGroupID = exportGroup.ConfigurationGroupID, EntityTypeID = noteType, UseTombstoneEntities = true };
            _exportConfiguration.Save(A);

            // ... which B maps to its own group "Club".
            ConfigurationGroupEntity importGroup = new ConfigurationGroupEntity(B) { Name = "Club" };
            importGroup.Save(B);
            // The mapping joins A's group name to B's group, so B applies its "Club" import
            // configuration to data exported for "Athletes".
            new ConfigurationGroupMappingEntity(B) { ExportConfigurationGroupName = "Athletes", ConfigurationGroupName = "Club" }.Save(B);
            _importConfiguration = new ImportConfigurationEntity(B) { ConfigurationGroupID = importGroup.ConfigurationGroupID, EntityTypeID = noteType, UseTombstoneEntities = true };
            _importConfiguration.Save(B);
        }

        [TearDown]
        public void TearDown()
        {
            // Connections are closed before the test databases are disposed; the template's
            // connection was already closed in SetUp.
            A.CloseConnection();
            B.CloseConnection();
            _a.Dispose();
            _b.Dispose();
            _templateDb.Dispose();
        }

        /// <summary>
        /// Makes a new export on each call, always for group "Athletes" and into _archive. prepare
        /// runs after the group is added and before Start, so variables and event handlers set
        /// there take part in this export.
        /// </summary>
        private void exportFromA(Action<ThemiSyncExport> prepare = null)
        {
            ThemiSyncExport export = new ThemiSyncExport(A, _archive, _template);
            export.ConfigurationGroups.Add(ConfigurationGroupDAC.Instance.FindByNameUnique(A, "Athletes"));
            if (prepare != null)
                prepare(export);
            export.Start();
        }

        /// <summary>
        /// Constructing the import already reads the archive: DamagedArchiveIsRefused expects its
        /// exception here, without Start.
        /// </summary>
        private ThemiSyncImport importIntoB()
        {
            return new ThemiSyncImport(B, _archive);
        }

        /// <summary>
        /// Updates the note if the key exists in db, else creates it with that key. A repeated call
        /// with the same id therefore changes the title instead of adding a second row.
        /// </summary>
        private SyncNoteEntity saveNote(Database db, Guid id, string title)
        {
            SyncNoteEntity note = _noteDac.FindBySinglePrimaryKey(db, id) ?? new SyncNoteEntity(db) { SyncNoteID = id };
            note.Title = title;
            note.Save(db);
            return note;
        }

        /// <summary>
        /// Returns null when db has no note with that key, which is how the tests check that a note
        /// is absent.
        /// </summary>
        private string titleIn(Database db, Guid id)
        {
            SyncNoteEntity note = _noteDac.FindBySinglePrimaryKey(db, id);
            return note == null ? null : note.Title;
        }

        [Test]
        public void ChangedDataExportedForAGroupArrivesInTheOtherDatabase()
        {
            Guid id = Guid.NewGuid();
            saveNote(A, id, "Kniebeuge 3x10");
            exportFromA();
            importIntoB().Start();
            Assert.AreEqual("Kniebeuge 3x10", titleIn(B, id));

            // Second round over the same key: the new archive carries the changed row, and B must
            // take it over.
            saveNote(A, id, "Kniebeuge 4x8");
            exportFromA();
            importIntoB().Start();
            Assert.AreEqual("Kniebeuge 4x8", titleIn(B, id));
        }

        [Test]
        public void ExportTakesOnlyWhatTheWhereClauseOfTheGroupSelects()
        {
            Guid north = Guid.NewGuid();
            Guid south = Guid.NewGuid();
            saveNote(A, north, "Team Nord");
            saveNote(A, south, "Team Sued");
            // The clause holds a Velocity reference. With the variable registered below it becomes
            // Title = 'Team Nord', so only the north note is exported.
            _exportConfiguration.SqlWhereClause = "Title = '$team'";
            _exportConfiguration.Save(A);

            exportFromA(export => export.GlobalVelocityManager.RegisterVelocityVariable("team", () => "Team Nord"));
            importIntoB().Start();
            Assert.AreEqual("Team Nord", titleIn(B, north));
            Assert.IsNull(titleIn(B, south));
        }

        [Test]
        public void DeletionTravelsAsTombstone()
        {
            Guid id = Guid.NewGuid();
            saveNote(A, id, "Sprint");
            exportFromA();
            importIntoB().Start();
            Assert.IsNotNull(titleIn(B, id));

            SyncNoteEntity note = _noteDac.FindBySinglePrimaryKey(A, id);
            // Delete followed by Save removes the row and must leave a tombstone in A for this key
            // and type.
            note.Delete();
            note.Save(A);
            Assert.IsNotNull(TombstoneDAC.Instance.FindByEntityIDAndEntityTypeID(A, id, EntityTypeDAC.Instance.GetEntityType(typeof(SyncNoteEntity)).EntityTypeID));

            exportFromA();
            importIntoB().Start();
            // The tombstone in the second archive removes B's copy.
            Assert.IsNull(titleIn(B, id));
        }

        [Test]
        public void ConflictingChangeRaisesConflictAndTheImportRuleSettlesIt()
        {
            Guid id = Guid.NewGuid();
            saveNote(A, id, "Lauf 5 km");
            exportFromA();
            // The first sync gives both replicas the same version, so the later edits on each side
            // collide.
            importIntoB().Start();

            // both replicas change the same note
            saveNote(A, id, "Lauf 10 km");
            saveNote(B, id, "Lauf 8 km");
            // Both imports below use this one archive; no further export is made.
            exportFromA();

            // UserImports: the handler sees both versions and keeps the local one
            _importConfiguration.ImportRuleID = (byte)ImportRuleEnum.UserImports;
            _importConfiguration.Save(B);
            List<ConflictEventArgs> conflicts = new List<ConflictEventArgs>();
            // The handler records each event and refuses the incoming version, so B keeps its own.
            ThemiSyncImport import = importIntoB();
            import.Conflict += (sender, e) => { conflicts.Add(e); e.ImportSourceEntity = false; };
            import.Start();
            // Source is A's version from the archive; destination is B's local one.
            Assert.AreEqual(1, conflicts.Count);
            Assert.AreEqual("Lauf 10 km", ((SyncNoteEntity)conflicts[0].SourceEntity).Title);
            Assert.AreEqual("Lauf 8 km", ((SyncNoteEntity)conflicts[0].DestinationEntity).Title);
            Assert.AreEqual("Lauf 8 km", titleIn(B, id));

            // SourceImportsAlways: the same conflict is settled for the incoming version
            _importConfiguration.ImportRuleID = (byte)ImportRuleEnum.SourceImportsAlways;
            // B still holds its own version, so importing the same archive again collides again.
            // This time the rule settles it without raising the event.
            _importConfiguration.Save(B);
            import = importIntoB();
            import.Conflict += (sender, e) => Assert.Fail("the rule decides without asking");
            import.Start();
            Assert.AreEqual("Lauf 10 km", titleIn(B, id));
        }

        [Test]
        public void ConflictWithoutHandlerStopsTheImport()
        {
            Guid id = Guid.NewGuid();
            saveNote(A, id, "Plank 60 s");
            exportFromA();
            importIntoB().Start();
            saveNote(A, id, "Plank 90 s");
            saveNote(B, id, "Plank 45 s");
            exportFromA();
            _importConfiguration.ImportRuleID = (byte)ImportRuleEnum.UserImports;
            _importConfiguration.Save(B);

            // With UserImports and no Conflict handler, the import throws instead of choosing a
            // version.
            Assert.Throws<BrivoNor.ThemiSync.Exceptions.ConflictHandlerMissingException>(() => importIntoB().Start());
            Assert.AreEqual("Plank 45 s", titleIn(B, id), "the rolled back import leaves the local version");
        }

        [Test]
        public void ALoadedArchiveSavedAgainStillImports()
        {
            Guid id = Guid.NewGuid();
            saveNote(A, id, "Ausdauer");
            exportFromA();
            string resaved = Path.Combine(_a.Folder, "resaved" + BrivoNor.ThemiSync.Synchronization.DBArchive.DBArchive.GetArchiveFileExtension());
            // Round trip through DBArchive: load the exported file, save it under a new name, then
            // import that copy.
            BrivoNor.ThemiSync.Synchronization.DBArchive.DBArchive.LoadFromExistingArchiveFile(_archive).Save(resaved, true);

            new ThemiSyncImport(B, resaved).Start();
            Assert.AreEqual("Ausdauer", titleIn(B, id));
        }

        [Test]
        public void ABinaryFileFromAStreamThatDeliversInPiecesArrivesWhole()
        {
            // A fixed seed gives the same 100000 bytes on every run.
            byte[] plan = new byte[100000];
            new Random(7).NextBytes(plan);
            saveNote(A, Guid.NewGuid(), "Trainingsplan");
            // added over a longer file of the same name, which leaves no tail of its own behind
            exportFromA(export => export.BeforeDBArchiveSaved += (sender, e) =>
            {
                // A 150000-byte entry goes in first. It is then replaced under the same name by
                // the 100000-byte plan, delivered in reads of at most 1000 bytes, so at least 100
                // reads.
                e.DBArchive.AddBinaryFile(new MemoryStream(new byte[150000]), "plan.bin");
                e.DBArchive.AddBinaryFile(new PiecewiseStream(plan), "plan.bin");
            });

            // Filled inside the AfterDatabasesImport handler, from the path of the archive entry
            // named plan.bin.
            byte[] arrived = null;
            ThemiSyncImport import = importIntoB();
            import.AfterDatabasesImport += (sender, e) => arrived = File.ReadAllBytes(e.DBArchive.BinaryFiles.Find(f => f.Name == "plan.bin").FullName);
            import.Start();
            // Equal only if no byte of the longer first entry is left after the 100000 bytes and
            // no short read was lost.
            CollectionAssert.AreEqual(plan, arrived);
        }

        /// <summary>Hands over at most 1000 bytes a read, as a network stream hands over what has arrived.</summary>
        private class PiecewiseStream : MemoryStream
        {
            public PiecewiseStream(byte[] data) : base(data) { }

            /// <summary>
            /// Returns at most 1000 bytes however many are asked for, so a caller must keep reading
            /// until Read returns 0.
            /// </summary>
            public override int Read(byte[] buffer, int offset, int count)
            {
                return base.Read(buffer, offset, Math.Min(count, 1000));
            }
        }

        [Test]
        public void DamagedArchiveIsRefused()
        {
            saveNote(A, Guid.NewGuid(), "Dehnen");
            exportFromA();
            // Halving the file cuts the zip data short.
            using (FileStream archive = File.OpenWrite(_archive))
                archive.SetLength(archive.Length / 2);

            // Assert.Catch also accepts subclasses of SharpZipBaseException; the exception comes
            // from the constructor inside importIntoB.
            Assert.Catch<ICSharpCode.SharpZipLib.SharpZipBaseException>(() => importIntoB());
        }

        [Test]
        public void ReplicasOfAnotherThemiSyncVersionAreRefused()
        {
            saveNote(A, Guid.NewGuid(), "Dehnen");
            exportFromA();
            // B's stored ThemiSync version is changed so the two replicas differ; A keeps "1.0".
            SystemInfoEntity version = SystemInfoDAC.Instance.FindByNameUnique(B, "ThemiSyncVersion");
            version.Value = "2.0";
            version.Save(B);

            var ex = Assert.Throws<BrivoNor.ThemiSync.Exceptions.IncompatibleReplicasException>(() => importIntoB().Start());
            Assert.AreEqual("1.0", ex.SourceVersion);
            Assert.AreEqual("2.0", ex.DestinationVersion);
        }

        [Test]
        public void DeleteAllLocalEntitiesClearsTheLocalOnesBeforeTheImport()
        {
            Guid exported = Guid.NewGuid();
            Guid localOnly = Guid.NewGuid();
            saveNote(A, exported, "Kraft");
            saveNote(B, localOnly, "nur lokal");
            exportFromA();
            // This pre-import action removes B's notes first, so only what the archive carries is
            // left.
            _importConfiguration.PreImportActionID = (byte)PreImportActionEnum.DeleteAllLocalEntities;
            _importConfiguration.Save(B);

            importIntoB().Start();
            Assert.IsNull(titleIn(B, localOnly));
            Assert.AreEqual("Kraft", titleIn(B, exported));
        }

        [Test]
        public void ANewEntityThatThePreImportHandlerIncludesAndCancelsIsLeftOut()
        {
            Guid id = Guid.NewGuid();
            saveNote(A, id, "Huerden");
            exportFromA();
            // The note type's PreImport handler both marks the entity for the post-import event
            // and cancels its import. The cancel must win: the new note is not created.
            ThemiSyncImport import = importIntoB();
            import.GetImportHandler(EntityTypeDAC.Instance.GetEntityType(typeof(SyncNoteEntity))).PreImport +=
                (sender, e) => { e.IsIncludedInPostImportEvent = true; e.CancelImportOfThisEntity = true; };
            import.Start();
            Assert.IsNull(titleIn(B, id));
        }

        [Test]
        public void AGroupVelocityManagerWithoutVariablesExports()
        {
            Guid id = Guid.NewGuid();
            saveNote(A, id, "Seilspringen");
            // Only fetches the group's velocity manager, which defines no variables; the export
            // must still run.
            exportFromA(export => export.GetConfigurationGroupVelocityManager(export.ConfigurationGroups[0]));
            importIntoB().Start();
            Assert.AreEqual("Seilspringen", titleIn(B, id));
        }

        [Test]
        public void TheHashOfADecimalSeesItsFractionButNotTrailingZeros()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Price", typeof(decimal));
            // Each call adds a row holding one decimal to the same table and hashes just that row.
            Func<decimal, Guid> hash = d => BrivoNor.ThemiSync.Utils.IbofHashGenerator.GenerateHashCode(table.Rows.Add(d));
            Assert.AreNotEqual(hash(12.50m), hash(12.75m));
            // 12.5 and 12.50 are equal decimals with a different scale, and the hash must not see
            // the trailing zero.
            Assert.AreEqual(hash(12.5m), hash(12.50m));
        }
    }
}
