/*
 * Bridges events from a COM source object to .NET delegates through the standard connection-point
 * mechanism. The provider holds the source's IConnectionPointContainer only through a weak
 * reference. It looks up the connection point lazily when the first handler is added. For every
 * added handler it creates a separate sink object, advises it to the connection point, and keeps
 * it in a list together with the returned cookie. The COM source then calls the sink's interface
 * methods, and each one forwards to its stored delegate if that delegate is set. Removing a
 * handler finds the first matching sink, unadvises it by cookie, and releases the connection point
 * once the last sink is gone, so the next add starts over.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace VUAgentLib
{
	/// <summary>
	/// Helper Class for handling specific _IMiteVelObjectEvents Interfaces 
	/// The client should connect to and disconnect from the COM object 
	/// through the helper class to gurantee that each callback delegate  
	/// is properly invoked, and the the life time of the delegate matches 
	/// the time period that callback has been advised
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IMiteVelObjectEvents_SinkHelper : _IMiteVelObjectEvents
	{
		/// <summary>
		/// Each sink instance is advised on its own, and the provider's add methods set exactly one
		/// of these delegate fields on it. The COM source still calls every interface method on
		/// each advised sink, so the null checks in the methods below make the unset callbacks do
		/// nothing.
		/// </summary>
		public _IMiteVelObjectEvents_DownloadUpdateStartEventHandler m_DownloadUpdateStartDelegate;

		public _IMiteVelObjectEvents_DownloadProgressChangedEventHandler m_DownloadProgressChangedDelegate;

		public _IMiteVelObjectEvents_DownloadNextUpdateEventHandler m_DownloadNextUpdateDelegate;

		public _IMiteVelObjectEvents_DownloadCompleteEventHandler m_DownloadCompleteDelegate;

		public _IMiteVelObjectEvents_InstallUpdateStartEventHandler m_InstallUpdateStartDelegate;

		public _IMiteVelObjectEvents_InstallNextUpdateEventHandler m_InstallNextUpdateDelegate;

		public _IMiteVelObjectEvents_InstallCompleteAfterRebootingEventHandler m_InstallCompleteAfterRebootingDelegate;

		public _IMiteVelObjectEvents_DownloadFailedEventHandler m_DownloadFailedDelegate;

		public _IMiteVelObjectEvents_ContinueInstallingAfterRebootingEventHandler m_ContinueInstallingAfterRebootingDelegate;

		public _IMiteVelObjectEvents_ContinueInstallingAfterShutdownEventHandler m_ContinueInstallingAfterShutdownDelegate;

		public _IMiteVelObjectEvents_InstallCompleteAfterShutdownEventHandler m_InstallCompleteAfterShutdownDelegate;

		public _IMiteVelObjectEvents_InstallCompleteEventHandler m_InstallCompleteDelegate;

		/// <summary>
		/// Cookie returned by IConnectionPoint.Advise for this sink. The provider passes it back to
		/// Unadvise when the handler is removed, and it is zero until Advise has run.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Called by the COM source; the string arrives as a BSTR and is handed unchanged to the
		/// delegate, if one is set.
		/// </summary>
		public void DownloadUpdateStart([MarshalAs(UnmanagedType.BStr)] string a)
		{
			if (m_DownloadUpdateStartDelegate != null)
			{
				m_DownloadUpdateStartDelegate(a);
			}
		}

		/// <summary>
		/// Progress callback: the second argument is marshaled as an unsigned 64-bit integer and
		/// passed through as ulong together with the string.
		/// </summary>
		public void DownloadProgressChanged([MarshalAs(UnmanagedType.BStr)] string a, [MarshalAs(UnmanagedType.U8)] ulong b)
		{
			if (m_DownloadProgressChangedDelegate != null)
			{
				m_DownloadProgressChangedDelegate(a, b);
			}
		}

		/// <summary>
		/// Forwards the single BSTR argument the same way as DownloadUpdateStart.
		/// </summary>
		public void DownloadNextUpdate([MarshalAs(UnmanagedType.BStr)] string a)
		{
			if (m_DownloadNextUpdateDelegate != null)
			{
				m_DownloadNextUpdateDelegate(a);
			}
		}

		/// <summary>
		/// No-argument callbacks like this one simply invoke the delegate when it is set, and
		/// otherwise return without effect.
		/// </summary>
		public void DownloadComplete()
		{
			if (m_DownloadCompleteDelegate != null)
			{
				m_DownloadCompleteDelegate();
			}
		}

		public void InstallUpdateStart([MarshalAs(UnmanagedType.BStr)] string a)
		{
			if (m_InstallUpdateStartDelegate != null)
			{
				m_InstallUpdateStartDelegate(a);
			}
		}

		public void InstallNextUpdate([MarshalAs(UnmanagedType.BStr)] string a)
		{
			if (m_InstallNextUpdateDelegate != null)
			{
				m_InstallNextUpdateDelegate(a);
			}
		}

		public void InstallCompleteAfterRebooting()
		{
			if (m_InstallCompleteAfterRebootingDelegate != null)
			{
				m_InstallCompleteAfterRebootingDelegate();
			}
		}

		/// <summary>
		/// The failure callback carries one BSTR argument, forwarded unchanged.
		/// </summary>
		public void DownloadFailed([MarshalAs(UnmanagedType.BStr)] string a)
		{
			if (m_DownloadFailedDelegate != null)
			{
				m_DownloadFailedDelegate(a);
			}
		}

		public void ContinueInstallingAfterRebooting()
		{
			if (m_ContinueInstallingAfterRebootingDelegate != null)
			{
				m_ContinueInstallingAfterRebootingDelegate();
			}
		}

		public void ContinueInstallingAfterShutdown()
		{
			if (m_ContinueInstallingAfterShutdownDelegate != null)
			{
				m_ContinueInstallingAfterShutdownDelegate();
			}
		}

		public void InstallCompleteAfterShutdown()
		{
			if (m_InstallCompleteAfterShutdownDelegate != null)
			{
				m_InstallCompleteAfterShutdownDelegate();
			}
		}

		/// <summary>
		/// The only callback with two string arguments; both are forwarded in the order the source
		/// passes them.
		/// </summary>
		public void InstallComplete([MarshalAs(UnmanagedType.BStr)] string a, [MarshalAs(UnmanagedType.BStr)] string b)
		{
			if (m_InstallCompleteDelegate != null)
			{
				m_InstallCompleteDelegate(a, b);
			}
		}

		/// <summary>
		/// Internal, so only code in this assembly, such as the provider's add methods, creates
		/// sinks. A sink starts with no cookie and no delegate, and the add method fills in the
		/// cookie and one delegate after Advise returns.
		/// </summary>
		internal _IMiteVelObjectEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_DownloadUpdateStartDelegate = null;
			m_DownloadProgressChangedDelegate = null;
			m_DownloadNextUpdateDelegate = null;
			m_DownloadCompleteDelegate = null;
			m_InstallUpdateStartDelegate = null;
			m_InstallNextUpdateDelegate = null;
			m_InstallCompleteAfterRebootingDelegate = null;
			m_DownloadFailedDelegate = null;
			m_ContinueInstallingAfterRebootingDelegate = null;
			m_ContinueInstallingAfterShutdownDelegate = null;
			m_InstallCompleteAfterShutdownDelegate = null;
			m_InstallCompleteDelegate = null;
		}
	}

	/// <summary>
	/// Helper class for providing the implementation of _IMiteVelObjectEvents_Event interface
	/// </summary>
	internal sealed partial class _IMiteVelObjectEvents_EventProvider : _IMiteVelObjectEvents_Event, IDisposable
	{
		/// <summary>
		/// Held weakly so the provider does not keep the COM source object alive. Init reads
		/// Target, so the container must still be reachable when the first handler is added.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;

		/// <summary>
		/// One sink per added handler, in add order. Null until Init runs, and set back to null
		/// after the last sink is removed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null before the first add and again after the last handler is removed; the add methods
		/// treat null as the signal to call Init.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Finds the connection point for the event interface identified by the GUID built below,
		/// then creates an empty sink list. Only the add methods call it, while holding the lock.
		/// If the weakly held container has been collected, Target is null and the
		/// FindConnectionPoint call throws, leaving both fields unchanged.
		/// </summary>
		private void Init()
		{
			IConnectionPoint ppCP = null;
			Guid riid = new Guid(new byte[16]
			{
				113,
				173,
				185,
				11,
				139,
				142,
				48,
				66,
				157,
				54,
				32,
				126,
				67,
				239,
				29,
				82
			});
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
			// The result is stored so that later adds and removes reuse the same connection point
			// instead of looking it up again.
			m_ConnectionPoint = (IConnectionPoint)ppCP;
			// Created together with the connection point, so both fields are set or both are null
			// after Init and after the final release.
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Subscribes a handler. Each call advises a new sink, so adding the same delegate twice
		/// produces two sinks and two callbacks per event.
		/// </summary>
		public void add_DownloadUpdateStart(_IMiteVelObjectEvents_DownloadUpdateStartEventHandler value)
		{
			// Locking on the provider keeps Init, Advise and list changes from concurrent add and
			// remove calls from interleaving.
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					// Lazy setup: the very first add, or the first add after everything was
					// removed, looks up the connection point again.
					Init();
				}
				_IMiteVelObjectEvents_SinkHelper tmp = new _IMiteVelObjectEvents_SinkHelper();
				int pdwCookie = 0;
				// Advise runs before the delegate is stored and the sink is listed, so if Advise
				// throws, nothing is recorded in the list.
				m_ConnectionPoint.Advise(tmp, out pdwCookie);
				tmp.m_dwCookie = pdwCookie;
				tmp.m_DownloadUpdateStartDelegate = value;
				// The list keeps the sink reachable from managed code and preserves its cookie for
				// Unadvise.
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Unsubscribes by scanning sinks in add order and removing only the first whose
		/// DownloadUpdateStart delegate equals value. A handler that is not found is ignored.
		/// </summary>
		public void remove_DownloadUpdateStart(_IMiteVelObjectEvents_DownloadUpdateStartEventHandler value)
		{
			lock (this)
			{
				// A null list means no handler has been added since the last full release, so
				// there is nothing to remove.
				if (m_aEventSinkHelpers != null)
				{
					// num is the count before removal, and num2 walks the indices from 0 to num-1.
					int num = m_aEventSinkHelpers.Count;
					int num2 = 0;
					if (0 < num)
					{
						while (true)
						{
							_IMiteVelObjectEvents_SinkHelper tmp = (_IMiteVelObjectEvents_SinkHelper)m_aEventSinkHelpers[num2];
							// Sinks created for other events hold null in this field and are
							// skipped. Delegate Equals compares target and method, so a newly
							// created delegate for the same method on the same object still
							// matches.
							if (tmp.m_DownloadUpdateStartDelegate != null && tmp.m_DownloadUpdateStartDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(num2);
								// Unadvise with the cookie saved by the add method tells the
								// source to stop calling this sink.
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// Because num was read before RemoveAt, num <= 1 means the list is
								// now empty. Example: with two handlers, the first remove sees num
								// 2 and keeps the connection point; the second sees num 1 and
								// releases it.
								if (num <= 1)
								{
									// Releases the runtime callable wrapper for the connection
									// point. Nulling both fields makes the next add call Init
									// again.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num2++;
							// Ends the scan after the last index when no sink matched.
							if (num2 >= num)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as DownloadUpdateStart, except the sink stores the two-argument progress
		/// handler.
		/// </summary>
		public void add_DownloadProgressChanged(_IMiteVelObjectEvents_DownloadProgressChangedEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IMiteVelObjectEvents_SinkHelper tmp = new _IMiteVelObjectEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out pdwCookie);
				tmp.m_dwCookie = pdwCookie;
				tmp.m_DownloadProgressChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Matches only on the progress delegate field, so a handler added for a different event is
		/// never removed here, even if it is the same delegate.
		/// </summary>
		public void remove_DownloadProgressChanged(_IMiteVelObjectEvents_DownloadProgressChangedEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int num = m_aEventSinkHelpers.Count;
					int num2 = 0;
					if (0 < num)
					{
						while (true)
						{
							_IMiteVelObjectEvents_SinkHelper tmp = (_IMiteVelObjectEvents_SinkHelper)m_aEventSinkHelpers[num2];
							if (tmp.m_DownloadProgressChangedDelegate != null && tmp.m_DownloadProgressChangedDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(num2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (num <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num2++;
							if (num2 >= num)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a fresh sink that carries the DownloadNextUpdate handler.
		/// </summary>
		public void add_DownloadNextUpdate(_IMiteVelObjectEvents_DownloadNextUpdateEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IMiteVelObjectEvents_SinkHelper tmp = new _IMiteVelObjectEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out pdwCookie);
				tmp.m_dwCookie = pdwCookie;
				tmp.m_DownloadNextUpdateDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Removes the first sink whose DownloadNextUpdate delegate equals value, with the same
		/// last-sink release.
		/// </summary>
		public void remove_DownloadNextUpdate(_IMiteVelObjectEvents_DownloadNextUpdateEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int num = m_aEventSinkHelpers.Count;
					int num2 = 0;
					if (0 < num)
					{
						while (true)
						{
							_IMiteVelObjectEvents_SinkHelper tmp = (_IMiteVelObjectEvents_SinkHelper)m_aEventSinkHelpers[num2];
							if (tmp.m_DownloadNextUpdateDelegate != null && tmp.m_DownloadNextUpdateDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(num2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (num <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num2++;
							if (num2 >= num)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a sink for the no-argument DownloadComplete callback.
		/// </summary>
		public void add_DownloadComplete(_IMiteVelObjectEvents_DownloadCompleteEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IMiteVelObjectEvents_SinkHelper tmp = new _IMiteVelObjectEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out pdwCookie);
				tmp.m_dwCookie = pdwCookie;
				tmp.m_DownloadCompleteDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Same removal scan, keyed on the DownloadComplete field.
		/// </summary>
		public void remove_DownloadComplete(_IMiteVelObjectEvents_DownloadCompleteEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int num = m_aEventSinkHelpers.Count;
					int num2 = 0;
					if (0 < num)
					{
						while (true)
						{
							_IMiteVelObjectEvents_SinkHelper tmp = (_IMiteVelObjectEvents_SinkHelper)m_aEventSinkHelpers[num2];
							if (tmp.m_DownloadCompleteDelegate != null && tmp.m_DownloadCompleteDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(num2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (num <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num2++;
							if (num2 >= num)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a sink carrying the InstallUpdateStart handler.
		/// </summary>
		public void add_InstallUpdateStart(_IMiteVelObjectEvents_InstallUpdateStartEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IMiteVelObjectEvents_SinkHelper tmp = new _IMiteVelObjectEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out pdwCookie);
				tmp.m_dwCookie = pdwCookie;
				tmp.m_InstallUpdateStartDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Same removal scan, keyed on the InstallUpdateStart field.
		/// </summary>
		public void remove_InstallUpdateStart(_IMiteVelObjectEvents_InstallUpdateStartEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int num = m_aEventSinkHelpers.Count;
					int num2 = 0;
					if (0 < num)
					{
						while (true)
						{
							_IMiteVelObjectEvents_SinkHelper tmp = (_IMiteVelObjectEvents_SinkHelper)m_aEventSinkHelpers[num2];
							if (tmp.m_InstallUpdateStartDelegate != null && tmp.m_InstallUpdateStartDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(num2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (num <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num2++;
							if (num2 >= num)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a sink carrying the InstallNextUpdate handler.
		/// </summary>
		public void add_InstallNextUpdate(_IMiteVelObjectEvents_InstallNextUpdateEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IMiteVelObjectEvents_SinkHelper tmp = new _IMiteVelObjectEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out pdwCookie);
				tmp.m_dwCookie = pdwCookie;
				tmp.m_InstallNextUpdateDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Same removal scan, keyed on the InstallNextUpdate field.
		/// </summary>
		public void remove_InstallNextUpdate(_IMiteVelObjectEvents_InstallNextUpdateEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int num = m_aEventSinkHelpers.Count;
					int num2 = 0;
					if (0 < num)
					{
						while (true)
						{
							_IMiteVelObjectEvents_SinkHelper tmp = (_IMiteVelObjectEvents_SinkHelper)m_aEventSinkHelpers[num2];
							if (tmp.m_InstallNextUpdateDelegate != null && tmp.m_InstallNextUpdateDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(num2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (num <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num2++;
							if (num2 >= num)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a sink for the no-argument InstallCompleteAfterRebooting callback.
		/// </summary>
		public void add_InstallCompleteAfterRebooting(_IMiteVelObjectEvents_InstallCompleteAfterRebootingEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IMiteVelObjectEvents_SinkHelper tmp = new _IMiteVelObjectEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out pdwCookie);
				tmp.m_dwCookie = pdwCookie;
				tmp.m_InstallCompleteAfterRebootingDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Same removal scan, keyed on the InstallCompleteAfterRebooting field.
		/// </summary>
		public void remove_InstallCompleteAfterRebooting(_IMiteVelObjectEvents_InstallCompleteAfterRebootingEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int num = m_aEventSinkHelpers.Count;
					int num2 = 0;
					if (0 < num)
					{
						while (true)
						{
							_IMiteVelObjectEvents_SinkHelper tmp = (_IMiteVelObjectEvents_SinkHelper)m_aEventSinkHelpers[num2];
							if (tmp.m_InstallCompleteAfterRebootingDelegate != null && tmp.m_InstallCompleteAfterRebootingDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(num2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (num <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num2++;
							if (num2 >= num)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a sink carrying the DownloadFailed handler, which receives one string.
		/// </summary>
		public void add_DownloadFailed(_IMiteVelObjectEvents_DownloadFailedEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IMiteVelObjectEvents_SinkHelper tmp = new _IMiteVelObjectEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out pdwCookie);
				tmp.m_dwCookie = pdwCookie;
				tmp.m_DownloadFailedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Same removal scan, keyed on the DownloadFailed field.
		/// </summary>
		public void remove_DownloadFailed(_IMiteVelObjectEvents_DownloadFailedEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int num = m_aEventSinkHelpers.Count;
					int num2 = 0;
					if (0 < num)
					{
						while (true)
						{
							_IMiteVelObjectEvents_SinkHelper tmp = (_IMiteVelObjectEvents_SinkHelper)m_aEventSinkHelpers[num2];
							if (tmp.m_DownloadFailedDelegate != null && tmp.m_DownloadFailedDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(num2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (num <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num2++;
							if (num2 >= num)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a sink for the no-argument ContinueInstallingAfterRebooting callback.
		/// </summary>
		public void add_ContinueInstallingAfterRebooting(_IMiteVelObjectEvents_ContinueInstallingAfterRebootingEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IMiteVelObjectEvents_SinkHelper tmp = new _IMiteVelObjectEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out pdwCookie);
				tmp.m_dwCookie = pdwCookie;
				tmp.m_ContinueInstallingAfterRebootingDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Same removal scan, keyed on the ContinueInstallingAfterRebooting field.
		/// </summary>
		public void remove_ContinueInstallingAfterRebooting(_IMiteVelObjectEvents_ContinueInstallingAfterRebootingEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int num = m_aEventSinkHelpers.Count;
					int num2 = 0;
					if (0 < num)
					{
						while (true)
						{
							_IMiteVelObjectEvents_SinkHelper tmp = (_IMiteVelObjectEvents_SinkHelper)m_aEventSinkHelpers[num2];
							if (tmp.m_ContinueInstallingAfterRebootingDelegate != null && tmp.m_ContinueInstallingAfterRebootingDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(num2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (num <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num2++;
							if (num2 >= num)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a sink for the no-argument ContinueInstallingAfterShutdown callback.
		/// </summary>
		public void add_ContinueInstallingAfterShutdown(_IMiteVelObjectEvents_ContinueInstallingAfterShutdownEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IMiteVelObjectEvents_SinkHelper tmp = new _IMiteVelObjectEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out pdwCookie);
				tmp.m_dwCookie = pdwCookie;
				tmp.m_ContinueInstallingAfterShutdownDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Same removal scan, keyed on the ContinueInstallingAfterShutdown field.
		/// </summary>
		public void remove_ContinueInstallingAfterShutdown(_IMiteVelObjectEvents_ContinueInstallingAfterShutdownEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int num = m_aEventSinkHelpers.Count;
					int num2 = 0;
					if (0 < num)
					{
						while (true)
						{
							_IMiteVelObjectEvents_SinkHelper tmp = (_IMiteVelObjectEvents_SinkHelper)m_aEventSinkHelpers[num2];
							if (tmp.m_ContinueInstallingAfterShutdownDelegate != null && tmp.m_ContinueInstallingAfterShutdownDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(num2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (num <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num2++;
							if (num2 >= num)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a sink for the no-argument InstallCompleteAfterShutdown callback.
		/// </summary>
		public void add_InstallCompleteAfterShutdown(_IMiteVelObjectEvents_InstallCompleteAfterShutdownEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IMiteVelObjectEvents_SinkHelper tmp = new _IMiteVelObjectEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out pdwCookie);
				tmp.m_dwCookie = pdwCookie;
				tmp.m_InstallCompleteAfterShutdownDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Same removal scan, keyed on the InstallCompleteAfterShutdown field.
		/// </summary>
		public void remove_InstallCompleteAfterShutdown(_IMiteVelObjectEvents_InstallCompleteAfterShutdownEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int num = m_aEventSinkHelpers.Count;
					int num2 = 0;
					if (0 < num)
					{
						while (true)
						{
							_IMiteVelObjectEvents_SinkHelper tmp = (_IMiteVelObjectEvents_SinkHelper)m_aEventSinkHelpers[num2];
							if (tmp.m_InstallCompleteAfterShutdownDelegate != null && tmp.m_InstallCompleteAfterShutdownDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(num2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (num <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num2++;
							if (num2 >= num)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a sink carrying the two-string InstallComplete handler.
		/// </summary>
		public void add_InstallComplete(_IMiteVelObjectEvents_InstallCompleteEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IMiteVelObjectEvents_SinkHelper tmp = new _IMiteVelObjectEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out pdwCookie);
				tmp.m_dwCookie = pdwCookie;
				tmp.m_InstallCompleteDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Same removal scan, keyed on the InstallComplete field. Like every remove method, it
		/// releases the shared connection point when it takes out the last sink of any event.
		/// </summary>
		public void remove_InstallComplete(_IMiteVelObjectEvents_InstallCompleteEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int num = m_aEventSinkHelpers.Count;
					int num2 = 0;
					if (0 < num)
					{
						while (true)
						{
							_IMiteVelObjectEvents_SinkHelper tmp = (_IMiteVelObjectEvents_SinkHelper)m_aEventSinkHelpers[num2];
							if (tmp.m_InstallCompleteDelegate != null && tmp.m_InstallCompleteDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(num2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (num <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							num2++;
							if (num2 >= num)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Only stores the container weakly; the cast fails with InvalidCastException if container
		/// does not implement IConnectionPointContainer. No connection point is looked up until the
		/// first handler is added.
		/// </summary>
		public _IMiteVelObjectEvents_EventProvider(object container)
		{
			m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container);
		}

		/// <summary>
		/// Runs the provider's cleanup through Finalize, then calls GC.SuppressFinalize so the
		/// garbage collector does not run the finalizer a second time.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
