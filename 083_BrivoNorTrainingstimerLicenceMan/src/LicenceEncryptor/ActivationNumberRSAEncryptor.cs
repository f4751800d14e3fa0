/*
 * Packs a registration number, an installation date and a hashed Windows product id into one
 * 176-bit value and turns it into a base-36 activation number, either signed or encrypted with the
 * base class's RSA key. CreateActivationKey writes the bit layout that GetActivationNumberEntity
 * reads back: 128 registration bits, then 16 date bits, then 32 product id bits. Sign pairs with
 * Verify and Encrypt with Decrypt.
 */
using System;
using BrivoNor.LicenceManagement.RsaCore;
using BrivoNor.Trainingstimer.LicenceManager.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.LicenceManager.Cryptography.LicenceEncryptor
{
    public class ActivationNumberRSAEncryptor : RSAEncryptorBase
    {

        /// <summary>
        /// Total payload width, 128 + 16 + 32 bits, passed to the base class as its key length.
        /// </summary>
        const int KEYLENGTH_BASE2 = 176;

        const int REGISTRATIONLENGTH_BASE2 = 128;
        const int WINDOWSPRODUCTKEYLENGTH_BASE2 = 32;


        
       public ActivationNumberRSAEncryptor(String publicKey, String modulus, String privateKey)
            : base(KEYLENGTH_BASE2, publicKey, modulus, privateKey)
        {
            
        }

        public ActivationNumberRSAEncryptor(String publicKey, String modulus)
            : this(publicKey, modulus, "") 
        { }

        public String SignActivationNumber(String registrationNumber, DateTime? installationDate, UInt32 hashedWindowsProductId)
        {
            String activationKey = CreateActivationKey(registrationNumber, installationDate, hashedWindowsProductId);

            BigInteger activaction = _rsa.Sign(new BigInteger(activationKey, 36));

            // Left-padding to the base-36 key length gives every activation number the same
            // length, whatever its leading digits.
            string activationBase36 = activaction.ToString(36).PadLeft(_keyLengthBase36, '0');
            return activationBase36;
        }

        public String EncryptActivationNumber(String registrationNumber, DateTime? installationDate, UInt32 hashedWindowsProductId)
        {

            String activationKey = CreateActivationKey(registrationNumber, installationDate, hashedWindowsProductId);

            BigInteger activaction = _rsa.Encrypt(new BigInteger(activationKey, 36));

            string activationBase36 = activaction.ToString(36).PadLeft(_keyLengthBase36, '0');
            return activationBase36;
        }

        public static string CreateActivationKey(String registrationNumber, DateTime? installationDate, UInt32 hashedWindowsProductId)
            {

            string registrationBinaer = new BigInteger(registrationNumber, 36).ToString(2);
            // The registration number must fit in 128 bits, because PadLeft only adds zeros and
            // never cuts, and a longer value would shift the later fields.
            string activationKeyBinaer = registrationBinaer.PadLeft(REGISTRATIONLENGTH_BASE2, '0');
            activationKeyBinaer += Convert.ToString(RSAEncryptorBase.ConvertDateTimeToShort(installationDate), 2).PadLeft(16, '0');
            // The Int64 cast keeps product ids at or above 2^31 non-negative, so the binary string
            // has at most 32 digits.
            activationKeyBinaer += Convert.ToString((Int64)hashedWindowsProductId, 2).PadLeft(WINDOWSPRODUCTKEYLENGTH_BASE2, '0');

            
            BigInteger activationKeyBase2 = new BigInteger(activationKeyBinaer, 2);
            return activationKeyBase2.ToString(36);
            
        }

        public ActivationNumberEntity VerifyActivationNumber(String activationNumber)
        {
            // Padding to the full key width restores leading zero bits dropped by ToString(2).
            // Without it, a registration number with zero top bits would shorten the string and
            // move every later field.
            String activationKeyBase2 = _rsa.Verify(new BigInteger(activationNumber, 36)).ToString(2).PadLeft(_keyLengthBase2, '0');

            return GetActivationNumberEntity(activationNumber, activationKeyBase2);
        }

        public ActivationNumberEntity DecryptActivationNumber(String activationNumber)
        {
            String activationKeyBase2 = _rsa.Decrypt(new BigInteger(activationNumber, 36)).ToString(2).PadLeft(_keyLengthBase2, '0');

            return GetActivationNumberEntity(activationNumber, activationKeyBase2);
        }


        public static ActivationNumberEntity GetActivationNumberEntity(string activationNumber, string binaryData)
        {
            
            string registration = binaryData.Substring(0, REGISTRATIONLENGTH_BASE2);
            UInt16 installDate = Convert.ToUInt16(binaryData.Substring(REGISTRATIONLENGTH_BASE2, 16), 2);
            DateTime? installDatetime = RSAEncryptorBase.ConvertShortToDateTime(installDate);
            // Everything from bit 144 (128 + 16) onward is the 32-bit product id.
            UInt32 hashedWindowsProductId = Convert.ToUInt32(binaryData.Substring(144), 2);

            // A new ActivationNumberEntity is passed in and the returned object is cast back to
            // that type. Its activation fields and RegistrationNumber are then set below.
            ActivationNumberEntity activationNumberEntity = (RegistrationNumberRSAEncryptor.GetRegistrationNumberEntity("", registration, new ActivationNumberEntity()) as ActivationNumberEntity);
            activationNumberEntity.ActivationNumber = activationNumber;
            activationNumberEntity.RegistrationNumber = new BigInteger(registration, 2).ToString(36);
            activationNumberEntity.HashedWindowsProductID = hashedWindowsProductId;
            // InstallDate is left unchanged when the 16 date bits convert to no date.
            if(installDatetime.HasValue)
                activationNumberEntity.InstallDate = installDatetime.Value;

            return activationNumberEntity;
        }

    }
}
