/*
 * Turns registration data into a 128-bit string of '0'/'1' characters: a 3-bit licence type,
 * fields laid out by licence type, then a CRC32 over everything before it, zero-padded on the
 * right. Sign and Encrypt apply RSA to that value and emit base 36 padded to the modulus width.
 * Verify and Decrypt apply the inverse RSA operation and restore the 128-bit string.
 * GetRegistrationNumberEntity then reads the fields back at fixed offsets that must match
 * CreateRegistrationKey. It rejects the result with a SecurityException when the recomputed CRC
 * differs.
 */
using System;
using System.Security;
using BrivoNor.LicenceManagement.RsaCore;
using BrivoNor.Trainingstimer.LicenceManager.BusinessObjects;
using BrivoNor.Trainingstimer.LicenceManager.BusinessObjects.Custom;
using BrivoNor.Trainingstimer.LicenceManager.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.LicenceManager.BusinessObjects.Enum;
using BrivoNor.Uilts.WindowsProductKey;

namespace BrivoNor.Trainingstimer.LicenceManager.Cryptography.LicenceEncryptor
{
	public class RegistrationNumberRSAEncryptor : RSAEncryptorBase
	{
		/// <summary>
		/// Fixed length of the plain bit string; every layout plus its 32-bit CRC must fit within
		/// it.
		/// </summary>
		private const int KEYLENGTH_BASE2 = 128;
		
		public RegistrationNumberRSAEncryptor(string publicKey, string modulus, string privateKey)
			:base(KEYLENGTH_BASE2, publicKey, modulus, privateKey)
		{ }

		public RegistrationNumberRSAEncryptor( string publicKey, string modulus)
			: this(publicKey, modulus, "")
		{ }


		public string SignRegistrationNumber(RegistrationNumberEntity regNumberEntity, LicenceTypeEnum type)
		{
			string numberToConvert = CreateRegistrationKey(regNumberEntity, type);

			BigInteger input = new BigInteger(numberToConvert, 36);
			BigInteger encrypted = _rsa.Sign(input);

			// Left-padding keeps every number the same length even when the RSA result has leading
			// zero digits.
			string output = encrypted.ToString(36).PadLeft(_keyLengthBase36, '0');
			return output;
		}

		public string EncryptRegistrationNumber(RegistrationNumberEntity regNumberEntity, LicenceTypeEnum type)
		{
			string numberToConvert = CreateRegistrationKey(regNumberEntity, type);
			
			BigInteger input = new BigInteger(numberToConvert, 36);
			BigInteger encrypted = _rsa.Encrypt(input);
			
			string output = encrypted.ToString(36).PadLeft(_keyLengthBase36, '0');
			return output;
		}

