/*
 * Loads a native pen-sensor library from the application's base directory at run time, binds
 * twelve of its exports by name to typed delegates, and exposes calls for initialisation, pen and
 * touch mode, calibration and battery state. InitAPI has to run first: it loads and binds the
 * library, then calls the library's init and connection check. Only a complete binding sets
 * _initializeSucceed, which GetInputMode and DeInintAPI check; the calibration and battery methods
 * call their delegates without that check. Teardown is DeInintAPI then FreeLibraries, and every
 * step writes a log line when the log file already exists.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;

namespace VCSystemTray.StylusPen
{
    /// <summary>
    /// Wrapper to call api in NTrigSensorAPI.dll
    /// </summary>
    public class StylusPenWrapper
    {
        /// <summary>
        /// Each delegate type mirrors one native export, and Marshal.GetDelegateForFunctionPointer
        /// marshals arguments by it. Parameter types, their order and the default platform calling
        /// convention must therefore match the export exactly.
        /// </summary>
        private delegate void fnDeInitAPI();

        private delegate NTRIG_STATUS fnGetCalibrationStatus(out NTRIG_CALIBRATION_STATUS CalibrationResult);

        private delegate NTRIG_STATUS fnGetCustmerFWVersion(IntPtr Buffer, out uint DataSize);

        private delegate NTRIG_STATUS fnGetFWVersion(out ushort PlatformMajor, out ushort PlatformMinor, out ushort ProjectID, out ushort ProjectMajor, out ushort ProjectMinor);

        /// <summary>
        /// bool parameters marshal as 4-byte Win32 BOOL values by default, so these match a 4-byte
        /// BOOL in the export, not a 1-byte bool.
        /// </summary>
        private delegate NTRIG_STATUS fnGetInputMode(out bool PenModeStatus, out bool TouchModeStatus);

        private delegate NTRIG_STATUS fnGetPenBatteryMode(out NTRIG_PEN_BATTERY_STATUS BatteryStaus);

        private delegate NTRIG_STATUS fnGetPenButtons(out NTRIG_PEN_BUTTON_MODE button1, out NTRIG_PEN_BUTTON_MODE button2);

        private delegate NTRIG_STATUS fnInitAPI();

        private delegate bool fnIsConnected();

        private delegate NTRIG_STATUS fnSetInputMode(bool PenModeStatus, bool TouchModeStatus);

        private delegate NTRIG_STATUS fnSetPenButton(NTRIG_PEN_BUTTON_MODE button, uint ButtonId);

        private delegate NTRIG_STATUS fnStartCalibration();

        /// <summary>
        /// Delegates bound in the fixed order used by InitializeDelegateForFunctionPointer; each
        /// stays null until its export resolves, and the public methods invoke them directly.
        /// </summary>
        private StylusPenWrapper.fnInitAPI _fnInitAPI;
        private StylusPenWrapper.fnDeInitAPI _fnDeInitAPI;
        private StylusPenWrapper.fnIsConnected _fnIsConnected;
        private StylusPenWrapper.fnStartCalibration _fnStartCalibration;
        private StylusPenWrapper.fnGetCalibrationStatus _fnGetCalibrationStatus;
        private StylusPenWrapper.fnGetInputMode _fnGetInputMode;
        private StylusPenWrapper.fnSetInputMode _fnSetInputMode;
        private StylusPenWrapper.fnGetFWVersion _fnGetFWVersion;
        private StylusPenWrapper.fnGetCustmerFWVersion _fnGetCustmerFWVersion;
        private StylusPenWrapper.fnGetPenBatteryMode _fnGetPenBatteryMode;
        private StylusPenWrapper.fnSetPenButton _fnSetPenButton;
        private StylusPenWrapper.fnGetPenButtons _fnGetPenButtons;

        /// <summary>
        /// Set to true only after all twelve exports resolve; GetInputMode and DeInintAPI refuse to
        /// call into the library without it.
        /// </summary>
        private bool _initializeSucceed;

        /// <summary>
        /// The export name is marshalled as an ANSI string because GetProcAddress takes ANSI names
        /// only; names must match the export exactly.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr GetProcAddress(IntPtr hSSUModule, [MarshalAs(UnmanagedType.LPStr)] string strProcName);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern bool FreeLibrary(IntPtr hSSUModule);

        /// <summary>
        /// SetLastError = true is what lets Marshal.GetLastWin32Error report LoadLibrary's own
        /// error code right after the call.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern IntPtr LoadLibrary(string strFileName);

        [DllImport("kernel32.dll")]
        private static extern int GetLastError();

        private List<NTRIG_PEN_BATTERY_STATUS> _batteryStatusList = new List<NTRIG_PEN_BATTERY_STATUS>
        {
            NTRIG_PEN_BATTERY_STATUS.NOT_AVAILABLE,
            NTRIG_PEN_BATTERY_STATUS.NOT_AVAILABLE,
            NTRIG_PEN_BATTERY_STATUS.NOT_AVAILABLE,
        };

        /// <summary>
        /// Handle of the loaded library; zero means nothing is loaded. Both the failed-binding path
        /// and FreeLibraries zero it after freeing, so a second free is skipped.
        /// </summary>
        private IntPtr _dllModule = IntPtr.Zero;

        /// <summary>
        /// Initialize Stylus API
        /// </summary>
        /// <returns>if Initialize succeed, return true, else return false.</returns>
        public bool InitAPI()
        {
            // The result is true only when binding, the library's init and the connection check
            // all succeed. Any init status other than SUCCESS, including
            // ERROR_API_ALREADY_INITIALIZED on a repeat call, returns false before the connection
            // check runs.
            bool isSuccess = false;
            this.WriteToLog("InitAPI");
            if (this.InitializeDelegateForFunctionPointer())
            {
                if (this._fnInitAPI != null)
                {
                    NTRIG_STATUS state = NTRIG_STATUS.GENERIC_ERROR;
                    state = this._fnInitAPI.Invoke();
                    if (state == NTRIG_STATUS.SUCCESS)
                    {
                        // Call Method succeed
                        isSuccess = true;
                        this.WriteToLog("fnInitAPI succeed");
                    }
                    else
                    {
                        this.WriteToLog("fnInitAPI failed: " + state.ToString());
                        return isSuccess;
                    }
                }
                // A false result from here on still leaves the library loaded, bound and
                // initialised; for example, init returns SUCCESS but no device is connected.
                // DeInintAPI and FreeLibraries still apply in that case.
                if (this._fnIsConnected != null)
                {
                    if (this._fnIsConnected.Invoke())
                    {
                        // Call Method succeed
                        isSuccess = true;
                        this.WriteToLog("fnIsConnected initialized and connected to device");
                    }
                    else
                    {
                        this.WriteToLog("fnIsConnected initialized and connected to device failed");
                        return isSuccess;
                    }
                }
            }
            else
            {
                this.WriteToLog("Failed to initialize delegate for function pointer");
            }

            return isSuccess;
        }

        /// <summary>
        /// Get pen or touch status
        /// </summary>
        /// <param name="penModeStatus">pen mode status</param>
        /// <param name="touchModeStatus">touch mode status</param>
        /// <returns>if call succeed return true, else return false.</returns>
        public bool GetInputMode(ref bool penModeStatus, ref bool touchModeStatus)
        {
            this.WriteToLog("GetInputMode");
            bool isSucceed = false;
            // Returns false without touching either argument when binding never completed or the
            // export is missing.
            if (this._initializeSucceed && this._fnGetInputMode != null)
            {
                // Both outputs are cleared before the call; after a SUCCESS they hold the
                // library's values, and each false value is logged as disabled.
                penModeStatus = false;
                touchModeStatus = false;
                if (this._fnGetInputMode.Invoke(out penModeStatus, out touchModeStatus) == NTRIG_STATUS.SUCCESS)
                {
                    isSucceed = true;
                    if (false == penModeStatus)
                    {
                        this.WriteToLog("Pen is disabled");
                    }
                    if (false == touchModeStatus)
                    {
                        this.WriteToLog("Touch is disabled");
                    }
                }
                else
                {
                    this.WriteToLog("Failed to call fnGetInputMode method");
                }
            }

            return isSucceed;
        }

        /// <summary>
        /// DeInit Stylus API
        /// </summary>
        public void DeInintAPI()
        {
            this.WriteToLog("DeInit API");
            // Must run before FreeLibraries, because the delegate points into the loaded module.
            // The success line is logged before the call, and the call's outcome is not checked.
            if (this._initializeSucceed && this._fnDeInitAPI != null)
            {
                this.WriteToLog("Succeed to deInit API");
                this._fnDeInitAPI.Invoke();
            }
        }

        /// <summary>
        /// Start Calibration
        /// </summary>
        /// <returns>if call succeed return true, else return false.</returns>
        public bool StartCalibrationStatus()
        {
            // No _initializeSucceed guard here: this relies on a prior successful binding, since
            // an unbound _fnStartCalibration is null and Invoke would throw
            // NullReferenceException. Any status other than SUCCESS gives false.
            bool isSucceed = true;
            this.WriteToLog("Call fnStartCalibration method in StartCalibrationStatus");
            if (this._fnStartCalibration.Invoke() != NTRIG_STATUS.SUCCESS)
            {
                this.WriteToLog("Failed to call fnStartCalibration method");
                isSucceed = false;
            }

            return isSucceed;
        }

        /// <summary>
        /// Get Calibration status.
        /// </summary>
        /// <param name="status">calibration status</param>
        public void GetCalibrationStatus(ref NTRIG_CALIBRATION_STATUS status)
        {
            // The caller gets the status only through the ref argument; success or failure shows
            // only in the log, so after an error the argument holds whatever the library wrote.
            // This has the same binding precondition as StartCalibrationStatus.
            this.WriteToLog("GetCalibrationStatus");
            status = NTRIG_CALIBRATION_STATUS.CALIBRATION_STATUS_UNDEFINED;
            if (this._fnGetCalibrationStatus.Invoke(out status) == NTRIG_STATUS.SUCCESS)
            {
                this.WriteToLog("Get calibration status Succeed");
            }
            else
            {
                this.WriteToLog("Get calibration status failed");
            }
        }

        /// <summary>
        /// Get pen battery status.
        /// </summary>
        /// <returns>get result</returns>
        public NTRIG_STATUS GetPenBattryMode(ref NTRIG_PEN_BATTERY_STATUS batStatus)
        {
            // Returns the library's raw status and writes the battery state to batStatus through
            // out marshalling. The state is logged even when the status is not SUCCESS, so log
            // entries can show values from failed calls.
            this.WriteToLog("GetPenBattryMode");
            NTRIG_STATUS state = NTRIG_STATUS.GENERIC_ERROR;
            state = this._fnGetPenBatteryMode.Invoke(out batStatus);
            this.WriteToLog("GetPenBattryMode battery status is: " + batStatus.ToString());
            return state;
        }

        /// <summary>
        /// Write info to log file.
        /// </summary>
        /// <param name="log">log info</param>
        public void WriteToLog(string log)
        {
            // Appends only when the log file already exists, so nothing is logged until that file
            // is present. Every exception is swallowed, so a logging failure never reaches the
            // caller.
            try
            {
                string strAssemblyLocation = AppDomain.CurrentDomain.BaseDirectory;
                string filePath = "C:\\ProgramData\\Sony Corporation\\PELVOVAN Care\\" + "StylusPenDetection.log";
                if (File.Exists(filePath))
                {
                    using (StreamWriter writer = File.AppendText(filePath))
                    {
                        StringBuilder logBuilder = new StringBuilder();
                        // Placeholders are filled out of order: {0} time, {2} category, {3}
                        // priority, {1} message. This gives, for example,
                        // "[<time>]:Category-Stylus pen detection:Priority-High:InitAPI", with the
                        // time in the current culture's format.
                        logBuilder.AppendLine(String.Format("[{0}]:Category-{2}:Priority-{3}:{1}",
                                            DateTime.Now,
                                            log,
                                            "Stylus pen detection",
                                            "High"));

                        writer.Write(logBuilder.ToString());
                        writer.Flush();
                        writer.Close();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Initialize delegate for target function pointer.
        /// </summary>
        /// <returns>result</returns>
        private bool InitializeDelegateForFunctionPointer()
        {
            ///Dll's name here.
            string dllPath = string.Empty;
            // Returns true only when the library loads and every export in the chain resolves. On
            // a partial binding the module is freed again before returning false.
            bool isSucceed = true;
            ///Initial DLL file path.
            dllPath = AppDomain.CurrentDomain.BaseDirectory + "NTrigSensorAPI.dll";
            this.WriteToLog("Library file path: " + dllPath);
            // If the file is missing, _dllModule stays as it was (normally zero), and the zero
            // check below reports the failure with ERROR_FILE_NOT_FOUND.
            int error = 2;
            if (!string.IsNullOrEmpty(dllPath) && File.Exists(dllPath))
            {
                ///Load library by api 
                _dllModule = LoadLibrary(dllPath);
                // Read immediately after LoadLibrary so no other call can overwrite the thread's
                // last-error value before it is logged at the zero check below.
                error = Marshal.GetLastWin32Error();
            }

            // Example: with the file absent and no earlier load, error stays 2 and the log line
            // ends in ": 2".
            if (IntPtr.Zero == this._dllModule)
            {
                this.WriteToLog("this._dllModule == IntPtr.Zero: " + error);
                return false;
            }

            ///Get every api's real address by instance handle and api's name.
            ///Address is not existed, reset _initializeSucceed to false.
            this._fnInitAPI = GetDelegateForFunctionPointer<StylusPenWrapper.fnInitAPI>(this._dllModule, "fnInitAPI") as StylusPenWrapper.fnInitAPI;
            // The nested chain stops at the first unresolved export. For instance, if
            // fnGetInputMode is missing, the five delegates before it are bound and its own field
            // becomes null. The remaining six keep their previous values (null on a first call),
            // isSucceed is false and _initializeSucceed is left unchanged.
            if (null == this._fnInitAPI)
            {
                isSucceed = false;
            }
            else
            {
                // The as cast cannot fail for a non-null result, since the helper builds a
                // delegate of exactly the requested type.
                this._fnDeInitAPI = GetDelegateForFunctionPointer<StylusPenWrapper.fnDeInitAPI>(this._dllModule, "fnDeInitAPI") as StylusPenWrapper.fnDeInitAPI;
                if (null == this._fnDeInitAPI)
                {
                    isSucceed = false;
                }
                else
                {
                    this._fnIsConnected = GetDelegateForFunctionPointer<StylusPenWrapper.fnIsConnected>(this._dllModule, "fnIsConnected") as StylusPenWrapper.fnIsConnected;
                    if (null == this._fnIsConnected)
                    {
                        isSucceed = false;
                    }
                    else
                    {
                        this._fnStartCalibration = GetDelegateForFunctionPointer<StylusPenWrapper.fnStartCalibration>(this._dllModule, "fnStartCalibration") as StylusPenWrapper.fnStartCalibration;
                        if (null == this._fnStartCalibration)
                        {
                            isSucceed = false;
                        }
                        else
                        {
                            this._fnGetCalibrationStatus = GetDelegateForFunctionPointer<StylusPenWrapper.fnGetCalibrationStatus>(this._dllModule, "fnGetCalibrationStatus") as StylusPenWrapper.fnGetCalibrationStatus;
                            if (null == this._fnGetCalibrationStatus)
                            {
                                isSucceed = false;
                            }
                            else
                            {
                                this._fnGetInputMode = GetDelegateForFunctionPointer<StylusPenWrapper.fnGetInputMode>(this._dllModule, "fnGetInputMode") as StylusPenWrapper.fnGetInputMode;
                                if (null == this._fnGetInputMode)
                                {
                                    isSucceed = false;
                                }
                                else
                                {
                                    this._fnSetInputMode = GetDelegateForFunctionPointer<StylusPenWrapper.fnSetInputMode>(this._dllModule, "fnSetInputMode") as StylusPenWrapper.fnSetInputMode;
                                    if (null == this._fnSetInputMode)
                                    {
                                        isSucceed = false;
                                    }
                                    else
                                    {
                                        this._fnGetFWVersion = GetDelegateForFunctionPointer<StylusPenWrapper.fnGetFWVersion>(this._dllModule, "fnGetFWVersion") as StylusPenWrapper.fnGetFWVersion;
                                        if (null == this._fnGetFWVersion)
                                        {
                                            isSucceed = false;
                                        }
                                        else
                                        {
                                            this._fnGetCustmerFWVersion = GetDelegateForFunctionPointer<StylusPenWrapper.fnGetCustmerFWVersion>(this._dllModule, "fnGetCustmerFWVersion") as StylusPenWrapper.fnGetCustmerFWVersion;
                                            if (null == this._fnGetCustmerFWVersion)
                                            {
                                                isSucceed = false;
                                            }
                                            else
                                            {
                                                this._fnGetPenBatteryMode = GetDelegateForFunctionPointer<StylusPenWrapper.fnGetPenBatteryMode>(this._dllModule, "fnGetPenBatteryMode") as StylusPenWrapper.fnGetPenBatteryMode;
                                                if (null == this._fnGetPenBatteryMode)
                                                {
                                                    isSucceed = false;
                                                }
                                                else
                                                {
                                                    this._fnSetPenButton = GetDelegateForFunctionPointer<StylusPenWrapper.fnSetPenButton>(this._dllModule, "fnSetPenButton") as StylusPenWrapper.fnSetPenButton;
                                                    if (null == this._fnSetPenButton)
                                                    {
                                                        isSucceed = false;
                                                    }
                                                    else
                                                    {
                                                        this._fnGetPenButtons = GetDelegateForFunctionPointer<StylusPenWrapper.fnGetPenButtons>(this._dllModule, "fnGetPenButtons") as StylusPenWrapper.fnGetPenButtons;
                                                        if (null == this._fnGetPenButtons)
                                                        {
                                                            isSucceed = false;
                                                        }
                                                        else
                                                        {
                                                            // The only assignment of _initializeSucceed, reached
                                                            // only when all twelve exports resolved.
                                                            this._initializeSucceed = true;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // On a partial binding the library is released and the handle zeroed, so a later
            // InitAPI loads it afresh and FreeLibraries does nothing.
            if (!isSucceed && this._dllModule != IntPtr.Zero)
            {
                ///When API or Device has been existed, free library.
                FreeLibrary(this._dllModule);
                this._dllModule = IntPtr.Zero;
            }

            return isSucceed;
        }

        /// <summary>
        /// Get target function pointer.
        /// </summary>
        /// <typeparam name="T">fucntion type</typeparam>
        /// <param name="dllModule">dll file</param>
        /// <param name="functionName">fucntion name</param>
        /// <returns>fucntion delegate</returns>
        private Delegate GetDelegateForFunctionPointer<T>(IntPtr dllModule, string functionName)
        {
            // T must be a non-generic delegate type; the method has no constraint, so
            // Marshal.GetDelegateForFunctionPointer throws ArgumentException otherwise. A zero
            // handle or empty name returns null without calling GetProcAddress.
            if (dllModule == IntPtr.Zero || string.IsNullOrEmpty(functionName))
            {
                return null;
            }

            // get pointer of address
            IntPtr functionPointer = GetProcAddress(dllModule, functionName);
            // A zero address means the export could not be resolved under that exact name;
            // returning null lets the binding chain mark the whole initialisation as failed.
            if (functionPointer == IntPtr.Zero)
            {
                ///Api if not existed or support not enable.
                return null;
            }

            // get delegate by the address.
            Delegate functionMethod = Marshal.GetDelegateForFunctionPointer(functionPointer, typeof(T));

            return functionMethod;
        }

        /// <summary>
        /// Free all opened libraries.
        /// </summary>
        public void FreeLibraries()
        {
            // Frees once and zeroes the handle, so repeat calls do nothing. Call DeInintAPI first,
            // because after this the bound delegates refer to unloaded code.
            if (this._dllModule != IntPtr.Zero)
            {
                FreeLibrary(this._dllModule);
                this._dllModule = IntPtr.Zero;
            }
        }
    }
}
