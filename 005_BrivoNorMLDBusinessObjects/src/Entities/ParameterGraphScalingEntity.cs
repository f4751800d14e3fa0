/*
 * Provides the Y-axis scaling settings of a parameter graph for the development-graph scaling
 * interface. The base entity holds the minimum, maximum and the auto-scale flags. UseAmountOfWeeks
 * lives in a plain field that no constructor receives, so it starts false on every path shown. The
 * three Amount properties are fixed placeholders that always read -1 and ignore writes.
 * initializeNewObject sets the defaults for a new record.
 */
using System;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities.Base;
using BrivoNor.MLD.BusinessObjects.Custom.Scaling;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.Datenbank;

namespace BrivoNor.MLD.BusinessObjects.Entities{
				/// <summary>
	/// Die ParameterGraphScalingEntity ist die Business-Klasse .
	/// </summary>
	[Serializable]
    public class ParameterGraphScalingEntity : ParameterGraphScalingEntityBase, IDevelopmentGraphScalingContainer{
        /// <summary>
        /// Starts false, and nothing in the constructors shown changes it.
        /// </summary>
        private bool _useAmountOfWeeks = false;


				#region Constructor
		public ParameterGraphScalingEntity() {
		}
		
		public ParameterGraphScalingEntity(Database database) : base(database) {
		}
		
		public ParameterGraphScalingEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) {
		}
		
		public ParameterGraphScalingEntity(Database database, Guid parameterGraphScalingID, int yMin, int yMax, bool yMinAutoScale, bool yMaxAutoScale, Guid parameterID) : base(database, parameterGraphScalingID, yMin, yMax, yMinAutoScale, yMaxAutoScale, parameterID) {
		}
		
		public ParameterGraphScalingEntity(bool loadingFromDatabase, Database database, Guid parameterGraphScalingID, int yMin, int yMax, bool yMinAutoScale, bool yMaxAutoScale, Guid parameterID) : base(loadingFromDatabase, database, parameterGraphScalingID, yMin, yMax, yMinAutoScale, yMaxAutoScale, parameterID) {
		}
		
		/// <summary>
		/// Accepts any MldBaseEntity and not only a scaling entity. How it is converted is left to
		/// the base constructor.
		/// </summary>
		public ParameterGraphScalingEntity(MldBaseEntity _parameterGraphScaling) : base(_parameterGraphScaling) {
		}
		#endregion

        /// <summary>
        /// Legt fest, ob nach einer bestimmten Anzahl von Wochen oder Testdurchgängen ausgewertet werden soll.
        /// true wird für Wochen vergeben.
        /// false wird für Testdurchgänge vergeben.
        /// </summary>
        public bool UseAmountOfWeeks {
            get { return _useAmountOfWeeks; }
            set { this._useAmountOfWeeks = value; }
        }

        /// <summary>
        /// Es wird nicht unterstützt.
        /// </summary>
        public int AmountOfTests {
            // Always reads -1, and the setter throws away whatever is assigned.
            get { return -1; }
            set { }
        }

        /// <summary>
        /// Es wird nicht unterstützt.
        /// </summary>
        public int AmountOfWeeks {
            // Always reads -1, and the setter throws away whatever is assigned.
            get { return -1; }
            set { }
        }

        /// <summary>
        /// Es wird nicht unterstützt.
        /// </summary>
        public int AmountOfYearsCalculateDevelopmentProfileInThePast
        {
            // Always reads -1, and the setter throws away whatever is assigned.
            get { return -1; }
            set { }
        }

        /// <summary>
        /// Runs the base initialization first, so the values below override any base defaults.
        /// </summary>
        protected override void initializeNewObject() {
            base.initializeNewObject();

            this.AmountOfTests = 7;
            this.AmountOfWeeks = 52;

            // A new record gets a Y range of 0 to 150, with both ends set to auto-scale.
            this.YMax = 150;
            this.YMaxAutoScale = true;

            this.YMin = 0;
            this.YMinAutoScale = true;

        }
    }
}
