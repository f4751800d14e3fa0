using System;
using System.Collections.Generic;
using System.Text;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC.Base
{
    /// <summary>
    /// Generated base for LicenceEntity access: maps reader columns to the entity and provides one
    /// finder per column, each with an overload for an explicit database and one for the default
    /// environment's database.
    /// </summary>
    public abstract class LicenceDACBase : BusinessObjectDAC<LicenceEntity>
    {
        /// <summary>
        /// Konstruktor. Dadurch sind keine eigenen Instanzen der DAC-Klasse selbst möglich, sondern nur eigene Instanzen von abgeleiteten Klassen von dieser Klasse, welche von den Property "Instance" als Basisdatentyp zurück gegeben werden
        /// </summary>
        /// <param name="initializeLater">Wenn true, dann soll die Methode <see cref = "BusinessObjectDAC.InitializeDAC()"/> noch nicht aufgerufen werden, dies muss dann manuell getan werden (genauer gesagt, wird sie dann durch diesen Konstruktor selbst nicht aufgerufen)</param>
        public LicenceDACBase(bool initializeLater) : base(initializeLater)
        {
        }

        /// <summary>
        /// erstellt und initialisiert eine Instanz von LicenceEntity
        /// </summary>
        /// <param name="ipr">Datenbank-Reader</param>
        /// <returns>erzeugte und initialisierte Instanz von LicenceEntity </returns>
        protected override LicenceEntity createObject(IPReader ipr)
        {
            // The column names must match the Licence table and the constructor's parameter order;
            // the leading true is passed unchanged to the entity.
            LicenceEntity obj = new LicenceEntity(true, ipr.Database
                , ipr.GetGuid("LicenceID")
                , ipr.GetString("LicenceNumber")
                , ipr.GetShort("LicenceType")
                , ipr.GetDateTime("ObjectCreatedDateTime")
                , ipr.GetGuid("ObjectCreatedUserID")
                , ipr.GetDateTime("ObjectChangedDateTime")
                , ipr.GetGuid("ObjectChangedUserID")
            );
            return obj; 
        }

        /// <summary>
        /// gibt anhand der spezifizierten Primärschlüssel eine einzelne Instanz von Licence zurück
        /// </summary>
        /// <param name="licenceID"></param>
        /// <returns>LicenceEntity</returns>
        public virtual LicenceEntity FindByLicenceID(System.Guid licenceID)
        {
            // FindByLicenceID and FindByPrimaryKey are equivalent; both go through the single-key
            // lookup.
            return base.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, licenceID);
        }
        /// <summary>
        /// gibt anhand der spezifizierten Primärschlüssel eine einzelne Instanz von Licence zurück
        /// </summary>
        /// <param name="database">Datenbank</param>
        /// <param name="licenceID"></param>
        /// <returns>LicenceEntity</returns>
        public virtual LicenceEntity FindByLicenceID(Database database, System.Guid licenceID)
        {
            return base.FindBySinglePrimaryKey(database, licenceID);
        }

        /// <summary>
        /// gibt anhand der spezifizierten Primärschlüssel eine einzelne Instanz von Licence zurück
        /// </summary>
        /// <param name="database">Datenbank</param>
        /// <param name="licenceID"></param>
        /// <returns>LicenceEntity</returns>
        public virtual LicenceEntity FindByPrimaryKey(Database database, System.Guid licenceID)
        {
            return base.FindBySinglePrimaryKey(database, licenceID);
        }

        /// <summary>
        /// gibt anhand der spezifizierten Primärschlüssel eine einzelne Instanz von Licence zurück
        /// </summary>
        /// <param name="licenceID"></param>
        /// <returns>LicenceEntity</returns>
        public virtual LicenceEntity FindByPrimaryKey(System.Guid licenceID)
        {
            return base.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, licenceID);
        }
        /// <summary>
        ///  gibt eine Liste von LicenceEntity zurück
        /// </summary>
        /// <param name="licenceNumber">LicenceNumber</param>
        /// <returns>Liste von LicenceEntity</returns>
        public virtual List<LicenceEntity> FindByLicenceNumber(System.String  licenceNumber)
        {
            // Overloads without a database always use DefaultDBEnvironment, which InitializeDAC
            // sets to the index environment.
            return this.FindByLicenceNumber(this.DefaultDBEnvironment.Database, licenceNumber);
        }

        /// <summary>
        ///  gibt eine Liste von LicenceEntity zurück
        /// </summary>
        /// <param name="database">Datenbank</param>
        /// <param name="licenceNumber">LicenceNumber</param>
        /// <returns>Liste von LicenceEntity</returns>
        public virtual List<LicenceEntity> FindByLicenceNumber(Database database, System.String licenceNumber)
        {
            // Matches on equality of a single column and returns a list, because the number is not
            // the key and may occur several times.
            return this.FindByField(database, "LicenceNumber", licenceNumber);
        }
        /// <summary>
        ///  gibt eine Liste von LicenceEntity zurück
        /// </summary>
        /// <param name="licenceType">LicenceType</param>
        /// <returns>Liste von LicenceEntity</returns>
        public virtual List<LicenceEntity> FindByLicenceType(System.Int16  licenceType)
        {
            return this.FindByLicenceType(this.DefaultDBEnvironment.Database, licenceType);
        }

        /// <summary>
        ///  gibt eine Liste von LicenceEntity zurück
        /// </summary>
        /// <param name="database">Datenbank</param>
        /// <param name="licenceType">LicenceType</param>
        /// <returns>Liste von LicenceEntity</returns>
        public virtual List<LicenceEntity> FindByLicenceType(Database database, System.Int16 licenceType)
        {
            return this.FindByField(database, "LicenceType", licenceType);
        }
        /// <summary>
        ///  gibt eine Liste von LicenceEntity zurück
        /// </summary>
        /// <param name="objectCreatedDateTime">ObjectCreatedDateTime</param>
        /// <returns>Liste von LicenceEntity</returns>
        public virtual List<LicenceEntity> FindByObjectCreatedDateTime(System.DateTime  objectCreatedDateTime)
        {
            return this.FindByObjectCreatedDateTime(this.DefaultDBEnvironment.Database, objectCreatedDateTime);
        }

        /// <summary>
        ///  gibt eine Liste von LicenceEntity zurück
        /// </summary>
        /// <param name="database">Datenbank</param>
        /// <param name="objectCreatedDateTime">ObjectCreatedDateTime</param>
        /// <returns>Liste von LicenceEntity</returns>
        public virtual List<LicenceEntity> FindByObjectCreatedDateTime(Database database, System.DateTime objectCreatedDateTime)
        {
            // The date is compared exactly; a value that has not been rounded as the database
            // stores it may find nothing.
            return this.FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
        }
        /// <summary>
        ///  gibt eine Liste von LicenceEntity zurück
        /// </summary>
        /// <param name="objectCreatedUserID">ObjectCreatedUserID</param>
        /// <returns>Liste von LicenceEntity</returns>
        public virtual List<LicenceEntity> FindByObjectCreatedUserID(System.Guid  objectCreatedUserID)
        {
            return this.FindByObjectCreatedUserID(this.DefaultDBEnvironment.Database, objectCreatedUserID);
        }

        /// <summary>
        ///  gibt eine Liste von LicenceEntity zurück
        /// </summary>
        /// <param name="database">Datenbank</param>
        /// <param name="objectCreatedUserID">ObjectCreatedUserID</param>
        /// <returns>Liste von LicenceEntity</returns>
        public virtual List<LicenceEntity> FindByObjectCreatedUserID(Database database, System.Guid objectCreatedUserID)
        {
            return this.FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
        }
        /// <summary>
        ///  gibt eine Liste von LicenceEntity zurück
        /// </summary>
        /// <param name="objectChangedDateTime">ObjectChangedDateTime</param>
        /// <returns>Liste von LicenceEntity</returns>
        public virtual List<LicenceEntity> FindByObjectChangedDateTime(System.DateTime  objectChangedDateTime)
        {
            return this.FindByObjectChangedDateTime(this.DefaultDBEnvironment.Database, objectChangedDateTime);
        }

        /// <summary>
        ///  gibt eine Liste von LicenceEntity zurück
        /// </summary>
        /// <param name="database">Datenbank</param>
        /// <param name="objectChangedDateTime">ObjectChangedDateTime</param>
        /// <returns>Liste von LicenceEntity</returns>
        public virtual List<LicenceEntity> FindByObjectChangedDateTime(Database database, System.DateTime objectChangedDateTime)
        {
            return this.FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
        }
        /// <summary>
        ///  gibt eine Liste von LicenceEntity zurück
        /// </summary>
        /// <param name="objectChangedUserID">ObjectChangedUserID</param>
        /// <returns>Liste von LicenceEntity</returns>
        public virtual List<LicenceEntity> FindByObjectChangedUserID(System.Guid  objectChangedUserID)
        {
            return this.FindByObjectChangedUserID(this.DefaultDBEnvironment.Database, objectChangedUserID);
        }

        /// <summary>
        ///  gibt eine Liste von LicenceEntity zurück
        /// </summary>
        /// <param name="database">Datenbank</param>
        /// <param name="objectChangedUserID">ObjectChangedUserID</param>
        /// <returns>Liste von LicenceEntity</returns>
        public virtual List<LicenceEntity> FindByObjectChangedUserID(Database database, System.Guid objectChangedUserID)
        {
            return this.FindByField(database, "ObjectChangedUserID", objectChangedUserID);
        }
    }
}
