namespace VCSystemTray.StylusPen
{
    /// <summary>
    /// Calibration status reported by the pen digitizer.
    /// </summary>
    public enum NTRIG_CALIBRATION_STATUS
    {
        /// <summary>
        /// Numeric values must match what the native library writes into the out parameter.
        /// </summary>
        CALIBRATION_STATUS_OK = 0,
        CALIBRATION_STATUS_IN_PROGRESS = 1,
        CALIBRATION_STATUS_FAILED = 2,
        CALIBRATION_STATUS_UNDEFINED = 3,
    }

    /// <summary>
    /// Pen battery status.
    /// </summary>
    public enum NTRIG_PEN_BATTERY_STATUS
    {
        /// <summary>
        /// Values are fixed by the native library; NOT_AVAILABLE (0) is also the default value of
        /// the enum.
        /// </summary>
        NOT_AVAILABLE = 0,
        GOOD = 1,
        LOW = 2,
    }

    /// <summary>
    /// Function assigned to a pen button.
    /// </summary>
    public enum NTRIG_PEN_BUTTON_MODE
    {
        BTN_NOT_AVAILABLE = 0,
        BTN_R_CLICK = 1,
        BTN_ERASER = 2,
        BTN_DISABLED = 3,
    }

    /// <summary>
    /// Result of a call into the pen digitizer library.
    /// </summary>
    public enum NTRIG_STATUS
    {
        /// <summary>
        /// SUCCESS is 0; every check in the wrapper compares against it, and every other value
        /// counts as failure.
        /// </summary>
        SUCCESS = 0,
        ERROR_API_ALREADY_INITIALIZED = 1,
        ERROR_API_NOT_INITIALIZED = 2,
        ERROR_FAILED_TO_INIT_API = 3,
        ERROR_INVALID_BUTTON_ID = 4,
        GENERIC_ERROR = 5,
    }
}
