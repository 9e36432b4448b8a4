/*
 * Stores two AES-encrypted integer counters under a per-label key in HKEY_CURRENT_USER, and posts
 * form data to a back-office URL to either query or reset server-side state for this label and
 * machine. Each counter has a value name; AddToRegistry writes one, and Key50Value or Key100Value
 * reads it back through GetKeyValue. DatabaseOperations identifies the machine by its MAC address
 * and LabelSetup.LabelId.
 */
using System;
using System.IO;
using System.Text;
using System.Net;

namespace Setup
{
    public class TrialFix
    {
        /// <summary>
        /// Registry.GetValue returns null when the key or the SD7 value is absent, which
        /// GetKeyValue turns into -1.
        /// </summary>
        private static object GetKey50()
        {
            return Microsoft.Win32.Registry.GetValue($@"HKEY_CURRENT_USER\SOFTWARE\{LabelSetup.LabelNameNoSpace}", @"SD7", null);
        }

        private static object GetKey100()
        {
            return Microsoft.Win32.Registry.GetValue($@"HKEY_CURRENT_USER\SOFTWARE\{LabelSetup.LabelNameNoSpace}", @"M3S", null);
        }

        /// <summary>
        /// fix50 picks the same value name the matching getter reads, so a written value
        /// round-trips. For example, 3 is stored as the ciphertext of "3".
        /// </summary>
        public static void AddToRegistry(bool fix50, int value)
        {
            Crypto crypto = new Crypto();
            string s = crypto.EncryptStringAes(value.ToString());
            Microsoft.Win32.Registry.SetValue($@"HKEY_CURRENT_USER\SOFTWARE\{LabelSetup.LabelNameNoSpace}", fix50 ? @"SD7" : @"M3S", s);
        }

        public static int Key50Value
        {
            get { return GetKeyValue(GetKey50()); }
        }

        public static int Key100Value
        {
            get
            {
                var key100 = GetKey100();
                return GetKeyValue(key100);
            }
        }

        /// <summary>
        /// Missing value, a decryption exception or non-integer plaintext all give -1, so a stored
        /// -1 cannot be told apart from these cases.
        /// </summary>
        private static int GetKeyValue(object key)
        {
            if (key == null)
                return -1;
            Crypto crypto = new Crypto();
            string s;
            try
            {
                s = crypto.DecryptStringAes(key.ToString());
            }
            catch
            {
                return -1;
            }

            if (!int.TryParse(s, out int result))
                return -1;
            return result;
        }

        /// <summary>
        /// With check, the body queries; without it, the body requests a reset. fix50 adds all=0,
        /// and for resets one extra field. The result is false only when checking and the server's
        /// trimmed reply parses to an integer of 0 or less.
        /// </summary>
        public static bool DatabaseOperations(bool fix50, bool check)
        {
            string address = Helper.Common.GetMACAddress();
            var request = WebRequest.Create(Helper.Common.BackofficeLink);

            byte[] byteData;
            if (check)
            {
                if (fix50)
                {
                    byteData = Encoding.UTF8.GetBytes($@"DirectiveValue={LabelSetup.LabelId}&Address={address}&all=0");
                }
                else
                {
                    byteData = Encoding.UTF8.GetBytes($@"DirectiveValue={LabelSetup.LabelId}&Address={address}");
                }
            }
            else
            {
                if (fix50)
                {
                    byteData = Encoding.UTF8.GetBytes($@"DirectiveIdentifierToReset={LabelSetup.LabelId}&InstallationSourceAddress={address}&all=0&MenjanatiOpcijeSoftResetUbacivanja=Select");
                }
                else
                {
                    byteData = Encoding.UTF8.GetBytes($@"DirectiveIdentifierToReset={LabelSetup.LabelId}&InstallationSourceAddress={address}");
                }
            }

            request.Method = @"POST";
            request.ContentType = @"application/x-www-form-urlencoded";
            request.ContentLength = byteData.Length;

            try
            {
                Stream os = request.GetRequestStream();
                os.Write(byteData, 0, byteData.Length);
                using (var response = request.GetResponse())
                {
                    os = response.GetResponseStream();
                    using (StreamReader sr = new StreamReader(os))
                    {
                        // A reset request ignores this body and falls through to return true
                        // below.
                        var result = sr.ReadToEnd();
                        os.Close();
                        if (check)
                        {
                            try
                            {
                                return Convert.ToInt32(result.Trim()) > 0;       //sve vece od 0 => vrati true
                            }
                            catch
                            {
                                return true;                                    //ovo ne bi trebalo biti nikad tačno
                            }
                        }

                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                return true;
            }
        }

    }
}
