/*
 * Exposes one shared MetaDataValueListTypeDAC, created lazily, and wraps its instance methods in
 * static methods that design-time data binding can call. The private constructor registers the new
 * object with DatabaseManager, and that registration is how
 * MetaDataValueListTypeEntityInfo.CLASSNAME reaches it through GetDAC. Whichever of
 * CreateInstanceWithoutInitialization or Instance runs first decides whether the base is built
 * with deferred initialization; later calls reuse that object.
 */
using System.Data;
using System.Collections.Generic;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using System.ComponentModel;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;
namespace BrivoNor.ThemiSys.BusinessObjects.DAC{
    /// <summary>
    /// Datenbankzugriffsler für Entitätstyp MetaDataValueListTypeEntity.
    /// Instanzierung über Singleton-Pattern mit der Instance Property.
    /// </summary>
    [DataObjectAttribute(true)]
    public class MetaDataValueListTypeDAC: MetaDataValueListTypeDACBase{
        private static MetaDataValueListTypeDAC _instance=null;
        private MetaDataValueListTypeDAC(bool initializeLater):base(initializeLater){
            // Registration happens on every construction; the null checks below allow a new
            // construction only while _instance is null.
            DatabaseManager.Instance.RegisterBusinessObjectDAC<MetaDataValueListTypeEntity>(this);
        }
        /// <summary>
        /// Erzeuge die Singelton Instanz ohne Initialisierung
        /// </summary>
        public static void CreateInstanceWithoutInitialization(){
            if(_instance==null){
                // Passing true asks the base to defer its initialization; if Instance is read
                // afterwards, it returns this same object rather than building an initialized one.
                _instance=new MetaDataValueListTypeDAC(true);
            }
        }
        public static MetaDataValueListTypeDAC Instance {
            get {
                if(_instance==null){
                    // Reached only when no instance exists yet; it builds one with initializeLater
                    // false.
                    _instance=new MetaDataValueListTypeDAC(false);
                }
                return _instance;
            }
        }
        /// <summary>
        /// The isDefault true flag on each DataObjectMethod marks these as the default insert,
        /// update, delete and select methods for a data source bound to this class; each one
        /// forwards to the lowercase instance method of the singleton.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(MetaDataValueListTypeEntity _metaDataValueListType) {
            Instance.insert(_metaDataValueListType);
        }
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(MetaDataValueListTypeEntity _metaDataValueListType) {
            Instance.update(_metaDataValueListType);
        }
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(MetaDataValueListTypeEntity _metaDataValueListType) {
            Instance.delete(_metaDataValueListType);
        }
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<MetaDataValueListTypeEntity> FindAllStatic(){
            return Instance.FindAll();
        }
    }
}
