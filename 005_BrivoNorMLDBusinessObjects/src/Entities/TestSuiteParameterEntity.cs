/*
 * Provides the concrete entity linking a parameter to a test suite with a position and column
 * width, all stored by the base class. The only addition is the ISequenceNo implementation, which
 * reads and writes SequenceNumber, so generic ordering code can handle these records.
 */
using System;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities.Base;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;

namespace BrivoNor.MLD.BusinessObjects.Entities{
				/// <summary>
	/// Die TestSuiteParameterEntity ist die Business-Klasse .
	/// </summary>
	[Serializable]
    public class TestSuiteParameterEntity : TestSuiteParameterEntityBase, ISequenceNo{
				#region Constructor
		public TestSuiteParameterEntity() {
		}
		
		public TestSuiteParameterEntity(Database database) : base(database) {
		}
		
		public TestSuiteParameterEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) {
		}
		
		/// <summary>
		/// testSuiteID and parameterID are both Guid, so their order is not checked by the
		/// compiler.
		/// </summary>
		public TestSuiteParameterEntity(Database database, Guid testSuiteParameterID, Guid testSuiteID, Guid parameterID, int sequenceNumber, int columnWidth) : base(database, testSuiteParameterID, testSuiteID, parameterID, sequenceNumber, columnWidth) {
		}
		
		public TestSuiteParameterEntity(bool loadingFromDatabase, Database database, Guid testSuiteParameterID, Guid testSuiteID, Guid parameterID, int sequenceNumber, int columnWidth) : base(loadingFromDatabase, database, testSuiteParameterID, testSuiteID, parameterID, sequenceNumber, columnWidth) {
		}
		
		public TestSuiteParameterEntity(MldBaseEntity _testSuiteParameter) : base(_testSuiteParameter) {
		}
		#endregion

        /// <summary>
        /// Maps the interface property onto SequenceNumber in both directions, so any base setter
        /// logic still runs.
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
