/*
 * Declares the managed view of two COM dispatch event interfaces for download and install
 * progress, plus one delegate type per event whose signature mirrors that event's parameters. The
 * interfaces are imported and not implemented here. Each method is bound to a COM dispatch ID, and
 * the COM source calls the sink through IDispatch by that ID, so the ID and the parameter list
 * decide which member runs, not the method name. The delegates are hidden from COM and give
 * managed subscribers handler types that match the same events.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VUAgentLib
{
    /// <summary>
    /// The GUID identifies the event interface to COM and must equal the one the COM source
    /// advertises, or a sink will not match it. Because the interface is dispatch-only, every call
    /// arrives through IDispatch::Invoke rather than through a vtable slot.
    /// </summary>
    [Guid("50C7522F-0511-43C7-8F9C-C4E5168E46F1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _IVUAXObjectEvents
    {
        /// <summary>
        /// The COM caller sends dispatch IDs, so renumbering or swapping them would send a
        /// notification to a different method. The ulong total size is marshaled as an unsigned
        /// 64-bit value. The short count is a signed 16-bit value, so a count above 32767 cannot be
        /// carried.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireDownloadStart(int lUpdateType, ulong ullTotalSize, short iTotalCount);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireDownloadNext();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void FireDonwloadFinish();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void FireInstallStart(int lUpdateType, short iTotalCount);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void FireInstallNext();

        /// <summary>
        /// Both lists arrive as BSTRs and are marshaled to managed strings. Their contents are not
        /// parsed in this file.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireInstallFinish(int lUpdateType, [MarshalAs(UnmanagedType.BStr)] string bstrUpdtedSuccessfulList, [MarshalAs(UnmanagedType.BStr)] string bstrUpdatedFailedList);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireInstallFinishReboot();

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireInstallFinishShutdown();

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireInstallReinstallReboot();

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireInstallReinstallShutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void FireDonwloadFailed();

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireInstallFailed();

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireInterrupt();

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireDownloading(ulong ullDownloadedSize);

        /// <summary>
        /// This event takes dispatch ID 16, and ID 15 is not declared in this interface. The
        /// app-side interface below uses 15 for a different event, so the two sets of IDs are not
        /// interchangeable past 14.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireNotifyVUAXEnd();
    }

    /// <summary>
    /// Hidden from COM, so it stays a managed-only type. Its empty parameter list matches
    /// FireDonwloadFailed, so a handler of this type fits that event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IVUAXObjectEvents_FireDonwloadFailedEventHandler();

    [ComVisible(false)]
    public delegate void _IVUAXObjectEvents_FireDonwloadFinishEventHandler();

    [ComVisible(false)]
    public delegate void _IVUAXObjectEvents_FireDownloadNextEventHandler();

    /// <summary>
    /// Parameter order and types copy FireDownloadStart exactly: update type as int, total size as
    /// ulong, count as short.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IVUAXObjectEvents_FireDownloadStartEventHandler(int lUpdateType, ulong ullTotalSize, short iTotalCount);

    [ComVisible(false)]
    public delegate void _IVUAXObjectEvents_FireDownloadingEventHandler(ulong ullDownloadedSize);

    [ComVisible(false)]
    public delegate void _IVUAXObjectEvents_FireInstallFailedEventHandler();

    /// <summary>
    /// Keeps the BStr marshaling attributes from the interface method, so this delegate lines up
    /// with FireInstallFinish parameter for parameter.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IVUAXObjectEvents_FireInstallFinishEventHandler(int lUpdateType, [MarshalAs(UnmanagedType.BStr)] string bstrUpdtedSuccessfulList, [MarshalAs(UnmanagedType.BStr)] string bstrUpdatedFailedList);

    [ComVisible(false)]
    public delegate void _IVUAXObjectEvents_FireInstallFinishRebootEventHandler();

    [ComVisible(false)]
    public delegate void _IVUAXObjectEvents_FireInstallFinishShutdownEventHandler();

    [ComVisible(false)]
    public delegate void _IVUAXObjectEvents_FireInstallNextEventHandler();

    [ComVisible(false)]
    public delegate void _IVUAXObjectEvents_FireInstallReinstallRebootEventHandler();

    [ComVisible(false)]
    public delegate void _IVUAXObjectEvents_FireInstallReinstallShutdownEventHandler();

    [ComVisible(false)]
    public delegate void _IVUAXObjectEvents_FireInstallStartEventHandler(int lUpdateType, short iTotalCount);

    [ComVisible(false)]
    public delegate void _IVUAXObjectEvents_FireInterruptEventHandler();

    [ComVisible(false)]
    public delegate void _IVUAXObjectEvents_FireNotifyVUAXEndEventHandler();

    /// <summary>
    /// A second event interface with its own GUID. It repeats IDs 1 through 14 with the same
    /// signatures as the first interface, but the two differ after that.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("32C09F9F-BF35-4E7E-8FD2-2047C8BD3024")]
    [ComImport]
    public interface _IVUAppObjectEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void FireDownloadStart(int lUpdateType, ulong ullTotalSize, short iTotalCount);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireDownloadNext();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireDonwloadFinish();

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireInstallStart(int lUpdateType, short iTotalCount);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireInstallNext();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireInstallFinish(int lUpdateType, [MarshalAs(UnmanagedType.BStr)] string bstrUpdtedSuccessfulList, [MarshalAs(UnmanagedType.BStr)] string bstrUpdatedFailedList);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireInstallFinishReboot();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void FireInstallFinishShutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void FireInstallReinstallReboot();

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireInstallReinstallShutdown();

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireDonwloadFailed();

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireInstallFailed();

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireInterrupt();

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireDownloading(ulong ullDownloadedSize);

        /// <summary>
        /// ID 15 here carries a preparation type code. The first interface has no counterpart to
        /// this event, and this interface has no ID 16 event like the first interface's
        /// FireNotifyVUAXEnd.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireUpdatePrepare(int lUpdatePrepareType);
    }

    /// <summary>
    /// From here on, each delegate mirrors one method of the app-side interface. These repeat the
    /// first set's shapes but are distinct types, so a variable of one interface's delegate type
    /// cannot be assigned to the other's. A new delegate must be built from the same method
    /// instead.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IVUAppObjectEvents_FireDonwloadFailedEventHandler();

    [ComVisible(false)]
    public delegate void _IVUAppObjectEvents_FireDonwloadFinishEventHandler();

    [ComVisible(false)]
    public delegate void _IVUAppObjectEvents_FireDownloadNextEventHandler();

    [ComVisible(false)]
    public delegate void _IVUAppObjectEvents_FireDownloadStartEventHandler(int lUpdateType, ulong ullTotalSize, short iTotalCount);

    [ComVisible(false)]
    public delegate void _IVUAppObjectEvents_FireDownloadingEventHandler(ulong ullDownloadedSize);

    [ComVisible(false)]
    public delegate void _IVUAppObjectEvents_FireInstallFailedEventHandler();

    [ComVisible(false)]
    public delegate void _IVUAppObjectEvents_FireInstallFinishEventHandler(int lUpdateType, [MarshalAs(UnmanagedType.BStr)] string bstrUpdtedSuccessfulList, [MarshalAs(UnmanagedType.BStr)] string bstrUpdatedFailedList);

    [ComVisible(false)]
    public delegate void _IVUAppObjectEvents_FireInstallFinishRebootEventHandler();

    [ComVisible(false)]
    public delegate void _IVUAppObjectEvents_FireInstallFinishShutdownEventHandler();

    [ComVisible(false)]
    public delegate void _IVUAppObjectEvents_FireInstallNextEventHandler();

    [ComVisible(false)]
    public delegate void _IVUAppObjectEvents_FireInstallReinstallRebootEventHandler();

    [ComVisible(false)]
    public delegate void _IVUAppObjectEvents_FireInstallReinstallShutdownEventHandler();

    [ComVisible(false)]
    public delegate void _IVUAppObjectEvents_FireInstallStartEventHandler(int lUpdateType, short iTotalCount);

    [ComVisible(false)]
    public delegate void _IVUAppObjectEvents_FireInterruptEventHandler();

    /// <summary>
    /// The only delegate in this set with no counterpart in the first set. Its int parameter
    /// matches FireUpdatePrepare's preparation type code.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IVUAppObjectEvents_FireUpdatePrepareEventHandler(int lUpdatePrepareType);
}
