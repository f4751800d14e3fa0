using System;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Custom.ValueObjects
{
    /// <summary>
    /// Represents a TestExecutedEntity which can be selected with an additional flag property
    /// </summary>
    public class SelectableTestExecutedVO
    {
        #region Private class variables

        /// <summary>
        /// New instances start selected.
        /// </summary>
        private bool _isSelected = true;
        private TestExecutedEntity _testExecutedObj = null;
       
        #endregion

        #region Constructors

        #region Default Constructor
        public SelectableTestExecutedVO()
        {
        }

        #endregion

        #endregion

        #region Public Properties

        /// <summary>
        /// Get / Set the IsSelected flag
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                _isSelected = value;
            }
        }

        /// <summary>
        /// Get / Set the TestExecutedObj
        /// </summary>
        public TestExecutedEntity TestExecutedObj
        {
            get
            {
                return _testExecutedObj;
            }
            set
            {
                _testExecutedObj = value;
            }
        }

        /// <summary>
        /// Get the DateTime of the Test
        /// </summary>
        public DateTime TestDateTime
        {
            get
            {
                // With no test attached this returns DateTime.MinValue rather than throwing.
                return TestExecutedObj == null ? DateTime.MinValue : TestExecutedObj.DateTime;
            }
        }

        /// <summary>
        /// Get the Person Object
        /// </summary>
        public PersonEntity PersonObj
        {
            get
            {
                // With no test attached this returns null.
                return TestExecutedObj == null ? null : TestExecutedObj.PersonObj;
            }
        }



        #endregion
    }
}
