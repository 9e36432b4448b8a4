using System;
using System.Runtime.InteropServices;
using Helper;

namespace RegCleaner
{
    /// <summary>
    /// Sets a Windows system restore point around a fix. Where the system has no restore-point API
    /// (no srclient.dll, as on Mono outside Windows) no point is made and the fix goes on.
    /// </summary>
    public static class SysRestore
    {
        private const int BeginSystemChange = 100;
        private const int EndSystemChange = 101;
        private const int ModifySettings = 12;
        private const int MaxDescription = 256;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 1)]
        private struct RestorePointInfo
        {
            public int dwEventType;
            public int dwRestorePtType;
            public long llSequenceNumber;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MaxDescription)]
            public string szDescription;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct StateMgrStatus
        {
            public int nStatus;
            public long llSequenceNumber;
        }

        [DllImport("srclient.dll", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool SRSetRestorePointW(ref RestorePointInfo pRestorePtSpec, out StateMgrStatus pSMgrStatus);

        /// <summary>
        /// Starts a restore point; lSeqNum gets its number, or 0 when none was made.
        /// </summary>
        public static bool StartRestore(string description, out long lSeqNum)
        {
            lSeqNum = 0;
            var info = new RestorePointInfo
            {
                dwEventType = BeginSystemChange,
                dwRestorePtType = ModifySettings,
                llSequenceNumber = 0,
                szDescription = description
            };
            if (!SetRestorePoint(ref info, out var status))
            {
                return false;
            }
            lSeqNum = status.llSequenceNumber;
            return true;
        }

        /// <summary>
        /// Ends the restore point StartRestore began; a 0 number means there is none.
        /// </summary>
        public static bool EndRestore(long lSeqNum)
        {
            if (lSeqNum == 0)
            {
                return false;
            }
            var info = new RestorePointInfo
            {
                dwEventType = EndSystemChange,
                dwRestorePtType = ModifySettings,
                llSequenceNumber = lSeqNum,
                szDescription = ""
            };
            return SetRestorePoint(ref info, out _);
        }

        private static bool SetRestorePoint(ref RestorePointInfo info, out StateMgrStatus status)
        {
            status = new StateMgrStatus();
            try
            {
                return SRSetRestorePointW(ref info, out status);
            }
            catch (DllNotFoundException ex)
            {
                Common.WriteLog("SysRestore", ex.Message);
            }
            catch (EntryPointNotFoundException ex)
            {
                Common.WriteLog("SysRestore", ex.Message);
            }
            return false;
        }
    }
}
