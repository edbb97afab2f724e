/*
 * Receives event calls through the _IVUAXObjectEvents interface and forwards each one to a
 * matching delegate field. Code holding an instance stores handlers in the public delegate fields.
 * Each Fire method then checks its own field and, if one is set, invokes it with the same
 * arguments; otherwise it returns without doing anything. The constructor starts every field
 * empty, so nothing is forwarded until a delegate is assigned. The fields are the only shared
 * state, and no call order is required.
 */
namespace VUAgentLib
{
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// FHidden marks the type as hidden in the type library, and ClassInterfaceType.None stops a
    /// class interface from being generated, so COM clients see the class only through
    /// _IVUAXObjectEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IVUAXObjectEvents_SinkHelper : _IVUAXObjectEvents
    {
        /// <summary>
        /// There is one delegate field per interface method. The fields are public so the code that
        /// owns the sink can assign, combine or clear handlers, and a multicast delegate stored
        /// here calls every attached handler in order.
        /// </summary>
        public _IVUAXObjectEvents_FireDownloadStartEventHandler m_FireDownloadStartDelegate;
        public _IVUAXObjectEvents_FireDownloadNextEventHandler m_FireDownloadNextDelegate;
        public _IVUAXObjectEvents_FireDonwloadFinishEventHandler m_FireDonwloadFinishDelegate;
        public _IVUAXObjectEvents_FireInstallStartEventHandler m_FireInstallStartDelegate;
        public _IVUAXObjectEvents_FireInstallNextEventHandler m_FireInstallNextDelegate;
        public _IVUAXObjectEvents_FireInstallFinishEventHandler m_FireInstallFinishDelegate;
        public _IVUAXObjectEvents_FireInstallFinishRebootEventHandler m_FireInstallFinishRebootDelegate;
        public _IVUAXObjectEvents_FireInstallFinishShutdownEventHandler m_FireInstallFinishShutdownDelegate;
        public _IVUAXObjectEvents_FireInstallReinstallRebootEventHandler m_FireInstallReinstallRebootDelegate;
        public _IVUAXObjectEvents_FireInstallReinstallShutdownEventHandler m_FireInstallReinstallShutdownDelegate;
        public _IVUAXObjectEvents_FireDonwloadFailedEventHandler m_FireDonwloadFailedDelegate;
        public _IVUAXObjectEvents_FireInstallFailedEventHandler m_FireInstallFailedDelegate;
        public _IVUAXObjectEvents_FireInterruptEventHandler m_FireInterruptDelegate;
        public _IVUAXObjectEvents_FireDownloadingEventHandler m_FireDownloadingDelegate;
        public _IVUAXObjectEvents_FireNotifyVUAXEndEventHandler m_FireNotifyVUAXEndDelegate;
        /// <summary>
        /// The constructor sets this public int to zero, and nothing in this class reads or changes
        /// it afterwards, so its value is whatever the owning code stores.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Passes a, b and c to the handler unchanged and in the same order. With no handler
        /// stored, the call is silently dropped, and any exception thrown by the handler reaches
        /// the caller of FireDownloadStart.
        /// </summary>
        public void FireDownloadStart(int a, ulong b, short c)
        {
            if (this.m_FireDownloadStartDelegate != null)
            {
                this.m_FireDownloadStartDelegate(a, b, c);
                return;
            }
        }

        /// <summary>
        /// Follows the same pattern as FireDownloadStart but takes no arguments; the null check
        /// keeps an unset field from throwing NullReferenceException.
        /// </summary>
        public void FireDownloadNext()
        {
            if (this.m_FireDownloadNextDelegate != null)
            {
                this.m_FireDownloadNextDelegate();
                return;
            }
        }

        public void FireDonwloadFinish()
        {
            if (this.m_FireDonwloadFinishDelegate != null)
            {
                this.m_FireDonwloadFinishDelegate();
                return;
            }
        }

        public void FireInstallStart(int a, short b)
        {
            if (this.m_FireInstallStartDelegate != null)
            {
                this.m_FireInstallStartDelegate(a, b);
                return;
            }
        }

        public void FireInstallNext()
        {
            if (this.m_FireInstallNextDelegate != null)
            {
                this.m_FireInstallNextDelegate();
                return;
            }
        }

        /// <summary>
        /// The two strings, including null ones, are handed to the handler exactly as received;
        /// this method does not inspect them.
        /// </summary>
        public void FireInstallFinish(int a, string b, string c)
        {
            if (this.m_FireInstallFinishDelegate != null)
            {
                this.m_FireInstallFinishDelegate(a, b, c);
                return;
            }
        }

        public void FireInstallFinishReboot()
        {
            if (this.m_FireInstallFinishRebootDelegate != null)
            {
                this.m_FireInstallFinishRebootDelegate();
                return;
            }
        }

        public void FireInstallFinishShutdown()
        {
            if (this.m_FireInstallFinishShutdownDelegate != null)
            {
                this.m_FireInstallFinishShutdownDelegate();
                return;
            }
        }

        public void FireInstallReinstallReboot()
        {
            if (this.m_FireInstallReinstallRebootDelegate != null)
            {
                this.m_FireInstallReinstallRebootDelegate();
                return;
            }
        }

        public void FireInstallReinstallShutdown()
        {
            if (this.m_FireInstallReinstallShutdownDelegate != null)
            {
                this.m_FireInstallReinstallShutdownDelegate();
                return;
            }
        }

        public void FireDonwloadFailed()
        {
            if (this.m_FireDonwloadFailedDelegate != null)
            {
                this.m_FireDonwloadFailedDelegate();
                return;
            }
        }

        public void FireInstallFailed()
        {
            if (this.m_FireInstallFailedDelegate != null)
            {
                this.m_FireInstallFailedDelegate();
                return;
            }
        }

        public void FireInterrupt()
        {
            if (this.m_FireInterruptDelegate != null)
            {
                this.m_FireInterruptDelegate();
                return;
            }
        }

        /// <summary>
        /// The single ulong is forwarded unchanged; for example, a call with 1048576 invokes the
        /// handler with 1048576.
        /// </summary>
        public void FireDownloading(ulong a)
        {
            if (this.m_FireDownloadingDelegate != null)
            {
                this.m_FireDownloadingDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Like the other argument-free methods, this returns normally whether or not a handler is
        /// set, so the caller cannot tell from the call whether anything ran.
        /// </summary>
        public void FireNotifyVUAXEnd()
        {
            if (this.m_FireNotifyVUAXEndDelegate != null)
            {
                this.m_FireNotifyVUAXEndDelegate();
                return;
            }
        }

        /// <summary>
        /// Being internal, only code in this assembly can create a sink.
        /// </summary>
        internal _IVUAXObjectEvents_SinkHelper()
        {
            // The fields would already default to zero and null; setting them here spells out the
            // empty starting state, in which every Fire method does nothing.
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
            this.m_FireNotifyVUAXEndDelegate = null;
        }
    }
}
