using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Helper;
using Microsoft.Win32;
using Setup;

namespace RegCleaner
{
    /// <summary>
    /// Backs the bad registry entries up to an XML file, then deletes them from the registry.
    /// </summary>
    public class xmlRegistry
    {
        public delegate void KeyDeletedHandler(int count);

        /// <summary>
        /// Raised after each entry is removed, with the number removed so far.
        /// </summary>
        public event KeyDeletedHandler OnKeyDeleted;

        /// <summary>
        /// Saves every checked entry (a key with its values and subkeys, or one named value) to
        /// backupFile, then deletes them one by one. With fix100 true it stops after 100 entries,
        /// else with fix50 true after 50. Nothing is deleted when the backup cannot be written, and
        /// that error is thrown on to the caller.
        /// </summary>
        public void deleteAsXml(BadRegKeyArray keys, string backupFile, bool? fix50, bool? fix100)
        {
            var limit = fix100 == true ? 100 : fix50 == true ? 50 : int.MaxValue;
            try
            {
                SaveAsXml(keys, backupFile);
            }
            catch (Exception ex)
            {
                Common.WriteLog("xmlRegistry", ex.Message);
                throw;
            }

            var count = 0;
            foreach (BadRegistryKey key in keys)
            {
                if (count >= limit)
                {
                    break;
                }
                if (key.Checked != CheckState.Checked || !Delete(key))
                {
                    continue;
                }
                count++;
                try
                {
                    var type = string.IsNullOrEmpty(key.ValueName) ? Common.TipOcisceneStavke.RegistryKey : Common.TipOcisceneStavke.RegistryValue;
                    Logger.FajlOciscenihStavki((int)type, key.BaseRegKey, key.SubRegKey, key.ValueName);
                }
                catch (Exception ex)
                {
                    Common.WriteLog("xmlRegistry", ex.Message);
                }
                OnKeyDeleted?.Invoke(count);
            }
            Logger.RecreateCleanRecords();
        }

        #region Backup

        private static void SaveAsXml(BadRegKeyArray keys, string backupFile)
        {
            var settings = new XmlWriterSettings { Indent = true, Encoding = Encoding.UTF8 };
            using (var writer = XmlWriter.Create(backupFile, settings))
            {
                writer.WriteStartElement("RegistryBackup");
                writer.WriteAttributeString("date", DateTime.Now.ToString("s", CultureInfo.InvariantCulture));
                foreach (BadRegistryKey key in keys)
                {
                    if (key.Checked != CheckState.Checked)
                    {
                        continue;
                    }
                    writer.WriteStartElement("Entry");
                    writer.WriteAttributeString("problem", key.Problem ?? "");
                    writer.WriteAttributeString("section", key.SectionName ?? "");
                    writer.WriteAttributeString("basekey", key.BaseRegKey ?? "");
                    writer.WriteAttributeString("subkey", key.SubRegKey ?? "");
                    writer.WriteAttributeString("value", key.ValueName ?? "");
                    var path = key.RegistryKeyPath;
                    using (var regKey = OpenKey(path, false))
                    {
                        if (regKey != null)
                        {
                            WriteKey(writer, regKey, path, key.ValueName);
                        }
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes the key with only the named value, or with all its values and subkeys when
        /// valueName is empty.
        /// </summary>
        private static void WriteKey(XmlWriter writer, RegistryKey regKey, string path, string valueName)
        {
            writer.WriteStartElement("Key");
            writer.WriteAttributeString("path", path);
            if (!string.IsNullOrEmpty(valueName))
            {
                WriteValue(writer, regKey, valueName);
            }
            else
            {
                foreach (var name in regKey.GetValueNames())
                {
                    WriteValue(writer, regKey, name);
                }
                foreach (var subName in regKey.GetSubKeyNames())
                {
                    using (var sub = regKey.OpenSubKey(subName))
                    {
                        if (sub != null)
                        {
                            WriteKey(writer, sub, path + @"\" + subName, "");
                        }
                    }
                }
            }
            writer.WriteEndElement();
        }

        private static void WriteValue(XmlWriter writer, RegistryKey regKey, string name)
        {
            var data = regKey.GetValue(name, null, RegistryValueOptions.DoNotExpandEnvironmentNames);
            if (data == null)
            {
                return;
            }
            var kind = RegistryValueKind.Unknown;
            try
            {
                kind = regKey.GetValueKind(name);
            }
            catch (Exception)
            {
            }
            writer.WriteStartElement("Value");
            writer.WriteAttributeString("name", name);
            writer.WriteAttributeString("kind", kind.ToString());
            if (data is byte[] bytes)
            {
                writer.WriteString(BitConverter.ToString(bytes).Replace("-", ""));
            }
            else if (data is string[] strings)
            {
                foreach (var s in strings)
                {
                    writer.WriteElementString("String", s);
                }
            }
            else
            {
                writer.WriteString(Convert.ToString(data, CultureInfo.InvariantCulture));
            }
            writer.WriteEndElement();
        }

        #endregion Backup

        #region Registry

        /// <summary>
        /// Deletes the named value, or the whole key when no value is named. An entry that is
        /// already gone counts as removed; one that cannot be deleted is logged and does not.
        /// </summary>
        private static bool Delete(BadRegistryKey key)
        {
            try
            {
                if (!string.IsNullOrEmpty(key.ValueName))
                {
                    using (var regKey = OpenKey(key.RegistryKeyPath, true))
                    {
                        regKey?.DeleteValue(key.ValueName, false);
                    }
                    return true;
                }
                var root = RootKey(key.RegistryKeyPath, out var subPath);
                if (root == null || subPath.Length == 0)
                {
                    return false;
                }
                root.DeleteSubKeyTree(subPath, false);
                return true;
            }
            catch (Exception ex)
            {
                Common.WriteLog("xmlRegistry", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// True while the key (or its named value) is still in the registry.
        /// </summary>
        internal static bool Exists(BadRegistryKey key)
        {
            try
            {
                using (var regKey = OpenKey(key.RegistryKeyPath, false))
                {
                    if (regKey == null)
                    {
                        return false;
                    }
                    return string.IsNullOrEmpty(key.ValueName) || regKey.GetValue(key.ValueName) != null;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Opens a key from its full path ("HKEY_CURRENT_USER\Software\..."), or returns null.
        /// </summary>
        private static RegistryKey OpenKey(string path, bool writable)
        {
            var root = RootKey(path, out var subPath);
            if (root == null)
            {
                return null;
            }
            return subPath.Length == 0 ? root : root.OpenSubKey(subPath, writable);
        }

        /// <summary>
        /// Root names compare without case, since Mono gives key names back in lower case.
        /// </summary>
        private static RegistryKey RootKey(string path, out string subPath)
        {
            var trimmed = (path ?? "").Trim().Trim('\\');
            var slash = trimmed.IndexOf('\\');
            var root = slash < 0 ? trimmed : trimmed.Substring(0, slash);
            subPath = slash < 0 ? "" : trimmed.Substring(slash + 1);
            switch (root.ToUpperInvariant())
            {
                case "HKEY_CLASSES_ROOT":
                case "HKCR":
                    return Registry.ClassesRoot;
                case "HKEY_CURRENT_USER":
                case "HKCU":
                    return Registry.CurrentUser;
                case "HKEY_LOCAL_MACHINE":
                case "HKLM":
                    return Registry.LocalMachine;
                case "HKEY_USERS":
                case "HKU":
                    return Registry.Users;
                case "HKEY_CURRENT_CONFIG":
                case "HKCC":
                    return Registry.CurrentConfig;
            }
            return null;
        }

        #endregion Registry
    }
}
