/*
 * Looks for COM and ActiveX registry entries that point at things that no longer exist, and for a
 * few Explorer and Internet Explorer entries of the same kind. Scan visits the CLSID, class and
 * AppID roots under HKCR, HKLM\SOFTWARE\Classes and HKCU\SOFTWARE\Classes, adds the Wow6432Node
 * views on a 64-bit OS, then runs the Explorer checks. Each finding goes out through
 * OnStoreInvalidKey as a problem text, a key path and a value name, and progress goes through
 * OnCurrentScannedObject. The clsidExists, progIDExists, appidExists and appExists helpers reopen
 * their roots on every call and close them before returning. The Scan* methods close the key they
 * are given, so each call needs a freshly opened key.
 */
using System.Collections.Generic;
using System.Security;
using Microsoft.Win32.TaskScheduler;
using System.Drawing;
using System.Threading;
using Helper;
using RegCleaner.Translation;

namespace RegCleaner
{
    public class ActivexComObjects : ScannerBase
    {
        /// <summary>
        /// Receives the text of the item being examined, usually a full key path, so a listener can
        /// show progress.
        /// </summary>
        public delegate void CurrentScannedObject(string path);

        /// <summary>
        /// Raised directly without a null check, so a handler must be attached before Scan runs or
        /// the first scanned key throws.
        /// </summary>
        public event CurrentScannedObject OnCurrentScannedObject;

        /// <summary>
        /// The value name is empty when the whole key is the finding, and names a single value when
        /// only that value is at fault.
        /// </summary>
        public delegate bool StoreInvalidKey(string problem, string regPath, string valueName);

        public event StoreInvalidKey OnStoreInvalidKey;

        public override string ScannerName
        {
            // Localized display name. ScannerNameEng returns the fixed English text regardless of
            // UI language.
            get { return Strings.ActivexComObjects_ScannerName_ActiveX___Com; }
        }

        public override string ScannerNameEng
        {
            get { return "ActiveX - Com"; }
        }

