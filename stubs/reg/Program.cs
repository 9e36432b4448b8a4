// A stand-in for Windows' reg.exe, written for this project: it carries the export, import, save and
// restore commands the program runs, and does their work on the registry that Mono keeps
// (Microsoft.Win32.Registry), in regedit's .reg text format (save/restore use that format too).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Win32;

namespace RegStub
{
    internal static class Program
    {
        private const string Header = "Windows Registry Editor Version 5.00";

        private static int Main(string[] args)
        {
            try
            {
                string op = args.Length > 0 ? args[0].ToLowerInvariant() : "";
                bool overwrite = args.Any(a => a.Equals("/y", StringComparison.OrdinalIgnoreCase));
                // Switches are "/y", "/reg:64" and the like; a Unix file path holds a second '/'.
                string[] rest = args.Skip(1).Where(a => !(a.StartsWith("/") && a.IndexOf('/', 1) < 0 && a.IndexOf('.') < 0)).ToArray();

                if ((op == "export" || op == "save") && rest.Length == 2)
                    Export(rest[0], rest[1], overwrite);
                else if (op == "import" && rest.Length == 1)
                    Import(rest[0]);
                else if (op == "restore" && rest.Length == 2)
                    Restore(rest[0], rest[1]);
                else
                    throw new ArgumentException("Invalid syntax. Usage: reg export|save KEY FILE [/y], reg import FILE, reg restore KEY FILE");

                Console.WriteLine("The operation completed successfully.");
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("ERROR: " + ex.Message);
                return 1;
            }
        }

        #region Keys

        private static readonly string[][] Roots =
        {
            new[] { "HKEY_LOCAL_MACHINE", "HKLM" },
            new[] { "HKEY_CURRENT_USER", "HKCU" },
            new[] { "HKEY_CLASSES_ROOT", "HKCR" },
            new[] { "HKEY_USERS", "HKU" },
            new[] { "HKEY_CURRENT_CONFIG", "HKCC" },
        };

        /// <summary>Splits "HKLM\path" into the root key and the path below it; the long name comes back in full.</summary>
        private static RegistryKey Root(string key, out string full, out string sub)
        {
            key = key.Trim().Trim('\\');
            int cut = key.IndexOf('\\');
            string root = cut < 0 ? key : key.Substring(0, cut);
            sub = cut < 0 ? "" : key.Substring(cut + 1);
            string[] names = Roots.FirstOrDefault(r => r.Any(n => n.Equals(root, StringComparison.OrdinalIgnoreCase)));
            if (names == null)
                throw new ArgumentException("Invalid key name: " + key);
            full = sub.Length == 0 ? names[0] : names[0] + "\\" + sub;
            switch (names[1])
            {
                case "HKLM": return Registry.LocalMachine;
                case "HKCU": return Registry.CurrentUser;
                case "HKCR": return Registry.ClassesRoot;
                case "HKU": return Registry.Users;
                default: return Registry.CurrentConfig;
            }
        }

        private static RegistryKey Open(string key, bool create)
        {
            RegistryKey root = Root(key, out _, out string sub);
            if (sub.Length == 0)
                return root;
            return create ? root.CreateSubKey(sub) : root.OpenSubKey(sub, true);
        }

        #endregion

        #region Export

        private static void Export(string key, string file, bool overwrite)
        {
            if (File.Exists(file) && !overwrite)
                throw new IOException("File exists: " + file);
            RegistryKey root = Root(key, out string full, out string sub);
            RegistryKey start = sub.Length == 0 ? root : root.OpenSubKey(sub);
            if (start == null)
                throw new ArgumentException("The system was unable to find the specified registry key or value.");

            StringBuilder sb = new StringBuilder(Header + "\r\n\r\n");
            WriteKey(sb, start, full);
            try
            {
                File.WriteAllText(file, sb.ToString(), new UnicodeEncoding(false, true));
            }
            catch
            {
                File.Delete(file);
                throw;
            }
        }

        private static void WriteKey(StringBuilder sb, RegistryKey key, string path)
        {
            sb.Append('[').Append(path).Append("]\r\n");
            foreach (string name in key.GetValueNames())
            {
                object data = key.GetValue(name, null, RegistryValueOptions.DoNotExpandEnvironmentNames);
                if (data == null)
                    continue;
                string line = name.Length == 0 ? "@=" : Quote(name) + "=";
                switch (key.GetValueKind(name))
                {
                    case RegistryValueKind.String:
                        line += Quote(data.ToString()); break;
                    case RegistryValueKind.DWord:
                        line += "dword:" + unchecked((uint) Convert.ToInt32(data)).ToString("x8"); break;
                    case RegistryValueKind.QWord:
                        line = Hex(line, "hex(b):", BitConverter.GetBytes(Convert.ToInt64(data))); break;
                    case RegistryValueKind.ExpandString:
                        line = Hex(line, "hex(2):", Encoding.Unicode.GetBytes(data + "\0")); break;
                    case RegistryValueKind.MultiString:
                        line = Hex(line, "hex(7):", Encoding.Unicode.GetBytes(string.Concat(((string[]) data).Select(s => s + "\0")) + "\0")); break;
                    default:
                        line = Hex(line, "hex:", data as byte[] ?? Encoding.Unicode.GetBytes(data.ToString())); break;
                }
                sb.Append(line).Append("\r\n");
            }
            sb.Append("\r\n");
            foreach (string name in key.GetSubKeyNames().OrderBy(n => n, StringComparer.OrdinalIgnoreCase))
            {
                using (RegistryKey child = key.OpenSubKey(name))
                {
                    if (child != null)
                        WriteKey(sb, child, path + "\\" + name);
                }
            }
        }

