using System;
using System.IO;

namespace MiteVel.Utilities.VCUtilities
{
    /// <summary>
    /// Common functions shared by the PELVOVAN Care utilities.
    /// </summary>
    public static class VCCommonFunc
    {
        /// <summary>
        /// The per-user PELVOVAN Care folder under the local application data folder. It ends with
        /// a directory separator, because VCPathManager appends names onto it directly.
        /// </summary>
        public static string GetUserDatapath()
        {
            string localAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            return Path.Combine(localAppData, "PELVOVAN Care") + Path.DirectorySeparatorChar;
        }
    }
}
