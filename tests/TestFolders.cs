using System.IO;

namespace PELVOVANCare.Tests
{
    internal static class TestFolders
    {
        /// <summary>
        /// A new empty folder under the temp folder.
        /// </summary>
        public static string Create()
        {
            string folder = Path.Combine(Path.GetTempPath(), "PELVOVANCare.Tests", Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
