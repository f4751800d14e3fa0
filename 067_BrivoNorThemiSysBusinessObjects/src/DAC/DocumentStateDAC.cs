/*
 * Provides one shared DocumentStateDAC and static insert, update, delete and select methods that
 * forward to it. The first caller picks how it is built: CreateInstanceWithoutInitialization
 * builds it with initializeLater true, while reading Instance first builds it with false. Either
 * path creates it only while the field is null, so later calls reuse the same object. The
 * DataObject attributes let designer-based data-source tools find the static methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects;

using BrivoNor.Businessobjects;
using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC
{
    [DataObject(true)]
    public class DocumentStateDAC : DocumentStateDACBase
    {
        /// <summary>
        /// Holds the single instance, which is created lazily by the two members below and never
        /// replaced once set.
        /// </summary>
        private static DocumentStateDAC _instance;

        /// <summary>
        /// Being private, this is reachable only through the two factory members, so each instance
        /// is registered with DatabaseManager exactly once.
        /// </summary>
        private DocumentStateDAC(bool initializeLater)
            : base(initializeLater)
        {
             BrivoNor.Businessobjects.DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
        }

        public static void CreateInstanceWithoutInitialization()
        {
            // If Instance has already been read, this does nothing, and the instance keeps the
            // flag it was built with.
            if (_instance == null)
                _instance = new DocumentStateDAC(true);
        }

        public static DocumentStateDAC Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new DocumentStateDAC(false);
                return _instance;
            }
        }
        
        /// Diese Methode fügt ein DocumentState-Object in die Datenbank ein.
        /// Das gewüschte eizufügenden Objekt.
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(DocumentStateEntity _documentState)
        {
                // Each static wrapper works on Instance, so calling one first creates the DAC with
                // initializeLater false.
                Instance.insert(_documentState);
        }
        /// Diese Methode aktualisiert ein existierende DocumentState-Object in der Datenbank.
        /// Das gewünschte zu aktualisierende Objekt.
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(DocumentStateEntity _documentState)
        {
                Instance.update(_documentState);
        }
        /// Diese Methode löscht ein DocumentState-Object in der Datenbank.
        /// Das gewünschte zu löschende Objekt.
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(DocumentStateEntity _documentState)
        {
                Instance.delete(_documentState);
        }
        
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<DocumentStateEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }


    	
    }
}
