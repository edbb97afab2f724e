/*
 * Completes two COM event providers: one for the MiteVel object's events and one for the VUApp
 * object's. Every event of the managed event interface is implemented explicitly and hands its
 * handler straight to the provider's add_ or remove_ method of the same name, so the subscription
 * logic lives in those methods, not here. Each provider keeps a connection point and a list of
 * sink helpers, and each helper holds the cookie of one advise on that connection point. Finalize
 * tears this down under the provider's lock: it unadvises every listed cookie, releases the
 * connection point's COM reference and then sets both fields to null.
 */
#pragma warning disable 0465 // Finalize is the cleanup that Dispose calls by name, not a destructor.
using System;
using System.Runtime.InteropServices;

namespace VUAgentLib
{
	/// <summary>
	/// The interface events of the providers, each forwarded to the provider's own add_X and
	/// remove_X, and the cleanup that Dispose runs.
	/// </summary>
	internal sealed partial class _IMiteVelObjectEvents_EventProvider
	{
		/// <summary>
		/// This is an explicit implementation, so the event is reachable only through an
		/// _IMiteVelObjectEvents_Event reference and not on the provider type itself. Adding a
		/// handler calls add_DownloadUpdateStart and removing one calls remove_DownloadUpdateStart.
		/// The eleven events below follow the same pattern with their own names.
		/// </summary>
		event _IMiteVelObjectEvents_DownloadUpdateStartEventHandler _IMiteVelObjectEvents_Event.DownloadUpdateStart
		{
			add { add_DownloadUpdateStart(value); }
			remove { remove_DownloadUpdateStart(value); }
		}

		event _IMiteVelObjectEvents_DownloadProgressChangedEventHandler _IMiteVelObjectEvents_Event.DownloadProgressChanged
		{
			add { add_DownloadProgressChanged(value); }
			remove { remove_DownloadProgressChanged(value); }
		}

		event _IMiteVelObjectEvents_DownloadNextUpdateEventHandler _IMiteVelObjectEvents_Event.DownloadNextUpdate
		{
			add { add_DownloadNextUpdate(value); }
			remove { remove_DownloadNextUpdate(value); }
		}

		event _IMiteVelObjectEvents_DownloadCompleteEventHandler _IMiteVelObjectEvents_Event.DownloadComplete
		{
			add { add_DownloadComplete(value); }
			remove { remove_DownloadComplete(value); }
		}

		event _IMiteVelObjectEvents_InstallUpdateStartEventHandler _IMiteVelObjectEvents_Event.InstallUpdateStart
		{
			add { add_InstallUpdateStart(value); }
			remove { remove_InstallUpdateStart(value); }
		}

		event _IMiteVelObjectEvents_InstallNextUpdateEventHandler _IMiteVelObjectEvents_Event.InstallNextUpdate
		{
			add { add_InstallNextUpdate(value); }
			remove { remove_InstallNextUpdate(value); }
		}

		event _IMiteVelObjectEvents_InstallCompleteAfterRebootingEventHandler _IMiteVelObjectEvents_Event.InstallCompleteAfterRebooting
		{
			add { add_InstallCompleteAfterRebooting(value); }
			remove { remove_InstallCompleteAfterRebooting(value); }
		}

		event _IMiteVelObjectEvents_DownloadFailedEventHandler _IMiteVelObjectEvents_Event.DownloadFailed
		{
			add { add_DownloadFailed(value); }
			remove { remove_DownloadFailed(value); }
		}

		event _IMiteVelObjectEvents_ContinueInstallingAfterRebootingEventHandler _IMiteVelObjectEvents_Event.ContinueInstallingAfterRebooting
		{
			add { add_ContinueInstallingAfterRebooting(value); }
			remove { remove_ContinueInstallingAfterRebooting(value); }
		}

		event _IMiteVelObjectEvents_ContinueInstallingAfterShutdownEventHandler _IMiteVelObjectEvents_Event.ContinueInstallingAfterShutdown
		{
			add { add_ContinueInstallingAfterShutdown(value); }
			remove { remove_ContinueInstallingAfterShutdown(value); }
		}

		event _IMiteVelObjectEvents_InstallCompleteAfterShutdownEventHandler _IMiteVelObjectEvents_Event.InstallCompleteAfterShutdown
		{
			add { add_InstallCompleteAfterShutdown(value); }
			remove { remove_InstallCompleteAfterShutdown(value); }
		}

		event _IMiteVelObjectEvents_InstallCompleteEventHandler _IMiteVelObjectEvents_Event.InstallComplete
		{
			add { add_InstallComplete(value); }
			remove { remove_InstallComplete(value); }
		}