        private static string Quote(string s)
        {
            return "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }

        /// <summary>Hex bytes as regedit writes them: comma separated, lines wrapped near 80 columns with ",\".</summary>
        private static string Hex(string prefix, string type, byte[] bytes)
        {
            StringBuilder sb = new StringBuilder(prefix + type);
            int column = sb.Length;
            for (int i = 0; i < bytes.Length; i++)
            {
                sb.Append(bytes[i].ToString("x2"));
                column += 2;
                if (i < bytes.Length - 1)
                {
                    sb.Append(',');
                    column++;
                    if (column > 76)
                    {
                        sb.Append("\\\r\n  ");
                        column = 2;
                    }
                }
            }
            return sb.ToString();
        }

        #endregion

        #region Import

        private static void Restore(string key, string file)
        {
            if (!File.Exists(file))
                throw new FileNotFoundException("The system cannot find the file specified: " + file);
            using (RegistryKey target = Open(key, true))
            {
                foreach (string name in target.GetSubKeyNames())
                    target.DeleteSubKeyTree(name);
                foreach (string name in target.GetValueNames())
                    target.DeleteValue(name);
            }
            Import(file);
        }

        private static void Import(string file)
        {
            if (!File.Exists(file))
                throw new FileNotFoundException("The system cannot find the file specified: " + file);
            List<string> lines = new List<string>();
            foreach (string raw in File.ReadAllLines(file))
            {
                string line = raw.TrimEnd();
                // A hex value wrapped onto the next line ends in ",\"; the continuation is indented.
                if (lines.Count > 0 && lines[lines.Count - 1].EndsWith(",\\"))
                    lines[lines.Count - 1] = lines[lines.Count - 1].TrimEnd('\\') + line.Trim();
                else
                    lines.Add(line);
            }
            if (lines.Count == 0 || (lines[0] != Header && lines[0] != "REGEDIT4"))
                throw new InvalidDataException("The specified file is not a registry script.");

            RegistryKey current = null;
            foreach (string line in lines.Skip(1))
            {
                if (line.Length == 0 || line.StartsWith(";"))
                    continue;
                if (line.StartsWith("[-") && line.EndsWith("]"))
                {
                    current?.Close();
                    current = null;
                    RegistryKey root = Root(line.Substring(2, line.Length - 3), out _, out string sub);
                    if (sub.Length > 0)
                        root.DeleteSubKeyTree(sub, false);
                }
                else if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current?.Close();
                    current = Open(line.Substring(1, line.Length - 2), true);
                }
                else if (current != null)
                {
                    SetValue(current, line);
                }
            }
            current?.Close();
        }

        private static void SetValue(RegistryKey key, string line)
        {
            int pos = line.StartsWith("@") ? 1 : 0;
            string name = pos == 1 ? "" : ReadQuoted(line, ref pos);
            if (pos >= line.Length || line[pos] != '=')
                throw new InvalidDataException("Bad value line: " + line);
            string data = line.Substring(pos + 1).Trim();

            if (data == "-")
                key.DeleteValue(name, false);
            else if (data.StartsWith("\""))
            {
                pos = pos + 1 + line.Substring(pos + 1).IndexOf('"');
                key.SetValue(name, ReadQuoted(line, ref pos), RegistryValueKind.String);
            }
            else if (data.StartsWith("dword:", StringComparison.OrdinalIgnoreCase))
                key.SetValue(name, unchecked((int) uint.Parse(data.Substring(6), NumberStyles.HexNumber)), RegistryValueKind.DWord);
            else if (data.StartsWith("hex", StringComparison.OrdinalIgnoreCase))
            {
                int colon = data.IndexOf(':');
                string type = data.Substring(0, colon).ToLowerInvariant();
                byte[] bytes = data.Substring(colon + 1).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(b => byte.Parse(b.Trim(), NumberStyles.HexNumber)).ToArray();
                string text = Encoding.Unicode.GetString(bytes);
                if (type == "hex(b)")
                    key.SetValue(name, BitConverter.ToInt64(bytes.Concat(new byte[8]).ToArray(), 0), RegistryValueKind.QWord);
                else if (type == "hex(2)")
                    key.SetValue(name, text.TrimEnd('\0'), RegistryValueKind.ExpandString);
                else if (type == "hex(7)")
                {
                    // Each string ends in a null and the list in one more.
                    string body = text.EndsWith("\0") ? text.Substring(0, text.Length - 1) : text;
                    string[] parts = body.Length == 0 ? new string[0] : body.Split('\0');
                    key.SetValue(name, body.EndsWith("\0") ? parts.Take(parts.Length - 1).ToArray() : parts, RegistryValueKind.MultiString);
                }
                else
                    key.SetValue(name, bytes, RegistryValueKind.Binary);
            }
            else
                throw new InvalidDataException("Bad value data: " + line);
        }

        /// <summary>Reads a "..." string starting at pos, undoing \\ and \" escapes; pos ends just past the closing quote.</summary>
        private static string ReadQuoted(string line, ref int pos)
        {
            if (pos >= line.Length || line[pos] != '"')
                throw new InvalidDataException("Bad value line: " + line);
            StringBuilder sb = new StringBuilder();
            for (pos++; pos < line.Length; pos++)
            {
                char c = line[pos];
                if (c == '\\' && pos + 1 < line.Length)
                    sb.Append(line[++pos]);
                else if (c == '"')
                {
                    pos++;
                    return sb.ToString();
                }
                else
                    sb.Append(c);
            }
            throw new InvalidDataException("Unterminated string: " + line);
        }

        #endregion
    }
}
