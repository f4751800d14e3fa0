namespace BrivoNor.Trainingstimer.LicenceManager.BusinessObjects.Enum
{
	/// <summary>
	/// Art der Lizenz, in den ersten 3 Bits der Registrierungsnummer abgelegt.
	/// </summary>
	public enum LicenceTypeEnum : byte
	{
		/// <summary>Grundlizenz (Benutzer, Version, Kategorien, Athletenanzahl, Ablaufdatum)</summary>
		Base = 0,
		/// <summary>Erweiterung um Kategorien</summary>
		Category = 1,
		/// <summary>Erweiterung der Athletenanzahl</summary>
		AthleteCount = 2,
		/// <summary>Trainingsmodul-Paket</summary>
		Package = 3
	}
}
