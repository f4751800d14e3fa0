namespace BrivoNor.ThemiSys.LicenceManager.BusinessObjects.Entities
{
    using System;
    using BrivoNor.Businessobjects;
    using BrivoNor.Businessobjects.Exceptions;
    using BrivoNor.Datenbank;
    using BrivoNor.ThemiSys.BusinessObjects.DAC;
    using BrivoNor.ThemiSys.LicenceManager.BusinessObjects.Entities.Base;
    using BrivoNor.ThemiSys.BusinessObjects.Entities;
    using BrivoNor.ThemiSys.BusinessObjects.Custom.Exceptions;
    using BrivoNor.Uilts.WindowsProductKey;
    using BrivoNor.ThemiSys.LicenceManager.BusinessObjects.Custom.Enum;

    /// <summary>
    /// This class provides the basic functions and constants for the entity class LicenceNumberEntity,
    /// which is automaticalls generated basing on 'LicenceNumber'.
    /// This class should however NOT be modified in your business layer, but rather the derived class from
    /// <see cref="LicenceNumberEntityBase"/>, which is the next class in the inheritance hierarchy.
    /// <remarks>
    /// The LicenceNumber could be either encrypted OR normal in human readable form.
    /// should be: 25 characters and contain 4 dashes, if  they are normal. 
    /// </remarks>
    /// </summary>
    [Serializable]
    public class LicenceNumberEntity : LicenceNumberEntityBase
    {
        // Fields
        #region fields
        #region Database-mapped
        private const int LICENCE_NUMBER_LEN = 25;
        private string _licenceNumber = null;
        private LicenceTypeEnum _licenceType = LicenceTypeEnum.BASIC;
        private VersionTypeEnum _versionType = VersionTypeEnum.FULL;
        private int _userCount = 0;
        private DateTime? _expirationDate;
        private uint _hashedWindowsProductID;
        private int _activationId;
        private Guid _licenceID = Guid.Empty;
        #endregion Database-mapped

        #region associations
        private LicenceEntity _licenceEntity;
        #endregion associations
        #endregion fields
        
        // Constructors
        #region constructors
        public LicenceNumberEntity()
            : base()
        {
        }

        public LicenceNumberEntity(Database database)
            : base(database)
        {
        }

        public LicenceNumberEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {
        }

        public LicenceNumberEntity(BelmeVioCore.BusinessObjects.Entities.BelmeVioBaseEntity _licenceNumber)
            : base(_licenceNumber)
        {
        }
        #endregion

        // Properties
        #region properties

        /// <summary>
        /// Gets or sets the LicenceNumber.
        /// </summary>
        public string LicenceNumber
        {
            get { return _licenceNumber; }
            set { _licenceNumber = value; }   
        }

        /// <summary>
        /// Gets the LicenceNumberFormatted in form like: XXXXX-XXXXX-XXXXX-XXXXX-XXXXX
        /// At first check if _licenceNumber length if 25
        /// </summary>
        public string LicenceNumberFormatted
        {
            get
            {
                // Any null value or value not exactly 25 characters long gives an empty string,
                // not a partial grouping.
                if (_licenceNumber == null || _licenceNumber.Length != LICENCE_NUMBER_LEN)
                    return "";

                string result = "";
                // Four 5-character groups each followed by a dash, then the last five:
                // "ABCDEABCDEABCDEABCDEABCDE" gives "ABCDE-ABCDE-ABCDE-ABCDE-ABCDE".
                for (int i = 0; i < 4; i++)
                    result += _licenceNumber.Substring(5*i, 5) + "-";

                // From behind to get last five characters:
                return result + _licenceNumber.Substring(20);                
            }
        }

        /// <summary>
        /// Gets or sets the LicenceType.
        /// </summary>
        public LicenceTypeEnum LicenceType
        {
            get { return _licenceType; }
            set { _licenceType = value; }
        }

        /// <summary>
        /// Gets or sets the ActivationID.
        /// </summary>
        public int ActivationId
        {
            get { return _activationId; }
            set { _activationId = value; }
        }

        /// <summary>
        /// Gets or sets the VersionType.
        /// </summary>
        public VersionTypeEnum VersionType
        {
            get { return _versionType; }
            set { _versionType = value; }
        }

        /// <summary>
        /// Gets or sets the UserCount.
        /// </summary>
        public int UserCount
        {
            get { return _userCount; }
            set { _userCount = value; }
        }

        /// <summary>
        /// Gets or sets the ExpirationDate.
        /// </summary>
        public DateTime? ExpirationDate
        {
            get { return _expirationDate; }
            set 
            {
                // The time-part is unimportant. We only use the date part:
                if (value.HasValue)
                    _expirationDate = value.Value.Date;
                else
                    _expirationDate = null;
            }
        }

        /// <summary>
        /// Gets or sets the HashedWindowsProductID.
        /// </summary>
        public uint HashedWindowsProductID
        {
            get { return _hashedWindowsProductID; }
            set { _hashedWindowsProductID = value; }
        }

        #region associations
        public LicenceEntity LicenceEntity
        {
            get
            {
                // Loaded lazily by LicenceID on first access; if the lookup returns null, it is
                // attempted again on each access.
                if (_licenceEntity == null)
                    _licenceEntity = LicenceDAC.Instance.FindByLicenceID(_licenceID);

                return _licenceEntity;
            }
            set { _licenceEntity = value; }
        }
        public Guid LicenceID
        {
            get { return _licenceID; }
            set { _licenceID = value; }
        }        
        #endregion associations
        /// <summary>
        /// Never returns false: each failed check throws a ThemiSysLicenceException, and the checks
        /// run in this order.
        /// </summary>
        public bool IsLicenceNumberValid()
        {
            // if it is a USER type license:
            if (LicenceType == LicenceTypeEnum.USER)
            {
                // A USER licence needs at least one user; other licence types ignore UserCount.
                if (UserCount <= 0)
                    throw new ThemiSysLicenceException("Bei einer Lizenz vom Typ 'USER' darf UserAnzahl nicht 0 sein!");
            }

            // The licence is bound to one server by comparing the stored hash with the hash from
            // this machine's product key.
            if (this.HashedWindowsProductID != ProductKey.Instance().HashedProductID)
            {
                throw new ThemiSysLicenceException("Der WindowsProductKey des Servers stimmt nicht mit dem WindowsProcuctKey in der Lizenz überein!");
            }

            // A null expiry date means the licence never expires.
            if (ExpirationDate != null)
            {
                // Only dates are compared, so the licence stays valid through the whole of its
                // expiry day.
                if (ExpirationDate.Value.Date < DateTime.Now.Date)
                    throw new ThemiSysLicenceException("Die Lizenz ist am '" + ExpirationDate.Value.Date.ToShortDateString() + "' abgelaufen!");
            }

            return true;
        }

        /// <summary>
        /// Marks the entity as saved and not deleted without writing anything to the database.
        /// </summary>
        public void SetSaved()
        {
            _objectState = EObjectState.Saved;
            _deleteState = EDeleteState.Active;
        }
        #endregion properties

        #region methods
        /// <summary>
        /// Only the associated licence is saved; this entity's own fields are not written here, and
        /// nothing happens when no licence is found.
        /// </summary>
        public override void Save()
        {
            if(LicenceEntity != null)
                LicenceEntity.Save(base.Database);
        }

        /// <summary>
        /// Deletion goes to the associated licence; nothing happens when none is found.
        /// </summary>
        public override void Delete()
        {
            if(LicenceEntity != null)
                LicenceEntity.Delete();
        }
        #endregion
    }
}
