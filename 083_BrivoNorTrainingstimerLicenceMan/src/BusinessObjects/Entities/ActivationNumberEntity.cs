using System;
using System.Security;
using BrivoNor.Uilts.WindowsProductKey;

namespace BrivoNor.Trainingstimer.LicenceManager.BusinessObjects.Entities
{
	/// <summary>
	/// Der Inhalt einer Aktivierungsnummer (176 Bits): die Registrierung, das Installationsdatum und die gehashte
	/// Windows-Produkt-ID des PCs, für den aktiviert wurde.
	/// </summary>
	[Serializable]
	public class ActivationNumberEntity : RegistrationNumberEntity
	{
		public ActivationNumberEntity()
			: base()
		{
		}

		public string ActivationNumber { get; set; }

		public uint HashedWindowsProductID { get; set; }

		public override bool IsActivated
		{
			get { return true; }
		}

		/// <summary>
		/// Prüft die Aktivierung: sie gilt nur auf dem PC, für den sie erstellt wurde, und nur so lange die
		/// Registrierung gültig ist. Gibt nie false zurück: ist sie ungültig, wird eine SecurityException geworfen.
		/// </summary>
		public bool IsActivationNumberValid(Guid? cfgUserId)
		{
			if (HashedWindowsProductID != ProductKey.Instance().HashedProductID)
				throw new SecurityException("Die Aktivierungs-Nummer wurde für einen anderen PC erstellt und ist auf diesem PC ungültig!");

			return IsRegistrationNumberValid(cfgUserId, null);
		}
	}
}
