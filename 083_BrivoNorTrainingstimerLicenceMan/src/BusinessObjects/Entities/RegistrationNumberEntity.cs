using System;
using System.Collections.Generic;
using System.Security;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.LicenceManager.BusinessObjects.Enum;

namespace BrivoNor.Trainingstimer.LicenceManager.BusinessObjects.Entities
{
	/// <summary>
	/// Der Inhalt einer Registrierungsnummer (aus den 128 Bits nach der RSA-Prüfung gelesen). Sie wird nicht selbst
	/// gespeichert, sondern über ihre LicenceEntity (Tabelle Trt.Licence).
	/// </summary>
	[Serializable]
	[PersistToTable("", "RegistrationNumber")]
	public class RegistrationNumberEntity : TrtBaseEntity
	{
		/// <summary>
		/// So viele Tage ab dem Installationsdatum darf eine noch nicht aktivierte Grundlizenz benutzt werden.
		/// </summary>
		public const int DAYS_UNTIL_ACTIVATION = 30;

		private List<Guid> _categoryList = new List<Guid>();
		private DateTime? _expirationDate;

		public RegistrationNumberEntity()
			: base()
		{
		}

		public RegistrationNumberEntity(Database database)
			: base(database)
		{
		}

		#region properties
		public string RegistrationNumber { get; set; }

		public LicenceTypeEnum LicenceType { get; set; }

		/// <summary>Benutzer der Grundlizenz (32 Bits)</summary>
		public uint UserId { get; set; }

		/// <summary>
		/// Die CfgUserID des Benutzers der Lizenz: die UserId in den ersten 4 Bytes, der Rest 0. Der Installer legt den
		/// Benutzer mit dieser ID an.
		/// </summary>
		public Guid UserGuid
		{
			get { return new Guid((int)UserId, 0, 0, new byte[8]); }
		}

		public VersionTypeEnum VersionType { get; set; }

		public List<Guid> CategoryList
		{
			get { return _categoryList; }
			set { _categoryList = value; }
		}

		public int AthleteCount { get; set; }

		/// <summary>Ablaufdatum der Lizenz, null = läuft nicht ab. Nur der Tag zählt.</summary>
		public DateTime? ExpirationDate
		{
			get { return _expirationDate; }
			set { _expirationDate = value.HasValue ? value.Value.Date : (DateTime?)null; }
		}

		public uint CategoryLicenceId { get; set; }

		public uint AthleteCountLicenceId { get; set; }

		public uint TmPaketLicenceId { get; set; }

		public TrainingModulePackageEntity Package { get; set; }

		public DateTime InstallDate { get; set; }

		/// <summary>Der Datensatz in Trt.Licence, aus dem die Nummer gelesen wurde (null, solange sie nicht gespeichert ist).</summary>
		public LicenceEntity LicenceEntity { get; set; }

		/// <summary>Eine Registrierungsnummer allein ist nicht aktiviert; aktiviert ist eine ActivationNumberEntity.</summary>
		public virtual bool IsActivated
		{
			get { return false; }
		}

		/// <summary>
		/// Tage, die eine nicht aktivierte Lizenz noch benutzt werden darf: bis DAYS_UNTIL_ACTIVATION Tage nach dem
		/// Installationsdatum, höchstens bis zum Ablaufdatum. 0 oder weniger: abgelaufen.
		/// </summary>
		public int DaysUntilExpiration
		{
			get
			{
				DateTime end = InstallDate.Date.AddDays(DAYS_UNTIL_ACTIVATION);
				if (ExpirationDate.HasValue && ExpirationDate.Value < end)
					end = ExpirationDate.Value;
				return (end - DateTime.Now.Date).Days;
			}
		}
		#endregion

		public override object PrimaryKey
		{
			get { return RegistrationNumber; }
			set { RegistrationNumber = (string)value; }
		}

		#region methods
		/// <summary>
		/// Prüft die Registrierungsnummer. Gibt nie false zurück: ist sie ungültig, wird eine SecurityException geworfen.
		/// </summary>
		/// <param name="cfgUserId">der angemeldete Benutzer, null = nicht prüfen</param>
		/// <param name="installDate">Installationsdatum aus der Datenbank, null = noch nicht installiert</param>
		public bool IsRegistrationNumberValid(Guid? cfgUserId, DateTime? installDate)
		{
			if (installDate.HasValue)
				InstallDate = installDate.Value;

			// Eine Grundlizenz gehört einem Benutzer
			if (cfgUserId.HasValue && LicenceType == LicenceTypeEnum.Base && cfgUserId.Value != UserGuid)
				throw new SecurityException("Die Lizenz gehört nicht zum angemeldeten Benutzer!");

			if (ExpirationDate.HasValue && ExpirationDate.Value < DateTime.Now.Date)
				throw new SecurityException("Die Lizenz ist am '" + ExpirationDate.Value.ToShortDateString() + "' abgelaufen!");

			return true;
		}

		/// <summary>
		/// Markiert das Objekt als gespeichert, ohne etwas in die Datenbank zu schreiben.
		/// </summary>
		public void SetSaved()
		{
			_objectState = EObjectState.Saved;
			_deleteState = EDeleteState.Active;
		}

		/// <summary>
		/// Gespeichert wird nur die zugehörige Lizenz.
		/// </summary>
		public override void Save()
		{
			if (LicenceEntity != null)
				LicenceEntity.Save(Database);
		}

		public override void Delete()
		{
			if (LicenceEntity != null)
				LicenceEntity.Delete();
		}
		#endregion
	}
}
