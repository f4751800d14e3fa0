/*
 * Joins a base-36 registration number and an installation date into one fixed-length base-36
 * string and encrypts it with EncryptionHelper. The password is the hashed product id string from
 * ProductKey. DecryptRegistrationNumber undoes each step, so both sides need instances built with
 * the same bit widths.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using BrivoNor.Datenbank.Encryption;
using BrivoNor.LicenceManagement.RsaCore;
using BrivoNor.Uilts.WindowsProductKey;

namespace BrivoNor.Trainingstimer.LicenceManager.Cryptography.LicenceEncryptor
{
    public class RegistrationNumberRijndaelEncryptor
    {

        /// <summary>
        /// Decrypted registration numbers are left-padded to this many base-36 digits.
        /// </summary>
        const int REGISTRATION_NUMBER_LEN_BASE36 = 25;
        /// <summary>
        /// Read when each instance is created, so both directions use the value current at that
        /// time.
        /// </summary>
        private String _password = ProductKey.Instance().HashedProductIDString;
        const int LICENCEBASE = 36;

        int _registrationNumberLength_Base2 = 0;
        int _installDateLength_Base2 = 0;

        int _keyLengthBase36 = 0;

        public RegistrationNumberRijndaelEncryptor(int registrationNumberLength_Base2, int installDateLength_Base2)
        {
            _registrationNumberLength_Base2 = registrationNumberLength_Base2;
            _installDateLength_Base2 = installDateLength_Base2;
            initialize();
        }

        /// <summary>
        /// Gets the longest base-36 length of the combined field by converting an all-ones number
        /// of that many bits. For example, 8 bits gives 255, which is "73" in base 36, so the
        /// length is 2.
        /// </summary>
        protected void initialize()
        {
            StringBuilder key = new StringBuilder();

            for (int i = 0; i < _registrationNumberLength_Base2 + _installDateLength_Base2; i++)
                key.Append("1");

            _keyLengthBase36 = new BigInteger(key.ToString(), 2).ToString(LICENCEBASE).Length;
        }

        public String EncryptRegistrationNumber(String encryptedRegistrationNumber, DateTime installDate)
        {
            //nach Base 36, das für Registrierungsnummern benutzt wird, in Binäre Darstellung konvertieren

            String registrationNumberBinary = new BigInteger(encryptedRegistrationNumber, LICENCEBASE).ToString(2).PadLeft(_registrationNumberLength_Base2, '0');

            //Installationsdatum in Binäre Darstellung umwandeln
            ushort installDateShort = RSAEncryptorBase.ConvertDateTimeToShort(installDate);
            // The date must fit in the configured width, since PadLeft never truncates.
            String installDateBinary = Convert.ToString(installDateShort, 2).PadLeft(_installDateLength_Base2, '0');

            //Werte aneinander hängen
            String binaryValue = registrationNumberBinary + installDateBinary;
            // Padding the result to _keyLengthBase36 gives the cipher plaintext of the same length
            // for every input.
            BigInteger data = new BigInteger(binaryValue, 2);

            //das ergebnis nach Base 36 übersetzen
            String dataInLicenceBase = data.ToString(LICENCEBASE).PadLeft(_keyLengthBase36, '0');

            //Mit Passwort verschlüsseln
            EncryptionHelper helper = new EncryptionHelper(_password);
            String encryptedString = helper.Encrypt(dataInLicenceBase);

            return encryptedString;
        }

        public String DecryptRegistrationNumber(String encryptedRegistrationNumber2, out DateTime installDateTime)
        {
            //Mit Passwort entschlüsseln
            EncryptionHelper helper = new EncryptionHelper(_password);
            // The decrypted text is parsed as base 36 and padded back to the combined bit width,
            // so the registration slice starts at bit 0 and the remaining bits are the date.
            String keyString = helper.Decrypt(encryptedRegistrationNumber2);

            //Keystring von Lizenzen-Base36 in Binäre Form wandeln
            String keyBase36Decrypted =  new BigInteger(keyString, LICENCEBASE).ToString(2).PadLeft(_registrationNumberLength_Base2 + _installDateLength_Base2, '0');

            //die Registrierungsnummer liegt an der vorderen Stelle
            String registrationNumberBinary = keyBase36Decrypted.Substring(0, _registrationNumberLength_Base2);
            //in Base 36 für Registrierungsnummer umwandeln
            String registrationNumber = new BigInteger(registrationNumberBinary, 2).ToString(LICENCEBASE).PadLeft(REGISTRATION_NUMBER_LEN_BASE36, '0');

            //Installationsdatum
            UInt16 installDateTage = Convert.ToUInt16(keyBase36Decrypted.Substring(_registrationNumberLength_Base2), 2);
            // Calling .Value throws InvalidOperationException when the date bits convert to no
            // date.
            installDateTime = RSAEncryptorBase.ConvertShortToDateTime(installDateTage).Value;


            return registrationNumber;

        }

    }
}
