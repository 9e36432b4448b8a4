using System;
using System.IO;
using System.Management;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using bo;

namespace Setup
{
    public class LabelSetup
    {
        float currentWidth;
        float currentHeight;

        /// <summary>
        /// Without originalSize the design size is 800x567, matching the static defaults. The
        /// originals are static, so each construction also changes the base used by every other
        /// LabelSetup.
        /// </summary>
        public LabelSetup(Size currentSize, Size? originalSize)
        {
            currentWidth = currentSize.Width;
            currentHeight = currentSize.Height;
            if(originalSize != null)
            {
                originalWidth = originalSize.Value.Width;
                originalHeight = originalSize.Value.Height;
            }
            else
            {
                originalWidth = 800;
                originalHeight = 567;
            }
        }

        static float originalWidth = 800f;
        static float originalHeight = 567f;

        static string computerAdminServerSuffix = "203.0.113.42";
        static string defaultUpdateServerSuffix = string.Format("www.{0}.example", computerAdminServerSuffix);
        /// <summary>
        /// The doubled braces leave a literal {0} after this first Format, to be filled with the
        /// key in UpdateServerSuffix.
        /// </summary>
        static string customUpdateServerSuffix = string.Format("srvawareupdates{{0}}.{0}.example", computerAdminServerSuffix);

        /// <summary>
        /// Keys 0 and 1, or no key, use the default server. Any other key is forced odd, so 4 and 5
        /// both give "srvawareupdates5", and 7 stays 7.
        /// </summary>
        public static string UpdateServerSuffix()
        {
            var custom1Key = Backoffice.GetCustom1Key() ?? 0;

            switch (custom1Key)
            {
                case 0:
                case 1:
                    return defaultUpdateServerSuffix;
            }

            var oddKey = custom1Key % 2 == 0 ? custom1Key + 1 : custom1Key;

            return string.Format(customUpdateServerSuffix, oddKey);
        }

        /// <summary>
        /// Scale factors from the design size to the current window: an 1600-wide window gives
        /// RelativeX 2, so a design x of 750 becomes 1500.
        /// </summary>
        public float RelativeX { get { return this.currentWidth / originalWidth; } }
        public float RelativeY { get { return this.currentHeight / originalHeight; } }
        // ovaj odnos se koristi za wellcome splash window
        public float SplashRelativeX { get { return this.currentWidth / 296; } }
        /// <summary>
        /// The splash window is scaled from its own 296x411 design size, not from the main window's
        /// base.
        /// </summary>
        public float SplashRelativeY { get { return this.currentHeight / 411; } }

        public static string LabelName { get { return Names.LabelName; } }
        public static string CompanyName { get { return Names.CompanyName; } }

        public static string LabelNameNoSpace { get { return removeNonFilePathChars(LabelName); } }
        public static string CompanyNameNoSpace { get { return removeNonFilePathChars(CompanyName); } }

        /// <summary>
        /// Keeps only letters, digits, '_' and '-', so "My Tool 2" becomes "MyTool2"; the result
        /// names the documents subfolder.
        /// </summary>
        static string removeNonFilePathChars(string name)
        {
            var cleaned = new System.Text.StringBuilder();
            foreach (var item in name)
            {
                if(char.IsLetter(item) || char.IsNumber(item) || item == '_' || item == '-')
                {
                    cleaned.Append(item);
                }
            }
            return cleaned.ToString();
        }

        // samo da bi lakse bilo za turning labele u buducnosti sve im se namesta fizicki ovde
        // MinimazeButton
        public Point MinimizeButtonPosTl
        {
            get
            {
                // Each hit area is a top-left and bottom-right pair in design pixels, scaled and
                // rounded to the nearest whole pixel by Convert.ToInt32.
                return new Point(Convert.ToInt32(RelativeX * 750f), Convert.ToInt32(RelativeY * 4f));
            }
        }

