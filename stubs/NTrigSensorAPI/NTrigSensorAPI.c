/*
 * Stand-in for the pen digitizer's NTrigSensorAPI.dll (see README): the twelve exports that
 * StylusPenWrapper binds, with the values of StylusPenEnums.cs. It models one connected device
 * in memory with pen and touch on and a good pen battery; calibration finishes by the first
 * status query after it starts. Booleans are 4-byte Win32 BOOLs, as the wrapper marshals them.
 */

enum { SUCCESS = 0, ERROR_API_ALREADY_INITIALIZED = 1, ERROR_API_NOT_INITIALIZED = 2, GENERIC_ERROR = 5 };
enum { CALIBRATION_STATUS_OK = 0, CALIBRATION_STATUS_IN_PROGRESS = 1, CALIBRATION_STATUS_UNDEFINED = 3 };
enum { BATTERY_GOOD = 1 };

static int initialized;
static int penMode = 1;
static int touchMode = 1;
static int calibrationStatus = CALIBRATION_STATUS_UNDEFINED;

int fnInitAPI(void)
{
    if (initialized)
        return ERROR_API_ALREADY_INITIALIZED;
    initialized = 1;
    return SUCCESS;
}

void fnDeInitAPI(void)
{
    initialized = 0;
}

int fnIsConnected(void)
{
    return initialized;
}

int fnStartCalibration(void)
{
    if (!initialized)
        return ERROR_API_NOT_INITIALIZED;
    calibrationStatus = CALIBRATION_STATUS_IN_PROGRESS;
    return SUCCESS;
}

int fnGetCalibrationStatus(int *calibrationResult)
{
    if (!initialized)
        return ERROR_API_NOT_INITIALIZED;
    if (calibrationStatus == CALIBRATION_STATUS_IN_PROGRESS)
        calibrationStatus = CALIBRATION_STATUS_OK;
    *calibrationResult = calibrationStatus;
    return SUCCESS;
}

int fnGetInputMode(int *penModeStatus, int *touchModeStatus)
{
    if (!initialized)
        return ERROR_API_NOT_INITIALIZED;
    *penModeStatus = penMode;
    *touchModeStatus = touchMode;
    return SUCCESS;
}

int fnSetInputMode(int penModeStatus, int touchModeStatus)
{
    if (!initialized)
        return ERROR_API_NOT_INITIALIZED;
    penMode = penModeStatus;
    touchMode = touchModeStatus;
    return SUCCESS;
}

int fnGetPenBatteryMode(int *batteryStatus)
{
    if (!initialized)
        return ERROR_API_NOT_INITIALIZED;
    *batteryStatus = BATTERY_GOOD;
    return SUCCESS;
}

/* Bound by the wrapper but never called: firmware and pen buttons are not modelled. */
int fnGetFWVersion(unsigned short *platformMajor, unsigned short *platformMinor, unsigned short *projectId, unsigned short *projectMajor, unsigned short *projectMinor)
{
    return initialized ? GENERIC_ERROR : ERROR_API_NOT_INITIALIZED;
}

int fnGetCustmerFWVersion(void *buffer, unsigned int *dataSize)
{
    return initialized ? GENERIC_ERROR : ERROR_API_NOT_INITIALIZED;
}

int fnSetPenButton(int button, unsigned int buttonId)
{
    return initialized ? GENERIC_ERROR : ERROR_API_NOT_INITIALIZED;
}

int fnGetPenButtons(int *button1, int *button2)
{
    return initialized ? GENERIC_ERROR : ERROR_API_NOT_INITIALIZED;
}
