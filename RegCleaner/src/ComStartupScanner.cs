/*
 * Reads the value names under the local machine's Run key and passes each one to subscriber
 * callbacks. Callers register handlers through the Add and Remove methods, and
 * ScanComStartupEntries invokes whatever handlers the two delegate fields hold when it runs. Each
 * name is appended to the shared ListOfFile and passed to the entry callback. Names that are
 * non-empty and not matched by Mutual.FileExists against TargetFilePath and TargetOrgPath also go
 * to the startup callback, tagged MalType.Com. Exceptions raised during the scan are logged and
 * printed instead of being thrown.
 */
using System;
using System.Security;
using System.Threading;
using Microsoft.Win32;
using Setup;

public sealed class ComStartupScanner : TaskBase
{
    public delegate void ComEntryFoundHandler(string value);

    public delegate bool ComStartupFoundHandler(string name, string key, string value, MalType type);

    private ComEntryFoundHandler _comEntryFound;

    private ComStartupFoundHandler _comStartupFound;

    /// <summary>
    /// Adds a handler without a lock. It reads the current delegate, builds the combined one, and
    /// swaps it in with CompareExchange only if the field still holds what was read. If another
    /// thread changed the field in between, the loop retries with the newer value.
    /// </summary>
    public void AddComEntryFound(ComEntryFoundHandler theEvent)
    {
        ComEntryFoundHandler comEntryFound;
        var comparand = _comEntryFound;
        do
        {
            comEntryFound = comparand;
            var value = (ComEntryFoundHandler)Delegate.Combine(comEntryFound, theEvent);
            comparand = Interlocked.CompareExchange(ref _comEntryFound, value, comEntryFound);
        } while (comparand != comEntryFound);
    }

    /// <summary>
    /// Uses the same compare-and-swap retry as AddComEntryFound. When the last handler is removed,
    /// Delegate.Remove yields null and the field becomes null.
    /// </summary>
    public void RemoveComEntryFound(ComEntryFoundHandler theEvent)
    {
        ComEntryFoundHandler comEntryFound;
        var comparand = _comEntryFound;
        do
        {
            comEntryFound = comparand;
            var value = (ComEntryFoundHandler)Delegate.Remove(comEntryFound, theEvent);
            comparand = Interlocked.CompareExchange(ref _comEntryFound, value, comEntryFound);
        } while (comparand != comEntryFound);
    }

    /// <summary>
    /// Uses the same retry pattern for the startup callback, whose handlers return a bool.
    /// </summary>
    public void AddComStartupFound(ComStartupFoundHandler theEvent)
    {
        ComStartupFoundHandler comStartupFound;
        var comparand = _comStartupFound;
        do
        {
            comStartupFound = comparand;
            var value = (ComStartupFoundHandler)Delegate.Combine(comStartupFound, theEvent);
            comparand = Interlocked.CompareExchange(ref _comStartupFound, value, comStartupFound);
        } while (comparand != comStartupFound);
    }

    public void RemoveComStartupFound(ComStartupFoundHandler theEvent)
    {
        ComStartupFoundHandler comStartupFound;
        var comparand = _comStartupFound;
        do
        {
            comStartupFound = comparand;
            var value = (ComStartupFoundHandler)Delegate.Remove(comStartupFound, theEvent);
            comparand = Interlocked.CompareExchange(ref _comStartupFound, value, comStartupFound);
        } while (comparand != comStartupFound);
    }

    public override string DisplayName()
    {
        return LocalizedStrings.ComStartupTitle();
    }

    public override string GetSubkey()
    {
        return "Software\\Microsoft\\Windows\\CurrentVersion\\Run";
    }

    /// <summary>
    /// The single-argument OpenSubKey opens the key read-only, and a missing key ends the scan
    /// without logging.
    /// </summary>
    public override void ScanComStartupEntries()
    {
        RegistryKey key = null;
        try
        {
            key = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run");
            if (key == null) return;

            Progress.AppendLog("Checking Com RUN");

            var names = key.GetValueNames();
            foreach (var registryValueName in names)
            {
                // The count is checked before adding, so the list can reach 101 entries: at Count
                // 100 one more is added, and after that the list stops growing.
                if (ListOfFile.Count <= 100)
                    ListOfFile.Add(registryValueName);

                // Every name, including the empty name of a default value, reaches this callback
                // before the filters below.
                _comEntryFound(registryValueName);

                if (string.IsNullOrEmpty(registryValueName)) continue;
                if (Mutual.FileExists(registryValueName, TargetFilePath, TargetOrgPath)) continue;

                // The bool returned by the handlers is discarded, and the scan continues with the
                // next name either way.
                _comStartupFound(LocalizedStrings.ComStartupLocation(), key.Name, registryValueName, MalType.Com);
            }
        }
        catch (SecurityException ex)
        {
            Logger.WriteErrorLog(string.Format("Failed to Com RUN{0}", ex.Message));
            Console.WriteLine(ex.Message);
        }
        catch (Exception ex)
        {
            // Both handlers log the same way, and any failure ends the whole loop, not just the
            // current value.
            Logger.WriteErrorLog(string.Format("Failed to Com RUN{0}", ex.Message));
            Console.WriteLine(ex.Message);
        }
        finally
        {
            // Runs after the early return and after exceptions, and the null check covers a key
            // that was never opened.
            if (key != null) key.Close();
        }
    }
}