        public Point MinimizeButtonPosBr
        {
            get
            {
                return new Point(Convert.ToInt32(RelativeX * 766), Convert.ToInt32(RelativeY * 23));
            }
        }
        // CloseButton
        public Point CloseButtonPosTl
        {
            get
            {
                return new Point(Convert.ToInt32(RelativeX * 773), Convert.ToInt32(RelativeY * 4));
            }
        }
        public Point CloseButtonPosBr
        {
            get
            {
                return new Point(Convert.ToInt32(RelativeX * 791), Convert.ToInt32(RelativeY * 23));
            }
        }
        // Splash CloseButton
        public Point SplashCloseButtonPosTl
        {
            get
            {
                return new Point(Convert.ToInt32(SplashRelativeX * 268), Convert.ToInt32(SplashRelativeY * 3));
            }
        }
        public Point SplashCloseButtonPosBr
        {
            get
            {
                return new Point(Convert.ToInt32(SplashRelativeX * 291), Convert.ToInt32(SplashRelativeY * 25));
            }
        }
        // HomeTab
        public Point MainTabHomeTl
        {
            get
            {
                return new Point(Convert.ToInt32(RelativeX * 1), Convert.ToInt32(RelativeY * 78));
            }
        }
        public Point MainTabHomeBr
        {
            get
            {
                return new Point(Convert.ToInt32(RelativeX * 129), Convert.ToInt32(RelativeY * 152));
            }
        }
        // ScanTab
        public Point MainTabScanTl
        {
            get
            {
                return new Point(Convert.ToInt32(RelativeX * 1), Convert.ToInt32(RelativeY * 153));
            }
        }
        public Point MainTabScanBr
        {
            get
            {
                return new Point(Convert.ToInt32(RelativeX * 129), Convert.ToInt32(RelativeY * 227));
            }
        }
        // DefragTab
        public Point MainTabDefragTl
        {
            get
            {
                return new Point(Convert.ToInt32(RelativeX * 1), Convert.ToInt32(RelativeY * 228));
            }
        }
        public Point MainTabDefragBr
        {
            get
            {
                return new Point(Convert.ToInt32(RelativeX * 129), Convert.ToInt32(RelativeY * 300));
            }
        }
        // BackupTab
        public Point MainTabBackupTl
        {
            get
            {
                return new Point(Convert.ToInt32(RelativeX * 1), Convert.ToInt32(RelativeY * 301));
            }
        }
        public Point MainTabBackupBr
        {
            get
            {
                return new Point(Convert.ToInt32(RelativeX * 129), Convert.ToInt32(RelativeY * 375));
            }
        }
        // SettingsTab
        public Point MainTabSettingsTl
        {
            get
            {
                return new Point(Convert.ToInt32(RelativeX * 1), Convert.ToInt32(RelativeY * 376));
            }
        }
        public Point MainTabSettingsBr
        {
            get
            {
                return new Point(Convert.ToInt32(RelativeX * 129), Convert.ToInt32(RelativeY * 450));
            }
        }
        // RegisterTab
        public Point MainTabRegisterTl
        {
            get
            {
                return new Point(Convert.ToInt32(RelativeX * 1), Convert.ToInt32(RelativeY * 451));
            }
        }
        public Point MainTabRegisterBr
        {
            get
            {
                return new Point(Convert.ToInt32(RelativeX * 129), Convert.ToInt32(RelativeY * 524));
            }
        }
        // SETTINGS TABS
        // General
        public static Point SettingsTabGeneralTl
        {
            // The settings tab areas are fixed pixels and do not scale with the window.
            get
            {
                return new Point(18, 155);
            }
        }
        public static Point SettingsTabGeneralBr
        {
            get
            {
                return new Point(176, 187);
            }
        }
        // Log
        public static Point SettingsTabLogTl
        {
            get
            {
                return new Point(184, 155);
            }
        }
        public static Point SettingsTabLogBr
        {
            get
            {
                return new Point(343, 187);
            }
        }
        // Scheduler
        public static Point SettingsTabSchedulerTl
        {
            get
            {
                return new Point(350, 155);
            }
        }
        public static Point SettingsTabSchedulerBr
        {
            get
            {
                return new Point(508, 187);
            }
        }
        // END SETTINGS

        // Label ID
        public static int LabelId
        {
            get
            {
                return 5;
            }
        }
        // Master ID
        public static int MasterId
        {
            get
            {
                return 1;
            }
        }
        // Midle Tabs Selected Color
        public static Color MidTabsColorSelected
        {
            get
            {
                return Color.FromArgb(49, 102, 152);
            }
        }

