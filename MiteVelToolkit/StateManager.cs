using System.IO;
using MiteVel.Utilities.VCUtilities;

namespace MiteVelToolkit
{
    /// <summary>
    /// Locks of the program. A lock is a file in the user data folder, so other processes see it.
    /// </summary>
    public class StateManager
    {
        public enum LockType
        {
            SystemTray
        }

        /// <summary>
        /// Takes the lock; false when it is held already.
        /// </summary>
        public bool Lock(LockType lockType)
        {
            Directory.CreateDirectory(VCPathManager.VCProgramDataPath);
            try
            {
                using (new FileStream(GetLockFilePath(lockType), FileMode.CreateNew))
                {
                }
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        public bool IsLocked(LockType lockType)
        {
            return File.Exists(GetLockFilePath(lockType));
        }

        public void ReleaseLock(LockType lockType)
        {
            File.Delete(GetLockFilePath(lockType));
        }

        private static string GetLockFilePath(LockType lockType)
        {
            return string.Concat(VCPathManager.VCProgramDataPath, lockType.ToString(), ".lock");
        }
    }
}
