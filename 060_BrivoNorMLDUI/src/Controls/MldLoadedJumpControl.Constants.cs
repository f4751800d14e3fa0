/*
 * Fixed row positions in the jump-button table and private enums for graph axis scaling and test
 * suite state, used by the loaded jump control.
 */
using System.Windows.Forms;
using ZedGraph;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win;
using BrivoNor.MLD.BusinessObjects;
using BrivoNor.Win.IBOFListControls;
using BrivoNor.ThemiSync.Exceptions;
using BrivoNor.ThemiSync;
using BrivoNor.BelmeVioCore.Menu.Actions;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Win.GdiControls;
using BrivoNor.ThemiSync.Synchronization;
using BrivoNor.MLD.DriverManager;
using System.Linq;

namespace BrivoNor.MLD.UI.Controls
{
    /// <summary>
    /// Control for doing test suites (after one is loaded) And jumping to testsuites or sessions from history log
    /// </summary>
    public partial class MldLoadedJumpControl : BrivoNor.MLD.UI.Controls.Base.JumpControlBase
    {
        /// <summary>
        /// The test suite label takes row 0, so jump buttons start at row 1, and the return and raw
        /// data buttons sit at rows 12 and 13.
        /// </summary>
        private static readonly int JUMPBUTTON_TABLE_ROW_INDEX_TESTSUITELABEL = 0;
        private static readonly int JUMPBUTTON_TABLE_ROW_INDEX_FIRST_JUMPBUTTON = 1;
        private static readonly int JUMPBUTTON_TABLE_ROW_INDEX_RETURNBUTTON = 12;
        private static readonly int JUMPBUTTON_TABLE_ROW_INDEX_RAWDATABUTTON = 13;
              
        #region Graph Enums

        /// <summary>
        /// Each member has an explicit value, so it converts to and from a fixed integer; for
        /// example, Relative casts to 1.
        /// </summary>
        private enum DetailGraphYAxisScaling
        {            
            Absolute = 0,
            Relative = 1
        }

        private enum DevelopmentGraphXAxisScaling
        {
            Linear = 0,
            Ordinal = 1
        }

        /// <summary>
        /// Five states numbered 0 through 4, with saved, not saved, loaded and test-in-progress as
        /// separate members.
        /// </summary>
        private enum ETestSuiteState
        {  
            NOTestSuiteIsLoaded = 0,
            TestSuiteIsSaved = 1,
            TestSuiteIsNOTSaved = 2,
            TestSuiteIsLoaded = 3,
            TestSuiteIsLoadedWithTestInProgress = 4
        }

        #endregion
    }
}
