/*
 * Holds one label's links, banner values and splash settings, filled by position from
 * Backoffice.RemoteConfig.
 */
using System;
using Helper;
using System.Drawing;

namespace bo
{
    public class LabelConfig
    {
        public string Locale;
        public string Buylink;
        public string Aboutus;
        public string Support ;
        public string Linkafterinstall;
        public string Linkafteruninstall;
        public string Buyrenew;
        public string Bannerhometrial;
        public string Bannerhomelinktrial;
        public string Bannerhomepremium;
        public string Bannerhomelinkpremium;
        public string Bannerfix;
        public string Bannerlinkfix;
        public DateTime Splashpopuptime;
        /// <summary>
        /// True only when the flag is set and the year is after 1900, so a never-set time (year 1)
        /// or a failed parse suppresses the splash.
        /// </summary>
        public Boolean ShowSplash
        {
            get {
                if (Splashpopuptime.Year > 1900)
                    return _showSplash; else
                    return false;
            }
        }
        public void ShowSplashStr(string show)
        {
            // "YES" matches through ToLower, while "1" must match exactly. Null or any other value
            // clears the flag.
            if (show != null && (show.ToLower() == "yes" || show == "1"))
                _showSplash = true;
            else
                _showSplash = false;
        }
        private Boolean _showSplash;

        /// <summary>
        /// DateTime.Parse uses the current culture. A null or unparseable string falls back to
        /// 1900, which ShowSplash reads as off.
        /// </summary>
        public void SplashTimeStr(string timeStr)
        { try { Splashpopuptime = DateTime.Parse(timeStr); }
            catch { Splashpopuptime = new DateTime(1900, 1, 1, 0, 0, 0); }
        }

        public Image HomeImage;
        public Image AfterImage;
    }
}
