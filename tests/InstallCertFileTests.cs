/*
 * Runs the certificate-installing program in-process against scratch folders and checks the local
 * machine's trusted publisher store to confirm the certificate from the file is added and then
 * removed. The helper starts the program through its assembly entry point, so the program shares
 * the test's current directory and exit code, and the helper restores both after each run.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using Xunit;

namespace PELVOVANCare.Tests
{
    public class InstallCertFileTests
    {
        private const string FileName = "Cert for PELVOVAN Care.pfx";

        // Returns the exit code that the program set.
        private static int RunInstallCertFile(string workingFolder, params string[] args)
        {
            // The program finds the certificate file through the current directory, so the
            // directory is switched for the call and restored in finally even if the entry point
            // throws.
            string previous = Environment.CurrentDirectory;
            Environment.CurrentDirectory = workingFolder;
            try
            {
                Assembly.Load("InstallCertFile").EntryPoint.Invoke(null, new object[] { args });
                return Environment.ExitCode;
            }
            finally
            {
                Environment.CurrentDirectory = previous;
                // Resetting the exit code stops one run's result from carrying into the next run
                // or into the test host's own exit status.
                Environment.ExitCode = 0;
            }
        }

        private static bool IsInstalled(string thumbprint)
        {
            X509Store store = new X509Store(StoreName.TrustedPublisher, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                return store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false).Count > 0;
            }
            finally
            {
                store.Close();
            }
        }

        [Fact]
        public void InstallsAndRemovesThePublisherCertificate()
        {
            string folder = TestFolders.Create();
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName), Path.Combine(folder, FileName));
            // The thumbprint is read from the same file the program installs, so the store lookups
            // match that certificate.
            string thumbprint = new X509Certificate2(Path.Combine(folder, FileName), "PFX_PASSWORD_PLACEHOLDER").Thumbprint;

            Assert.Equal(0, RunInstallCertFile(folder));
            Assert.True(IsInstalled(thumbprint));

            // A folder without the file changes nothing and fails, in either form.
            Assert.Equal(1, RunInstallCertFile(TestFolders.Create(), "/remove"));
            Assert.Equal(1, RunInstallCertFile(TestFolders.Create()));
            Assert.True(IsInstalled(thumbprint));

            // The upper-case switch shows the remove option is matched without regard to case.
            Assert.Equal(0, RunInstallCertFile(folder, "/REMOVE"));
            Assert.False(IsInstalled(thumbprint));
        }
    }
}
