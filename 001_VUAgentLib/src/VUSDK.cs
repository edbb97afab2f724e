/*
 * Declares the managed COM interop surface for an agent library. It contains a creatable coclass
 * wrapper, an IDispatch event interface, and one delegate per event. Every method in the coclass
 * is extern and marked InternalCall with MethodCodeType.Runtime, so it has no managed body: the
 * runtime forwards each call to the COM object registered under the class GUID. Strings are
 * marshaled as BSTRs in both directions, and out parameters are copied back when the call returns.
 * Dispatch IDs, not names, bind each managed member to its COM counterpart, so they must stay as
 * numbered. Events flow the other way: the COM source invokes the event interface on a managed
 * sink, and each delegate repeats the parameter list of one event member.
 */
namespace VUAgentLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    /// <summary>
    /// VUAppObject类的CoClass封装
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("4EE3B587-5512-4A71-BB81-ADFC0559687B")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("VUAgentLib._IVUAppObjectEvents\0\0")]
    public partial class VUAppObjectClass : IVUAppObject, VUAppObject, VUAgentLib._IVUAppObjectEvents_Event
    {
        /// <summary>
        /// VUAppObject.GetSupportWebSiteURL的方法声明
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetSupportWebSiteURL([Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrSupportWebSiteURL);
        
        /// <summary>
        /// VUAppObject.GetOnlineHelpURL的方法声明
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetOnlineHelpURL([Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrURL);
        
        /// <summary>
        /// VUAppObject.GetModelSupportPageURL的方法声明
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetModelSupportPageURL([Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrModelSupportPageURL);
        
        /// <summary>
        /// VUAppObject.GetMachineUpdateAvailableStatus的方法声明
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetMachineUpdateAvailableStatus(out int plStatus, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrPatchIDList, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrAddtionalPatchIDList, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrNotificationIDList);
        
        /// <summary>
        /// VUAppObject.GetNewPatchInfo的方法声明
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetNewPatchInfo([In()] bool vbIsRefresh, out int plStatus, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrIDList);
        
        /// <summary>
        /// VUAppObject.GetVUVersion的方法声明
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetVUVersion([Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrVUVersion);
        
        /// <summary>
        /// VUAppObject.GetModelName的方法声明
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetModelName([Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrModelName);
        
        /// <summary>
        /// VUAppObject.GetSerialNumber的方法声明
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetSerialNumber([Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrSerialNumber);
        
        /// <summary>
        /// VUAppObject.GetServiceTag的方法声明
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetServiceTag([Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrServiceTag);
        
        /// <summary>
        /// VUAppObject.GetBIOSVersion的方法声明
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetBIOSVersion([Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrBIOSVersion);
        
        /// <summary>
        /// VUAppObject.GetExtraMenuInfo的方法声明
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetExtraMenuInfo([In()] [MarshalAs(UnmanagedType.BStr)] string bstrLanguage, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrCaption, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrContentURL);
        
        /// <summary>
        /// VUAppObject.GetNewNotificationInfo的方法声明
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetNewNotificationInfo([In()] bool vbIsRefresh, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrIDList);
        
        /// <summary>
        /// VUAppObject.GetSuccessfulUpdatedList的方法声明
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetSuccessfulUpdatedList([In()] bool vbIsRefresh, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrIDList);
        
        /// <summary>
        /// VUAppObject.GetUpdatedPatchStatus的方法声明
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetUpdatedPatchStatus([In()] [MarshalAs(UnmanagedType.BStr)] string UpdatedPatchList, [In()] int lLocalFileType, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrVUID, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrSuccessfulList, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrFailedList);
        
        /// <summary>
        /// VUAppObject.SetAppDwonloadResult的方法声明
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetAppDwonloadResult([In()] [MarshalAs(UnmanagedType.BStr)] string bstrAppName, int lResult);
        
        /// <summary>
        /// VUAppObject.SetAppShowHomepageResult的方法声明
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetAppShowHomepageResult([In()] [MarshalAs(UnmanagedType.BStr)] string bstrAppName, [In()] int lResult);
        
        /// <summary>
        /// VUAppObject.GetNewMachineInfo的方法声明
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetNewMachineInfo([In()] bool vbIsRefresh, out int plStatus, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrPatchIDList, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrAddtionalPatchIDList, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrNotificationList);
        
        /// <summary>
        /// VUAppObject.GetModelCode的方法声明
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetModelCode([Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrModelCode);
        
        /// <summary>
        /// VUAppObject.RestartPELVOVANUpdate的方法声明
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RestartPELVOVANUpdate();
        
        /// <summary>
        /// VUAppObject.GetSelfPatchUpdatedInfo的方法声明
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetSelfPatchUpdatedInfo([In()] [MarshalAs(UnmanagedType.BStr)] string bstrPatchID, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrLangName, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrName, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrSummary, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrDownloadURL, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrDetailURL, out int plUpdateResult);
        
        /// <summary>
        /// VUAppObject.IsHaveNewSoftware的方法声明
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void IsHaveNewSoftware(out bool pbstrHave);
        
        /// <summary>
        /// VUAppObject.SetVUAXUpdateResult的方法声明
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetVUAXUpdateResult([MarshalAs(UnmanagedType.Error)] int hRes);
        
        /// <summary>
        /// VUAppObject.StartUpdate的方法声明
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void StartUpdate([In()] int lUpdateType, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrPatchList, [In()] bool vbIsRefresh);
        
        /// <summary>
        /// VUAppObject.StartDownload的方法声明
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void StartDownload([In()] int lUpdateType);
        
        /// <summary>
        /// VUAppObject.PauseDownload的方法声明
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void PauseDownload();
        
        /// <summary>
        /// VUAppObject.CancelDownload的方法声明
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CancelDownload();
        
        /// <summary>
        /// VUAppObject.ResumeDownload的方法声明
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ResumeDownload();
        
        /// <summary>
        /// VUAppObject.GetInstallationHistoryInfo的方法声明
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetInstallationHistoryInfo([Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrHistoryInfo);
        
        /// <summary>
        /// VUAppObject.GetVCLPageURL的方法声明
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetVCLPageURL([Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrSupportWebSiteURL, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrOnlineHelpURL, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrModelSupportPageURL);
        
        /// <summary>
        /// VUAppObject.GetUpdatingPatchName的方法声明
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetUpdatingPatchName([Out()] [MarshalAs(UnmanagedType.BStr)] out string pbstrLanguageName);
        
        /// <summary>
        /// VUAppObject.SetUpdateWay的方法声明
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetUpdateWay([In()] int lUpdateWay);
        
        /// <summary>
        /// VUAppObject.OuterGetState的方法声明
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OuterGetState(out int lState);
        
        /// <summary>
        /// VUAppObject.SetVUAPPResponseStateForUpdatePrepare的方法声明
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetVUAPPResponseStateForUpdatePrepare([In()] int lUpdateWay);
        
        /// <summary>
        /// VUAppObject.CheckForResumeBrokenDownload的方法声明
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CheckForResumeBrokenDownload([In()] [MarshalAs(UnmanagedType.BStr)] string bstrUpdateIDList);
        
        /// <summary>
        /// VUAppObject.NotifyVUAXEnd的方法声明
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void NotifyVUAXEnd();
        
        /// <summary>
        /// VUAppObject.ContinueProcessingAfterSuspend的方法声明
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ContinueProcessingAfterSuspend();
        
        /// <summary>
        /// VUAppObject.WriteHistoryAfterSelfUpdate的方法声明
        /// </summary>
        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void WriteHistoryAfterSelfUpdate([In()] int lUpdateType);
        
        /// <summary>
        /// VUAppObject.SetVUState的方法声明
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetVUState([In()] int lState);
        
        /// <summary>
        /// VUAppObject.NotifyVUSelfUpdateToVUAgent的方法声明
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void NotifyVUSelfUpdateToVUAgent([In()] bool vbIsSelfUpdate);
        
        /// <summary>
        /// VUAppObject.GetUpdateTriger的方法声明
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetUpdateTriger(out int lUpdateTriger);
        
        /// <summary>
        /// VUAppObject.PowerStateChangeingToDC的方法声明
        /// </summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void PowerStateChangeingToDC([In()] bool vbInstallFailed);
    }
    
    //
    // _IMiteVelObjectEvents的托管事件声明
    //
    
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("0BB9AD71-8E8B-4230-9D36-207E43EF1D52")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _IMiteVelObjectEvents
    {
        /// <summary>
        /// The COM source raises this with the ID of a single update, passed as a BSTR. The runtime
        /// turns it into a managed string before the sink runs. When the source calls through
        /// IDispatch::Invoke, the member is found by dispatch ID 1, not by its name. If this number
        /// drifts from the source's type library, the handler is never reached, or a different
        /// event lands here.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DownloadUpdateStart([MarshalAs(UnmanagedType.BStr)] string bstrUpdateID);
        
        /// <summary>
        /// Reports download progress for the update named by the first argument. The size is a
        /// ulong, a 64-bit unsigned value, so counts past the 32-bit limit are carried whole. For
        /// example, 5,000,000,000 bytes exceeds uint's maximum of 4,294,967,295 but fits here.
        /// Arguments are mapped by position, so the ID must stay first and the size second. The
        /// matching delegate below keeps the same order.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DownloadProgressChanged([MarshalAs(UnmanagedType.BStr)] string bstrUpdateID, ulong ullDownloadedSize);
        
        /// <summary>
        /// Has the same signature as DownloadUpdateStart: one BSTR update ID. The two can be told
        /// apart only by dispatch ID, 3 here and 1 there. Giving both the same ID would merge them,
        /// and the compiler would not catch it.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DownloadNextUpdate([MarshalAs(UnmanagedType.BStr)] string bstrUpdateID);
        
        /// <summary>
        /// Takes no arguments, so this call itself carries nothing about which updates were
        /// downloaded or how many. A sink that needs that information has to gather it from the
        /// ID-bearing events that come before it under dispatch IDs 1 to 3.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DownloadComplete();
        
        /// <summary>
        /// Carries the ID of one update as a BSTR, like the download start event, but under
        /// dispatch ID 5. A handler for this delegate has the same shape as the download-side
        /// handlers, so wiring it to the wrong event still compiles.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void InstallUpdateStart([MarshalAs(UnmanagedType.BStr)] string bstrUpdateID);
        
        /// <summary>
        /// Has the same single-BSTR signature as InstallUpdateStart. It is distinguished only by
        /// dispatch ID 6, so these two must keep their separate numbers for a sink to receive them
        /// apart.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void InstallNextUpdate([MarshalAs(UnmanagedType.BStr)] string bstrUpdateID);
        
        /// <summary>
        /// Parameterless, under dispatch ID 7. InstallCompleteAfterShutdown at ID 12 is also
        /// parameterless, so the two differ only by ID. Any sink that reacts differently to the
        /// reboot and shutdown cases depends on both numbers staying intact.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void InstallCompleteAfterRebooting();
        
        /// <summary>
        /// Carries only the ID of the update that failed to download. There is no error code or
        /// reason parameter, so that detail does not travel through this interface. Its single-BSTR
        /// signature matches the start and next events; only dispatch ID 8 separates it from them.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DownloadFailed([MarshalAs(UnmanagedType.BStr)] string bstrUpdateID);
        
        /// <summary>
        /// Numbering jumps from 8 to 10 here, and no member in this interface carries dispatch ID
        /// 9. IDs need not be contiguous, because each member is looked up by its own DispId
        /// attribute. The gap does mean that nothing here answers a call made with 9.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ContinueInstallingAfterRebooting();
        
        /// <summary>
        /// Parameterless, under dispatch ID 11. It shares its empty signature with
        /// ContinueInstallingAfterRebooting at ID 10. A handler written for one can therefore be
        /// attached to the other without a compile error.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ContinueInstallingAfterShutdown();
        
        /// <summary>
        /// Parameterless, under dispatch ID 12. It pairs with InstallCompleteAfterRebooting at ID
        /// 7, and the two are separated only by their IDs.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void InstallCompleteAfterShutdown();
        
        /// <summary>
        /// Delivers two BSTR lists, successful updates first and failed updates second. Their
        /// internal format is not defined here. Both parameters are strings, so swapping their
        /// order in this member or in the matching delegate would silently swap successes and
        /// failures. A null BSTR from the source arrives as a null managed string, so handlers
        /// should expect null as well as empty text.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void InstallComplete([MarshalAs(UnmanagedType.BStr)] string bstrUpdtedSuccessfulList, [MarshalAs(UnmanagedType.BStr)] string bstrUpdatedFailedList);
    }
    
    //
    // _IMiteVelObjectEvents的事件发送器声明
    //
    
    // 事件发送器 _IMiteVelObjectEvents.DownloadUpdateStart
    [ComVisible(false)]
    public delegate void _IMiteVelObjectEvents_DownloadUpdateStartEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrUpdateID);
    
    // 事件发送器 _IMiteVelObjectEvents.DownloadProgressChanged
    [ComVisible(false)]
    public delegate void _IMiteVelObjectEvents_DownloadProgressChangedEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrUpdateID, ulong ullDownloadedSize);
    
    // 事件发送器 _IMiteVelObjectEvents.DownloadNextUpdate
    [ComVisible(false)]
    public delegate void _IMiteVelObjectEvents_DownloadNextUpdateEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrUpdateID);
    
    // 事件发送器 _IMiteVelObjectEvents.DownloadComplete
    [ComVisible(false)]
    public delegate void _IMiteVelObjectEvents_DownloadCompleteEventHandler();
    
    // 事件发送器 _IMiteVelObjectEvents.InstallUpdateStart
    [ComVisible(false)]
    public delegate void _IMiteVelObjectEvents_InstallUpdateStartEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrUpdateID);
    
    // 事件发送器 _IMiteVelObjectEvents.InstallNextUpdate
    [ComVisible(false)]
    public delegate void _IMiteVelObjectEvents_InstallNextUpdateEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrUpdateID);
    
    // 事件发送器 _IMiteVelObjectEvents.InstallCompleteAfterRebooting
    [ComVisible(false)]
    public delegate void _IMiteVelObjectEvents_InstallCompleteAfterRebootingEventHandler();
    
    // 事件发送器 _IMiteVelObjectEvents.DownloadFailed
    [ComVisible(false)]
    public delegate void _IMiteVelObjectEvents_DownloadFailedEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrUpdateID);
    
    // 事件发送器 _IMiteVelObjectEvents.ContinueInstallingAfterRebooting
    [ComVisible(false)]
    public delegate void _IMiteVelObjectEvents_ContinueInstallingAfterRebootingEventHandler();
    
    // 事件发送器 _IMiteVelObjectEvents.ContinueInstallingAfterShutdown
    [ComVisible(false)]
    public delegate void _IMiteVelObjectEvents_ContinueInstallingAfterShutdownEventHandler();
    
    // 事件发送器 _IMiteVelObjectEvents.InstallCompleteAfterShutdown
    [ComVisible(false)]
    public delegate void _IMiteVelObjectEvents_InstallCompleteAfterShutdownEventHandler();
    
    // 事件发送器 _IMiteVelObjectEvents.InstallComplete
    [ComVisible(false)]
    public delegate void _IMiteVelObjectEvents_InstallCompleteEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrUpdtedSuccessfulList, [MarshalAs(UnmanagedType.BStr)] string bstrUpdatedFailedList);
}
