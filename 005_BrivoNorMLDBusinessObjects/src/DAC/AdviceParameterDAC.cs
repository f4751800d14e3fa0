#region

using System.Collections.Generic;
using System.Data;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.MLD.BusinessObjects.DAC.Base;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Businessobjects.Exceptions;
using System.ComponentModel;

#endregion

namespace BrivoNor.MLD.BusinessObjects.DAC
{
    /// <summary>
    /// Diese Klasse ist eine DAC für Entities des Typs AdviceParameter (AdviceParameterEntity).
    /// <para>Die Datenzugriffsfunktionen sind nach folgendem Schema benannt: FindByXXX, LoadArrayByXXX und DeleteByXXX, wobei
    /// XXX = Parameterbezeichner (z.B. FindByName, wenn Name ein Parameter der Datenzugriffsfunktion ist).</para>
    /// 
    /// <para>Hinweis: Laden, Speichern und Löschen von Daten erfolgt hauptsächlich über die zugeordneten Entities und nicht über die Entity-DAC.</para>
    /// </summary>
    [DataObjectAttribute(true)]
    public class AdviceParameterDAC : AdviceParameterDACBase
    {
        /// <summary>
        /// Liefert bzw. erzeugt die Instanz (Singleton) der DAC für die Entityklasse AdviceParameterEntity.
        /// </summary>
        public static AdviceParameterDAC Instance
        {
            get
            {
                // The instance is created lazily and without a lock, so two threads arriving at
                // once could each build and register an instance.
                if (Instance_private == null)
                {
                    // Passing false initializes the DAC at once; the instance also registers
                    // itself with the DatabaseManager in its constructor.
                    Instance_private = new AdviceParameterDAC(false);
                }
                return Instance_private;
            }
        }

        private static AdviceParameterDAC Instance_private;

        private AdviceParameterDAC(bool initializeLater) : base(initializeLater)
        {
            // Each new instance registers itself for AdviceParameterEntity, so the constructor is
            // private and only Instance and CreateInstanceWithoutInitialization call it.
            DatabaseManager.Instance.RegisterBusinessObjectDAC<AdviceParameterEntity>(this);
        }

        /// <summary>
        /// This is used while the metadata is first read, where immediate initialization would keep
        /// starting itself again; it does nothing if an instance already exists.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            if (Instance_private == null)
            {
                Instance_private = new AdviceParameterDAC(true);
            }
        }

        //----------------------------------------------------
        #region Funktionen für ObjectDataSource/DataSource

        /// <summary>
        /// Fügt ein neues AdviceParameterEntity hinzu.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(AdviceParameterEntity _adviceParameter)
        {
            // The static ObjectDataSource methods all forward to the shared instance, creating it
            // on first use.
            Instance.insert(_adviceParameter);
        }
        /// <summary>
        /// Ändert ein vorhandenes AdviceParameterEntity. 
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(AdviceParameterEntity _adviceParameter)
        {
            Instance.update(_adviceParameter);
        }
        /// <summary>
        /// Löscht ein vorhandenes AdviceParameterEntity. 
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(AdviceParameterEntity _adviceParameter)
        {
            Instance.delete(_adviceParameter);
        }
        /// <summary>
        /// Liefert alle Datensätze der Klasse AdviceParameterEntity
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<AdviceParameterEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }

        #endregion
    }
}
