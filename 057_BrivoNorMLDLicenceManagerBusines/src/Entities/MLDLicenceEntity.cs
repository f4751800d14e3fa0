/*
 * Holds one licence's number, expiry date, sixteen feature flags and hashed Windows product ID,
 * and checks them against the current date and machine. The formatted-number property splits a
 * 25-character number into five dash-separated groups. IsValid reports a failed check by throwing
 * a SecurityException, not by returning false.
 */
using System;
using System.Reflection;
using BrivoNor.MLD.LicenceManager.BusinessObjects.Custom;
using BrivoNor.Uilts.WindowsProductKey;

namespace BrivoNor.MLD.LicenceManager.BusinessObjects.Entities
{
    public class MLDLicenceEntity
    {
        private string _licenceNumber;
        private DateTime? _expirationDate;
        /// <summary>
        /// The flags start as sixteen false entries, but the setter replaces the whole array, so
        /// its length then depends on the caller.
        /// </summary>
        private bool[] _flags = new bool[16];
        private bool _unlockAnalyseTool;
        private uint _hashedWindowsProductId;
        private static int MLDLICENCE_LENGTH = 25;

        #region Properties

        public string MLDLicenceNumber
        {
            get { return _licenceNumber; }
            set
            {
                _licenceNumber = value;
            }
        }

        public DateTime? ExpirationDate
        {
            get{ return _expirationDate; }
            set
            {
                // Only the date part is stored, so expiry is compared by day and a licence that
                // expires today still passes IsValid.
                if (value.HasValue)
                    _expirationDate = value.Value.Date;
                else
                    _expirationDate = null;
            }
        }

        public bool[] Flags
        {
            get { return _flags; }
            set { _flags = value; }
        }

        public bool UnlockAnalyseTool
        {
            // Reads and writes the first entry of Flags rather than a separate field.
            get { return Flags[0]; }
            set { Flags[0] = value; }
        }

        public UInt32 HashedWindowsProductId
        {
            get { return _hashedWindowsProductId; }
            set{ _hashedWindowsProductId = value;}
        }

        public virtual string MLDLicenceNumberFormatted
        { 
            get {
                // Any other length gives an empty string; for example, "ABCDEFGHIJKLMNOPQRSTUVWXY"
                // becomes "ABCDE-FGHIJ-KLMNO-PQRST-UVWXY".
                if (_licenceNumber.Length != MLDLICENCE_LENGTH)
                    return "";
                
                var licenceNumberFormated = "";

                for (int i = 0; i < 4; i++)
                    licenceNumberFormated += _licenceNumber.Substring(5*i, 5) + "-";

                return licenceNumberFormated + _licenceNumber.Substring(20);
            }
        }

        #endregion

        #region Constructor

        public MLDLicenceEntity()
        {
            
        }
        #endregion

        #region Methods
        /// <summary>
        /// Checks if the Licence is valid. Throws exceptions if something is wrong
        /// </summary>
        /// <returns>True is the Licence is valid</returns>
        public bool IsValid()
        {
            if (ExpirationDate.HasValue && ExpirationDate.Value.Date < DateTime.Now.Date)
            {
                // For example, an expiry on the 1st checked on the 4th reports 3 days.
                var timeLeft = DateTime.Now.Date.Subtract(ExpirationDate.Value.Date);
                throw new System.Security.SecurityException("Die Gültigkeit der MLD-Lizenz ist vor " + timeLeft.Days +" Tag(en) abgelaufen!");
            }

            // The machine check is skipped when the entry assembly's full name contains this text.
            if (!Assembly.GetEntryAssembly().FullName.Contains("Trainingstimer"))
            {
                var hashedProductID = ProductKey.Instance().HashedProductID;

                // A stored ID equal to WRONG_READ_PRODUCT_KEY passes on any machine.
                if (HashedWindowsProductId != hashedProductID && HashedWindowsProductId !=
                    MldLicenceConstants.WRONG_READ_PRODUCT_KEY)
                {
                    throw new System.Security.SecurityException("Die aktuelle MLD-Lizenz wurde für einen anderen PC generiert und ist für diesen PC ungültig. HashedProductIDs: "+ hashedProductID + ", " + HashedWindowsProductId);
                }
            }
            // This is reached only when both checks pass, so the method never returns false.
            return true;
        }
        #endregion
    }
}
