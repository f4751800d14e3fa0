using System;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.MLD_old.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD_old.BusinessObjects.Entities
{
    /// <summary>
    /// Kann alle Anpassungen für die jeweilige Einzelinstallation enthalten. Außerdem können anlagenspezifische Erweiterungen (z.B. Verstärker) integriert werden. Im Testablauf muss darauf reagiert werden.
    /// </summary>
    [Serializable()]
    public class HardwareconfigEntity : HardwareconfigEntityBase
    {
        #region Constructors

        /// <summary>
        /// Constructs a new instance of HardwareconfigEntity class.
        /// </summary>
        public HardwareconfigEntity()
        {           
        }

        /// <summary>
        /// Constructs a new instance of HardwareconfigEntity class and uses database for all database operations of this instance.
        /// </summary>        
        /// <param name="database">The database, this instance should use for all database operations.</param>
        public HardwareconfigEntity(Database database) : base(database)
        {           
        }

        /// <summary>
        /// Constructs a new instance of HardwareconfigEntity class with loading
        /// </summary>
        /// <param name="loadingFromDatabase">Set load.</param>  
        /// <param name="database">The database to use.</param>
        public HardwareconfigEntity(Boolean loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {           
        }

        /// <summary>
        /// Constructs a new instance of HardwareconfigEntity class with specified values.
        /// </summary>		
        /// <param name="database">The database which should be used.</param>
        public HardwareconfigEntity(Database database, Int32? iD, Double? plattform1_X, Double? plattform1_Y, Double? plattform2_X, Double? plattform2_Y, Double? pf1_Sens_AbstX, Double? pf1_Sens_AbstY, Double? pf2_Sens_AbstX, Double? pf2_Sens_AbstY, Double? pf1_Verst1, Double? pf1_Verst2, Double? pf1_Verst3, Double? pf1_Verst4, Double? pf2_Verst1, Double? pf2_Verst2, Double? pf2_Verst3, Double? pf2_Verst4, Int32? devicedriver, Int32? deviceConfig, String name, Double? fmin, Double? nullmesstoleranz) : base(database, iD, plattform1_X, plattform1_Y, plattform2_X, plattform2_Y, pf1_Sens_AbstX, pf1_Sens_AbstY, pf2_Sens_AbstX, pf2_Sens_AbstY, pf1_Verst1, pf1_Verst2, pf1_Verst3, pf1_Verst4, pf2_Verst1, pf2_Verst2, pf2_Verst3, pf2_Verst4, devicedriver, deviceConfig, name, fmin, nullmesstoleranz)
        {           
        }

        /// <summary>
        /// Constructs a new instance of HardwareconfigEntity class with all mandatory members and loading
        /// </summary>
        /// <param name="loadingFromDatabase">Set load.</param>  
        /// <param name="database">The database which should be used.</param>
        public HardwareconfigEntity(Boolean loadingFromDatabase, Database database, Int32? iD, Double? plattform1_X, Double? plattform1_Y, Double? plattform2_X, Double? plattform2_Y, Double? pf1_Sens_AbstX, Double? pf1_Sens_AbstY, Double? pf2_Sens_AbstX, Double? pf2_Sens_AbstY, Double? pf1_Verst1, Double? pf1_Verst2, Double? pf1_Verst3, Double? pf1_Verst4, Double? pf2_Verst1, Double? pf2_Verst2, Double? pf2_Verst3, Double? pf2_Verst4, Int32? devicedriver, Int32? deviceConfig, String name, Double? fmin, Double? nullmesstoleranz)
            : base(loadingFromDatabase, database, iD, plattform1_X, plattform1_Y, plattform2_X, plattform2_Y, pf1_Sens_AbstX, pf1_Sens_AbstY, pf2_Sens_AbstX, pf2_Sens_AbstY, pf1_Verst1, pf1_Verst2, pf1_Verst3, pf1_Verst4, pf2_Verst1, pf2_Verst2, pf2_Verst3, pf2_Verst4, devicedriver, deviceConfig, name, fmin, nullmesstoleranz)
        {           
        }

        /// <summary>
        /// Constructs a new instance of HardwareconfigEntity from one base object
        /// </summary>
        /// <param name="_hardwareconfig">Copy from.</param>  
        public HardwareconfigEntity(HardwareconfigEntityBase _hardwareconfig) : base(_hardwareconfig)
        {
        }
        #endregion //Constructors
    }
}