        public static Color MidTabsColor
        {
            get
            {
                return Color.FromArgb(118, 165, 211);
            }
        }
        // HOME TAB SETTINGS COLORS - selected and non selected
        public static Color SettingsTabsColorSelected
        {
            get
            {
                return Color.FromArgb(49, 102, 152);
            }
        }
        public static Color SettingsTabsColor
        {
            get
            {
                return Color.FromArgb(118, 165, 211);
            }
        }
    }

    public class Logger
    {
        public string FilePath { get; set; }

        public Logger(string path)
        {
            FilePath = path;
        }

        /// <summary>
        /// Field separator in the clean-records file; it must not occur inside registry keys, file
        /// paths or values or records will split wrongly.
        /// </summary>
        public static string DelimitRecLog = "#DPXiaTfT15K63AIf#";

        public void WriteLine(string message)
        {
            WriteLine(null, message);
        }

        public void WriteLine(string source, string message)
        {
            try
            {
                using (StreamWriter sw = File.AppendText(FilePath))
                {
                    if (source != null)
                        sw.WriteLine("{0} {1}", source, message);
                    else
                        sw.WriteLine("{0}", message);
                }
            }
            catch { }
        }

        private static string PutanjaDoFajlaErrorLoga()
        {
            return DocumentsFolder + "\\" + "ErrorLog.txt";
        }

        public static string PutanjaDoFajlaOciscenihStavki { get { return DocumentsFolder + "\\" + @"OciscenaStavkaPrecicaciRegistry.txt"; } }

        /// <summary>
        /// The per-product folder under My Documents is created on first use; every log path
        /// depends on it, so a failure here throws rather than returning a path.
        /// </summary>
        public static string DocumentsFolder
        {
            get
            {
                var path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + LabelSetup.LabelNameNoSpace;
                if (Directory.Exists(path))
                {
                    return path;
                }
                Directory.CreateDirectory(path);
                if (Directory.Exists(path))
                {
                    return path;
                }
                throw new Exception("Could not create dir");
            }
        }

