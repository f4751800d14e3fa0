/*
 * Holds the one shared ReplicationDataViewedDAC, registers it with DatabaseManager when it is
 * constructed, and exposes static insert, update, delete and select methods that forward to that
 * instance.
 */
using System;using System.Collections.Generic;using System.Linq;using System.Text;using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

using System.ComponentModel;
using BrivoNor.Datenbank;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC {

    /// <summary>
    /// The System.ComponentModel attributes DataObject and DataObjectMethod mark this class and its
    /// static Insert, Update, Delete and FindAllStatic methods for data-source designers that bind
    /// to them.
    /// </summary>
    [DataObject(true)]
	public class ReplicationDataViewedDAC: Base.ReplicationDataViewedDACBase {
		/// <summary>
		/// Set once by whichever of CreateInstanceWithoutInitialization or Instance runs first.
		/// Later calls to either one return that same object.
		/// </summary>
		private static ReplicationDataViewedDAC _instance;

		/// <summary>
		/// Private, so instances come only from the two static members. Registration with
		/// DatabaseManager happens here, so every instance that is created is known to it.
		/// </summary>
		private ReplicationDataViewedDAC(bool initializeLater) : base(initializeLater) {
		    // register DAC in the database manager
            DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
			
		} // ReplicationDataViewedDAC
  
        /// <summary>
        /// creates an instance without initialization.
        /// </summary>
        public static void CreateInstanceWithoutInitialization() {
            // Does nothing when an instance already exists, so calling it after Instance keeps the
            // already initialized object.
            if (_instance == null) {
                _instance = new ReplicationDataViewedDAC(true);
            } // if
        } // CreateInstanceWithoutInitialization

		public static ReplicationDataViewedDAC Instance {
			get {
				// If CreateInstanceWithoutInitialization ran first, the instance built with
				// initializeLater true is returned here as it is.
				if (_instance==null) {
					_instance=new ReplicationDataViewedDAC(false);
				}
				return _instance;
			}
		} // Instance

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert (ReplicationDataViewedEntity _replicationDataViewed) {
            Instance.insert(_replicationDataViewed);
        } // Insert

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(ReplicationDataViewedEntity _replicationDataViewed) {
            Instance.update(_replicationDataViewed);
        } // Update

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(ReplicationDataViewedEntity _replicationDataViewed) {
            Instance.delete(_replicationDataViewed);
        } // Delete

        [DataObjectMethod(DataObjectMethodType.Select,true)]
        public static List<ReplicationDataViewedEntity> FindAllStatic() {
            return Instance.FindAll();
        } // FindAllStatic
	} // ReplicationDataViewedDAC
}
