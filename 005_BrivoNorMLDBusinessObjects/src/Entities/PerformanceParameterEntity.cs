/*
 * Provides the concrete entity for a parameter placed in a test suite's performance view, with
 * column width and audit fields handled by the base class. Its only addition is the ISequenceNo
 * implementation. SequenceNo maps that interface onto the generated SequenceNumber property, so
 * code that works with any ISequenceNo can read and reorder these records.
 */
using System;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities.Base;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;

namespace BrivoNor.MLD.BusinessObjects.Entities{
		/// <summary>
	/// Die PerformanceParameterEntity ist die Business-Klasse .
	/// </summary>
	[Serializable]
    public class PerformanceParameterEntity : PerformanceParameterEntityBase, ISequenceNo{
				#region Constructor
		public PerformanceParameterEntity() {
		}
		
		public PerformanceParameterEntity(Database database) : base(database) {
		}
		
		public PerformanceParameterEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) {
		}
		
		/// <summary>
		/// The arguments follow the column order of the base constructor. Swapping testSuiteID and
		/// parameterID would still compile, because both are Guid.
		/// </summary>
		public PerformanceParameterEntity(Database database, Guid performanceParameterID, Guid testSuiteID, Guid parameterID, int sequenceNumber, int columnWidth, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(database, performanceParameterID, testSuiteID, parameterID, sequenceNumber, columnWidth, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) {
		}
		
		public PerformanceParameterEntity(bool loadingFromDatabase, Database database, Guid performanceParameterID, Guid testSuiteID, Guid parameterID, int sequenceNumber, int columnWidth, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(loadingFromDatabase, database, performanceParameterID, testSuiteID, parameterID, sequenceNumber, columnWidth, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) {
		}
		
		/// <summary>
		/// Builds this entity from an existing base instance. Whatever is copied is decided by the
		/// base constructor.
		/// </summary>
		public PerformanceParameterEntity(PerformanceParameterEntityBase _performanceParameter) : base(_performanceParameter) {
		}
		#endregion

        /// <summary>
        /// Both the getter and the setter go through the SequenceNumber property rather than a
        /// field, so any logic in the base setter, such as change tracking, also applies through
        /// this interface.
        /// </summary>
        public int SequenceNo
        {
            get
            {
                return SequenceNumber;
            }
            set
            {
                SequenceNumber = value;
            }
        }
    }
}
