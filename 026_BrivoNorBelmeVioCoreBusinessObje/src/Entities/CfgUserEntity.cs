/*
 * A concrete user entity that adds password handling and user-level queries on top of the
 * persisted fields. New users start active, and Save replaces a new user's plain password with its
 * hash. CheckPassword compares a candidate's hash with the stored value, and SetNewPasswort
 * enforces the change rules before storing the new hash. Hashing serializes the string with
 * BinaryFormatter, hashes those bytes with MD5 and Base64-encodes the result, so a stored value
 * only matches hashes produced by the same routine. A static property reports whether the current
 * user, or any of its groups, has IsDmsSupervisor set.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using System.Security;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using BrivoNor.URMInterfaces;
using BrivoNor.BelmeVioCore.GF.Interfaces;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
    [Serializable]
    public class CfgUserEntity : CfgUserEntityBase, IUser, IGridLayoutStorage
   {
        #region constructors

        public CfgUserEntity()  : base()
        {

        }

        public CfgUserEntity(Database database)
            : base(database)
        {

        }

        public CfgUserEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {
        }

        public CfgUserEntity(Database database, Guid cfgUserID, Guid primaryCoreCfgGroupID, bool isActive, string firstName, string lastName, string title, string userName, string password, Nullable<DateTime> lastLogin, bool changePasswordOnNextLogin, bool isDmsSupervisor, bool isThemiSysActive, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, Guid gFLayoutStorageID, string entityType)
            : base(database, cfgUserID, primaryCoreCfgGroupID, isActive, firstName, lastName, title, userName, password, lastLogin, changePasswordOnNextLogin, isDmsSupervisor, isThemiSysActive, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, gFLayoutStorageID, entityType)
        {
        
        }

        public CfgUserEntity(bool loadingFromDatabase, Database database, Guid cfgUserID, Guid primaryCoreCfgGroupID, bool isActive, string firstName, string lastName, string title, string userName, string password, Nullable<DateTime> lastLogin, bool changePasswordOnNextLogin, bool isDmsSupervisor, bool isThemiSysActive, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, Guid gFLayoutStorageID, string entityType)
            : base(loadingFromDatabase, database, cfgUserID, primaryCoreCfgGroupID, isActive, firstName, lastName, title, userName, password, lastLogin, changePasswordOnNextLogin, isDmsSupervisor, isThemiSysActive, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, gFLayoutStorageID, entityType)
        {
        }

        public CfgUserEntity(GFLayoutStorageEntity _cfgUser):
            base(_cfgUser)
        {


        }

        #endregion

        #region meta

        #region initializing


        /// <summary>
        /// Base initialisation runs first so the key and empty strings exist; IsActive then goes
        /// through its setter and raises change events.
        /// </summary>
        protected override void initializeNewObject()
        {
            base.initializeNewObject();
            this.IsActive = true;
        }

        #endregion

        #region user

        /// <summary>
        /// The hashed bytes are the BinaryFormatter serialization of the string, not its raw
        /// characters, so equal inputs give equal Base64 text. MD5 yields 16 bytes, which Base64
        /// turns into 24 characters, well within Password's 250 limit.
        /// </summary>
        private string encryptPasswort(string plainPassword)
        {
            //Läd den Hashalgorithmus MD5
            HashAlgorithm halg = HashAlgorithm.Create("MD5");

            //Umwandeln des Passwortes in ein Byte-Array
            MemoryStream memStr = new MemoryStream();
            BinaryFormatter bin = new BinaryFormatter();
            bin.Serialize(memStr, plainPassword);
            byte[] bytes = halg.ComputeHash(memStr.ToArray());

            string returnValue = Convert.ToBase64String(bytes);
            return returnValue;

        }

        /// <summary>
        /// Hashes the candidate and compares the result ordinally with the stored Password, so only
        /// a stored value produced by encryptPasswort can match.
        /// </summary>
        public bool CheckPassword(string password)
        {
            string encryptedPassword = encryptPasswort(password);
            if (string.IsNullOrEmpty(encryptedPassword))
            {
                return false;
            }
            else
            {
                return encryptedPassword.Equals(this.Password);
            }
        }

        public void SetNewPasswort(string oldPassword, string newPassword)
        {
            // The old password is checked only when it or the stored value is non-empty, so a user
            // with no stored password can set one while passing an empty old password.
            if ( !string.IsNullOrEmpty(oldPassword) || !string.IsNullOrEmpty(this.Password))
            {
                // A stored value equal to oldPassword as given is accepted; otherwise oldPassword
                // must hash to the stored value, or SecurityException is thrown.
                if (this.Password != oldPassword)
                {
                    if (!this.CheckPassword(oldPassword))
                    {
                        throw new SecurityException("Falsches Passwort");
                    }
                }
            }
            // A null newPassword throws NullReferenceException here. 'ab12' is too short, while
            // 'ab123' passes this test.
            if (newPassword.Length < 5)
            {
                throw new SecurityException("Das Passwort muss mindestens 5 Zeichen lang sein");
            }

            // Each character is classed as a digit or else as a letter; others such as '!' count
            // as neither. 'abcde' lacks a digit and '12345' lacks a letter, so both are refused,
            // while 'ab12!' passes.
            bool containsDigit = false;
            bool containsLetter = false;
            for (int i = 0; i < newPassword.Length; i++)
            {
                if (char.IsDigit(newPassword[i]))
                {
                    containsDigit = true;
                }
                else
                {
                    if (char.IsLetter(newPassword[i]))
                    {
                        containsLetter = true;
                    }
                }
            }
            if (!containsDigit || !containsLetter)
            {
                throw new SecurityException("Dieses Passwort entspricht nicht den Sicherheitsrichtlinien (Passwort muss aus Buchstaben und Zahlen bestehen)!");
            }

            // Comparing hashes rejects reuse of the current password.
            if (this.Password == encryptPasswort(newPassword))
            {
                throw new SecurityException("Bitte geben sie ein NEUES Passwort ein!");
            }

            this.Password = encryptPasswort(newPassword);

        }

        #endregion

        // Hash eines abgelehnten Speicherns: bleibt der Datensatz neu, wird er nicht noch einmal verschlüsselt
        private string _encryptedPassword;

        /// <summary>
        /// For a new record the Password is hashed unless it still equals the hash from an earlier
        /// attempt. Example: a new user with 'ab123' gets hash H stored and remembered; if
        /// base.Save throws and the user stays new, the retry finds Password equal to H and leaves
        /// it alone. Setting another plain password before the retry makes it differ from H, so it
        /// is hashed.
        /// </summary>
        public override void Save()
        {
            if (this.IsNew && (_encryptedPassword == null || this.Password != _encryptedPassword))
            {
                this.Password = _encryptedPassword = encryptPasswort(Password);
            }
            base.Save();
        }

        /// <summary>
        /// For a user name of admin this yields 'USER: admin'.
        /// </summary>
        override public string IDName
        {
            get
            {
                return string.Concat("USER: ", UserName);
            }
        }

        /// <summary>
        /// Joins the parts with one space even when a part is empty, so two empty names give a
        /// single space.
        /// </summary>
        public string UserFullLastFirstName
        {
            get
            {
                return LastName + " " + FirstName;
            }
        }

        public string UserFullFirstLastName
        {
            get
            {
                return FirstName + " " + LastName;
            }
        }

        /// <summary>
        /// False when no user is current. Otherwise true if the user's own flag is set or any
        /// linked group row's group has it, with the loop stopping at the first such group. Reading
        /// the groups may query the database through CfgUserGroupLstObj and CfgGroupObj.
        /// </summary>
        public static bool CurrentUserHasDmsSupervisorRights
        {
            get
        {
            if (UserRightsManager.Instance.CurrentCfgUser != null)
            {
                bool hasSpecialRights = UserRightsManager.Instance.CurrentCfgUser.IsDmsSupervisor;
                if (!hasSpecialRights)
                {
                    foreach (CfgUserGroupEntity userGroup in UserRightsManager.Instance.CurrentCfgUser.CfgUserGroupLstObj)
                    {
                        if (userGroup.CfgGroupObj.IsDmsSupervisor)
                        {
                            hasSpecialRights = true;
                            break;
                        }
                    }
                }
                return hasSpecialRights;
            }
            return false;
            }
        }
        #endregion


        #region IUser Members

        /// <summary>
        /// Returns the Guid key boxed as object.
        /// </summary>
        public object UserID
        {
            get { return CfgUserID; }
        }

        #endregion

        #region IGridLayoutStorage Members

        public void SaveGridLayout(string xmlData)
        {
            this.Save();
        }

        public string LoadGridLayout()
        {
            return "";
        }

        #endregion

    }
    
}
