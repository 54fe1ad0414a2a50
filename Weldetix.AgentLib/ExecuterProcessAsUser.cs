using System;
using System.Runtime.InteropServices;
using System.Diagnostics;


namespace Weldetix.AgentLib
{
    #region class ExecuterProcessAsUser
    /// <summary>
    /// Starts a process with the user token of an active Terminal Services session, so it runs in
    /// that user's session.
    /// </summary>
    class ExecuterProcessAsUser
    {
        private static readonly IntPtr WTS_CURRENT_SERVER_HANDLE = IntPtr.Zero;

        #region structs

        /// <summary>
        /// Field order and sizes match the Win32 structure filled by CreateProcessAsUser;
        /// reordering breaks marshaling.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct PROCESS_INFORMATION
        {
            public IntPtr hProcess;
            public IntPtr hThread;
            public uint dwProcessId;
            public uint dwThreadId;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct SECURITY_ATTRIBUTES
        {
            public uint nLength;
            public IntPtr lpSecurityDescriptor;
            public bool bInheritHandle;
        }

        /// <summary>
        /// The strings marshal with the default ANSI charset, which matches the ANSI
        /// CreateProcessAsUser import.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct STARTUPINFO
        {
            public uint cb;
            public string lpReserved;
            public string lpDesktop;
            public string lpTitle;
            public uint dwX;
            public uint dwY;
            public uint dwXSize;
            public uint dwYSize;
            public uint dwXCountChars;
            public uint dwYCountChars;
            public uint dwFillAttribute;
            public uint dwFlags;
            public short wShowWindow;
            public short cbReserved2;
            public IntPtr lpReserved2;
            public IntPtr hStdInput;
            public IntPtr hStdOutput;
            public IntPtr hStdError;
        }

        /// <summary>
        /// Values follow the Win32 enum order starting at 0. Only WTSActive is tested.
        /// </summary>
        enum WTS_CONNECTSTATE_CLASS
        {
            WTSActive,
            WTSConnected,
            WTSConnectQuery,
            WTSShadow,
            WTSDisconnected,
            WTSIdle,
            WTSListen,
            WTSReset,
            WTSDown,
            WTSInit
        }

        /// <summary>
        /// Element of the array returned by WTSEnumerateSessions. The default charset resolves that
        /// import to its ANSI form, so the station name is an ANSI string.
        /// </summary>
        struct WTS_SESSION_INFO
        {
            public readonly uint SessionID;

            [MarshalAs(UnmanagedType.LPStr)]
            public readonly string pWinStationName;

            public readonly WTS_CONNECTSTATE_CLASS State;
        }

        #endregion

        #region constants

        const short SW_SHOW = 5;
        const int STARTF_USESHOWWINDOW = 0x00000001;
        const uint CREATE_UNICODE_ENVIRONMENT = 0x00000400;

        #endregion

        #region Dll-Imports
        [DllImport("Wtsapi32.dll")]
        private static extern bool WTSQuerySessionInformation(
          IntPtr hServer, int sessionId, WtsInfoClass wtsInfoClass, out IntPtr ppBuffer, out int pBytesReturned);


        [DllImport("Wtsapi32.dll")]
        private static extern void WTSFreeMemory(IntPtr pointer);


        /// <summary>
        /// CharSet.Ansi without exact spelling binds to the ANSI entry point, so the command line
        /// is passed as ANSI.
        /// </summary>
        [DllImport("advapi32.dll", EntryPoint = "CreateProcessAsUser", SetLastError = true, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private extern static bool CreateProcessAsUser(IntPtr hToken, string lpApplicationName, string lpCommandLine, ref SECURITY_ATTRIBUTES lpProcessAttributes,
                                                       ref SECURITY_ATTRIBUTES lpThreadAttributes, bool bInheritHandles, uint dwCreationFlags, IntPtr lpEnvironment,
                                                       string lpCurrentDirectory, ref STARTUPINFO lpStartupInfo, out PROCESS_INFORMATION lpProcessInformation);

        [DllImport("userenv.dll", SetLastError = true)]
        private static extern bool CreateEnvironmentBlock(ref IntPtr lpEnvironment, IntPtr hToken, bool bInherit);

        [DllImport("userenv.dll", SetLastError = true)]
        private static extern bool DestroyEnvironmentBlock(IntPtr lpEnvironment);


        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool CloseHandle(IntPtr hObject);


        /// <summary>
        /// Returns zero on failure and leaves the token zero, in which case Launch starts nothing.
        /// </summary>
        [DllImport("Wtsapi32.dll")]
        private static extern uint WTSQueryUserToken(uint SessionId, ref IntPtr phToken);


        [DllImport("wtsapi32.dll", SetLastError = true)]
        static extern int WTSEnumerateSessions(
            IntPtr hServer,
            [MarshalAs(UnmanagedType.U4)] int Reserved,
            [MarshalAs(UnmanagedType.U4)] int Version,
            ref IntPtr ppSessionInfo,
            [MarshalAs(UnmanagedType.U4)] ref int pCount);

        /// <summary>
        /// Numeric values must equal the Win32 WTS_INFO_CLASS members they stand for.
        /// </summary>
        enum WtsInfoClass
        {
            WTSUserName = 5,
            WTSDomainName = 7,
        }

        #endregion

        /// <summary>
        /// Returns the new process id. On failure it returns 0, because pi is never filled.
        /// </summary>
        private static int processAsUser(string cmdLine, IntPtr token, IntPtr envBlock)
        {
            bool retVal = false;

            PROCESS_INFORMATION pi = new PROCESS_INFORMATION();
            SECURITY_ATTRIBUTES sa = new SECURITY_ATTRIBUTES();
            SECURITY_ATTRIBUTES tsa = new SECURITY_ATTRIBUTES();
            // Win32 reads these size fields to check the structure version, so they are set before
            // the call.
            sa.nLength = (uint)Marshal.SizeOf(sa);
            tsa.nLength = (uint)Marshal.SizeOf(tsa);

            STARTUPINFO si = new STARTUPINFO();
            si.cb = (uint)Marshal.SizeOf(si);
            // Targets the interactive desktop of the session that owns the token.
            si.lpDesktop = @"WinSta0\Default";
            si.dwFlags = STARTF_USESHOWWINDOW;
            si.wShowWindow = SW_SHOW;

            // CreateEnvironmentBlock returns a Unicode block, hence CREATE_UNICODE_ENVIRONMENT. No
            // handles are inherited.
            retVal = CreateProcessAsUser(token,
                               null,
                               cmdLine,
                               ref sa, ref tsa,
                               false,
                               CREATE_UNICODE_ENVIRONMENT,
                               envBlock,
                               null,
                               ref si,
                               out pi);

            if (!retVal)
                Weldetix.Common.Logger.Error($"[Agent   ] CreateProcessAsUser Error: {Marshal.GetLastWin32Error()}");
            else
            {
                // Only the id is kept: the process is then found by it.
                CloseHandle(pi.hThread);
                CloseHandle(pi.hProcess);
            }

            return (int)pi.dwProcessId;
        }

        private static IntPtr GetEnvironmentBlock(IntPtr token)
        {
            IntPtr envBlock = IntPtr.Zero;
            // bInherit false builds the user's own environment without the agent's variables. On
            // failure envBlock stays zero, and the child gets the agent's environment instead.
            bool retVal = CreateEnvironmentBlock(ref envBlock, token, false);
            if (!retVal)
                Weldetix.Common.Logger.Error($"[Agent   ] CreateEnvironmentBlock Error: {Marshal.GetLastWin32Error()}");

            return envBlock;
        }

        /// <summary>
        /// Returns the started process id, -1 when no token was obtained, or 0 when creation
        /// failed. Throws when no matching active session exists.
        /// </summary>
        public static int Launch(string appCmdLine, string userName)
        {

            int session_id = getUserSession(userName);

            IntPtr token = IntPtr.Zero;
            int ret = -1;

            // getUserSession returns -1 when no active session matched the name.
            if (session_id == -1) throw new Exception("invalid user name. (" + userName + ")");

            var bRet = WTSQueryUserToken((uint)session_id, ref token);
            if (bRet == 0)
                Weldetix.Common.Logger.Error($"[Agent   ] WTSQueryUserToken Error : {Marshal.GetLastWin32Error()}");

            if (token != IntPtr.Zero)
            {
                IntPtr envBlock = GetEnvironmentBlock(token);
                ret = processAsUser(appCmdLine, token, envBlock);

                if (envBlock != IntPtr.Zero) DestroyEnvironmentBlock(envBlock);
                CloseHandle(token);
            }

            return ret;
        }

        #region helper_funcs
        private static string GetUsername(int sessionId, bool prependDomain = false)
        {
            IntPtr buffer;
            int strLen;
            string username = "SYSTEM";
            // strLen counts bytes including the terminator, so 1 means an empty name. A failed or
            // empty query keeps SYSTEM.
            if (WTSQuerySessionInformation(IntPtr.Zero, sessionId, WtsInfoClass.WTSUserName, out buffer, out strLen) && strLen > 1)
            {
                username = Marshal.PtrToStringAnsi(buffer);
                WTSFreeMemory(buffer);
                if (prependDomain)
                {
                    if (WTSQuerySessionInformation(IntPtr.Zero, sessionId, WtsInfoClass.WTSDomainName, out buffer, out strLen) && strLen > 1)
                    {
                        username = Marshal.PtrToStringAnsi(buffer) + "\\" + username;
                        WTSFreeMemory(buffer);
                    }
                }
            }
            return username;
        }

        /// <summary>
        /// Returns the id of the active session whose user matches, ignoring case, or -1 if none
        /// does. In logon-user mode with no name, a second active session throws. When several
        /// sessions match, the last one wins.
        /// </summary>
        private static int getUserSession(string userName)
        {
            IntPtr server = IntPtr.Zero;
            IntPtr ppSessionInfo = IntPtr.Zero;

            Int32 activeCount = 0;
            Int32 Count = 0;
            Int32 session_id = -1;
            if (WTSEnumerateSessions(
                    WTS_CURRENT_SERVER_HANDLE,
                    0,
                    1,
                    ref ppSessionInfo,
                    ref Count) != 0)
            {

                // The sessions come back as one contiguous array, walked by struct size from the
                // start pointer.
                int dataSize = Marshal.SizeOf(typeof(WTS_SESSION_INFO));

                long current = ppSessionInfo.ToInt64();
                for (int i = 0; i < Count; i++)
                {
                    WTS_SESSION_INFO si = (WTS_SESSION_INFO)Marshal.PtrToStructure((System.IntPtr)current, typeof(WTS_SESSION_INFO));
                    current += dataSize;

                    if (si.State == WTS_CONNECTSTATE_CLASS.WTSActive)
                    {
                        Weldetix.Common.Logger.Debug("[Agent   ] Active session ID : " + si.SessionID);
                        if (AgentConfig.ExecuterLogonUser && string.IsNullOrEmpty(userName))
                        {
                            if (activeCount > 0)
                            {
                                WTSFreeMemory(ppSessionInfo);
                                throw new Exception("[Agent   ] Please enter your logon userName.");
                            }
                            session_id = (int)si.SessionID;
                        }
                        else if (GetUsername((int)si.SessionID).Equals(userName, StringComparison.OrdinalIgnoreCase))
                        {
                            session_id = (int)si.SessionID;
                        }
                        activeCount++;
                    }
                }
                WTSFreeMemory(ppSessionInfo);
            }
            return session_id;
        }
        #endregion
    }
    #endregion
}
