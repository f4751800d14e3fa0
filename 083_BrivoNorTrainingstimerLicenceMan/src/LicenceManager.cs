/*
 * Central entry point for licence checks, reached through a lazily created single instance. It
 * builds the registration and activation RSA encryptors from application settings, with built-in
 * fallback keys. Stored licence rows are checked one by one: rows with an activation number go
 * through the activation encryptor. Other rows first have their registration number and install
 * date recovered from the Rijndael-encrypted extended field, then are RSA-verified and checked for
 * validity. Save methods verify or decrypt incoming numbers before writing them to the licence
 * table through the given database session.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Security;
using System.Text.RegularExpressions;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Encryption;
using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.LicenceManager.BusinessObjects;
using BrivoNor.Trainingstimer.LicenceManager.BusinessObjects.Custom;
using BrivoNor.Trainingstimer.LicenceManager.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.LicenceManager.BusinessObjects.Enum;
using BrivoNor.Uilts.WindowsProductKey;
using BrivoNor.Trainingstimer.LicenceManager.Cryptography.LicenceEncryptor;

namespace BrivoNor.Trainingstimer.LicenceManager.Cryptography
{
	public class LicenceManager
	{
		/// <summary>
		/// Prefix combined with the hashed product id to form the EncryptionHelper key, so
		/// encrypted activation numbers only decrypt on the machine whose product id produced them.
		/// </summary>
		private const string TEXT_TO_ENLARGE_THE_KEY = "TEXT_TO_ENLARGE_THE_KEY";
		private const int KEYLENGTHBASE2_INSTALLDATE = 16;
		/// <summary>
		/// Bit lengths passed to the Rijndael encryptor for the registration number and install
		/// date stored together in RegistrationNumberExtended.
		/// </summary>
		private const int ENCRYPTED_KEYLENGTHBASE2_REGISTRATION = 130;

		private static LicenceManager _instance = null;

		public static LicenceManager Instance
		{
			get
			{
				// Created on first access and reused for all later calls.
				if (_instance == null)
					_instance = new LicenceManager();
				return _instance;
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		private LicenceManager()
		{ }

		/// <summary>
		/// Validiert alle Registrations- und Aktivations-Nummern einer Datenbank
		/// </summary>
		public List<RegistrationNumberEntity> GetValidList(List<LicenceEntity> licenceList, Guid? cfgUserId)
		{
			List<RegistrationNumberEntity> validLicences = new List<RegistrationNumberEntity>();

			// RSA Encryptor hier erstellen!!! - sonst wird für jede Sportstätte immer wieder ein neuer der RSA Encryptor erstellt und die Werte neu aus der Config gelesen!! (Performance)
			RegistrationNumberRSAEncryptor regRSAEncryptor = getRegistrationNumberRSAEncryptor();
			ActivationNumberRSAEncryptor actRSAEncryptor = getActivationNumberRSAEncryptor();

			// A licence with an activation number is judged only by that number; its registration
			// number is then not examined.
			foreach(LicenceEntity lic in licenceList)
			{
				try
				{
					if (lic.ActivationNumber != null)
					{
						ActivationNumberEntity actEntity = getActivationNumberEntity(cfgUserId, actRSAEncryptor, lic);
						if (actEntity != null)
							validLicences.Add(actEntity);
					}
					else
					{
						// Registrierungsnummern müssen noch entschlüsselt werden!
						RegistrationNumberEntity regEntity = getRegistrationNumberEntity(cfgUserId, regRSAEncryptor, lic);
						if (regEntity != null)
							validLicences.Add(regEntity);
					}
				}
				catch (Exception) { }  // Exception ignorieren - entsprechende Lizenz nicht hinzufügen 
			}

			return validLicences;
		}


		public List<RegistrationNumberEntity> GetValidRegistrationNumberEntityList(Guid? cfgUserId, bool onlyNotActivated)
		{
			List<LicenceEntity> licenceList = LicenceDAC.FindAllStatic();
			RegistrationNumberRSAEncryptor regRSAEncryptor = getRegistrationNumberRSAEncryptor();
			List<RegistrationNumberEntity> validLicences = new List<RegistrationNumberEntity>();

			foreach (var lic in licenceList)
			{
				// With onlyNotActivated set, rows that already carry an activation number are
				// skipped before any decryption.
				if (onlyNotActivated && lic.ActivationNumber != null)
					continue;

				try
				{
					RegistrationNumberEntity regEntity = getRegistrationNumberEntity(cfgUserId, regRSAEncryptor, lic);
					if (regEntity != null)
						validLicences.Add(regEntity);
				}
				catch (Exception) { }  // Exception ignorieren - entsprechende Lizenz nicht hinzufügen 
			}

			return validLicences;
		}

		public List<ActivationNumberEntity> GetValidActivationNumberEntityList(Guid? cfgUserId)
		{
			List<LicenceEntity> licenceList = LicenceDAC.FindAllStatic();
			ActivationNumberRSAEncryptor actRSAEncryptor = getActivationNumberRSAEncryptor();
			List<ActivationNumberEntity> validLicences = new List<ActivationNumberEntity>();

			foreach (var lic in licenceList)
			{
				// Rows without an activation number have nothing to verify here and are skipped.
				if (lic.ActivationNumber == null)
					continue;

				try
				{
					ActivationNumberEntity actEntity = getActivationNumberEntity(cfgUserId, actRSAEncryptor, lic);
					if (actEntity != null)
						validLicences.Add(actEntity);
				}
				catch (Exception) { }  // Exception ignorieren - entsprechende Lizenz nicht hinzufügen 
			}

			return validLicences;
		}

		/// <summary>
		/// Installations-Nummer zurückgeben
		/// </summary>
		public string GetInstallationNumber(RegistrationNumberEntity registrationNumberEntity)
		{
			// The unsigned registration key built from the entity is passed to the activation
			// encryptor together with the install date and this machine's hashed product id.
			string registrationKey = RegistrationNumberRSAEncryptor.CreateRegistrationKey(registrationNumberEntity, registrationNumberEntity.LicenceType);
			return getActivationNumberRSAEncryptor().EncryptActivationNumber(registrationKey, registrationNumberEntity.InstallDate, ProductKey.Instance().HashedProductID);
		}

		/// <summary>
		/// gibt die RegistrationNumberEntity zurück, ist auch verfügbar wenn die Registrier-Nummer einmal nicht valide ist
		/// </summary>
		public RegistrationNumberEntity GetRegistrationNumberEntity(string registrationNumber)
		{
			RegistrationNumberRSAEncryptor regEncryptor = getRegistrationNumberRSAEncryptor();
			RegistrationNumberEntity regNumberEntity = regEncryptor.VerifyRegistrationNumber(registrationNumber);
			return regNumberEntity;
		}

		/// <summary>
		/// überprüft eine Registrations-Nummer auf Gültigkeit
		/// </summary>
		public bool VerifyRegistrationNumber(string registrationNumber, Guid? cfgUserId)
		{
			// AN , wegen 36er Basis
			Regex regEx = new Regex(@"[^a-zA-Z0-9]");
			// Base-36 input may contain only letters and digits; anything else is rejected before
			// decoding, while an empty string passes this check.
			if (regEx.IsMatch(registrationNumber))
				throw new SecurityException("Die Registrierungs-Nummer ist ungültig, die Lizenz darf nur aus Buchstaben oder Zahlen bestehen!");

			RegistrationNumberRSAEncryptor regEncryptor = getRegistrationNumberRSAEncryptor();
			RegistrationNumberEntity regNumberEntity = regEncryptor.VerifyRegistrationNumber(registrationNumber);

			// Validity failures are expected to surface as exceptions from this call, which the
			// caller sees instead of a false result.
			regNumberEntity.IsRegistrationNumberValid(cfgUserId, null);

			// Falls valide durchbricht es den Funktionsablauf nicht und gibt dann true zurück
			return true;
		}

		/// <summary>
		/// Order matters: the number is RSA-verified first, so a bad CRC throws before anything is
		/// encrypted or written. A duplicate check then runs before the row is saved.
		/// </summary>
		public void SaveRegistrationNumber(Database dbSession, string registrationNumber, DateTime installDate)
		{
			// Entschlüsselt die Daten und überprüft ob die Registrierungsnummer valide ist!!
			RegistrationNumberEntity regNumberEntity = getRegistrationNumberRSAEncryptor().VerifyRegistrationNumber(registrationNumber);

			RegistrationNumberRijndaelEncryptor rijndaelEncryptor = new RegistrationNumberRijndaelEncryptor(ENCRYPTED_KEYLENGTHBASE2_REGISTRATION, KEYLENGTHBASE2_INSTALLDATE);
			// The install date is stored encrypted with the registration number in the extended
			// field, and getRegistrationNumberEntity later recovers it from there.
			string encryptedRegistrationNumber = rijndaelEncryptor.EncryptRegistrationNumber(registrationNumber, installDate);

			// existiert schon?!
			if (LicenceDAC.Instance.FindByRegistrationNumber(registrationNumber).Count > 0)
				throw new Exception("Diese Registrierungsnummer existiert bereits in der Datenbank und kann nicht nochmals eingefügt werden!");

			// An existing licence record on the entity is updated; otherwise a new one is created
			// in the given session.
			LicenceEntity licence = regNumberEntity.LicenceEntity;

			if (licence == null)
				licence = new LicenceEntity(dbSession);

			licence.RegistrationNumber = registrationNumber;
			licence.RegistrationNumberExtended = encryptedRegistrationNumber;
			licence.LicenceType = (int)regNumberEntity.LicenceType;
			licence.Save(dbSession);
		}

		/// <summary>
		/// Überprüft Aktivierungsnummer auf Gültigkeit!
		/// </summary>
		public bool VerifyActivationNumberEncrypted(string encryptedActivationNumber, Guid? cfgUserId)
		{
			EncryptionHelper encryptionManager = new EncryptionHelper(TEXT_TO_ENLARGE_THE_KEY + ProductKey.Instance().HashedProductID);
			// The activation number arrives encrypted with the machine-bound key and is decrypted
			// before the normal verification path.
			string activationNumber = encryptionManager.Decrypt(encryptedActivationNumber);

			return VerifyActivationNumber(activationNumber, cfgUserId);
		}

		/// <summary>
		/// Überprüft Aktivierungsnummer auf Gültigkeit!
		/// </summary>
		public bool VerifyActivationNumber(string activationNumber, Guid? cfgUserId)
		{
			// AN , wegen 36er Basis
			Regex regEx = new Regex(@"[^a-zA-Z0-9]");
			if (regEx.IsMatch(activationNumber))
				throw new SecurityException("Die Aktivierungs-Nummer ist ungültig, die Lizenz darf nur aus Buchstaben oder Zahlen bestehen!");

			// The RSA-verified entity is then checked against the configuration user; an invalid
			// number is reported by exception.
			ActivationNumberEntity actEntity = getActivationNumberRSAEncryptor().VerifyActivationNumber(activationNumber);
			actEntity.IsActivationNumberValid(cfgUserId);

			// Falls valide durchbricht es den Funktionsablauf nicht und gibt dann true zurück
			return true;
		}


		/// <summary>
		/// Speichert die aktivierte Nummer abgesichert
		/// </summary>
		public void SaveActivationNumberEncrypted(Database dbSession, string encryptedActivationNumber, LicenceEntity licence)
		{
			EncryptionHelper encryptionManager = new EncryptionHelper(TEXT_TO_ENLARGE_THE_KEY + ProductKey.Instance().HashedProductID);
			string activationNumber = encryptionManager.Decrypt(encryptedActivationNumber);

			SaveActivationNumber(dbSession, activationNumber, licence);
		}

		/// <summary>
		/// Stores the number as given, without verifying it first; callers are expected to have
		/// checked it already.
		/// </summary>
		public void SaveActivationNumber(Database dbSession, string activationNumber, LicenceEntity licence)
		{
			licence.ActivationNumber = activationNumber;
			licence.Save(dbSession);
		}


		/// <summary>
		/// cfgUserId aus registrationNumber entnehmen
		/// </summary>
		public Guid GetCfgUserIdOfRegistrationNumber(string registrationNumber)
		{
			RegistrationNumberEntity regNumberEntity = getRegistrationNumberRSAEncryptor().VerifyRegistrationNumber(registrationNumber);
			return regNumberEntity.UserGuid;
		}

		/// <summary>
		/// VersionTyp des RegistrationNumber holen
		/// </summary>
		public byte GetLicenceVersionTypeOfRegistrationNumber(string registrationNumber)
		{
			RegistrationNumberEntity regNumberEntity = getRegistrationNumberRSAEncryptor().VerifyRegistrationNumber(registrationNumber);
			return (byte)regNumberEntity.VersionType;
		}

		/// <summary>
		/// Allows login when at least one valid Base licence is activated, or is not yet activated
		/// but still has days left before expiration.
		/// </summary>
		public bool IsLoginAllowed()
		{
			bool base_validLicenceFound = false;
			bool base_validInstallDateFound = false;

			List<LicenceEntity> licenceEntitys = LicenceDAC.Instance.FindByLicenceType((int)LicenceTypeEnum.Base);

			// A null user id is passed, so the licences are checked without being tied to a
			// specific configuration user.
			List<RegistrationNumberEntity> validList = GetValidList(licenceEntitys, null);

			foreach (RegistrationNumberEntity lic in validList)
			{
				if (lic.IsActivated) base_validLicenceFound = true;
				// An unactivated licence with DaysUntilExpiration of 0 or less does not count.
				if (!lic.IsActivated && lic.DaysUntilExpiration > 0) 
					base_validInstallDateFound = true;
			}

			if (!base_validLicenceFound && !base_validInstallDateFound)
				return false;

			return true;
		}

		/// <summary>
		/// registrier schlüssel erhalten
		/// </summary>
		private RegistrationNumberRSAEncryptor getRegistrationNumberRSAEncryptor()
		{
			string LICD1 = ConfigurationManager.AppSettings["LICD1"];
			string LICN1 = ConfigurationManager.AppSettings["LICN1"];

			// wenn keiner verfügbar den öffentlichen schlüssel setzen, bessere methode wäre das darf aber aus kompatibilitätsgründen nicht geändert werden!!
			if (LICD1 == null && LICN1 == null)
			{
				LICD1 = "60361898468537016365015837454940799581";
				LICN1 = "588810586342971273289867927974965714339";
			}

			return new RegistrationNumberRSAEncryptor(LICD1, LICN1);
		}

		/// <summary>
		/// aktivierungs schlüssel erhalten
		/// </summary>
		private ActivationNumberRSAEncryptor getActivationNumberRSAEncryptor()
		{
			string LICD2 = ConfigurationManager.AppSettings["LICD2"];
			string LICN2 = ConfigurationManager.AppSettings["LICN2"];

			// wenn keiner verfügbar den öffentlichen schlüssel setzen, bessere methode wäre das darf aber aus kompatibilitätsgründen nicht geändert werden!!
			if (LICD2 == null && LICN2 == null)
			{
				LICD2 = "1463131550394380630304702568095396262861548425584150699";
				LICN2 = "1568071111214304552991750987395314836999238734419388019";
			}

			return new ActivationNumberRSAEncryptor(LICD2, LICN2);
		}


		/// <summary>
		/// Recovers the plain registration number and install date from the extended field,
		/// verifies it by RSA and CRC, and attaches the stored row. Returns null when the validity
		/// check fails; decoding errors propagate to the callers' try blocks.
		/// </summary>
		private RegistrationNumberEntity getRegistrationNumberEntity(Guid? cfgUserId,
			RegistrationNumberRSAEncryptor regEncryptor, LicenceEntity lic)
		{
			var dotNet = new RegistrationNumberRijndaelEncryptor(ENCRYPTED_KEYLENGTHBASE2_REGISTRATION, KEYLENGTHBASE2_INSTALLDATE);

			DateTime installDate;
			string registrationNumber = dotNet.DecryptRegistrationNumber(lic.RegistrationNumberExtended, out installDate);
			
			RegistrationNumberEntity regNumberEntity = regEncryptor.VerifyRegistrationNumber(registrationNumber);
			regNumberEntity.LicenceEntity = lic;
			regNumberEntity.InstallDate = installDate;
			// Marked as saved after the stored row and install date are attached, since the entity
			// was loaded from the database rather than newly entered.
			regNumberEntity.SetSaved();

			if (regNumberEntity.IsRegistrationNumberValid(cfgUserId, installDate))
				return regNumberEntity;

			return null;
		}

		/// <summary>
		/// Verifies the stored activation number, attaches its row and returns it only if it is
		/// valid for the given user; otherwise it returns null.
		/// </summary>
		private ActivationNumberEntity getActivationNumberEntity(Guid? cfgUserId, ActivationNumberRSAEncryptor actEncryptor, LicenceEntity lic)
		{
			var encryptedActivationNumber = lic.ActivationNumber;
			var actEntity = actEncryptor.VerifyActivationNumber(encryptedActivationNumber);
			actEntity.LicenceEntity = lic;
			actEntity.SetSaved();

			if (actEntity.IsActivationNumberValid(cfgUserId))
				return actEntity;

			return null;
		}
	}
}
