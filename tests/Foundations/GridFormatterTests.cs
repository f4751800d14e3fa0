/*
 * Builds grid formats from business entity classes against a core test database created once for
 * the fixture. Layouts are saved into layout storages and then read back, either by loading a new
 * formatter or by updating a format from an ordered list of storages. The fixture's formatter is
 * built from an empty storage list, so its formats start with no stored layout. The database lives
 * for the whole fixture, so a layout saved by one test stays in it for later tests.
 */
using System.Collections.Generic;
using System.Drawing;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.GF.Formatter;
using BrivoNor.BelmeVioCore.GF.Formatter.Objects;
using BrivoNor.Tests.Common;
using BrivoNor.Tests.Core;
using NUnit.Framework;

namespace BrivoNor.Tests.Foundations
{
    /// <summary>
    /// 027: the grid formatter reads the business classes into grid formats (one column per
    /// property, key and audit columns hidden) and applies a layout stored in a layout storage.
    /// </summary>
    [TestFixture]
    public class GridFormatterTests
    {
        /// <summary>
        /// Created once in OneTimeSetUp and shared by all tests. It is closed and disposed in
        /// OneTimeTearDown.
        /// </summary>
        private TestDatabase _db;
        private GFGridFormatter _formatter;

        [OneTimeSetUp]
        public void CreateDatabase()
        {
            _db = CoreDatabase.Create();
            // Built from the business classes with no layout storages, so every format starts from
            // the classes alone.
            _formatter = ReverseEngineerFromBL.Execute(new List<GFLayoutStorageEntity>());
        }

        [OneTimeTearDown]
        public void DropDatabase()
        {
            // The connection is closed before the database is disposed.
            _db.Environment.Database.CloseConnection();
            _db.Dispose();
        }

        /// <summary>
        /// Looks up a column of a band by its Name.
        /// </summary>
        private static GFColumn column(GFBand band, string name)
        {
            return band.Columns.Find(c => c.Name == name);
        }

        [Test]
        public void BusinessClassBecomesAGridFormatWithOneColumnPerProperty()
        {
            GFGridFormat format = _formatter.GetGFFormat(typeof(CfgUserEntity), GFGridFormat.DEFAULTFORMATNAME);
            GFBand main = format.GetMainBand();

            Assert.IsTrue(column(main, "UserName").Visible);
            // The key column of the entity exists in the format but is hidden.
            Assert.IsFalse(column(main, "CfgUserID").Visible);
            StringAssert.Contains("CfgUser", format.CfgTableDefinitionEntity.Name);
        }

        [Test]
        public void StoredLayoutIsAppliedWhenTheFormatsAreLoadedAgain()
        {
            GFGridFormat format = _formatter.GetGFFormat(typeof(CfgUserEntity), GFGridFormat.DEFAULTFORMATNAME);
            // Only Title is hidden, so the reload can show that one change was stored and other
            // columns were not touched.
            column(format.GetMainBand(), "Title").Visible = false;
            GFLayoutStorageEntity storage = GFDefaultLayoutStorageDAC.Instance.GetApplicationDefault();

            // Writes this format's layout into the application default storage.
            _formatter.Save(storage, format);

            // A separate formatter built from that storage, so the assertions read the saved
            // layout and not the in-memory format changed above.
            GFGridFormatter loaded = GFGridFormatter.LoadFromStorage(new List<GFLayoutStorageEntity> { storage });
            GFBand main = loaded.GetGFFormat(typeof(CfgUserEntity), GFGridFormat.DEFAULTFORMATNAME).GetMainBand();
            Assert.IsFalse(column(main, "Title").Visible);
            Assert.IsTrue(column(main, "UserName").Visible);
        }

        [Test]
        public void BandColourAndExpandedRowsOfTheDefaultLayoutStayInALayoutSavedForAGroup()
        {
            GFLayoutStorageEntity application = GFDefaultLayoutStorageDAC.Instance.GetApplicationDefault();
            // Takes the first group, so the core database must hold at least one.
            GFLayoutStorageEntity group = CfgGroupDAC.Instance.FindAll()[0];
            // The group storage comes before the application default in the list passed to
            // UpdateGridFormat.
            var storages = new List<GFLayoutStorageEntity> { group, application };
            GFGridFormat format = _formatter.GetGFFormat(typeof(LogInformationTypeEntity), GFGridFormat.DEFAULTFORMATNAME);
            // Saved into the application default first, so a layout for this format exists there
            // before it is edited directly below.
            _formatter.Save(application, format);
            // "Grid-Formate": the default layout of the information types gets expanded rows and a back colour for its main band
            GFGridFormatLayoutStorageEntity layout = format.CfgTableDefinitionEntity.GetGFGridFormatLayoutStorageEntity(application, format.FormatName);
            layout.ExpandRows = true;
            layout.Save();
            GFBandLayoutStorageEntity mainBand = layout.GFGridFormatObj.GetGFBandLayoutStorage(layout, GFGridFormat.MAINBAND);
            mainBand.BandBackColor = Color.LightYellow;
            mainBand.Save();

            // the list shows that layout (its RefreshLayout); its layout saved for the group, then shown again
            GFGridFormatter.UpdateGridFormat(format, storages);
            _formatter.Save(group, format);
            GFGridFormatter.UpdateGridFormat(format, storages);

            Assert.IsTrue(format.ExpandRows);
            Assert.AreEqual(Color.LightYellow.ToArgb(), format.GetMainBand().BandBackColor.ToArgb());
            // Assumes the format has a band besides the main one.
            GFBand other = format.Bands.Find(b => b.Index != GFGridFormat.MAINBAND);
            Assert.AreEqual(Color.White.ToArgb(), other.BandBackColor.ToArgb(), "a band given no colour is shown white");
        }
    }
}
