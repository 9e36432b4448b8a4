using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using RegCleaner;
using Setup;

namespace Helper
{
    /// <summary>
    /// The free-fix limits and the errors files after a fix.
    /// </summary>
    public static partial class Common
    {
        private static readonly string[] ErrorColumns = { "_system", "_com", "_user", "_startup" };

        #region Free fix

        /// <summary>
        /// True once the free 50-error fix is used: marked in the registry, or so recorded by the
        /// back office (which also answers true when it cannot be reached).
        /// </summary>
        public static bool Is50Fixed()
        {
            return TrialFix.Key50Value > 0 || TrialFix.DatabaseOperations(true, true);
        }

        public static bool Is100Fixed()
        {
            return TrialFix.Key100Value > 0 || TrialFix.DatabaseOperations(false, true);
        }

        /// <summary>
        /// Records the use of the free 50-error fix in the registry and with the back office.
        /// </summary>
        public static void AddFix50()
        {
            TrialFix.AddToRegistry(true, 1);
            TrialFix.DatabaseOperations(true, false);
        }

        public static void AddFix100()
        {
            TrialFix.AddToRegistry(false, 1);
            TrialFix.DatabaseOperations(false, false);
        }

        #endregion Free fix

        #region Errors files

        public static void ClearAndSaveAs50Less()
        {
            RemoveFixedErrors(50);
        }

        public static void ClearAndSaveAs100Less()
        {
            RemoveFixedErrors(100);
        }

        /// <summary>
        /// After a full fix: no errors remain in either file.
        /// </summary>
        public static void ClearAndSaveAsNoErrors()
        {
            RemoveFixedErrors(int.MaxValue);
        }

        /// <summary>
        /// The error count of the last scan from the errors file, or -1 when there is none.
        /// </summary>
        internal static int SavedErrorsCount()
        {
            try
            {
                var ds = new DataSet();
                ds.ReadXml(XmlErrorsPath);
                var row = ds.Tables[0].Rows[0];
                var sum = 0;
                foreach (var column in ErrorColumns)
                {
                    sum += Convert.ToInt32(row[column]);
                }
                return sum;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Drops up to limit rows from the errors data file (all of them for int.MaxValue, else
        /// those whose registry entry the fix removed), and takes as many off the counts in the
        /// errors file, column by column, none below zero.
        /// </summary>
        private static void RemoveFixedErrors(int limit)
        {
            var removed = limit;
            if (File.Exists(XmlErrorsDataPath))
            {
                try
                {
                    var dt = new DataTable();
                    dt.ReadXml(XmlErrorsDataPath);
                    var fixedRows = new List<DataRow>();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (fixedRows.Count >= limit)
                        {
                            break;
                        }
                        var key = new BadRegistryKey("", row["basekey"].ToString(), row["subkey"].ToString(), row["value"].ToString());
                        if (limit == int.MaxValue || !xmlRegistry.Exists(key))
                        {
                            fixedRows.Add(row);
                        }
                    }
                    foreach (var row in fixedRows)
                    {
                        dt.Rows.Remove(row);
                    }
                    dt.WriteXml(XmlErrorsDataPath, XmlWriteMode.WriteSchema);
                    removed = limit == int.MaxValue ? limit : fixedRows.Count;
                }
                catch (Exception ex)
                {
                    WriteLog("ClearAndSave", ex.Message);
                    DeleteErrorsDataFile();
                }
            }

            if (!File.Exists(XmlErrorsPath))
            {
                return;
            }
            try
            {
                var ds = new DataSet();
                ds.ReadXml(XmlErrorsPath);
                var first = ds.Tables[0].Rows[0];
                foreach (var column in ErrorColumns)
                {
                    var count = Convert.ToInt32(first[column]);
                    var taken = Math.Min(count, removed);
                    first[column] = count - taken;
                    removed -= taken;
                }
                ds.WriteXml(XmlErrorsPath, XmlWriteMode.WriteSchema);
            }
            catch (Exception ex)
            {
                WriteLog("ClearAndSave", ex.Message);
                DeleteErrorsFile();
            }
        }

        #endregion Errors files
    }
}
