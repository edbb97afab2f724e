/*
 * Declares managed COM interop bindings for an update agent: IVUAppObject, a dual dispatchable
 * interface, and MiteVelObjectClass, a creatable COM class that also exposes an event source. No
 * member has a managed body. Each one is an InternalCall stub that the runtime routes to the COM
 * server, converting BSTR, VARIANT_BOOL and HRESULT values at the boundary. Callers either
 * construct the class or obtain the interface from a COM object, then call the stubs directly.
 */
namespace VUAgentLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// The Guid is the interface ID the runtime passes to QueryInterface, so it must equal the
    /// server's IID. With no InterfaceType attribute the interface is treated as dual, and
    /// early-bound calls use vtable slots taken from declaration order. Adding, removing or
    /// reordering members shifts every later slot and misroutes calls, even though the DispId
    /// values stay the same.
    /// </summary>
    [Guid("C1AE707B-863C-4899-AB2F-5BDA3264698A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IVUAppObject {
        
        /// <summary>
        /// These methods return void and carry no PreserveSig, so a failing HRESULT from the server
        /// is raised as an exception. On success the out BSTR becomes a managed string, or null
        /// when the server returns a null BSTR.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSupportWebSiteURL([MarshalAs(UnmanagedType.BStr)] out string pbstrSupportWebSiteURL);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetOnlineHelpURL([MarshalAs(UnmanagedType.BStr)] out string pbstrURL);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetModelSupportPageURL([MarshalAs(UnmanagedType.BStr)] out string pbstrModelSupportPageURL);

        /// <summary>
        /// Fills an integer status and three BSTR lists in one call. The list strings arrive
        /// exactly as the server formats them, and nothing here splits or parses them.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMachineUpdateAvailableStatus(out int plStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrPatchIDList, [MarshalAs(UnmanagedType.BStr)] out string pbstrAddtionalPatchIDList, [MarshalAs(UnmanagedType.BStr)] out string pbstrNotificationIDList);

        /// <summary>
        /// vbIsRefresh is marshaled as VARIANT_BOOL, the 16-bit COM boolean where true is -1 and
        /// false is 0, rather than as a four-byte BOOL. The same conversion applies to every
        /// VariantBool parameter in this file.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetNewPatchInfo([In()] [MarshalAs(UnmanagedType.VariantBool)] bool vbIsRefresh, out int plStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrIDList);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetVUVersion([MarshalAs(UnmanagedType.BStr)] out string pbstrVUVersion);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetModelName([MarshalAs(UnmanagedType.BStr)] out string pbstrModelName);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSerialNumber([MarshalAs(UnmanagedType.BStr)] out string pbstrSerialNumber);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetServiceTag([MarshalAs(UnmanagedType.BStr)] out string pbstrServiceTag);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBIOSVersion([MarshalAs(UnmanagedType.BStr)] out string pbstrBIOSVersion);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetExtraMenuInfo([MarshalAs(UnmanagedType.BStr)] [In()] string bstrLanguage, [MarshalAs(UnmanagedType.BStr)] out string pbstrCaption, [MarshalAs(UnmanagedType.BStr)] out string pbstrContentURL);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetNewNotificationInfo([In()] [MarshalAs(UnmanagedType.VariantBool)] bool vbIsRefresh, [MarshalAs(UnmanagedType.BStr)] out string pbstrIDList);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSuccessfulUpdatedList([In()] [MarshalAs(UnmanagedType.VariantBool)] bool vbIsRefresh, [MarshalAs(UnmanagedType.BStr)] out string pbstrIDList);
        
        /// <summary>
        /// UpdatedPatchList goes in as a single BSTR, and the outcome comes back split into two
        /// BSTR lists, one for successes and one for failures.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetUpdatedPatchStatus([MarshalAs(UnmanagedType.BStr)] [In()] string UpdatedPatchList, [In()] int lLocalFileType, [MarshalAs(UnmanagedType.BStr)] [In()] string bstrVUID, [MarshalAs(UnmanagedType.BStr)] out string pbstrSuccessfulList, [MarshalAs(UnmanagedType.BStr)] out string pbstrFailedList);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAppDwonloadResult([MarshalAs(UnmanagedType.BStr)] [In()] string bstrAppName, int lResult);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAppShowHomepageResult([MarshalAs(UnmanagedType.BStr)] [In()] string bstrAppName, [In()] int lResult);

        /// <summary>
        /// Takes the refresh flag and hands back the same four outputs, in the same order and
        /// types, as GetMachineUpdateAvailableStatus at DispId 4.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetNewMachineInfo([In()] [MarshalAs(UnmanagedType.VariantBool)] bool vbIsRefresh, out int plStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrPatchIDList, [MarshalAs(UnmanagedType.BStr)] out string pbstrAddtionalPatchIDList, [MarshalAs(UnmanagedType.BStr)] out string pbstrNotificationList);

        /// <summary>
        /// The dispatch ids skip 18 here and 25 before StartDownload. Ids must match the server one
        /// for one, so they are not renumbered to close the gaps.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetModelCode([MarshalAs(UnmanagedType.BStr)] out string pbstrModelCode);

        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RestartPELVOVANUpdate();

        /// <summary>
        /// Two BSTR inputs select the entry, and four BSTR outputs plus one integer result are
        /// filled on return. Every out argument must be supplied even when only one is read.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSelfPatchUpdatedInfo([In()] [MarshalAs(UnmanagedType.BStr)] string bstrPatchID, [MarshalAs(UnmanagedType.BStr)] [In()] string bstrLangName, [MarshalAs(UnmanagedType.BStr)] out string pbstrName, [MarshalAs(UnmanagedType.BStr)] out string pbstrSummary, [MarshalAs(UnmanagedType.BStr)] out string pbstrDownloadURL, 
                                     [MarshalAs(UnmanagedType.BStr)] out string pbstrDetailURL, out int plUpdateResult);
        /// <summary>
        /// This bool has no MarshalAs attribute, so the COM interop default for bool applies, which
        /// is VARIANT_BOOL.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsHaveNewSoftware(out bool pbstrHave);

        /// <summary>
        /// UnmanagedType.Error passes hRes as an HRESULT, so callers supply an HRESULT value such
        /// as 0 for S_OK or a negative failure code.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetVUAXUpdateResult([MarshalAs(UnmanagedType.Error)] int hRes);

        /// <summary>
        /// The patch list is a single BSTR, so several IDs have to be joined into one string. A
        /// null managed string is sent as a null BSTR, not as an empty one.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartUpdate([In()] int lUpdateType, [MarshalAs(UnmanagedType.BStr)] [In()] string bstrPatchList, [In()] [MarshalAs(UnmanagedType.VariantBool)] bool vbIsRefresh);

        /// <summary>
        /// StartDownload, PauseDownload, CancelDownload and ResumeDownload hold consecutive slots
        /// with ids 26 to 29. Their relative order is part of the vtable layout.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartDownload([In()] int lUpdateType);

        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PauseDownload();

        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CancelDownload();

        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResumeDownload();

        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetInstallationHistoryInfo([MarshalAs(UnmanagedType.BStr)] out string pbstrHistoryInfo);

        /// <summary>
        /// Returns three URL strings at once, with out parameter names matching those of the
        /// separate getters at DispIds 1 to 3.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetVCLPageURL([MarshalAs(UnmanagedType.BStr)] out string pbstrSupportWebSiteURL, [MarshalAs(UnmanagedType.BStr)] out string pbstrOnlineHelpURL, [MarshalAs(UnmanagedType.BStr)] out string pbstrModelSupportPageURL);

        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetUpdatingPatchName([MarshalAs(UnmanagedType.BStr)] out string pbstrLanguageName);

        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUpdateWay([In()] int lUpdateWay);

        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OuterGetState(out int lState);

        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetVUAPPResponseStateForUpdatePrepare([In()] int lUpdateWay);

        /// <summary>
        /// This shares a name with CheckForResumeBrokenDownload on MiteVelObjectClass, but the
        /// signature and DispId differ, so the two are not interchangeable.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CheckForResumeBrokenDownload([In()] [MarshalAs(UnmanagedType.BStr)] string bstrUpdateIDList);


        [DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NotifyVUAXEnd();

        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ContinueProcessingAfterSuspend();

        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteHistoryAfterSelfUpdate([In()] int lUpdateType);

        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetVUState([In()] int lState);

        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NotifyVUSelfUpdateToVUAgent([In()] [MarshalAs(UnmanagedType.VariantBool)] bool vbIsSelfUpdate);

        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetUpdateTriger(out int lUpdateTriger);

		/// <summary>
		/// Shares its name and its vbInstallFailed parameter with DispId 13 on MiteVelObjectClass.
		/// This one returns nothing, while that one returns an int.
		/// </summary>
		[DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PowerStateChangeingToDC([MarshalAs(UnmanagedType.VariantBool)] [In()] bool vbInstallFailed);
    }
    
    [Guid("FF400668-95B6-41CA-922E-125E5482B0B7")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("VUAgentLib._IMiteVelObjectEvents\0\0")]
    [ComImport()]
    public partial class MiteVelObjectClass : IMiteVelObject, MiteVelObject, _IMiteVelObjectEvents_Event {
        
        /// <summary>
        /// Members of this class are virtual extern stubs that the runtime forwards to the COM
        /// object. That object is created from the class Guid when the class is constructed with
        /// new. Its DispIds run from 1 to 19, independently of the ids on IVUAppObject.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsMachineInfoUptodate(out bool pvbIsUptodate);
        
        /// <summary>
        /// Returns an int and also fills pvbResume, so each call yields two results. The bool uses
        /// the COM default marshaling because it has no MarshalAs attribute.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CheckForResumeBrokenDownload([In()] [MarshalAs(UnmanagedType.BStr)] string bstrUpdateIDList, out bool pvbResume);
        
        /// <summary>
        /// Both flags are VARIANT_BOOL inputs. The outputs are an integer Status and three BSTR ID
        /// lists, the same shape as GetMachineUpdateAvailableStatus on IVUAppObject.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CheckForSoftwareUpdates([In()] [MarshalAs(UnmanagedType.VariantBool)] bool bCheckVAUOnly, [In()] [MarshalAs(UnmanagedType.VariantBool)] bool bForceRefresh, out int Status, [MarshalAs(UnmanagedType.BStr)] out string strUpdateIDList, [MarshalAs(UnmanagedType.BStr)] out string strNewSoftwareIDList, [MarshalAs(UnmanagedType.BStr)] out string strNotificationIDList);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DownloadSoftwareUpdates([In()] [MarshalAs(UnmanagedType.BStr)] string bstrUpdateIDList, [In()] [MarshalAs(UnmanagedType.VariantBool)] bool bResume, [In()] int lUpdateType);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int OpenManualUpdateDirectory([In()] [MarshalAs(UnmanagedType.BStr)] string bstrUpdateID, [MarshalAs(UnmanagedType.BStr)] out string pbstrDirectory);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int InstallUpdates([In()] [MarshalAs(UnmanagedType.BStr)] string bstrUpdateIDList, [In()] int lUpdateType);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetSoftwareUpdateInfo([In()] [MarshalAs(UnmanagedType.BStr)] string bstrUpdateID, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrLangRegion, [MarshalAs(UnmanagedType.BStr)] out string pbstrUpdateData);

        /// <summary>
        /// Like GetSoftwareUpdateInfo, takes an ID and a language-region string and returns one
        /// BSTR of data that nothing here inspects.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetNotificationInfo([In()] [MarshalAs(UnmanagedType.BStr)] string bstrNotificationID, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrLangRegion, [MarshalAs(UnmanagedType.BStr)] out string pbstrNotificationData);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetAutoUpdateInterval(out int piInterval);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetUpdateHistory([MarshalAs(UnmanagedType.BStr)] out string pbstrHistoryData);
        
        /// <summary>
        /// IVUAppObject has a separate getter for each URL, but this member returns all three URL
        /// strings together along with an int.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetSupportWebSiteURL([MarshalAs(UnmanagedType.BStr)] out string pbstrSupportWebSiteURL, [MarshalAs(UnmanagedType.BStr)] out string pbstrOnlineHelpURL, [MarshalAs(UnmanagedType.BStr)] out string pbstrModelSupportPageURL);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int VAUDownloadFailed([In()] int lVAUCheckError, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrUpdateList);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int PowerStateChangeingToDC([In()] [MarshalAs(UnmanagedType.VariantBool)] bool vbInstallFailed);

		[DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AbortSoftwareUpdates();

        /// <summary>
        /// GetUpdateSetting and SetUpdateSetting share the integer lSettingCatlog selector. The
        /// getter fills an out bool with default marshaling, while the setter sends an explicit
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetUpdateSetting([In()] int lSettingCatlog, out bool pvbEnable);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SetUpdateSetting([In()] int lSettingCatlog, [In()] [MarshalAs(UnmanagedType.VariantBool)] bool vbEnable);

        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ContinueProcessingAfterSuspend();

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RestoreAllSettingDefaulValue();

        /// <summary>
        /// The out bool is filled alongside the int return value, and the two are separate results.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CheckForUpdateIsRunning(out bool pvbUpdating);        
    }
}
