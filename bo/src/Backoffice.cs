/*
 * Fetches a label's configuration from a remote page and turns it into a LabelConfig. The
 * constructor builds the form body from the label id and an optional culture. RemoteConfig calls
 * Request, which POSTs that body and retries once on failure, then assigns the response fields by
 * position. GetCustom1Key reads an integer from the current user's registry key for the label.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using Helper;
using System.Globalization;

namespace bo
{
    public class Backoffice
    {
        public LabelConfig RemoteConfig()
        {
            // Request returns null only after both attempts fail, and only then is the default
            // string used.
            string str = Request() ??  DefaultConfigString() ;

            // Field order alone decides which property gets each value: "a__del__b" sets Buylink
            // to "a" and Aboutus to "b". Fields past index 13 are ignored, and missing trailing
            // fields leave their properties at defaults.
            string[] arr = str.Split(new string[] { "__del__" }, StringSplitOptions.None);
            LabelConfig lc = new LabelConfig();
            for (int i = 0; i < arr.Length; i ++)
            {
                string val = arr[i];
                if (i == 0)
                    lc.Buylink = val;
                else if (i == 1)
                    lc.Aboutus = val;
                else if (i == 2)
                    lc.Support = val;
                else if (i == 3)
                    lc.Linkafterinstall = val;
                else if (i == 4)
                    lc.Linkafteruninstall = val;
                else if (i == 5)
                    lc.Buyrenew = val;
                else if (i == 6)
                    lc.Bannerhometrial = val;
                else if (i == 7)
                    lc.Bannerhomelinktrial = val;
                else if (i == 8)
                    lc.Bannerhomepremium = val;
                else if (i == 9)
                    lc.Bannerhomelinkpremium = val;
                else if (i == 10)
                    lc.Bannerfix = val;
                else if (i == 11)
                    lc.Bannerlinkfix = val;
                else if (i == 12)
                    lc.SplashTimeStr(val);
                else if (i == 13)
                    lc.ShowSplashStr(val);


            }
            return lc;
        }

        private String DefaultConfigString()
        {
            return "";
        }

        public Backoffice(int labelId)
        {
            var ci = Common.CultureInfo();
            LabelId = labelId;
            RemotePage = Common.BackofficeLink;
            // With labelId 7 the body starts as "all=1&labelid=7". The lang pair is added only
            // when Common.CultureInfo() returns non-null, using its string form.
            PostData = string.Format("all=1&labelid={0}", labelId);
            if (ci != null)
                PostData += string.Format("&lang={0}", ci);
        }

        /// <summary>
        /// The installer's custom key for this label, kept as Custom1 beside the settings; null
        /// when it was never set.
        /// </summary>
        public static int? GetCustom1Key()
        {
            var value = Microsoft.Win32.Registry.GetValue($@"HKEY_CURRENT_USER\SOFTWARE\{Setup.LabelSetup.LabelNameNoSpace}", "Custom1", null);
            int key;
            // A stored "42" gives 42, while a missing value or text that int.TryParse rejects
            // gives null.
            return value != null && int.TryParse(value.ToString(), out key) ? key : (int?)null;
        }

        private int LabelId { get; set; }
        private String RemotePage { get; set; }
        private String PostData { get; set; }

        private string Request(bool secondTime = false)
        {
            var request = WebRequest.Create(RemotePage);
            var postBytes = Encoding.UTF8.GetBytes(PostData);
            string responseString;

            request.Method = "POST";
            request.Timeout = 10000;
            request.ContentType = "application/x-www-form-urlencoded";
            // ContentLength is the UTF-8 byte count and must match the bytes written below.
            request.ContentLength = postBytes.Length;

            try
            {
                // The request stream is written and closed before GetResponse.
                using (var requestStream = request.GetRequestStream())
                    requestStream.Write(postBytes, 0, postBytes.Length);

                using (var response = request.GetResponse())
                    using (var responseStream = response.GetResponseStream())
                        using (var responseStreamReader = new StreamReader(responseStream))
                            responseString = responseStreamReader.ReadToEnd();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // Any exception, including the 10-second timeout, triggers one retry. The
                // secondTime flag stops the recursion, so a second failure returns null to
                // RemoteConfig.
                responseString = secondTime ? null : Request(true);
            }
            return responseString;
        }
    }
}
