using System;
using BrivoNor.Installer.SystemCheck;

namespace BrivoNor.Installer.SystemCheck
{
    /// <summary>
    /// Current Requirement Check state infomation container class
    /// </summary>
    public class CurrentStateInfo
    {

        /// <summary>
        /// Each requirement pairs a display description with a match state. Match states stay
        /// Nothing until the corresponding check writes them.
        /// </summary>
        private string _osDescription = "";
        private RequirementMatch _osMatch = RequirementMatch.Nothing;
        private string _processorSpeedDescription = "";
        private RequirementMatch _processorSpeedMatch = RequirementMatch.Nothing;
        private string _ramDescription = "";
        private RequirementMatch _ramMatch = RequirementMatch.Nothing;
        private string _iisDescription = "";
        private RequirementMatch _iisMatch = RequirementMatch.Nothing;
        /// <summary>
        /// Status line text. Install fills it with the configured text, or an English fallback when
        /// that is null or empty.
        /// </summary>
        private string _currentCheckStateInfo = "";
        private int _progressMin = 0;
        /// <summary>
        /// The range 0..3 is one step per check, and Install sets all three values again at its
        /// start.
        /// </summary>
        private int _progressMax = 3;
        private int _progress = 0;
        /// <summary>
        /// Install sets this true, also after an abort, and never sets it back to false.
        /// </summary>
        private bool _checkFinished = false;
        private bool _showSystemRequirementsInfo = false;
        /// <summary>
        /// The checks only ever set this to true, so it stays on after any processor or RAM failure
        /// since the object was created.
        /// </summary>
        private bool _showProcessorRamInfo = false;
        /// <summary>
        /// Set true only for an IIS NoMatch; an Impossible result leaves it false.
        /// </summary>
        private bool _showIisInfo = false;

        /// <summary>
        /// Check if Check is fnished
        /// </summary>
        public bool CheckFinished
        {
            get { return _checkFinished; }
            set { _checkFinished = value; }
        }

        /// <summary>
        /// Is Visible
        /// </summary>
        public bool ShowIisInfo
        {
            get { return _showIisInfo; }
            set { _showIisInfo = value; }
        }

        /// <summary>
        /// Requirement OS Description
        /// </summary>
        public string OsDescription
        {
            get { return _osDescription; }
            set { _osDescription = value; }
        }

        /// <summary>
        /// Requirement OS Match
        /// </summary>
        public RequirementMatch OsMatch
        {
            get { return _osMatch; }
            set { _osMatch = value; }
        }


        /// <summary>
        /// Show System Requirement Info ?
        /// </summary>
        public bool ShowSystemRequirementsInfo
        {
            get { return _showSystemRequirementsInfo; }
            set { _showSystemRequirementsInfo = value; }
        }

        /// <summary>
        /// Requirement Processor Speed Description
        /// </summary>
        public string ProcessorSpeedDescription
        {
            get { return _processorSpeedDescription; }
            set { _processorSpeedDescription = value; }
        }

        /// <summary>
        /// Requirement Processor Speed Match
        /// </summary>
        public RequirementMatch ProcessorSpeedMatch
        {
            get { return _processorSpeedMatch; }
            set { _processorSpeedMatch = value; }
        }

        /// <summary>
        /// Requirement RAM Description
        /// </summary>
        public string RamDescription
        {
            get { return _ramDescription; }
            set { _ramDescription = value; }
        }

        /// <summary>
        /// Requirement RAM Match
        /// </summary>
        public RequirementMatch RamMatch
        {
            get { return _ramMatch; }
            set { _ramMatch = value; }
        }

        /// <summary>
        /// Show Processor And Ram Info
        /// </summary>
        public bool ShowProcessorRamInfo
        {
            get { return _showProcessorRamInfo; }
            set { _showProcessorRamInfo = value; }
        }

        /// <summary>
        /// IIS Description
        /// </summary>
        public string IisDescription
        {
            get { return _iisDescription; }
            set { _iisDescription = value; }
        }

        /// <summary>
        /// IIS Match
        /// </summary>
        public RequirementMatch IisMatch
        {
            get { return _iisMatch; }
            set { _iisMatch = value; }
        }

        /// <summary>
        /// Current Check state text
        /// </summary>
        public string CurrentCheckStateInfo
        {
            get { return _currentCheckStateInfo; }
            set { _currentCheckStateInfo = value; }
        }

        /// <summary>
        /// ProgressMin
        /// </summary>
        public int ProgressMin
        {
            get { return _progressMin; }
            set { _progressMin = value; }
        }
        /// <summary>
        /// ProgressMax
        /// </summary>
        public int ProgressMax
        {
            get { return _progressMax; }
            set { _progressMax = value; }
        }


        /// <summary>
        /// Current Progress Value
        /// </summary>
        public int Progress
        {
            get { return _progress; }
            set { _progress = value; }
        }
    }
}
