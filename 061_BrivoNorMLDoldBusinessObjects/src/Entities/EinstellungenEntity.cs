using System;

using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.MLD_old.BusinessObjects;


#region NAMESPACE
namespace BrivoNor.MLD_old.BusinessObjects.Entities
{    
    /// <summary>
    /// Entity-Klasse für die Tabelle einstellungen
    /// </summary>
    [Serializable]                
	public class EinstellungenEntity: BrivoNor.MLD_old.BusinessObjects.Entities.Base.EinstellungenEntityBase
    {       
        /// <summary>
        /// Default-Konstruktor für die Entity EinstellungenEntity
        /// </summary>
        public EinstellungenEntity() : base()
        {
        }

        /// <summary>
        /// Konstruktor für die Entity (Businessobjekt) EinstellungenEntity
        /// </summary>
        /// <param name="database">Datenbankverbindung</param>
        public EinstellungenEntity(Database database) : base(database)
        {
        }

        /// <summary>
        /// Konstruktor für die Entity (Businessobjekt) EinstellungenEntity
        /// </summary>
        /// <param name="loadingFromDatabase">wenn true, dann sollen die Daten aus der übergebenen Datenbank geholt werden, andernfalls wird ein neues Entityobjekt instanziert (füllen der Attribute muss anderweitig geschehen) </param>
        /// <param name="database">Datenbankverbindung</param>
        public EinstellungenEntity(bool loadingFromDatabase, BrivoNor.Datenbank.Database database) : base(loadingFromDatabase, database)
        {
        }

        /// <summary>
        /// Konstruktor für die Entity (Businessobjekt) EinstellungenEntity
        /// </summary>
        /// <param name="database">Datenbankverbindung</param>
		public EinstellungenEntity(BrivoNor.Datenbank.Database database, 	int	 iD,	int? messAnsicht,	int? kontrollAnsicht,	int? k1,	double? wertK1,	int? grenzeK1a,	int? grenzeK1b,	int? k2,	double? wertK2,	int? grenzeK2a,	int? grenzeK2b,	int? d1,	double? wertD1Absolut,	int? grenzeD1a,	int? grenzeD1b,	int? wertD1Prozent,	double? rhythmus,	double? testdauer_auto,	bool testdauer_manuell,	string ausführungen,	int? referenztest,	int? referenzkurve,	int? grenzeFMax,	int? bewegung,	double? geschwindigkeit,	double? amplitude,	bool rhythmusMax,	double? ruheposToleranz,	int? dML_Aktionsform,	double? dML_Last,	string testanweisung_de,	string testanweisung_en,	string testanweisung_it,	string testanweisung_fr) : base(database, iD, messAnsicht, kontrollAnsicht, k1, wertK1, grenzeK1a, grenzeK1b, k2, wertK2, grenzeK2a, grenzeK2b, d1, wertD1Absolut, grenzeD1a, grenzeD1b, wertD1Prozent, rhythmus, testdauer_auto, testdauer_manuell, ausführungen, referenztest, referenzkurve, grenzeFMax, bewegung, geschwindigkeit, amplitude, rhythmusMax, ruheposToleranz, dML_Aktionsform, dML_Last, testanweisung_de, testanweisung_en, testanweisung_it, testanweisung_fr)
        {
        }
        /// <summary>
        /// Konstruktor für die Entity (Businessobjekt)
        /// </summary>
        /// <param name="loadingFromDatabase">wenn true, dann sollen die Daten aus der übergebenen Datenbank geholt werden, andernfalls wird ein neues Entityobjekt instanziert (füllen der Attribute muss anderweitig geschehen) </param>
        /// <param name="database">Datenbankverbindung</param>
		public EinstellungenEntity(bool loadingFromDatabase, BrivoNor.Datenbank.Database database, 	int	 iD,	int? messAnsicht,	int? kontrollAnsicht,	int? k1,	double? wertK1,	int? grenzeK1a,	int? grenzeK1b,	int? k2,	double? wertK2,	int? grenzeK2a,	int? grenzeK2b,	int? d1,	double? wertD1Absolut,	int? grenzeD1a,	int? grenzeD1b,	int? wertD1Prozent,	double? rhythmus,	double? testdauer_auto,	bool testdauer_manuell,	string ausführungen,	int? referenztest,	int? referenzkurve,	int? grenzeFMax,	int? bewegung,	double? geschwindigkeit,	double? amplitude,	bool rhythmusMax,	double? ruheposToleranz,	int? dML_Aktionsform,	double? dML_Last,	string testanweisung_de,	string testanweisung_en,	string testanweisung_it,	string testanweisung_fr) : base(loadingFromDatabase, database, iD, messAnsicht, kontrollAnsicht, k1, wertK1, grenzeK1a, grenzeK1b, k2, wertK2, grenzeK2a, grenzeK2b, d1, wertD1Absolut, grenzeD1a, grenzeD1b, wertD1Prozent, rhythmus, testdauer_auto, testdauer_manuell, ausführungen, referenztest, referenzkurve, grenzeFMax, bewegung, geschwindigkeit, amplitude, rhythmusMax, ruheposToleranz, dML_Aktionsform, dML_Last, testanweisung_de, testanweisung_en, testanweisung_it, testanweisung_fr)
        {
        }
          
        /// <summary>
        /// Copy-Konstruktor für die Entity-Klasse EinstellungenEntity
        /// </summary>
        /// <param name="_einstellungen">einstellungenEntity-Entityobjekt</param>
        public EinstellungenEntity(BrivoNor.MLD_old.BusinessObjects.Entities.Base.EinstellungenEntityBase _einstellungen) : base(_einstellungen)            
        {		
		}
	}
}
#endregion NAMESPACE
