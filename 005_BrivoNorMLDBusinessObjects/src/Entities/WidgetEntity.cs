/*
 * Declares the private state of a widget entity. This covers an int ID, a name, a background
 * picture as bytes next to a separate Image field, indicator text and several display flags. It
 * also holds caches for two test suite lists and the widget's test suite links, plus database,
 * object state, delete state, validation and changed-value bookkeeping. Its only code is a
 * parameterless constructor that calls the base.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
		/// <summary>
	/// Die WidgetEntity ist die Business-Klasse .
	/// Sie wird generiert.
	/// </summary>
	[Serializable]
    public partial class WidgetEntity : Base.WidgetEntityBase
    {
		#region PrivateVars
        /// <summary>
        /// Holds an Image object separately from the byte array below. No code shown keeps the two
        /// in step.
        /// </summary>
        private System.Drawing.Image _image;

        private Database _database;

        private EObjectState _objectState;
        private EDeleteState _deleteState;
							
        private List<System.Reflection.PropertyInfo> _primaryKeyPorpertys;
             
        /// <summary>
        /// Unlike the Guid keys of the other entities, this ID is an int.
        /// </summary>
        private int _widgetID;
        private string _name;
        private byte[] _backgroundPicutre;
        private string _indicatorText;
        /// <summary>
        /// These four flags are nullable, so they can hold null as a third state, while
        /// _horizontalIndicator below cannot.
        /// </summary>
        private bool? _showDetailButton;
        private bool? _usePercentageAsIndicatorText;
        private bool? _linearGradientBrushInverted;
        private bool? _zoomBackgroundPicture;
        private bool _horizontalIndicator;

        /// <summary>
        /// Typed caches, with two separate lists of test suites and one list of test suite widget
        /// links.
        /// </summary>
        private BusinessObjectsList<TestSuiteEntity> _cacheFirstWidgetTestSuiteLstObj;
		private BusinessObjectsList<TestSuiteEntity> _cacheSecondWidgetTestSuiteLstObj;
		private BusinessObjectsList<TestSuiteWidgetEntity> _cacheTestSuiteWidgetLstObj;



        private bool _recursiveDelete;
        private bool _onlyValidating;

        private System.Collections.Generic.IDictionary<string, object> _changedValues;
        #endregion
                								   
        public WidgetEntity()
            : base()
        { 
        }

    }
}
