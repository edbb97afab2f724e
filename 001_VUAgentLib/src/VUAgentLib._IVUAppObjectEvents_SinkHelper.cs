/*
 * Receives COM event calls through _IVUAppObjectEvents and forwards each one to its own public
 * delegate field, doing nothing when that field is null. ClassInterfaceType.None stops a class
 * interface from being generated, so COM reaches the object through the events interface it
 * implements, and FHidden keeps it out of type-library browsers. Code outside the class sets the
 * delegate fields and the cookie. Arguments pass through unchanged, and the marshaling attributes
 * fix their COM types.
 */
using System.Runtime.InteropServices;

namespace VUAgentLib
{
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IVUAppObjectEvents_SinkHelper : _IVUAppObjectEvents
    {
        /// <summary>
        /// Each field holds one handler slot; assigning a delegate replaces any earlier one, so
        /// more than one listener has to be combined into a multicast delegate before it is stored.
        /// </summary>
        public _IVUAppObjectEvents_FireDownloadStartEventHandler m_FireDownloadStartDelegate;
        public _IVUAppObjectEvents_FireDownloadNextEventHandler m_FireDownloadNextDelegate;
        public _IVUAppObjectEvents_FireDonwloadFinishEventHandler m_FireDonwloadFinishDelegate;
        public _IVUAppObjectEvents_FireInstallStartEventHandler m_FireInstallStartDelegate;
        public _IVUAppObjectEvents_FireInstallNextEventHandler m_FireInstallNextDelegate;
        public _IVUAppObjectEvents_FireInstallFinishEventHandler m_FireInstallFinishDelegate;
        public _IVUAppObjectEvents_FireInstallFinishRebootEventHandler m_FireInstallFinishRebootDelegate;
        public _IVUAppObjectEvents_FireInstallFinishShutdownEventHandler m_FireInstallFinishShutdownDelegate;
        public _IVUAppObjectEvents_FireInstallReinstallRebootEventHandler m_FireInstallReinstallRebootDelegate;
        public _IVUAppObjectEvents_FireInstallReinstallShutdownEventHandler m_FireInstallReinstallShutdownDelegate;
        public _IVUAppObjectEvents_FireDonwloadFailedEventHandler m_FireDonwloadFailedDelegate;
        public _IVUAppObjectEvents_FireInstallFailedEventHandler m_FireInstallFailedDelegate;
        public _IVUAppObjectEvents_FireInterruptEventHandler m_FireInterruptDelegate;
        public _IVUAppObjectEvents_FireDownloadingEventHandler m_FireDownloadingDelegate;
        public _IVUAppObjectEvents_FireUpdatePrepareEventHandler m_FireUpdatePrepareDelegate;
        /// <summary>
        /// Starts at 0 in the constructor; no method in this class reads or changes it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// U8 carries the byte total as a 64-bit unsigned value, so 5368709120 bytes (5 GiB)
        /// arrives intact where an int would overflow; I2 makes Format a 16-bit short.
        /// </summary>
        public void FireDownloadStart(
            [In] int iTotalItems,
            [In, MarshalAs(UnmanagedType.U8)] ulong iTotalBytes,
            [In, MarshalAs(UnmanagedType.I2)] short Format)
        {
            // When no handler is set, the call is dropped without error; the else branch only ends
            // the method.
            if (this.m_FireDownloadStartDelegate != null)
                this.m_FireDownloadStartDelegate(iTotalItems, iTotalBytes, Format);
            else
                return;
        }

        /// <summary>
        /// Parameterless events follow the same pattern: call the handler if one is set, otherwise
        /// return.
        /// </summary>
        public void FireDownloadNext()
        {
            if (this.m_FireDownloadNextDelegate != null)
                this.m_FireDownloadNextDelegate();
            else
                return;
        }

        public void FireDonwloadFinish()
        {
            if (this.m_FireDonwloadFinishDelegate != null)
                this.m_FireDonwloadFinishDelegate();
            else
                return;
        }

        /// <summary>
        /// uiType is marshaled as I2, so it arrives as a signed 16-bit short despite its prefix.
        /// </summary>
        public void FireInstallStart(
            [In] int iTotalItems,
            [In, MarshalAs(UnmanagedType.I2)] short uiType)
        {
            if (this.m_FireInstallStartDelegate != null)
                this.m_FireInstallStartDelegate(iTotalItems, uiType);
            else
                return;
        }

        public void FireInstallNext()
        {
            if (this.m_FireInstallNextDelegate != null)
                this.m_FireInstallNextDelegate();
            else
                return;
        }

        /// <summary>
        /// The two BSTR arguments are converted to managed strings, and a null BSTR arrives as null
        /// and is passed on as null.
        /// </summary>
        public void FireInstallFinish(
            [In] int iTotalItemsFailed,
            [In, MarshalAs(UnmanagedType.BStr)] string bsDevsFailed,
            [In, MarshalAs(UnmanagedType.BStr)] string bsDevsNoReboot)
        {
            // The failed-item count and both device strings go to the handler in the order they
            // arrived.
            if (this.m_FireInstallFinishDelegate != null)
                this.m_FireInstallFinishDelegate(iTotalItemsFailed, bsDevsFailed, bsDevsNoReboot);
            else
                return;
        }

        public void FireInstallFinishReboot()
        {
            if (this.m_FireInstallFinishRebootDelegate != null)
                this.m_FireInstallFinishRebootDelegate();
            else
                return;
        }

        public void FireInstallFinishShutdown()
        {
            if (this.m_FireInstallFinishShutdownDelegate != null)
                this.m_FireInstallFinishShutdownDelegate();
            else
                return;
        }

        public void FireInstallReinstallReboot()
        {
            if (this.m_FireInstallReinstallRebootDelegate != null)
                this.m_FireInstallReinstallRebootDelegate();
            else
                return;
        }

        public void FireInstallReinstallShutdown()
        {
            if (this.m_FireInstallReinstallShutdownDelegate != null)
                this.m_FireInstallReinstallShutdownDelegate();
            else
                return;
        }

        public void FireDonwloadFailed()
        {
            if (this.m_FireDonwloadFailedDelegate != null)
                this.m_FireDonwloadFailedDelegate();
            else
                return;
        }

        public void FireInstallFailed()
        {
            if (this.m_FireInstallFailedDelegate != null)
                this.m_FireInstallFailedDelegate();
            else
                return;
        }

        public void FireInterrupt()
        {
            if (this.m_FireInterruptDelegate != null)
                this.m_FireInterruptDelegate();
            else
                return;
        }

        /// <summary>
        /// The byte count is a 64-bit unsigned value, like the total in FireDownloadStart.
        /// </summary>
        public void FireDownloading([In, MarshalAs(UnmanagedType.U8)] ulong iBytes)
        {
            if (this.m_FireDownloadingDelegate != null)
                this.m_FireDownloadingDelegate(iBytes);
            else
                return;
        }

        /// <summary>
        /// The int is passed straight through; this class gives no range for it.
        /// </summary>
        public void FireUpdatePrepare([In] int iPrepared)
        {
            if (this.m_FireUpdatePrepareDelegate != null)
                this.m_FireUpdatePrepareDelegate(iPrepared);
            else
                return;
        }

        /// <summary>
        /// Because the constructor is internal, only code in this assembly can create the sink.
        /// Each assignment restates the field's default value, so every handler starts empty and
        /// every event is ignored until a delegate is assigned.
        /// </summary>
        internal _IVUAppObjectEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_FireDownloadStartDelegate = null;
            this.m_FireDownloadNextDelegate = null;
            this.m_FireDonwloadFinishDelegate = null;
            this.m_FireInstallStartDelegate = null;
            this.m_FireInstallNextDelegate = null;
            this.m_FireInstallFinishDelegate = null;
            this.m_FireInstallFinishRebootDelegate = null;
            this.m_FireInstallFinishShutdownDelegate = null;
            this.m_FireInstallReinstallRebootDelegate = null;
            this.m_FireInstallReinstallShutdownDelegate = null;
            this.m_FireDonwloadFailedDelegate = null;
            this.m_FireInstallFailedDelegate = null;
            this.m_FireInterruptDelegate = null;
            this.m_FireDownloadingDelegate = null;
            this.m_FireUpdatePrepareDelegate = null;
        }
    }
}