        /// <summary>
        /// The roots are visited in a fixed order: CLSIDs, then classes and ProgIDs, then AppIDs,
        /// then Explorer data. A SecurityException anywhere ends the whole scan quietly, so the
        /// remaining roots are skipped, but findings already reported stay reported.
        /// </summary>
        public override void Scan()
        {
            try
            {
                //Scan HKCR
                ScanCLSIDSubKey(Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"CLSID"));
                // OpenSubKey returns null for a missing root, and every Scan* method returns at
                // once on null, so absent roots are skipped instead of failing.
                ScanCLSIDSubKey(Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Classes\CLSID"));
                ScanCLSIDSubKey(Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Classes\CLSID"));
                // On a 64-bit OS the 32-bit registrations live in separate Wow6432Node views, so
                // the same three roots are scanned a second time there.
                if (Helper.Common.Is64BitOS)
                {
                    ScanCLSIDSubKey(Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"Wow6432Node\CLSID"));
                    ScanCLSIDSubKey(Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Classes\CLSID"));
                    ScanCLSIDSubKey(Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Wow6432Node\Classes\CLSID"));
                }
                //Scan HKCR prog ids
                ScanClasses(Microsoft.Win32.Registry.ClassesRoot);
                ScanClasses(Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Classes"));
                ScanClasses(Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Classes"));
                if (Helper.Common.Is64BitOS)
                {
                    ScanClasses(Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"Wow6432Node"));
                    ScanClasses(Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Classes"));
                    ScanClasses(Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Wow6432Node\Classes"));
                }
                //Scan HKCR AppId's
                ScanAppIds(Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"AppID"));
                ScanAppIds(Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Classes\AppID"));
                ScanAppIds(Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Classes\AppID"));
                if (Helper.Common.Is64BitOS)
                {
                    ScanAppIds(Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"Wow6432Node\AppID"));
                    ScanAppIds(Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\AppID"));
                    ScanAppIds(Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Wow6432Node\AppID"));
                }
                //Scan HKLM for IE toolbars, explorer bars, explorer file extensions
                ScanExplorer();
            }
            catch (SecurityException)
            {
                //This happens in Vista when explorer is opened as normal user and trying to access 
                //HCR without elevation
                return;
            }
        }

        /// <summary>
        /// For each CLSID subkey, four entries are checked: the AppID value, the DefaultIcon
        /// default value, and the default values of InprocServer and InprocServer32. A null regKey
        /// means the root is absent and nothing happens. The passed key is closed at the end, so
        /// callers must not use it afterwards.
        /// </summary>
        private void ScanCLSIDSubKey(Microsoft.Win32.RegistryKey regKey)
        {
            //Client Class hive
            if (regKey == null)
                return;

            BaseFrm.LogLine("Scanning " + regKey.Name + " for invalid CLSID's");

            foreach (string subKeyString in regKey.GetSubKeyNames())
            {
                // Sleeps 2 ms per CLSID, so the loop never runs faster than that; with 10,000
                // CLSIDs this alone adds at least 20 seconds.
                Thread.Sleep(2);
                Microsoft.Win32.RegistryKey clsidKey = regKey.OpenSubKey(subKeyString);
                // A subkey deleted between GetSubKeyNames and OpenSubKey comes back as null and is
                // skipped.
                if (clsidKey == null) continue;
                //progress bar stuff
                OnCurrentScannedObject(clsidKey.ToString());

                //AppId
                string appid = clsidKey.GetValue(@"AppID") as string;
                // An absent or empty AppID value is not a finding. Only a non-empty value that
                // appidExists cannot find under any AppID root is reported.
                if (!string.IsNullOrEmpty(appid) &&
                    !appidExists(appid))
                {
                    // The value name "AppID" points the finding at that one value instead of at
                    // the whole CLSID key.
                    OnStoreInvalidKey(Strings.ActivexComObjects_ScanCLSIDSubKey_MissingAppId, clsidKey.ToString(), "AppID");
                }
        
                //DefaultIcon
                using (Microsoft.Win32.RegistryKey defKey = clsidKey.OpenSubKey(@"DefaultIcon"))
                {
                    if (defKey != null)
                    {
                        string icon = defKey.GetValue("") as string;
                        if (!string.IsNullOrEmpty(icon))
                        {
                            // The icon is reported only when IconExists fails and the icon text is
                            // not on the exclusion list. Both checks receive the same
                            // Local.Exclusions.
                            if (!Helper.Common.IconExists(icon, Local.Exclusions, Local.SkipRemovable))
                            {
                                if (!Helper.Common.IsOnIgnoreList(icon, Local.Exclusions))
                                {
                                    // The reported path is built by formatting the CLSID key's
                                    // text into a resource string, and the value name is empty.
                                    OnStoreInvalidKey(Strings.ActivexComObjects_ScanCLSIDSubKey_Invalid_file,
                                                      string.Format(Strings.ActivexComObjects_ScanCLSIDSubKey__0__DefaultIcon, clsidKey),
                                                      "");
                                }
                            }
                        }
                    }
                }

                //InprocServer
                Microsoft.Win32.RegistryKey inProcKey = clsidKey.OpenSubKey(@"InprocServer");
                // This subkey is closed by hand rather than by a using block, because the same
                // variable is reused for InprocServer32 below.
                if (inProcKey != null)
                {
                    string file = inProcKey.GetValue("") as string;
                    if (!string.IsNullOrEmpty(file))
                    {
                        if (!Helper.Common.FileExists(file, Local.Exclusions, Local.SkipRemovable))
                        {
                            OnStoreInvalidKey(Strings.ActivexComObjects_ScanCLSIDSubKey_Invalid_InProcServer,
                                              inProcKey.ToString(),
                                              "");
                        }
                    }
                    // Closed before the variable is overwritten; otherwise the InprocServer handle
                    // would stay open.
                    inProcKey.Close();
                }

                //InprocServer32
                inProcKey = clsidKey.OpenSubKey(@"InprocServer32");
                if (inProcKey != null)
                {
                    string file = inProcKey.GetValue("") as string;
                    if (!string.IsNullOrEmpty(file))
                    {
                        if (!Helper.Common.FileExists(file, Local.Exclusions, Local.SkipRemovable))
                        {
                            OnStoreInvalidKey(Strings.ActivexComObjects_ScanCLSIDSubKey_Invalid_InProcServer32,
                                              inProcKey.ToString(),
                                              "");
                        }
                    }
                    inProcKey.Close();
                }
                // Each CLSID key is closed per iteration, so handles do not pile up over thousands
                // of subkeys.
                clsidKey.Close();
            }
            regKey.Close();
        }

        /// <summary>
        /// Each AppID subkey may carry its own AppID value referring to another AppID. When that
        /// value is non-empty and appidExists finds no match in any AppID root, the subkey is
        /// reported. A null regKey returns at once, and the passed key is closed at the end.
        /// </summary>
        private void ScanAppIds(Microsoft.Win32.RegistryKey regKey)
        {
            //AppIds hive
            if (regKey == null) return;
            BaseFrm.LogLine("Scanning " + regKey.Name + " for invalid AppID's");

            foreach (string subKeyString in regKey.GetSubKeyNames())
            {
                using (Microsoft.Win32.RegistryKey subKey = regKey.OpenSubKey(subKeyString))
                {
                    if (subKey != null)
                    {
                        // This method sends progress before the existence check, just as
                        // ScanCLSIDSubKey does.
                        OnCurrentScannedObject(subKey.ToString());

                        string appid = subKey.GetValue(@"AppID") as string;
                        if (!string.IsNullOrEmpty(appid) &&
                            !appidExists(appid))
                        {
                            OnStoreInvalidKey(Strings.ActivexComObjects_ScanAppIds_Missing_AppID, subKey.ToString(), "");
                        }
                    }
                }
            }
            regKey.Close();
        }

        /// <summary>
        /// Subkey names starting with '.' are treated as file extensions whose default value must
        /// name an existing ProgID. All other names are treated as ProgIDs whose DefaultIcon must
        /// exist and whose CLSID subkey must name a registered CLSID. Both kinds are then reported
        /// if the key is completely empty. The passed key is closed at the end.
        /// </summary>
        private void ScanClasses(Microsoft.Win32.RegistryKey regKey)
        {
            //Client Class hive
            if (regKey == null) return;
            BaseFrm.LogLine("Scanning " + regKey.Name + " for invalid Classes");

            foreach (string subKeyString in regKey.GetSubKeyNames())
            {
                // Progress reports the parent root's name, not the current subkey, so a listener
                // sees the same text for the whole loop.
                OnCurrentScannedObject(regKey.Name);

                // The "*" key is skipped before every check, including the empty-key test below.
                if (subKeyString == "*")
                {
                    continue;
                }
                //is Prog Id or not?
                if (subKeyString[0] == '.')
                {
                    using (Microsoft.Win32.RegistryKey ext = regKey.OpenSubKey(subKeyString))
                    {
                        if (ext != null)
                        {
                            // The extension's default value holds the ProgID it maps to. For
                            // example, ".abc" with default "Abc.File" is valid only if some class
                            // root has an "Abc.File" key that is not excluded.
                            string progid = ext.GetValue("") as string;
                            if (!string.IsNullOrEmpty(progid) &&
                                !progIDExists(progid))
                            {
                                OnStoreInvalidKey(Strings.ActivexComObjects_ScanClasses_Missing_ProgID, ext.ToString(), "");
                            }
                        }
                    }
                }
                else
                {
                    // The DefaultIcon path is built by formatting the ProgID name into the same
                    // resource string that ScanCLSIDSubKey uses, and is opened relative to regKey.
                    using (Microsoft.Win32.RegistryKey defaultIcon = regKey.OpenSubKey(string.Format(Strings.ActivexComObjects_ScanCLSIDSubKey__0__DefaultIcon, subKeyString)))
                    {
                        if (defaultIcon != null)
                        {
                            string icon = defaultIcon.GetValue("") as string;
                            if (!string.IsNullOrEmpty(icon))
                            {
                                if (!Helper.Common.IconExists(icon, Local.Exclusions, Local.SkipRemovable))
                                {
                                    if (!Helper.Common.IsOnIgnoreList(icon, Local.Exclusions))
                                    {
                                        OnStoreInvalidKey(Strings.ActivexComObjects_ScanCLSIDSubKey_Invalid_file,
                                                        defaultIcon.Name,
                                                        "");
                                    }
                                }
                            }
                        }
                    }

                    // For a ProgID "Abc.File" this opens "Abc.File\CLSID" under regKey; its
                    // default value is the CLSID to look up.
                    using (Microsoft.Win32.RegistryKey progIdClsId = regKey.OpenSubKey(string.Format(@"{0}\CLSID", subKeyString)))
                    {
                        if (progIdClsId != null)
                        {
                            string clsid = progIdClsId.GetValue("") as string;
                            if (!string.IsNullOrEmpty(clsid) &&
                                !clsidExists(clsid))
                            {
                                // Unlike the other findings, this one reports the root's name with
                                // the ProgID name as the value name, not the CLSID subkey's path.
                                OnStoreInvalidKey(Strings.ActivexComObjects_ScanClasses_Missing_CLSID, regKey.Name, subKeyString);
                            }
                        }
                    }
                }

                // Runs for both extensions and ProgIDs. A key with zero values and zero subkeys is
                // reported; for example, an ".xyz" key that holds nothing at all.
                using (Microsoft.Win32.RegistryKey progid = regKey.OpenSubKey(subKeyString))
                {
                    //does an empty file type exist?
                    if (progid != null &&
                        progid.ValueCount <= 0 &&
                        progid.SubKeyCount <= 0)
                    {
                        OnStoreInvalidKey(Strings.ActivexComObjects_ScanClasses_Invalid_ProgID_file_ext, progid.Name, "");
                    }
                }
            }
            regKey.Close();
        }

        /// <summary>
        /// Checks four areas in turn: browser helper objects and IE toolbars under HKLM, IE
        /// extensions under HKLM, and per-user Explorer file extensions under HKCU. Each area has
        /// its own using block, so a missing key only skips that area.
        /// </summary>
        private void ScanExplorer()
        {
            //this is client class data
            using (Microsoft.Win32.RegistryKey bhoKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\explorer\Browser Helper Objects"))
            {
                BaseFrm.LogLine("Checking for invalid browser helper objects");

                if (bhoKey != null)
                {
                    Microsoft.Win32.RegistryKey clsid = null;
                    // Each subkey name of this key is itself a CLSID, so the name is passed
                    // straight to clsidExists.
                    foreach (string subKeyString in bhoKey.GetSubKeyNames())
                    {
                        if ((clsid = bhoKey.OpenSubKey(subKeyString)) != null)
                        {
                            OnCurrentScannedObject(clsid.ToString());

                            if (!clsidExists(subKeyString))
                            {
                                OnStoreInvalidKey(Strings.ActivexComObjects_ScanClasses_Missing_CLSID, clsid.ToString(), "");
                            }
                            // Closed inside the loop because the same variable is reassigned on
                            // the next iteration.
                            clsid.Close();
                        }
                    }
                }
            }

            //Toolbars
            using (Microsoft.Win32.RegistryKey ieToolbar = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer\Toolbar"))
            {
                BaseFrm.LogLine("Checking for invalid explorer toolbars");
                if (ieToolbar != null)
                {
                    // Toolbars are stored as value names, each a CLSID, so a finding names the
                    // value and leaves the rest of the Toolbar key alone.
                    foreach (string toolbarClsid in ieToolbar.GetValueNames())
                    {
                        OnCurrentScannedObject("CLSID: " + toolbarClsid);

                        // A toolbar counts as valid only when one of the CLSID roots has an
                        // in-process server file that exists; a bare CLSID key is not enough.
                        if (!IEToolbarIsValid(toolbarClsid))
                        {
                            OnStoreInvalidKey("Invalid toolbar",
                                              ieToolbar.ToString(),
                                              toolbarClsid);
                        }
                    }
                }
            }


            //Explorer Extensions
            using (Microsoft.Win32.RegistryKey extensions = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer\Extensions"))
            {
                Microsoft.Win32.RegistryKey extension = null;
                BaseFrm.LogLine("Checking for invalid explorer extensions");
                if (extensions != null)
                {
                    foreach (string subKeyString in extensions.GetSubKeyNames())
                    {
                        // Each extension key is opened, checked by ValidateExplorerExt, and closed
                        // in the same iteration.
                        if ((extension = extensions.OpenSubKey(subKeyString)) != null)
                        {
                            OnCurrentScannedObject(extension.ToString());
                            ValidateExplorerExt(extension);
                            extension.Close();
                        }
                    }
                }
            }

            //Explorer file extensions
            using (Microsoft.Win32.RegistryKey fileExts = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts"))
            {
                Microsoft.Win32.RegistryKey fileext = null;
                BaseFrm.LogLine("Checking for invalid explorer file extensions");
                if (fileExts != null)
                {
                    foreach (string subKeyString in fileExts.GetSubKeyNames())
                    {
                        // Only names starting with '.' are validated. Other subkeys are opened
                        // only so they can be closed again.
                        if ((fileext = fileExts.OpenSubKey(subKeyString)) != null && subKeyString[0] == '.')
                        {
                            OnCurrentScannedObject(fileext.ToString());
                            ValidateFileExt(fileext);
                        }
                        // fileext holds the key opened in this iteration, or null when OpenSubKey
                        // failed, so each opened key is closed exactly once.
                        if (fileext != null)
                            fileext.Close();
                    }
                }
            }
        }

        /// <summary>
        /// An extension is kept when any value name under OpenWithProgids is an existing ProgID, or
        /// when any OpenWithList entry names an application registered under an Applications root.
        /// When neither holds, it is reported. A UserChoice subkey ends the check at once, and the
        /// extension is never reported.
        /// </summary>
        private void ValidateFileExt(Microsoft.Win32.RegistryKey regKey)
        {
            bool progIdOk = false;
            bool appOk = false;

            //If user choice exists file is just ignored by explorer
            using (Microsoft.Win32.RegistryKey userChoice = regKey.OpenSubKey(@"UserChoice"))
                if (userChoice != null) return;

            using (Microsoft.Win32.RegistryKey openWithProgids = regKey.OpenSubKey(@"OpenWithProgids"))
            {
                if (openWithProgids != null)
                {
                    // Every name is checked even after a match, but the result is an OR, so a
                    // single existing ProgID is enough.
                    foreach (string progIdName in openWithProgids.GetValueNames())
                    {
                        if (progIDExists(progIdName))
                        {
                            progIdOk = true;
                        }
                    }
                }
            }

            //OpenWithList is the grey list of programs that should get
            //reconfigured when uninstalling the app. All other progids
            //overrule this
            using (Microsoft.Win32.RegistryKey openWithList = regKey.OpenSubKey(@"OpenWithList"))
            {
                if (openWithList != null)
                {
                    string app = null;
                    foreach (string appName in openWithList.GetValueNames())
                    {
                        // MRUList holds the order of the other entries, not an application name,
                        // so it is not looked up.
                        if (appName == "MRUList") continue;

                        // A non-string value yields null. appExists then throws inside its try
                        // when it opens that name, and returns false.
                        app = openWithList.GetValue(appName) as string;
                        if (appExists(app))
                        {
                            appOk = true;
                        }
                    }
                }
                // This test sits inside the OpenWithList block but still runs when that key is
                // null. So an extension with neither OpenWithProgids nor OpenWithList, for example
                // one holding only an unrelated subkey, is reported.
                if (!progIdOk && !appOk)
                {
                    OnStoreInvalidKey(Strings.ActivexComObjects_ValidateFileExt_Invalid_file_extension, regKey.ToString(),
                                        "");
                }
            }
        }

        /// <summary>
        /// Checks five values of one IE extension key: HotIcon and Icon must be existing icons,
        /// Exec and Script must be existing files, and ClsidExtension must be a registered CLSID.
        /// Each problem names its value. A SecurityException stops the remaining checks for this
        /// key only; it is logged, and the caller carries on with the next extension.
        /// </summary>
        private void ValidateExplorerExt(Microsoft.Win32.RegistryKey regKey)
        {
            try
            {
                //Hot icon
                string hoticon = regKey.GetValue("HotIcon") as string;
                if (!string.IsNullOrEmpty(hoticon))
                {
                    if (!Helper.Common.IconExists(hoticon, Exclusion, SkipRemovable))
                    {
                        OnStoreInvalidKey(Strings.ActivexComObjects_ScanCLSIDSubKey_Invalid_file, regKey.ToString(), "HotIcon");
                    }
                }

                //Icon
                string icon = regKey.GetValue("Icon") as string;
                if (!string.IsNullOrEmpty(icon))
                {
                    if (!Helper.Common.IconExists(icon, Exclusion, SkipRemovable))
                    {
                        OnStoreInvalidKey(Strings.ActivexComObjects_ScanCLSIDSubKey_Invalid_file, regKey.ToString(), "Icon");
                    }
                }

                //ClsidExtension
                string clsidex = regKey.GetValue("ClsidExtension") as string;
                if (!string.IsNullOrEmpty(clsidex) && !clsidExists(clsidex))
                {
                    OnStoreInvalidKey(Strings.ActivexComObjects_ScanClasses_Missing_CLSID, regKey.ToString(), "ClsidExtension");
                }

                //Exec
                string exec = regKey.GetValue("Exec") as string;
                if (!string.IsNullOrEmpty(exec))
                {
                    if (!Helper.Common.FileExists(exec, Exclusion, SkipRemovable))
                    {
                        OnStoreInvalidKey(Strings.ActivexComObjects_ScanCLSIDSubKey_Invalid_file, regKey.ToString(), "Exec");
                    }
                }

                //Script
                string script = regKey.GetValue("Script") as string;
                if (!string.IsNullOrEmpty(script))
                {
                    if (!Helper.Common.FileExists(script, Exclusion, SkipRemovable))
                    {
                        OnStoreInvalidKey(Strings.ActivexComObjects_ScanCLSIDSubKey_Invalid_file, regKey.ToString(), "Script");
                    }
                }
            }
            catch (SecurityException se)
            {
                BaseFrm.LogEntry(se.Message);
            }
        }

        /// <summary>
        /// True when InprocServer or InprocServer32 has a default value naming an existing file. A
        /// null key, a missing subkey or an empty value counts as no server. The key is closed here.
        /// </summary>
        private bool InprocServerExists(Microsoft.Win32.RegistryKey regKey, string exclusion, bool skipRemovable)
        {
            using (regKey)
            {
                if (regKey != null)
                {
                    using (Microsoft.Win32.RegistryKey inproserver = regKey.OpenSubKey("InprocServer")) 
                    {
                        if (inproserver != null)
                        {
                            string file = inproserver.GetValue("") as string;
                            // Returns on the first existing server file, so InprocServer32 is read
                            // only when InprocServer is missing, empty or names no existing file.
                            if (!string.IsNullOrEmpty(file) && Helper.Common.FileExists(file, exclusion, skipRemovable))
                                return true;
                        }
                    }
                    using (Microsoft.Win32.RegistryKey inproserver32 = regKey.OpenSubKey("InprocServer32")) 
                    {
                        if (inproserver32 != null)
                        {
                            string file = inproserver32.GetValue("") as string;
                            if (!string.IsNullOrEmpty(file) && Helper.Common.FileExists(file, exclusion, skipRemovable))
                                return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Looks up the GUID under every CLSID root, three or six depending on the OS, and is true
        /// when at least one of them has an existing in-process server. Each opened key is handed
        /// to InprocServerExists, which closes it.
        /// </summary>
        private bool IEToolbarIsValid(string strGuid)
        {
            bool toolBarOK = false;
            if (!clsidExists(strGuid))
                toolBarOK = false;

            if (InprocServerExists(Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"CLSID\" + strGuid), Exclusion, SkipRemovable))
                toolBarOK = true;
            if (InprocServerExists(Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Classes\CLSID\" + strGuid), Exclusion, SkipRemovable))
                toolBarOK = true;
            if (InprocServerExists(Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Classes\CLSID\" + strGuid), Exclusion, SkipRemovable))
                toolBarOK = true;
            if (Helper.Common.Is64BitOS)
            {
                if (InprocServerExists(Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"Wow6432Node\CLSID\" + strGuid), Exclusion, SkipRemovable))
                    toolBarOK = true;
                if (InprocServerExists(Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Wow6432Node\Classes\CLSID\" + strGuid), Exclusion, SkipRemovable))
                    toolBarOK = true;
                if (InprocServerExists(Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Wow6432Node\Classes\CLSID\" + strGuid), Exclusion, SkipRemovable))
                    toolBarOK = true;
            }

            return toolBarOK;
        }

        /// <summary>
        /// Opens the Applications root in each class hive and returns true on the first one holding
        /// a subkey named appName whose path is not excluded. For example, "app.exe" registered
        /// only under HKCU's Applications still counts.
        /// </summary>
        private bool appExists(string appName)
        {
            List<Microsoft.Win32.RegistryKey> hives = new List<Microsoft.Win32.RegistryKey>();
            
            hives.Add(Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"Applications"));
            hives.Add(Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Classes\Applications"));
            hives.Add(Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Classes\Applications"));
            if (Helper.Common.Is64BitOS)
            {
                hives.Add(Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"Wow6432Node\Applications"));
                hives.Add(Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Wow6432Node\Classes\Applications"));
                hives.Add(Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Wow6432Node\Classes\Applications"));
            }

            // Any exception, for example an invalid key name, gives false, as if the application
            // were not registered.
            try
            {
                foreach (Microsoft.Win32.RegistryKey hive in hives)
                {
                    if (hive != null)
                    {
                        using (Microsoft.Win32.RegistryKey app = hive.OpenSubKey(appName))
                        {
                            if (app != null && !Helper.Common.IsOnIgnoreList(app.ToString(), Exclusion))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch
            {
                return false;
            }
            finally
            {
                // The finally block closes every opened root on all exits, including the early
                // return true.
                foreach (Microsoft.Win32.RegistryKey hive in hives)
                    if (hive != null) hive.Close();
            }
            return false;
        }

        /// <summary>
        /// Follows the same pattern as appExists, using the CLSID roots. The name is opened as
        /// given, so it must match the subkey name in full; registry lookups ignore case. An
        /// excluded match is skipped, and the later roots are still tried.
        /// </summary>
        private bool clsidExists(string clsid)
        {
            List<Microsoft.Win32.RegistryKey> hives = new List<Microsoft.Win32.RegistryKey>();
           
            hives.Add(Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"CLSID"));
            hives.Add(Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Classes\CLSID"));
            hives.Add(Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Classes\CLSID"));
            if (Helper.Common.Is64BitOS)
            {
                hives.Add(Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"Wow6432Node\CLSID"));
                hives.Add(Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Wow6432Node\Classes\CLSID"));
                hives.Add(Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Wow6432Node\Classes\CLSID"));
            }

            try
            {
                foreach (Microsoft.Win32.RegistryKey hive in hives)
                {
                    if (hive != null)
                    {
                        using (Microsoft.Win32.RegistryKey cls = hive.OpenSubKey(clsid))
                        {
                            if (cls != null && !Helper.Common.IsOnIgnoreList(cls.ToString(), Exclusion))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch
            {
                return false;
            }
            finally
            {
                foreach (Microsoft.Win32.RegistryKey hive in hives)
                    if (hive != null) hive.Close();
            }
            return false;
        }

        /// <summary>
        /// The first root added is HKCR itself, since ProgIDs sit directly under the class root
        /// rather than in a named subkey. A match is any subkey named progID that is not on the
        /// exclusion list. Any exception, such as a null or malformed name, gives false.
        /// </summary>
        private bool progIDExists(string progID)
        {
            List<Microsoft.Win32.RegistryKey> hives = new List<Microsoft.Win32.RegistryKey>();
            
            hives.Add(Microsoft.Win32.Registry.ClassesRoot);
            hives.Add(Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Classes"));
            hives.Add(Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Classes"));
            if (Helper.Common.Is64BitOS)
            {
                hives.Add(Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"Wow6432Node"));
                hives.Add(Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Wow6432Node\Classes"));
                hives.Add(Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Wow6432Node\Classes"));
            }
               
            try
            {
                foreach (Microsoft.Win32.RegistryKey hive in hives)
                {
                    if (hive != null)
                    {
                        using (Microsoft.Win32.RegistryKey prog = hive.OpenSubKey(progID))
                        {
                            if (prog != null && !Helper.Common.IsOnIgnoreList(prog.ToString(), Exclusion))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch
            {
                return false;
            }
            finally
            {
                foreach (Microsoft.Win32.RegistryKey hive in hives)
                    if (hive != null) hive.Close();
            }
            return false;
        }

        /// <summary>
        /// Follows the same pattern as clsidExists, using the AppID roots. ScanCLSIDSubKey and
        /// ScanAppIds both use it to resolve AppID references.
        /// </summary>
        private bool appidExists(string appID)
        {
            List<Microsoft.Win32.RegistryKey> hives = new List<Microsoft.Win32.RegistryKey>();
            
            hives.Add(Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"AppID"));
            hives.Add(Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Classes\AppID"));
            hives.Add(Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Classes\AppID"));
            if (Helper.Common.Is64BitOS)
            {
                hives.Add(Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"Wow6432Node\AppID"));
                hives.Add(Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Wow6432Node\Classes\AppID"));
                hives.Add(Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Wow6432Node\Classes\AppID"));
            }
           
            try
            {
                foreach (Microsoft.Win32.RegistryKey hive in hives)
                {
                    if (hive != null)
                    {
                        using (Microsoft.Win32.RegistryKey app = hive.OpenSubKey(appID))
                        {
                            if (app != null && !Helper.Common.IsOnIgnoreList(app.ToString(), Exclusion))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch
            {
                return false;
            }
            finally
            {
                foreach (Microsoft.Win32.RegistryKey hive in hives)
                    if (hive != null) hive.Close();
            }
            return false;
        }
    }
}
