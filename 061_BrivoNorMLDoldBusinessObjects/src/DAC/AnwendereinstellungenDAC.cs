/*
 * Gives Anwendereinstellungen entities one lazily created, shared data-access object. It also
 * offers static Insert, Update, Delete and Select entry points marked with DataObjectMethod so
 * data-binding tools can find them. Each entry point goes through Instance, so the first call
 * creates the object if nothing else has. CreateInstanceWithoutInitialization must run before any
 * such call to get an instance built with initializeLater true.
 */
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD_old.BusinessObjects.Entities;
using BrivoNor.MLD_old.BusinessObjects.DAC.Base;

namespace BrivoNor.MLD_old.BusinessObjects.DAC {
	//#### Anwendereinstellungen ####
    [DataObject(true)]
    public class AnwendereinstellungenDAC : AnwendereinstellungenDACBase {
    
        private static AnwendereinstellungenDAC _instance = null;

        private AnwendereinstellungenDAC(bool initializeLater) : base(initializeLater) { 
            // Registration happens in the constructor, so the one object assigned to _instance is
            // the one DatabaseManager knows for this entity type.
            DatabaseManager.Instance.RegisterBusinessObjectDAC<AnwendereinstellungenEntity>(this); 
        }
        
        /// <summary>
        /// Whichever of this method and Instance runs first decides the initializeLater flag; later
        /// calls to either keep the existing object.
        /// </summary>
        public static void CreateInstanceWithoutInitialization() {
            if (_instance == null) {
                _instance = new AnwendereinstellungenDAC(true);
            }
        }
        
        public static AnwendereinstellungenDAC Instance {
            get {
                if (_instance == null) {
                    _instance = new AnwendereinstellungenDAC(false);
                }
                return _instance;
            }
        }
        
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(AnwendereinstellungenEntity _anwendereinstellungen) {
            // These static wrappers only forward to Instance, so they share its lazy creation and
            // its registration.
            Instance.insert(_anwendereinstellungen);
        }
        
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(AnwendereinstellungenEntity _anwendereinstellungen) {
            Instance.update(_anwendereinstellungen);
        }
        
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(AnwendereinstellungenEntity _anwendereinstellungen) {
            Instance.delete(_anwendereinstellungen);
        }
        
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        
        public static List<AnwendereinstellungenEntity> FindAllStatic() {            
            return Instance.FindAll();
        }
    }
}
