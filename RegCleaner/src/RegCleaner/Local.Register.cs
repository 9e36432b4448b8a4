using System;
using Helper;

namespace RegCleaner
{
    public static partial class Local
    {
        /// <summary>
        /// True only when a licence key is saved with the hash that Common.CreateHash gives for it
        /// on this machine; a key saved on another machine, or a key without its hash, is not.
        /// </summary>
        public static bool Regged
        {
            get
            {
                var key = Convert.ToString(Get("LicenseKey", ""));
                var hash = Convert.ToString(Get("LicenseHash", ""));
                return key.Length > 0 && hash.Length > 0 && hash == Common.CreateHash(key, Common.GetMACAddress());
            }
        }

        /// <summary>
        /// Saves a key the back office has checked and activated, with its hash for this machine.
        /// </summary>
        internal static void SaveLicense(string key)
        {
            Set("LicenseKey", key);
            Set("LicenseHash", Common.CreateHash(key, Common.GetMACAddress()));
        }
    }
}
