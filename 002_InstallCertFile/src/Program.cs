/*
 * Installs a password-protected PFX certificate into the local machine's Trusted Publishers store,
 * or removes it when the first argument is "/remove" in any letter case. Both paths load the same
 * file and password, open the store for writing and change it. Any failure goes to standard error
 * and sets exit code 1.
 */
using System;
using System.Security.Cryptography.X509Certificates;

namespace InstallCertFile
{
    class Program
    {
        private const string PASSWORD = "PFX_PASSWORD_PLACEHOLDER";
        /// <summary>
        /// A relative path, so it resolves against the current working directory, not the
        /// executable's folder.
        /// </summary>
        private const string FILE_NAME = "Cert for PELVOVAN Care.pfx";

        static void Main(string[] args)
        {
            // Only the first argument is checked; any other value, or no argument, falls through
            // to install.
            if (args.Length > 0 && args[0].ToLowerInvariant().Equals("/remove"))
            {
                UninstallCertificate(FILE_NAME);
                return;
            }

            InstallCertificate(FILE_NAME);
        }

        private static void InstallCertificate(string cerFileName)
        {
            try
            {
                var certificate = new X509Certificate2(cerFileName, PASSWORD);
                var store = new X509Store(StoreName.TrustedPublisher, StoreLocation.LocalMachine);
                // LocalMachine store needs ReadWrite access, which usually requires running
                // elevated; without it Open throws and the catch below reports the failure.
                store.Open(OpenFlags.ReadWrite);
                store.Add(certificate);
                store.Close();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Install failed: " + ex.Message);
                // Setting ExitCode instead of rethrowing lets Main return normally while still
                // reporting failure.
                Environment.ExitCode = 1;
            }
        }
        private static void UninstallCertificate(string cerFileName)
        {
            try
            {
                // Removal matches against the certificate loaded from the file, so uninstalling
                // needs the PFX file and its password.
                var certificate = new X509Certificate2(cerFileName, PASSWORD);
                var store = new X509Store(StoreName.TrustedPublisher, StoreLocation.LocalMachine);
                store.Open(OpenFlags.ReadWrite);
                store.Remove(certificate);
                store.Close();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Uninstall failed: " + ex.Message);
                Environment.ExitCode = 1;
            }
        }
    }
}