        /// <summary>
        /// placement -1 writes a header with date and time, 1 writes a closing entry, anything else
        /// writes msg with the time. msg is only written in that last case. Errors are swallowed so
        /// logging never breaks the caller.
        /// </summary>
        public static void WriteErrorLog(string msg, int placement)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(PutanjaDoFajlaErrorLoga(), true))
                {
                    if (placement == -1)
                    {
                        sw.WriteLine(Environment.NewLine);
                        sw.WriteLine("Type: Error | Date {0} | Time {1}", DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString());
                        sw.WriteLine(@"-----------------------------------------------------------------------------------------------------------------------------");
                    }
                    else if (placement == 1)
                    {
                        sw.WriteLine(@"Log out.");
                        sw.WriteLine("{0} {1}", DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString());
                        sw.WriteLine(Environment.NewLine);
                    }
                    else
                    {
                        sw.WriteLine(string.Format("{0} Exception caught: {1}", DateTime.Now.ToShortTimeString(), msg));
                    }
                }
            }
            catch { }
        }

        public static void WriteErrorLog(string msg)
        {
            WriteErrorLog(msg, 0);
        }

        /// <summary>
        /// Appends one record: date, type and path always, then subKey and value only when
        /// non-empty, each split by DelimitRecLog. Missing or empty baseKeyOrFile writes nothing.
        /// Unlike the other writers, write errors are not caught here.
        /// </summary>
        public static void FajlOciscenihStavki(int type, string baseKeyOrFile, string subKey, string value)
        {
            if (string.IsNullOrEmpty(baseKeyOrFile))
            {
                return;
            }
            using (var sw = new StreamWriter(PutanjaDoFajlaOciscenihStavki, true))
            {
                var sb = new System.Text.StringBuilder();
                // Day, month and year are unpadded and in this order; RecreateCleanRecords parses
                // exactly this shape, so change both together.
                sb.Append(string.Format(@"{0}_{1}_{2}", DateTime.Now.Day, DateTime.Now.Month, DateTime.Now.Year));
                sb.Append(DelimitRecLog);
                sb.Append(type);
                sb.Append(DelimitRecLog);
                sb.Append(baseKeyOrFile);
                if (string.IsNullOrEmpty(subKey) != true)
                {
                    sb.Append(DelimitRecLog);
                    sb.Append(subKey);
                }
                if (string.IsNullOrEmpty(value) != true)
                {
                    sb.Append(DelimitRecLog);
                    sb.Append(value);
                }
                sw.WriteLine(sb);
            }

        }

        public void WriteLog(string message)
        {
            // FilePath must be set before calling; a null path throws here rather than being
            // caught below.
            if (FilePath.Length == 0)
            {
                return;
            }
            try
            {
                using (StreamWriter sw = File.AppendText(FilePath))
                {
                    sw.Write("\r\nRecord: ");
                    sw.WriteLine("{0} {1}", DateTime.Now.ToLongTimeString(), DateTime.Now.ToLongDateString());
                    sw.WriteLine("--------------");
                    sw.WriteLine("{0}", message);
                    sw.WriteLine("--------------");
                    sw.Flush();
                    sw.Close();
                }
            }
            catch { }
        }

        /// <summary>
        /// Lines are joined with no separator, so line breaks in the log are lost in the returned
        /// text. On a read error whatever was read so far is returned.
        /// </summary>
        public string FetchLog()
        {
            StreamReader sr;
            string line = string.Empty;
            string retLog = string.Empty;
            if (FilePath.Length == 0)
            {
                return line;
            }
            try
            {
                sr = File.OpenText(FilePath);
                while ((line = sr.ReadLine()) != null)
                {
                    retLog += line;
                }
                sr.Close();
            }
            catch { }
            return retLog;

        }

        /// <summary>
        /// Errors such as a locked file are ignored; a missing file is not an error for
        /// File.Delete.
        /// </summary>
        public static void DeleteLog(string path)
        {
            try
            {
                System.IO.File.Delete(path);
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Drops clean-record lines dated five or more days before today by copying newer lines to
        /// a side file, then replacing the log with it. If the log does not exist nothing is done;
        /// any failure is swallowed, so a bad line stops the pass and leaves the old log unchanged.
        /// </summary>
        public static void RecreateCleanRecords()
        {
            var tempFile = String.Format(@"{0}_{1}", PutanjaDoFajlaOciscenihStavki, "_temp");
            if (File.Exists(PutanjaDoFajlaOciscenihStavki) != true)
            {
                return;
            }
            try
            {
                // A side file left by an earlier failed pass would otherwise get new lines
                // appended to its stale ones.
                if (File.Exists(tempFile) == true)
                {
                    File.Delete(tempFile);
                }
                DateTime daysAgo = DateTime.Today.AddDays(-5);

                using (TextReader reader = new StreamReader(PutanjaDoFajlaOciscenihStavki))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        string[] items = line.Split(new[] { DelimitRecLog }, StringSplitOptions.RemoveEmptyEntries);
                        if (items.Length < 1)
                        {
                            continue;
                        }

                        var date = items[0].Split('_');
                        // Dates are written by FajlOciscenihStavki as day_month_year, so parts are
                        // read back in reverse: "7_3_2024" gives year 2024, month 3, day 7. A line
                        // whose first field lacks three numeric parts throws here and ends the
                        // whole pass.
                        var processedDate = new DateTime(Convert.ToInt32(date[2]), Convert.ToInt32(date[1]), Convert.ToInt32(date[0]));
                        // With today the 10th, daysAgo is the 5th at midnight, so entries from the
                        // 5th and earlier go and those from the 6th on stay.
                        if (processedDate <= daysAgo)
                        {
                            continue;
                        }
                        // The side file is reopened for every kept line; if no line is kept it is
                        // never created and File.Move below throws, which the catch swallows,
                        // leaving the log unchanged.
                        using (var sw = new StreamWriter(tempFile, true))
                        {
                            sw.WriteLine(line);
                        }
                    }
                }

                // The old log is deleted before the move because File.Move in .NET Framework 4.5
                // fails when the target exists.
                File.Delete(PutanjaDoFajlaOciscenihStavki);
                File.Move(tempFile, PutanjaDoFajlaOciscenihStavki);
            }
            catch (Exception)
            {
            }
        }

    }
}
