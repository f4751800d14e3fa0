/*
 * Turns a typed MLD licence number into an MLDLicenceEntity and answers validity questions about
 * it. GetMLDLicenceEntity normalises the number and runs it through RSA with the key and modulus
 * from the app settings. It then splits the 10-byte result into marker, expiry days, 16 flags and
 * product hash, and throws SecurityException when any step fails. The two bool checks wrap it and
 * map any exception to false. One instance is created lazily through Instance.
 */
using System;
using System.Configuration;
using System.Security;
using System.Text.RegularExpressions;
using BrivoNor.LicenceManagement.RsaCore;
using BrivoNor.MLD.LicenceManager.BusinessObjects.Entities;

namespace BrivoNor.MLD.LicenceManager.BusinessObjects.Custom
{
    /// <summary>
    /// Entschlüsselt MLD-Lizenznummern (RSA, Basis 36) und prüft sie.
    /// Aufbau des entschlüsselten Schlüssels (niederwertigstes Byte zuerst):
    /// Kennung (2 Byte), Ablaufdatum (2 Byte, 0 = unbegrenzt), Flags (2 Byte), Hash der Produkt-ID (4 Byte).
    /// </summary>
    public class MLDLicenceManager
    {
        private const int LICENCEBASE = 36;
        /// <summary>
        /// Expiry is stored in the licence as a count of days after this base.
        /// </summary>
        private static readonly DateTime DATE_BASE = new DateTime(2005, 1, 1);

        private static MLDLicenceManager _instance = null;
        public static MLDLicenceManager Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new MLDLicenceManager();
                return _instance;
            }
        }

        private MLDLicenceManager()
        {
        }

        /// <summary>
        /// True, wenn die Lizenznummer entschlüsselt werden kann und gültig ist (Ablaufdatum, PC).
        /// </summary>
        public bool IsMLDLicenceNumberValid(string licenceNumber)
        {
            // Any exception, whether from a bad format, a missing key setting or IsValid itself,
            // gives false instead of reaching the caller.
            try
            {
                return GetMLDLicenceEntity(licenceNumber).IsValid();
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// True, wenn die Lizenznummer gültig ist und das Analyse-Tool freischaltet.
        /// </summary>
        public bool IsAnalyseToolEnabled(string licenceNumber)
        {
            try
            {
                MLDLicenceEntity licence = GetMLDLicenceEntity(licenceNumber);
                return licence.IsValid() && licence.UnlockAnalyseTool;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Entschlüsselt eine Lizenznummer; wirft eine SecurityException, wenn sie keine MLD-Lizenz ist.
        /// </summary>
        public MLDLicenceEntity GetMLDLicenceEntity(string licenceNumber)
        {
            // Hyphens are removed and the rest is uppercased, so a lowercase number with hyphens
            // passes as long as 25 letters or digits remain. Spaces inside the number fail the
            // pattern check.
            string number = (licenceNumber ?? "").Replace("-", "").Trim().ToUpperInvariant();
            if (number.Length != MldLicenceConstants.MLDLICENCE_LENGTH || new Regex(@"[^A-Z0-9]").IsMatch(number))
                throw new SecurityException("Die MLD-Lizenznummer ist ungültig, sie muss aus " + MldLicenceConstants.MLDLICENCE_LENGTH + " Buchstaben oder Zahlen bestehen!");

            string publicKey = ConfigurationManager.AppSettings[MldLicenceConstants.PUBLIC_KEY_APPSETTING];
            string modulus = ConfigurationManager.AppSettings[MldLicenceConstants.MODULUS_APPSETTING];
            // The key and modulus are read from the app settings on every call; if either is
            // missing, no number can be decoded.
            if (String.IsNullOrEmpty(publicKey) || String.IsNullOrEmpty(modulus))
                throw new SecurityException("Kein öffentlicher Schlüssel für MLD-Lizenzen konfiguriert!");

            RSA rsa = new RSA(new BigInteger(publicKey, 10), new BigInteger(0), new BigInteger(modulus, 10));
            // The result is written as hex and left-padded to 20 digits, that is 10 bytes. PadLeft
            // never shortens, so more than 20 digits means a value above 80 bits, which is
            // rejected.
            string decrypted = rsa.Verify(new BigInteger(number, LICENCEBASE)).ToString(16).PadLeft(20, '0');
            if (decrypted.Length > 20)
                throw new SecurityException("Die MLD-Lizenznummer ist ungültig!");

            byte[] data = new byte[10];
            // The first hex pair goes to data[9] and the last to data[0], so BitConverter reads
            // each value low byte first on a little-endian machine.
            for (int i = 0; i < 10; i++)
                data[9 - i] = Convert.ToByte(decrypted.Substring(2 * i, 2), 16);

            // Bytes 0 and 1 must hold the marker; any other decryption result is rejected before a
            // licence is built.
            if (BitConverter.ToUInt16(data, 0) != MldLicenceConstants.LICENCE_MARKER)
                throw new SecurityException("Die MLD-Lizenznummer ist ungültig!");

            MLDLicenceEntity licence = new MLDLicenceEntity();
            licence.MLDLicenceNumber = number;
            ushort days = BitConverter.ToUInt16(data, 2);
            // Zero days means the licence never expires; for example, 10 gives the date 10 days
            // after DATE_BASE.
            licence.ExpirationDate = days == 0 ? (DateTime?)null : DATE_BASE.AddDays(days);
            ushort flags = BitConverter.ToUInt16(data, 4);
            // Bit i of the flag word sets Flags[i]; flags 0x0005 set Flags[0] and Flags[2] and
            // clear the other 14.
            for (int i = 0; i < 16; i++)
                licence.Flags[i] = (flags & (1 << i)) != 0;
            // Bytes 6 to 9 hold the hashed product ID as an unsigned 32-bit value.
            licence.HashedWindowsProductId = BitConverter.ToUInt32(data, 6);
            return licence;
        }
    }
}
