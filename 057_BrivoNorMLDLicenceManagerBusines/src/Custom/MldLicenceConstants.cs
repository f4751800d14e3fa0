namespace BrivoNor.MLD.LicenceManager.BusinessObjects.Custom
{
    public static class MldLicenceConstants
    {
        /// <summary>
        /// GlobalSetting mit den installierten Lizenzschlüsseln (durch Beistriche getrennt).
        /// </summary>
        public const string LICENCE_SETTING_NAME = "MLD_LICENCE";

        /// <summary>
        /// GlobalSetting mit dem Beginn der Evaluierungszeit (yyyy-MM-dd).
        /// </summary>
        public const string EVALUATION_START_SETTING_NAME = "MLD_EVALUATION_START";

        /// <summary>
        /// Tage, die MLD ohne Lizenz verwendet werden kann.
        /// </summary>
        public const int EVALUATION_PERIOD_DAYS = 30;

        /// <summary>
        /// Länge einer Lizenznummer ohne Bindestriche (Basis 36).
        /// </summary>
        public const int MLDLICENCE_LENGTH = 25;

        /// <summary>
        /// Gespeicherter Hash für Lizenzen, die auf einem PC erstellt wurden, dessen Produkt-ID nicht gelesen werden konnte.
        /// </summary>
        public const uint WRONG_READ_PRODUCT_KEY = 0xFFFFFFFF;

        /// <summary>
        /// Kennung im entschlüsselten Schlüssel, an der eine MLD-Lizenz erkannt wird.
        /// </summary>
        public const ushort LICENCE_MARKER = 0x4D4C;

        /// <summary>
        /// AppSettings mit dem öffentlichen Schlüssel und dem Modulus (Basis 10) der MLD-Lizenzen.
        /// </summary>
        public const string PUBLIC_KEY_APPSETTING = "MLDLICD";
        public const string MODULUS_APPSETTING = "MLDLICN";
    }
}
