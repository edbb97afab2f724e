#pragma warning disable
using System.IO;
using System.Linq;
using System.Security;
using System.Security.Permissions;

namespace MiteVel.Utilities
{
    /// <summary>
    /// Specifies the UI shown to the use when verifying signatures.
    /// </summary>
    public enum UiChoice
    {
        /// <summary>
        /// Display all UI.
        /// </summary>
        All = 1,

        /// <summary>
        /// Don't display any UI.
        /// </summary>
        NoUI = 2,

        /// <summary>
        /// Display UI if signatures are deemed bad (not deemed valid or are missing).
        /// </summary>
        NoBad = 3,

        /// <summary>
        /// Display UI if signatures are deemed good (deemed valid).
        /// </summary>
        NoGood = 4
    }
    
    /// <summary>
    /// Specifies the control chain and signature verification
    /// for the certificates in the signer's certificate chain.
    /// </summary>
    public enum RevocationCheckFlags
    {
        /// <summary>
        /// Do not check the revocation status of any
        /// certificates in the signer's chain.
        /// </summary>
        None = 0,

        /// <summary>
        /// Check the revocation status of the entire chain.    
        /// </summary>
        WholeChain = 0x00000001
    }

    /// <summary>
    /// Specifies the object pointed to by the WINTRUST_DATA 
    /// Union member to be verified.
    /// </summary>
    public enum UnionChoice
    {
        /// <summary>
        /// A pointer to a WINTRUST_FILE_INFO structure.
        /// </summary>
        File = 1,

        /// <summary>
        /// A WINTRUST_CATALOG_INFO structure.
        /// </summary>
        Catalog,

        /// <summary>
        /// A WINTRUST_BLOB_INFO structure.
        /// </summary>
        Blob,

        /// <summary>
        /// A WINTRUST_SGNR_INFO structure.
        /// </summary>
        Signer,

        /// <summary>
        /// A WINTRUST_CERT_INFO structure.
        /// </summary>
        Cert
    }

    /// <summary>
    /// Specifies the allocation method used.
    /// </summary>
    public enum AllocMethod
    {
        /// <summary>
        /// Allocate from the global heap.
        /// </summary>
        HGlobal,

        /// <summary>
        /// Allocate with the COM task memory allocator.
        /// </summary>
        CoTaskMem,
    }

    /// <summary>
    /// Specifies the type of action taken.
    /// </summary>
    public enum StateAction
    {
        /// <summary>
        /// Ignores the trust provider's state management.
        /// </summary>
        Ignore = 0x00000000,

        /// <summary>
        /// Verifies the cryptographic data against
        /// the signed object contents.
        /// </summary>
        Verify = 0x00000001,

        /// <summary>
        /// Closes the trust provider's state management.
        /// </summary>
        Close = 0x00000002,

        /// <summary>
        /// Uses a trust provider file cache.
        /// </summary>
        AutoCache = 0x00000003,

        /// <summary>
        /// Uses a trust provider file cache and forces a cache
        /// update. This flag is valid for only the WTD_REVOKE_NONE
        /// revocation check type.
        /// </summary>
        AutoCacheFlush = 0x00000004,
    }

    /// <summary>
    /// Used with WinVerifyTrust to say whether the signed file is run or installed.
    /// </summary>
    public enum UIContext
    {
        /// <summary>
        /// Signed object is to be executed.
        /// </summary>
        Execute = 0,

        /// <summary>
        /// Signed object is to be installed.
        /// </summary>
        Install = 1,
    }
}
