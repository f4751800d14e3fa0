using System;

namespace BrivoNor.Cryptography.SecureKeyExchange
{
	/// <summary>
	/// Zeigt an, dass die Verschlüsselungsklasse nicht korrekt initialisiert wurde.
	/// </summary>
	public class NotCorrectInitializedException : Exception
	{
		/// <summary>
		/// Der einzige Konstruktor
		/// </summary>
		public NotCorrectInitializedException( String msg ) : base( msg )
		{
		}
	}
}
