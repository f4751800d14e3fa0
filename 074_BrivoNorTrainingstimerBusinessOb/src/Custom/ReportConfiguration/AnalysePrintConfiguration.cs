/*
 * Carries the choices and images for an analysis print, turning the two flags into translated
 * display text and joining the chosen categories and subcategories into comma-separated strings.
 * The class is marked serializable, so its field types have to support binary serialization for an
 * instance to be serialized. Apart from the computed string properties, each property only reads
 * or writes its backing field.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.Trainingstimer.BusinessObjects.Info;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.BusinessObjects.Custom.ReportConfiguration
{
    [Serializable()]
    public class AnalysePrintConfiguration
    {
        #region private Variablen
        private Image _analyseScreenshot = null;
        private Image _analyseReportLogo = null;
        private string _execution = null;
        private string _motorActivity = null;
        /// <summary>
        /// Defaults to true, so PlannedString shows the translation of "Geplant" until Planned is
        /// set to false.
        /// </summary>
        private bool _planned = true;
        private string _testSuite = null;
        private string _loadLevel = null;
        private string _performanceFilter = null;
        private string _parameter = null;
        /// <summary>
        /// Defaults to false, so InProfileString shows the translation of "Alle" until InProfile is
        /// set.
        /// </summary>
        private bool _inProfile = false;
        /// <summary>
        /// Both lists start empty rather than null, so the joined string properties return an empty
        /// string for a fresh instance.
        /// </summary>
        private List<SubCategoryEntity> _subCategories = new List<SubCategoryEntity>();
        private List<CategoryEntity> _categories = new List<CategoryEntity>();
        #endregion
        #region Public Properties

        public string TestSuite
        {
            get { return _testSuite; }
            set { _testSuite = value; }
        }
        public string Parameter
        {
            get { return _parameter; }
            set { _parameter = value; }
        }
        public string Execution
        {
            get { return _execution; }
            set { _execution = value; }
        }
        public Image AnalyseScreenshot
        {
            get { return _analyseScreenshot; }
            set { _analyseScreenshot = value; }
        }
        public Image AnalyseReportLogo
        {
            get { return _analyseReportLogo; }
            set { _analyseReportLogo = value; }
        }
        public string MotorActivity
        {
            get { return _motorActivity; }
            set { _motorActivity = value; }
        }
        public bool Planned
        {
            get { return _planned; }
            set { _planned = value; }
        }
        public string PlannedString
        {
            // Translate is called on every read; the text is not cached in this object.
            get { return (_planned ? LocalizationManager.Instance.Translate("Geplant") : LocalizationManager.Instance.Translate("Erledigt")); }
        }
        public string LoadLevel
        {
            get { return _loadLevel; }
            set { _loadLevel = value; }
        }
        public string PerformanceFilter
        {
            get { return _performanceFilter; }
            set { _performanceFilter = value; }
        }
        public bool InProfile
        {
            get { return _inProfile; }
            set { _inProfile = value; }
        }
        public string InProfileString
        {
            get { return (_inProfile ? LocalizationManager.Instance.Translate("Im Profil") : LocalizationManager.Instance.Translate("Alle")); }
        }
        public List<SubCategoryEntity> SubCategories
        {
            get { return _subCategories; }
            set { _subCategories = value; }
        }
        public List<CategoryEntity> Categories
        {
            get { return _categories; }
            set { _categories = value; }
        }
        public string CategoriesString
        {
            get
            {
                // Each name is appended with ", " and the trailing separator is trimmed: names A
                // and B build "A, B, " and return "A, B". TrimEnd also strips commas or spaces
                // that end the last name itself.
                string countryString = "";
                foreach (CategoryEntity category in _categories)
                {
                    countryString += category.Name + ", ";
                }
                return countryString.TrimEnd(' ', ',');
            }
        }
        public string SubCategoriesString
        {
            get
            {
                // Same joining as CategoriesString, applied to the subcategory names.
                string countryString = "";
                foreach (SubCategoryEntity subCategory in _subCategories)
                {
                    countryString += subCategory.Name + ", ";
                }
                return countryString.TrimEnd(' ', ',');
            }
        }
        #endregion
    }
}
