#region

using System;
using System.Collections.Generic;
using System.Data;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Businessobjects.Exceptions;

#endregion

namespace BrivoNor.MLD.BusinessObjects.DAC.Base
{
    /// <summary>
    /// Basisklasse für die DAC AdviceParameter.
    /// <para>Diese Klasse kann Entities des Typs AdviceParameter aus der Datenbank laden.</para>
    /// <para>Hinweis: Laden, Speichern und Löschen von Daten erfolgt hauptsächlich über die zugeordneten Entities und nicht über die Entity-DAC.</para>
    /// </summary>
    public abstract class AdviceParameterDACBase : BusinessObjectDAC<AdviceParameterEntity>
    {
        //---------------------------------------------------
        #region PersistenzManager

        /// <summary>
        /// Konstruktor der Klasse AdviceParameterDAC.
        /// <param name="initializeLater">Steuert, ob die DAC sofort initialisiert wird.
        /// Für das erstmalige Einlesen der Metadaten muss der Parameter initializeLater auf false gestellt werden, damit
        /// die Initialisierung der Metadaten nicht endlos fortgesetzt wird.
        /// Siehe auch LateInitializatonAttribute</param>
        /// </summary>
        public AdviceParameterDACBase(bool initializeLater) : base(initializeLater) { }
        /// <summary>
        /// Erzeugt ein neues AdviceParameterEntity Business Objekt anhand der übergebenen Werte
        /// und gibt dieses zurück
        /// </summary>
        /// <returns>AdviceParameterEntity</returns>
        protected override AdviceParameterEntity createObject(IPReader ipr)
        {
            // Entities built from a reader are created with loadingFromDatabase set to true, which
            // tells them apart from new objects.
            return new AdviceParameterEntity(true, ipr.Database, ipr.GetGuid("AdviceParameterID"), ipr.GetGuid("AdviceID"), ipr.GetGuid("ParameterID"));
        }

        #endregion
        //---------------------------------------------------
        #region Suchfunktionen

        #region FindByPrimaryKey
        
        /// <summary>
        /// <para>Einzelobjektsoche AdviceParameter</para>
        /// <para>Paramater: AdviceParameterID</para>
        /// <para>Primärschlüsselsuche</para>
        /// </summary>
        public virtual AdviceParameterEntity FindByAdviceParameterID(Guid adviceParameterID)
        {
            // The overloads without a Database argument always use DefaultDBEnvironment.Database.
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database,adviceParameterID);
        }
        /// <summary>
        /// <para>Einzelobjektsoche AdviceParameter</para>
        /// <para>Paramater: AdviceParameterID</para>
        /// <para>Primärschlüsselsuche</para>
        /// </summary>
        public virtual AdviceParameterEntity FindByAdviceParameterID(Database database, Guid adviceParameterID)
        {
            return FindBySinglePrimaryKey(database,adviceParameterID);
        }
        /// <summary>
        /// FindByPrimaryKey and FindByAdviceParameterID are two names for the same primary-key
        /// search.
        /// </summary>
        public virtual AdviceParameterEntity FindByPrimaryKey(Database database, Guid adviceParameterID)
        {
            return FindBySinglePrimaryKey(database,adviceParameterID);
        }
        public virtual AdviceParameterEntity FindByPrimaryKey(Guid adviceParameterID)
        {
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database,adviceParameterID);
        }
        #endregion

        #region FindByAdviceID

        /// <summary>
        /// <para>Normale Suche AdviceParameter</para>
        /// <para>Parameter: AdviceID</para>
        /// <para>Referenzsuche</para>
        /// </summary>
        public virtual List<AdviceParameterEntity> FindByAdviceID(Guid adviceID)
        {
            return FindByAdviceID(DefaultDBEnvironment.Database,adviceID);
        }
        
        /// <summary>
        /// <para>Normale Suche AdviceParameter</para>
        /// <para>Parameter: AdviceID</para>
        /// <para>Referenzsuche</para>
        /// </summary>
        public virtual List<AdviceParameterEntity> FindByAdviceID(Database database, Guid adviceID)
        {
            // Returns every link for the given advice; the field name must match the column name
            // in the table.
            return FindByField(database, "AdviceID", adviceID);
        }
        #endregion

        #region FindByParameterID

        /// <summary>
        /// <para>Normale Suche AdviceParameter</para>
        /// <para>Parameter: ParameterID</para>
        /// <para>Referenzsuche</para>
        /// </summary>
        public virtual List<AdviceParameterEntity> FindByParameterID(Guid parameterID)
        {
            return FindByParameterID(DefaultDBEnvironment.Database,parameterID);
        }
        
        /// <summary>
        /// <para>Normale Suche AdviceParameter</para>
        /// <para>Parameter: ParameterID</para>
        /// <para>Referenzsuche</para>
        /// </summary>
        public virtual List<AdviceParameterEntity> FindByParameterID(Database database, Guid parameterID)
        {
            // Returns every link that uses the given parameter, across all advices.
            return FindByField(database, "ParameterID", parameterID);
        }
        #endregion

        #endregion
    }
}