		/// <summary>
		/// Unadvises every sink helper still listed and releases the connection point. Called by
		/// Dispose; the cleanup never throws.
		/// </summary>
		public void Finalize()
		{
			// The lock is on the provider instance itself, so two Finalize calls cannot
			// interleave. The second one waits, then finds m_ConnectionPoint null and does nothing
			// more than clear the fields again.
			lock (this)
			{
				// Any exception from Unadvise or from the release is swallowed. If one Unadvise
				// throws, the helpers after it are not unadvised and the connection point is not
				// released, but both fields are still cleared below.
				try
				{
					if (m_ConnectionPoint != null)
					{
						foreach (_IMiteVelObjectEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
						{
							// The cookie identifies the helper's own advise on this connection
							// point, and unadvising by it ends that one connection.
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						}
						// The wrapper is released only after the loop, because every Unadvise call
						// goes through this same reference.
						Marshal.ReleaseComObject(m_ConnectionPoint);
					}
				}
				catch (Exception)
				{
				}
				// These fields are cleared outside the try, so they are dropped even when the
				// cleanup threw, and any later Finalize skips the whole teardown.
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}

	internal sealed partial class _IVUAppObjectEvents_EventProvider
	{
		/// <summary>
		/// These are the fifteen explicit events of _IVUAppObjectEvents_Event, each passing its
		/// handler to this provider's add_ or remove_ method of the same name, as in the MiteVel
		/// provider.
		/// </summary>
		event _IVUAppObjectEvents_FireDownloadStartEventHandler _IVUAppObjectEvents_Event.FireDownloadStart
		{
			add { add_FireDownloadStart(value); }
			remove { remove_FireDownloadStart(value); }
		}

		event _IVUAppObjectEvents_FireDownloadNextEventHandler _IVUAppObjectEvents_Event.FireDownloadNext
		{
			add { add_FireDownloadNext(value); }
			remove { remove_FireDownloadNext(value); }
		}

		event _IVUAppObjectEvents_FireDonwloadFinishEventHandler _IVUAppObjectEvents_Event.FireDonwloadFinish
		{
			add { add_FireDonwloadFinish(value); }
			remove { remove_FireDonwloadFinish(value); }
		}

		event _IVUAppObjectEvents_FireInstallStartEventHandler _IVUAppObjectEvents_Event.FireInstallStart
		{
			add { add_FireInstallStart(value); }
			remove { remove_FireInstallStart(value); }
		}

		event _IVUAppObjectEvents_FireInstallNextEventHandler _IVUAppObjectEvents_Event.FireInstallNext
		{
			add { add_FireInstallNext(value); }
			remove { remove_FireInstallNext(value); }
		}

		event _IVUAppObjectEvents_FireInstallFinishEventHandler _IVUAppObjectEvents_Event.FireInstallFinish
		{
			add { add_FireInstallFinish(value); }
			remove { remove_FireInstallFinish(value); }
		}

		event _IVUAppObjectEvents_FireInstallFinishRebootEventHandler _IVUAppObjectEvents_Event.FireInstallFinishReboot
		{
			add { add_FireInstallFinishReboot(value); }
			remove { remove_FireInstallFinishReboot(value); }
		}

		event _IVUAppObjectEvents_FireInstallFinishShutdownEventHandler _IVUAppObjectEvents_Event.FireInstallFinishShutdown
		{
			add { add_FireInstallFinishShutdown(value); }
			remove { remove_FireInstallFinishShutdown(value); }
		}

		event _IVUAppObjectEvents_FireInstallReinstallRebootEventHandler _IVUAppObjectEvents_Event.FireInstallReinstallReboot
		{
			add { add_FireInstallReinstallReboot(value); }
			remove { remove_FireInstallReinstallReboot(value); }
		}

		event _IVUAppObjectEvents_FireInstallReinstallShutdownEventHandler _IVUAppObjectEvents_Event.FireInstallReinstallShutdown
		{
			add { add_FireInstallReinstallShutdown(value); }
			remove { remove_FireInstallReinstallShutdown(value); }
		}

		event _IVUAppObjectEvents_FireDonwloadFailedEventHandler _IVUAppObjectEvents_Event.FireDonwloadFailed
		{
			add { add_FireDonwloadFailed(value); }
			remove { remove_FireDonwloadFailed(value); }
		}

		event _IVUAppObjectEvents_FireInstallFailedEventHandler _IVUAppObjectEvents_Event.FireInstallFailed
		{
			add { add_FireInstallFailed(value); }
			remove { remove_FireInstallFailed(value); }
		}

		event _IVUAppObjectEvents_FireInterruptEventHandler _IVUAppObjectEvents_Event.FireInterrupt
		{
			add { add_FireInterrupt(value); }
			remove { remove_FireInterrupt(value); }
		}

		event _IVUAppObjectEvents_FireDownloadingEventHandler _IVUAppObjectEvents_Event.FireDownloading
		{
			add { add_FireDownloading(value); }
			remove { remove_FireDownloading(value); }
		}

		event _IVUAppObjectEvents_FireUpdatePrepareEventHandler _IVUAppObjectEvents_Event.FireUpdatePrepare
		{
			add { add_FireUpdatePrepare(value); }
			remove { remove_FireUpdatePrepare(value); }
		}

		/// <summary>
		/// Unadvises every sink helper still listed and releases the connection point. Called by
		/// Dispose; the cleanup never throws.
		/// </summary>
		public void Finalize()
		{
			// This is the same cleanup as the MiteVel provider's Finalize, applied to the cookies
			// of _IVUAppObjectEvents_SinkHelper objects and this provider's own connection point.
			// The same lock, the same swallowing of exceptions and the same final clearing apply.
			lock (this)
			{
				try
				{
					if (m_ConnectionPoint != null)
					{
						foreach (_IVUAppObjectEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
						{
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						}
						Marshal.ReleaseComObject(m_ConnectionPoint);
					}
				}
				catch (Exception)
				{
				}
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}
}
