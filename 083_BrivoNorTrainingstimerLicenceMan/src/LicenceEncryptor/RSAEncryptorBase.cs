/*
 * Holds an RSA key set parsed from decimal strings and wraps it in an RSA object for subclasses.
 * It also records how many base-36 digits the modulus needs, so encrypted output can be padded to
 * a fixed width. Two static helpers pack a nullable date into 16 bits and unpack it again.
 */
using System;
using System.Security;
using BrivoNor.LicenceManagement.RsaCore;
using BrivoNor.Trainingstimer.LicenceManager.BusinessObjects.Entities;
using System.Text;

namespace BrivoNor.Trainingstimer.LicenceManager.Cryptography.LicenceEncryptor
{
	public class RSAEncryptorBase
	{
		protected const int LICENCEBASE = 36;
		
		protected BigInteger _publicKey = 0;
		protected BigInteger _privateKey = 0;
		protected BigInteger _modulus = 0;
		protected RSA _rsa = null;

		protected int _keyLengthBase36 = 0;
		protected int _keyLengthBase2 = 0;

		public RSAEncryptorBase(int keyLengthBase2, string publicKey, string modulus, string privateKey)
		{
			_keyLengthBase2 = keyLengthBase2;

			_modulus = new BigInteger(modulus, 10);
			_publicKey = new BigInteger(publicKey, 10);
			// A null or empty private key leaves _privateKey at 0, giving an instance built from
			// the public exponent and modulus only.
			if (!String.IsNullOrEmpty(privateKey))
				_privateKey = new BigInteger(privateKey, 10);

			_rsa = new RSA(_publicKey, _privateKey, _modulus);

			initialize();
		}

		public RSAEncryptorBase(int keyLengthBase2, string publicKey, string modulus)
			: this(keyLengthBase2, publicKey, modulus, "")
		{ }


		protected void initialize()
		{
			StringBuilder keyLength = new StringBuilder();
			for (int ii = 0; ii < _keyLengthBase2; ii++)
				keyLength.Append("1");

			// Any RSA result is below the modulus, so it never has more base-36 digits than the
			// modulus and can be left-padded to this width.
			_keyLengthBase36 = _modulus.ToString(LICENCEBASE).Length;
		}

		public static DateTime? ConvertShortToDateTime(UInt16 dateTime)
		{
			// Day sits in bits 11–15, month in bits 7–10 and years since 2005 in bits 0–6; 31109
			// decodes to day 15, month 3, year 2010.
			int dayOfMonth = dateTime >> 11;
			int month = (dateTime >> 7) & 15;
			int year = dateTime & 127;

			DateTime result = new DateTime(year + 2005, month, dayOfMonth);

			// 1 January 2005 is what ConvertDateTimeToShort writes for null, so it maps back to
			// null; a zero day or month makes the DateTime constructor throw.
			if (result.Day == 1 && result.Month == 1 && result.Year == 2005)
				return null;
			else
				return result;
		}

		public static UInt16 ConvertDateTimeToShort(DateTime? dateTime)
		{
			UInt16 result = 0;

			// Null and DateTime.MinValue (year 1) are both packed as 1 January 2005, which is 2048
			// | 128 | 0 = 2176.
			if (dateTime == null || dateTime.Value.Year == 1)
				dateTime = new DateTime(2005, 1, 1);

			DateTime dt = (DateTime)dateTime;

			result = Convert.ToUInt16(Convert.ToUInt16(dt.Day) << Convert.ToUInt16(11));
			result = Convert.ToUInt16(result | (Convert.ToUInt16(dt.Month) << 7));
			// Years before 2005 make Convert.ToUInt16 throw; 15 March 2010 packs to 30720 | 384 |
			// 5 = 31109.
			result = Convert.ToUInt16(result | Convert.ToUInt16(dt.Year - 2005));

			return result;
		}
	}
}