		public static string CreateRegistrationKey(RegistrationNumberEntity regNumberEntity, LicenceTypeEnum type)
		{
			string binaryData = "";
			// Only the first three characters are kept, so the licence type value must fit in
			// three bits (0–7).
			string licenceType = Convert.ToString((byte)regNumberEntity.LicenceType, 2).PadLeft(3, '0').Substring(0, 3);
			
			// The layout is chosen by the type argument, while the 3-bit prefix comes from the
			// entity's own LicenceType; GetRegistrationNumberEntity picks the layout from that
			// prefix.
			switch (type)
			{
				case LicenceTypeEnum.Base:
					uint userId = Convert.ToUInt32(regNumberEntity.UserId);
					string versionType = Convert.ToString((byte)regNumberEntity.VersionType, 2).PadLeft(2, '0').Substring(0, 2);
					uint categories = CategoryGuidUIntMapper.Instance.ConvertCategoryListToUInt(regNumberEntity.CategoryList);
					uint athleteCount = Convert.ToUInt32(regNumberEntity.AthleteCount);
					UInt16 releaseDate = RSAEncryptorBase.ConvertDateTimeToShort(regNumberEntity.ExpirationDate); // Tag 5 bits, Monat 4 bits, Jahr ab 2005 7 bits
					// Base layout: 3 + 32 + 2 + 32 + 11 + 16 = 96 bits, so the CRC occupies bits
					// 96–127 and fills the key exactly.
					binaryData = licenceType +
											 Convert.ToString(userId, 2).PadLeft(32, '0') +
											 versionType +
											 Convert.ToString(categories, 2).PadLeft(32, '0') +
											 Convert.ToString(athleteCount, 2).PadLeft(11, '0').Substring(0, 11) +
											 Convert.ToString(releaseDate, 2).PadLeft(16, '0');
					break;
				case LicenceTypeEnum.Category:
					uint categoryLicenceId = Convert.ToUInt32(regNumberEntity.CategoryLicenceId);
					uint newCategories = CategoryGuidUIntMapper.Instance.ConvertCategoryListToUInt(regNumberEntity.CategoryList);
					// Category layout: 3 + 32 + 32 = 67 bits, CRC at 67–98, zero padding after
					// that.
					binaryData = licenceType +
											 Convert.ToString(categoryLicenceId, 2).PadLeft(32, '0') +
											 Convert.ToString(newCategories, 2).PadLeft(32, '0');
					break;
				case LicenceTypeEnum.AthleteCount:
					uint athleteCountLicenceId = Convert.ToUInt32(regNumberEntity.AthleteCountLicenceId);
					uint newAthleteCount = Convert.ToUInt32(regNumberEntity.AthleteCount);

					// Athlete-count layout: 3 + 32 + 11 = 46 bits, CRC at 46–77.
					binaryData = licenceType +
											 Convert.ToString(athleteCountLicenceId, 2).PadLeft(32, '0') +
											 Convert.ToString(newAthleteCount, 2).PadLeft(11, '0').Substring(0, 11);

					break;
				case LicenceTypeEnum.Package:
					uint tmPaketId = Convert.ToUInt32(regNumberEntity.TmPaketLicenceId);
					uint emptyVersionType = Convert.ToUInt32(0);

					// Package layout: 3 + 32 bits of id, then 32 zero bits, 67 bits in total, CRC
					// at 67–98; decoding reads only the id.
					binaryData = licenceType +
											 Convert.ToString(tmPaketId, 2).PadLeft(32, '0') +
											 Convert.ToString(emptyVersionType, 2).PadLeft(32, '0');
					break;

				default:
					throw new NotImplementedException();
			}

			// Jetzt CRC Checksumme rechnen!
			BrivoNor.Uilts.WindowsProductKey.CRC32.Init();
			// The checksum is taken over the bit-character string itself, and Init is called just
			// before Crc32 here and during decoding, so both sides compute it the same way.
			var crcBytes = BrivoNor.Uilts.WindowsProductKey.CRC32.Crc32(binaryData);
			uint crcValue = BitConverter.ToUInt32(crcBytes, 0);

			// An die Binärdaten anhängen
			binaryData = binaryData + Convert.ToString(crcValue, 2).PadLeft(32, '0');
			// Right-padding adds trailing zeros, which the decoder ignores because it reads only
			// up to the end of the CRC.
			binaryData = binaryData.PadRight(KEYLENGTH_BASE2, '0');
			
			BigInteger keyToConvert = new BigInteger(binaryData, 2);

			return keyToConvert.ToString(36);
		}

		public RegistrationNumberEntity VerifyRegistrationNumber(string registrationNumber)
		{
			// ToString(2) drops leading zero bits, so the string is padded back to 128 characters
			// to keep the fixed offsets correct.
			string binaryData = _rsa.Verify(new BigInteger(registrationNumber, 36)).ToString(2).PadLeft(_keyLengthBase2, '0');
			return RegistrationNumberRSAEncryptor.GetRegistrationNumberEntity(registrationNumber, binaryData, new RegistrationNumberEntity());
		}

		public RegistrationNumberEntity DecryptRegistrationNumber(string registrationNumber)
		{
			string binaryData = _rsa.Decrypt(new BigInteger(registrationNumber, 36)).ToString(2).PadLeft(_keyLengthBase2, '0');
			return RegistrationNumberRSAEncryptor.GetRegistrationNumberEntity(registrationNumber, binaryData, new RegistrationNumberEntity());
		}

