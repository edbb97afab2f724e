/*
 * Three-valued process presence result, distinguishing the current user from others.
 */
using MiteVel.Utilities;

namespace VCSystemTray
{
    public enum ProcessStatus
    {
        EXIST_CURRENTUSER,
        EXIST_NOT_CURRENTUSER,
        NOT_EXIST
    }
}
