/*
 * Checks and activates keys against the server at Common.BackofficeLink using form-encoded HTTP
 * POST requests. CheckKey first tests the key's shape locally and only then calls Request, up to
 * twice. EnableKey sends the key along with the value from Common.GetMACAddress and a hash of
 * both, and retries itself once on any exception. Both methods count a response body of "0" as
 * success.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Collections.Generic;
using Helper;

namespace Helper
{
    public class BackOffice
    {
        /// <summary>
        /// Returns the raw response body, or null if sending or reading fails, after logging the
        /// exception message; the request times out after 10 seconds, and callers decide what the
        /// body means.
        /// </summary>
        public static string Request(string key, bool registration)
        {
            WebRequest webRequest = WebRequest.Create(Common.BackofficeLink);
            byte[] bytes = Encoding.UTF8.GetBytes(string.Format("checkkey=1&labelid=5&key={0}&registration={1}", key, registration ? "1" : "0"));
            webRequest.Method = "POST";
            webRequest.Timeout = 10000;
            webRequest.ContentType = "application/x-www-form-urlencoded";
            webRequest.ContentLength = bytes.Length;
            try
            {
                using (Stream requestStream = webRequest.GetRequestStream())
                {
                    requestStream.Write(bytes, 0, bytes.Length);
                    using (WebResponse response = webRequest.GetResponse())
                    {
                        using (Stream responseStream = response.GetResponseStream())
                        {
                            using (StreamReader streamReader = new StreamReader(responseStream))
                                return streamReader.ReadToEnd();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.WriteLog("BackOffice", ex.Message);
                return (string)null;
            }
        }

        /// <summary>
        /// Joins the pairs as key=value separated by '&amp;'; for example {a:1, b:2} gives
        /// "a=1&amp;b=2", and an empty dictionary gives zero bytes.
        /// </summary>
        private static byte[] GetReqSufix(Dictionary<string, string> what)
        {
            StringBuilder stringBuilder = new StringBuilder();
            int num = 0;
            foreach (KeyValuePair<string, string> keyValuePair in what)
            {
                if (num > 0)
                    stringBuilder.Append("&");
                stringBuilder.Append(keyValuePair.Key);
                stringBuilder.Append("=");
                stringBuilder.Append(keyValuePair.Value);
                ++num;
            }
            return Encoding.UTF8.GetBytes(stringBuilder.ToString());
        }

        /// <summary>
        /// Bad lengths or hyphen positions are rejected without any network call. Otherwise the
        /// server is asked up to twice, and only a reply of "0" after trimming is accepted; a null
        /// reply or any other text moves on to the second try.
        /// </summary>
        public bool CheckKey(string key, bool registration)
        {
            if (key.Length != 23)
                return false;
            if (!CheckHypens(key))
            {
                return false;
            }

            for (int index = 0; index <= 1; ++index)
            {
                string str = BackOffice.Request(key, registration);
                if (str != null && str.Trim() == "0")
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Only indexes 5, 11 and 17 are checked, so a valid 23-character key has four 5-character
        /// groups, like ABCDE-FGHIJ-KLMNO-PQRST. A shorter key passes at any position it doesn't
        /// reach, which is why CheckKey tests the length first.
        /// </summary>
        public bool CheckHypens(string key)
        {
            for (int index = 0; index < key.Length; ++index)
            {
                switch (index)
                {
                    case 5:
                    case 11:
                    case 17:
                        if (key[index] != '-') return false;
                        break;
                }
            }
            return true;
        }

        /// <summary>
        /// Success needs a body of exactly "0", with no trimming, unlike CheckKey. Any exception
        /// during the exchange leads to one recursive retry with secondTry set, and after that the
        /// method returns false.
        /// </summary>
        internal bool EnableKey(string key, bool secondTry)
        {
            string macAddress = Common.GetMACAddress();
            string str1 = Common.CreateHash(key, macAddress);
            // This throw comes before the try block, so the caller gets it and it is not retried.
            if (str1 == null)
                throw new Exception("Unable to generate key");
            object obj = (object)this.StrEscape(str1);
            WebRequest webRequest = WebRequest.Create(Common.BackofficeLink);
            byte[] bytes = Encoding.UTF8.GetBytes(string.Format("activate=1&labelid=5&mac={0}&hash={1}&key={2}", (object)macAddress, obj, (object)key));
            webRequest.Method = "POST";
            webRequest.ContentType = "application/x-www-form-urlencoded";
            webRequest.ContentLength = (long)bytes.Length;
            try
            {
                Stream local = webRequest.GetRequestStream();
                local.Write(bytes, 0, bytes.Length);
                using (WebResponse response = webRequest.GetResponse())
                {
                    local = response.GetResponseStream();
                    using (StreamReader streamReader = new StreamReader(local))
                    {
                        string str2 = streamReader.ReadToEnd();
                        local.Close();
                        return str2 == "0";
                    }
                }
            }
            catch (Exception)
            {
                if (!secondTry)
                    return this.EnableKey(key, true);
                return false;
            }
        }

        /// <summary>
        /// Doubles single quotes, so a'b becomes a''b.
        /// </summary>
        private object StrEscape(string hash)
        {
            return (object)hash.Replace("'", "''");
        }
    }
}
