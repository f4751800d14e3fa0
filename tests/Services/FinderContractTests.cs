/*
 * Builds the same finder twice, once from the core finder types and once from the WCF contract
 * types. It sends the contract version through DataContractSerializer, converts it back and
 * compares SQL, join, distinct flag and parameters. Each test temporarily replaces the default
 * database with a SQL Server database object, which is restored in TearDown and passed to every
 * GetSql call.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.BusinessObjectsWcf.Finder;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Database_Impl;
using NUnit.Framework;

namespace BrivoNor.Tests.Services
{
    [TestFixture]
    public class FinderContractTests
    {
        private Database _db;
        private Database _previous;

        [SetUp]
        public void SetUp()
        {
            // The same database object is passed to every GetSql call, so both finders render for
            // the same database type.
            _db = new SQLServerDatabase(new DBEnvironment("Data Source=localhost", EConnectionType.SqlServer));
            // The previous default is saved here so TearDown can restore it for other tests.
            _previous = DatabaseManager.Instance.DefaultDatabase;
            DatabaseManager.Instance.DefaultDatabase = _db;
        }

        [TearDown]
        public void TearDown()
        {
            DatabaseManager.Instance.DefaultDatabase = _previous;
        }

        /// <summary>Sends the finder through the DataContract serializer, as WCF does.</summary>
        private static WcfComplexFinder OverTheWire(WcfComplexFinder finder)
        {
            // A round trip through memory; the position is reset to 0 so that ReadObject starts at
            // the first written byte.
            var serializer = new DataContractSerializer(typeof(WcfComplexFinder));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, finder);
                stream.Position = 0;
                return (WcfComplexFinder)serializer.ReadObject(stream);
            }
        }

        [Test]
        public void FinderThroughWcfContractGivesTheSameQuery()
        {
            // Both builds share this dictionary, so @von with value 10 is expected on both sides.
            var sqlParams = new Dictionary<string, object> { { "@von", 10 } };

            ComplexFinder expected = new ComplexFinder(true);
            expected.JoinStatement = " INNER JOIN Ort ON Ort.ID=Kunde.OrtID ";
            expected.AddSingleField(ELogicType.And, "Kunde.Name", ECompareType.Like, "M%");
            // A field compared with a null value.
            expected.AddSingleField(ELogicType.Or, "Geloescht", null);
            expected.AddToken(new FinderComplexToken(ELogicType.And)
                .AddToken(new FinderSingleToken(ELogicType.And, "Umsatz", ECompareType.GreaterOrEqual, 1000))
                .AddToken(new FinderSQLToken(ELogicType.Or, "Alter > @von", sqlParams)));
            // This token is disabled and must produce no SQL condition.
            var disabled = new FinderSingleToken(ELogicType.And, "Ort", "Bern");
            disabled.Enabled = false;
            expected.AddToken(disabled);

            WcfComplexFinder wcf = new WcfComplexFinder(true);
            wcf.JoinStatement = " INNER JOIN Ort ON Ort.ID=Kunde.OrtID ";
            wcf.AddSingleField(WcfLogicType.And, "Kunde.Name", WcfCompareType.Like, "M%");
            wcf.AddSingleField(WcfLogicType.Or, "Geloescht", null);
            wcf.AddToken(new WcfFinderComplexToken(WcfLogicType.And)
                .AddToken(new WcfFinderSingleToken(WcfLogicType.And, "Umsatz", WcfCompareType.GreaterOrEqual, 1000))
                .AddToken(new WcfFinderSQLToken(WcfLogicType.Or, "Alter > @von", sqlParams)));
            var wcfDisabled = new WcfFinderSingleToken(WcfLogicType.And, "Ort", "Bern");
            wcfDisabled.Enabled = false;
            wcf.AddToken(wcfDisabled);

            // Serialized, deserialized and converted to a core ComplexFinder, so only state that
            // survives the contract can match.
            ComplexFinder actual = OverTheWire(wcf).GetComplexFinder();

            Assert.AreEqual(expected.GetSql(_db), actual.GetSql(_db));
            // The " or " shows that the Or logic type survives the round trip.
            StringAssert.Contains(" or ", actual.GetSql(_db).ToLower());
            // Because this expects no "Ort", the join text is not part of GetSql; the join is
            // checked separately through Join.
            Assert.IsFalse(actual.GetSql(_db).Contains("Ort"), "disabled token stays out");
            Assert.AreEqual(expected.Join, actual.Join);
            Assert.AreEqual(expected.UseDistinct, actual.UseDistinct);
            // The keys are compared without regard to order, and then each value is checked with
            // its key as the message.
            CollectionAssert.AreEquivalent(expected.Parameter.Keys, actual.Parameter.Keys);
            foreach (KeyValuePair<string, ParamValue> p in expected.Parameter)
                Assert.AreEqual(p.Value.Value, actual.Parameter[p.Key].Value, p.Key);
        }
    }
}
