/*
 * Scans the current user's Run key and reports each value's string data to subscriber callbacks.
 * Handlers are registered through lock-free Add and Remove methods and invoked from
 * ScanStartupEntries. Each value's data is added to the shared ListOfFile and passed to the entry
 * callback. Data that is non-empty and not matched by Mutual.FileExists against TargetFilePath and
 * TargetOrgPath then goes to the startup callback with the value's name and MalType.User.
 * Exceptions are logged and printed, not thrown.
 */
using System;
using System.Security;
using System.Threading;
using Microsoft.Win32;
using Setup;

public sealed class UserStartupScanner : TaskBase
{
    public delegate void EntryFoundHandler(string value);

    public delegate bool StartupFoundHandler(string name, string key, string value, MalType type);

    private EntryFoundHandler _entryFound;

    private StartupFoundHandler _startupFound;

    /// <summary>
    /// Combines the handler in and publishes it with CompareExchange, retrying whenever another
    /// thread changed the field between the read and the swap.
    /// </summary>
    public void AddEntryFound(EntryFoundHandler theEvent)
    {
        EntryFoundHandler entryFound;
        var comparand = _entryFound;
        do
        {
            entryFound = comparand;
            var value = (EntryFoundHandler)Delegate.Combine(entryFound, theEvent);
            comparand = Interlocked.CompareExchange(ref _entryFound, value, entryFound);
        } while (comparand != entryFound);
    }

    /// <summary>
    /// Uses the same retry loop with Delegate.Remove, so removing the last handler leaves the field
    /// null.
    /// </summary>
    public void RemoveEntryFound(EntryFoundHandler theEvent)
    {
        EntryFoundHandler entryFound;
        var comparand = _entryFound;
        do
        {
            entryFound = comparand;
            var value = (EntryFoundHandler)Delegate.Remove(entryFound, theEvent);
            comparand = Interlocked.CompareExchange(ref _entryFound, value, entryFound);
        } while (comparand != entryFound);
    }

    public void AddStartupFound(StartupFoundHandler theEvent)
    {
        StartupFoundHandler startupFound;
        var comparand = _startupFound;
        do
        {
            startupFound = comparand;
            var value = (StartupFoundHandler)Delegate.Combine(startupFound, theEvent);
            comparand = Interlocked.CompareExchange(ref _startupFound, value, startupFound);
        } while (comparand != startupFound);
    }

    public void RemoveStartupFound(StartupFoundHandler theEvent)
    {
        StartupFoundHandler startupFound;
        var comparand = _startupFound;
        do
        {
            startupFound = comparand;
            var value = (StartupFoundHandler)Delegate.Remove(startupFound, theEvent);
            comparand = Interlocked.CompareExchange(ref _startupFound, value, startupFound);
        } while (comparand != startupFound);
    }

    public override string DisplayName()
    {
        return LocalizedStrings.UserStartupTitle();
    }

    public override string GetSubkey()
    {
        return "Software\\Microsoft\\Windows\\CurrentVersion\\Run";
    }

    public override void ScanStartupEntries()
    {
        try
        {
            // The using block disposes the key on the early return and when an exception leaves
            // the loop.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
            {
                if (key == null) return;
                Progress.AppendLog("Checking Hkcu RUN");

                var names = key.GetValueNames();
                foreach (var registryValueName in names)
                {
                    // GetValue expands environment variables in REG_EXPAND_SZ data by default, and
                    // the as-cast turns non-string data, such as DWORD or binary values, into
                    // null.
                    var path = key.GetValue(registryValueName) as string;
                    // The check comes before the add, so at most 101 entries end up in the list.
                    if (ListOfFile.Count <= 100)
                        ListOfFile.Add(path);

                    // Receives null for non-string values, because the empty check comes after
                    // this call.
                    _entryFound(path);

                    if (string.IsNullOrEmpty(path)) continue;
                    if (Mutual.FileExists(path, TargetFilePath, TargetOrgPath)) continue;

                    // Passes the value name rather than the path, which lets the receiver find the
                    // entry under key.Name.
                    _startupFound(LocalizedStrings.UserStartupLocation(), key.Name, registryValueName, MalType.User);
                }
            }
        }
        catch (SecurityException ex)
        {
            // The security and general handlers log and print identically, and either one stops
            // the remaining values from being scanned.
            Logger.WriteErrorLog(string.Format("Failed to Hkcu RUN{0}", ex.Message));
            Console.WriteLine(ex.Message);
        }
        catch (Exception ex)
        {
            Logger.WriteErrorLog(string.Format("Failed to Hkcu RUN{0}", ex.Message));
            Console.WriteLine(ex.Message);
        }
    }
}