		/// <summary>
		/// Fills the given entity from the bit string, and both Verify and Decrypt pass a fresh
		/// one. Each case sets substringStartIndex to the end of its fields, which is where the CRC
		/// begins.
		/// </summary>
		public static RegistrationNumberEntity GetRegistrationNumberEntity(string registrationNumber, string binaryData, RegistrationNumberEntity regNumberEntity)
		{
			regNumberEntity.RegistrationNumber = registrationNumber;
			regNumberEntity.LicenceType = (LicenceTypeEnum) Convert.ToByte(binaryData.Substring(0, 3), 2);

			int substringStartIndex = 0;
			switch (regNumberEntity.LicenceType)
			{
				case LicenceTypeEnum.Base:
					regNumberEntity.UserId = Convert.ToUInt32(binaryData.Substring(3, 32), 2);
					regNumberEntity.VersionType = (VersionTypeEnum) Convert.ToByte(binaryData.Substring(35, 2), 2);
					
					uint categoryGuids = Convert.ToUInt32(binaryData.Substring(37, 32), 2);
					regNumberEntity.CategoryList = CategoryGuidUIntMapper.Instance.ConvertUIntToCategoryList(categoryGuids);

					// Parsed as unsigned first because 11 bits never exceed 2047, then stored as
					// int.
					regNumberEntity.AthleteCount = Convert.ToInt32(Convert.ToUInt32(binaryData.Substring(69, 11), 2)); // max = 2047 athleten, deswegen 11 bits
					
					// Bits 80–95 hold the packed date produced by ConvertDateTimeToShort.
					UInt16 expirationDate = Convert.ToUInt16(binaryData.Substring(80, 16), 2);
					regNumberEntity.ExpirationDate = RSAEncryptorBase.ConvertShortToDateTime(expirationDate);

					substringStartIndex = 96;
					break;
				case LicenceTypeEnum.Category:
					regNumberEntity.CategoryLicenceId = Convert.ToUInt32(binaryData.Substring(3, 32), 2);
					
					uint newCategoryGuids = Convert.ToUInt32(binaryData.Substring(35, 32), 2);
					regNumberEntity.CategoryList = CategoryGuidUIntMapper.Instance.ConvertUIntToCategoryList(newCategoryGuids);

					substringStartIndex = 67;
					break;
				case LicenceTypeEnum.AthleteCount:
					regNumberEntity.AthleteCountLicenceId = Convert.ToUInt32(binaryData.Substring(3, 32), 2);
					regNumberEntity.AthleteCount = Convert.ToInt32(Convert.ToUInt32(binaryData.Substring(35, 11), 2)); // max = 2047 athleten, deswegen 11 bits

					substringStartIndex = 46;
					break;
				case LicenceTypeEnum.Package:
					regNumberEntity.TmPaketLicenceId = Convert.ToUInt32(binaryData.Substring(3, 32), 2);
					// No package data is carried in the key, only its id, so Package is reset
					// here.
					regNumberEntity.Package = null;

					substringStartIndex = 67;
					break;
			}

			// CRC Checksumme rechnen!
			uint givenCrcValue = Convert.ToUInt32(binaryData.Substring(substringStartIndex, 32), 2);
			
			BrivoNor.Uilts.WindowsProductKey.CRC32.Init();
			var crcBytes = BrivoNor.Uilts.WindowsProductKey.CRC32.Crc32(binaryData.Substring(0, substringStartIndex));
			uint crcValue = BitConverter.ToUInt32(crcBytes, 0);
			// This comparison is the only integrity check on the decoded fields; a mismatch throws
			// before the entity is returned.
			if (crcValue != givenCrcValue)
				throw new SecurityException("Invalid CRC! The calculated CRC-Value is not equal to the CRC-Value in the Licence!");
			
			return regNumberEntity;
		}

	}
}
