namespace BrivoNor.Trainingstimer.LicenceManager.BusinessObjects.Enum
{
	/// <summary>
	/// Version der Grundlizenz (2 Bits); der Installer vergleicht die Werte als Byte (Trainer = 0, Athlet = 1, Demo = 2, Cheftrainer = 3).
	/// </summary>
	public enum VersionTypeEnum : byte
	{
		Trainer = 0,
		Athlet = 1,
		Demo = 2,
		Cheftrainer = 3
	}
}
