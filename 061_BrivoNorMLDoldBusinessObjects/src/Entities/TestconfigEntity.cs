using System;
using BrivoNor.Datenbank;
using BrivoNor.MLD_old.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD_old.BusinessObjects.Entities
{
	/// <summary>
	/// Klasse des Business-Objektes Testconfig.
	/// Testkonfiguration
	/// </summary>
    [Serializable]
    public class TestconfigEntity : TestconfigEntityBase
    {
        /// <summary>
        /// Konstruktor dieser BusinessObject-Klasse.
        /// </summary>
        public TestconfigEntity()
            : base()
        {
        }

        /// <summary>
        /// Konstruktor dieser BusinessObject-Klasse.
        /// </summary>
        /// <param name="database">Datenbank-Objekt</param>
        public TestconfigEntity(Database database)
            : base(database)
        {
        }

		/// <summary>
        /// Konstruktor dieser BusinessObject-Klasse.
        /// </summary>
        public TestconfigEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {
        }

        /// <summary>
        /// Konstruktor dieser BusinessObject-Klasse.
        /// </summary>
        /// <param name="database">Datenbank-Objekt</param>
        /// <param name="iD">Die ID des Datensatzes.</param>
        /// <param name="defaulteinstellung">Der Defaultwert dieser Zeile im BrivoNor Business-Objectspace</param>
        /// <param name="aktuelleEinstellung"></param>
        /// <param name="name">Name</param>
        /// <param name="name_en">Name_en</param>
        /// <param name="name_fr">Name_fr</param>
        /// <param name="name_it">Name_it</param>
        /// <param name="data1"></param>
        /// <param name="data2"></param>
        /// <param name="data3"></param>
        /// <param name="aktiviert"></param>
		public TestconfigEntity(Database database, Int32 iD, Int32? defaulteinstellung, Int32? aktuelleEinstellung, String name, String name_en, String name_fr, String name_it, Double? data1, Double? data2, Double? data3, Boolean aktiviert)
            : base(database, iD, defaulteinstellung, aktuelleEinstellung, name, name_en, name_fr, name_it, data1, data2, data3, aktiviert)
        {
        }

        /// <summary>
        /// Konstruktor dieser BusinessObject-Klasse.
        /// </summary>
        /// <param name="database">Datenbank-Objekt</param>
        /// <param name="iD">Die ID des Datensatzes.</param>
        /// <param name="defaulteinstellung">Der Defaultwert dieser Zeile im BrivoNor Business-Objectspace</param>
        /// <param name="aktuelleEinstellung"></param>
        /// <param name="name">Name</param>
        /// <param name="name_en">Name_en</param>
        /// <param name="name_fr">Name_fr</param>
        /// <param name="name_it">Name_it</param>
        /// <param name="data1"></param>
        /// <param name="data2"></param>
        /// <param name="data3"></param>
        /// <param name="aktiviert"></param>
		public TestconfigEntity(bool loadingFromDatabase, Database database, Int32 iD, Int32? defaulteinstellung, Int32? aktuelleEinstellung, String name, String name_en, String name_fr, String name_it, Double? data1, Double? data2, Double? data3, Boolean aktiviert)
            : base(loadingFromDatabase, database, iD, defaulteinstellung, aktuelleEinstellung, name, name_en, name_fr, name_it, data1, data2, data3, aktiviert)
        {
        }

        /// <summary>
        /// Konstruktor dieser BusinessObject-Klasse.
        /// </summary>
        /// <param name="_testconfig">Der zu kopierende Entity-Datensatz</param>
        public TestconfigEntity(TestconfigEntityBase _testconfig)
            : base(_testconfig)
        {
        }
    }
}
