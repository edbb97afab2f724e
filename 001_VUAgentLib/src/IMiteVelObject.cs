/*
 * Declares a managed view of a COM interface so that .NET code can call a native object through
 * its runtime callable wrapper. Because the interface is marked dual and dispatchable, callers may
 * reach each method either by its place in the vtable or through IDispatch by its DispId. All
 * strings cross the boundary as BSTRs. Each int-returning method hands back its COM [out, retval]
 * value, while a failing HRESULT is raised as an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace VUAgentLib
{
	/// <summary>
	/// QueryInterface uses this IID when a wrapper is cast to this type, so it must match the
	/// native interface exactly or the cast fails.
	/// </summary>
	[Guid("9B0F6A95-BEAD-4EE9-B14B-5356B13F445C")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IMiteVelObject
	{
		/// <summary>
		/// The MethodImpl attribute routes the call to the runtime's COM interop rather than to
		/// managed code. With no PreserveSig attribute, a failing HRESULT from this void method
		/// surfaces as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void IsMachineInfoUptodate(out bool pvbIsUptodate);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		int CheckForResumeBrokenDownload([In][MarshalAs(UnmanagedType.BStr)] string bstrUpdateIDList, out bool pvbResume);

		/// <summary>
		/// Three outputs come back as BSTRs, which the marshaler copies into managed strings and
		/// then frees. The bool outputs use the COM interface default, VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		int CheckForSoftwareUpdates([In] bool bCheckVAUOnly, [In] bool bForceRefresh, out int Status, [MarshalAs(UnmanagedType.BStr)] out string strUpdateIDList, [MarshalAs(UnmanagedType.BStr)] out string strNewSoftwareIDList, [MarshalAs(UnmanagedType.BStr)] out string strNotificationIDList);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		int DownloadSoftwareUpdates([In][MarshalAs(UnmanagedType.BStr)] string bstrUpdateIDList, [In] bool bResume, [In] int lUpdateType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		int OpenManualUpdateDirectory([In][MarshalAs(UnmanagedType.BStr)] string bstrUpdateID, [MarshalAs(UnmanagedType.BStr)] out string pbstrDirectory);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		int InstallUpdates([In][MarshalAs(UnmanagedType.BStr)] string bstrUpdateIDList, [In] int lUpdateType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		int GetSoftwareUpdateInfo([In][MarshalAs(UnmanagedType.BStr)] string bstrUpdateID, [In][MarshalAs(UnmanagedType.BStr)] string bstrLangRegion, [MarshalAs(UnmanagedType.BStr)] out string pbstrUpdateData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		int GetNotificationInfo([In][MarshalAs(UnmanagedType.BStr)] string bstrNotificationID, [In][MarshalAs(UnmanagedType.BStr)] string bstrLangRegion, [MarshalAs(UnmanagedType.BStr)] out string pbstrNotificationData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		int GetAutoUpdateInterval(out int piInterval);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		int GetUpdateHistory([MarshalAs(UnmanagedType.BStr)] out string pbstrHistoryData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		int GetSupportWebSiteURL([MarshalAs(UnmanagedType.BStr)] out string pbstrSupportWebSiteURL, [MarshalAs(UnmanagedType.BStr)] out string pbstrOnlineHelpURL, [MarshalAs(UnmanagedType.BStr)] out string pbstrModelSupportPageURL);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		int VAUDownloadFailed([In] int lVAUCheckError, [In][MarshalAs(UnmanagedType.BStr)] string bstrUpdateList);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		int PowerStateChangeingToDC([In] bool vbInstallFailed);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		int AbortSoftwareUpdates();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		int GetUpdateSetting([In] int lSettingCatlog, out bool pvbEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		int SetUpdateSetting([In] int lSettingCatlog, [In] bool vbEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		int ContinueProcessingAfterSuspend();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		int RestoreAllSettingDefaulValue();

		/// <summary>
		/// Vtable slots follow declaration order, so new members must go after this one and
		/// existing ones must not be reordered.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		int CheckForUpdateIsRunning(out bool pvbUpdating);
	}
}
