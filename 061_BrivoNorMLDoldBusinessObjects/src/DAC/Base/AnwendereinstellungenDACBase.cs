/*
 * Maps Anwendereinstellungen rows to entities and offers lookups by each column. createObject
 * reads ID, Wert and Beschreibung from a reader row and builds an entity flagged as loaded from
 * the database. Each FindBy pair has a one-argument overload that uses
 * DefaultDBEnvironment.Database and a two-argument overload that passes the column name to the
 * inherited FindByField.
 */
using System.Collections.Generic;
using System.Data;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.DAC.Base {
	//#### Anwendereinstellungen ####
    public abstract class AnwendereinstellungenDACBase : BusinessObjectDAC<AnwendereinstellungenEntity> {
        public AnwendereinstellungenDACBase(bool initializeLater) : base(initializeLater) {}
        
        protected override AnwendereinstellungenEntity createObject(IPReader ipr) {
			// ID and Wert are read as nullable ints, so NULL columns arrive as null rather than
			// zero.
			return new AnwendereinstellungenEntity(true, ipr.Database, ipr.GetNullableInt("ID"), ipr.GetNullableInt("Wert"), ipr.GetString("Beschreibung"));            
        }        
        
        public virtual List<AnwendereinstellungenEntity> FindByID(int? iD) {
            return FindByID(DefaultDBEnvironment.Database, iD);
        }
        
        public virtual List<AnwendereinstellungenEntity> FindByID(Database database, int? iD) {
            // A list is returned even for ID; when nothing matches, the result comes from
            // FindByField.
            return FindByField(database, "ID", iD);
        }

        public virtual List<AnwendereinstellungenEntity> FindByWert(int? wert) {
            return FindByWert(DefaultDBEnvironment.Database, wert);
        }
        
        public virtual List<AnwendereinstellungenEntity> FindByWert(Database database, int? wert) {
            return FindByField(database, "Wert", wert);
        }

        public virtual List<AnwendereinstellungenEntity> FindByBeschreibung(string beschreibung) {
            return FindByBeschreibung(DefaultDBEnvironment.Database, beschreibung);
        }
        
        public virtual List<AnwendereinstellungenEntity> FindByBeschreibung(Database database, string beschreibung) {
            return FindByField(database, "Beschreibung", beschreibung);
        }
    }
}
