/*
 * Bridges managed event subscriptions to a COM connection point on a container object that is held
 * only through a weak reference. Each add_ method runs Init on first use to find the connection
 * point. It then creates one sink helper per handler, registers the helper with Advise, stores the
 * returned cookie on it and adds it to a shared list. Each remove_ method scans that list for the
 * first helper whose delegate field for its event equals the handler and unregisters that helper
 * with Unadvise. When that helper was the only one left, the remove method also releases the
 * connection point and drops the list, so the next add starts again with Init. Every add and
 * remove locks on the instance, so they take turns over the shared list and connection point.
 */
namespace VUAgentLib
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;

	/// EventProvider Class for IConnectionPointContainer

	internal sealed partial class _IVUAppObjectEvents_EventProvider : _IVUAppObjectEvents_Event, IDisposable
	{
		/// <summary>
		/// ConnectionPointContainer object - weak reference to avoid blocking GC
		/// </summary>
		private WeakReference m_wkConnectionPointContainer = null;
		
		/// <summary>
		/// List of EventSinkHelper objects
		/// </summary>
		private ArrayList m_aEventSinkHelpers = null;

		/// <summary>
		/// ConnectionPoint object
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = null;

		/// <summary>
		/// Connects to IConnectionPointContainer object.
		/// </summary>
		private void Init()
		{
			// Init runs whenever m_ConnectionPoint is null, which holds at first use and again
			// after the last helper has been removed. The container must still be alive when it
			// runs, because the weak reference's Target is cast and called directly.
			System.Runtime.InteropServices.ComTypes.IConnectionPoint aConnectionPoint = null;
			// The byte array is the IID handed to FindConnectionPoint. The connection point it
			// finds is the one every sink helper is advised on, so this value and the interface
			// the helpers answer to must agree.
			System.Guid IID = new Guid(new byte[]{
159,159,192,50,53,191,126,78,143,210,32,71,200,189,48,36});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref IID, out aConnectionPoint);
			// Assigned only after FindConnectionPoint returns. The add methods test this field for
			// null to decide whether Init is needed.
			m_ConnectionPoint = aConnectionPoint;

			// A fresh list for each cycle, so helpers advised on a connection point that was
			// released never mix with helpers advised on the new one.
			m_aEventSinkHelpers = new ArrayList();

		}

		/// <summary>
		/// Adds EventSinkHelper object associated to FireDownloadStartEventHandler event.
		/// </summary>
		public void add_FireDownloadStart(_IVUAppObjectEvents_FireDownloadStartEventHandler handler)
		{
			// Locking on the instance makes the null test, Init, Advise and the list add one step.
			// Two threads subscribing at once therefore cannot both run Init or add to a list that
			// a remove is replacing.
			lock(this)
			{
				// Lazy setup: the first subscription to any of the events does the lookup, and
				// later subscriptions reuse the same connection point and list.
				if (m_ConnectionPoint == null)
					Init();

				// Each handler gets its own helper and its own Advise, even when the same handler
				// is added twice. Two adds of one handler give two helpers with two cookies, and
				// each remove takes out one of them.
				_IVUAppObjectEvents_SinkHelper aEventSinkHelper = new _IVUAppObjectEvents_SinkHelper();
				int aCookie = 0;
				// Advise registers the helper as a sink with the COM source and returns a cookie
				// that Unadvise needs later. The cookie is kept on the helper because that is the
				// only place the remove methods look for it.
				m_ConnectionPoint.Advise(aEventSinkHelper, out aCookie);
				aEventSinkHelper.m_dwCookie = aCookie;
				// Only this event's delegate field is set here. The remove methods tell which
				// event a helper belongs to by which delegate field is non-null.
				aEventSinkHelper.m_FireDownloadStartDelegate = handler;

				// Reached only after Advise succeeds. If Advise throws, nothing is stored and the
				// list is unchanged.
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}

		/// <summary>
		/// Removes EventSinkHelper object associated to FireDownloadStartEventHandler event.
		/// </summary>
		public void remove_FireDownloadStart(_IVUAppObjectEvents_FireDownloadStartEventHandler handler)
		{
			lock(this)
			{
				// A null list means no subscription is active, either because none was added yet
				// or because the last one was removed, so removing then does nothing.
				if (m_aEventSinkHelpers != null)
				{
					// The count is taken before removal. After RemoveAt it serves only to tell
					// whether the removed helper was the last one, since the loop breaks right
					// after a match.
					int aCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						_IVUAppObjectEvents_SinkHelper aEventSinkHelper = (_IVUAppObjectEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Matching uses delegate equality on this event's field only. A helper
						// made for another event never matches here, even when it wraps the same
						// method. The first match in add order is the one removed.
						if (aEventSinkHelper.m_FireDownloadStartDelegate != null && aEventSinkHelper.m_FireDownloadStartDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// Unadvise with the stored cookie ends this helper's registration with
							// the source. The helper is still reachable through the local variable
							// after it has left the list.
							m_ConnectionPoint.Unadvise((int)aEventSinkHelper.m_dwCookie);
							// Example: with three helpers in the list, aCount is 3, so after one
							// is removed the connection point stays in use for the other two and
							// the method returns.
							if (aCount > 1)
								break;

							// When aCount was 1 the list is now empty. The connection point's
							// runtime wrapper is released and both fields are nulled, so the next
							// add goes back through Init and any remove before then finds nothing.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds EventSinkHelper object associated to FireDownloadNextEventHandler event.
		/// </summary>
		public void add_FireDownloadNext(_IVUAppObjectEvents_FireDownloadNextEventHandler handler)
		{
			// All events share one connection point and one list. A helper added here is therefore
			// counted together with helpers of every other event when a remove decides whether it
			// took out the last one.
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				_IVUAppObjectEvents_SinkHelper aEventSinkHelper = new _IVUAppObjectEvents_SinkHelper();
				int aCookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out aCookie);
				aEventSinkHelper.m_dwCookie = aCookie;
				// Sets only the FireDownloadNext field; remove_FireDownloadNext finds this helper
				// by that field alone.
				aEventSinkHelper.m_FireDownloadNextDelegate = handler;

				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}

		/// <summary>
		/// Removes EventSinkHelper object associated to FireDownloadNextEventHandler event.
		/// </summary>
		public void remove_FireDownloadNext(_IVUAppObjectEvents_FireDownloadNextEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int aCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						_IVUAppObjectEvents_SinkHelper aEventSinkHelper = (_IVUAppObjectEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (aEventSinkHelper.m_FireDownloadNextDelegate != null && aEventSinkHelper.m_FireDownloadNextDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise((int)aEventSinkHelper.m_dwCookie);
							// Example: one FireDownloadStart helper plus one FireDownloadNext
							// helper gives aCount 2. Removing the FireDownloadNext handler breaks
							// here and keeps the connection point alive for the remaining helper.
							if (aCount > 1)
								break;

							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds EventSinkHelper object associated to FireDonwloadFinishEventHandler event.
		/// </summary>
		public void add_FireDonwloadFinish(_IVUAppObjectEvents_FireDonwloadFinishEventHandler handler)
		{
			lock(this)
			{
				// As in every add method, whether Init runs depends only on the shared connection
				// point, not on whether this particular event has had handlers before.
				if (m_ConnectionPoint == null)
					Init();

				_IVUAppObjectEvents_SinkHelper aEventSinkHelper = new _IVUAppObjectEvents_SinkHelper();
				int aCookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out aCookie);
				aEventSinkHelper.m_dwCookie = aCookie;
				aEventSinkHelper.m_FireDonwloadFinishDelegate = handler;

				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}

		/// <summary>
		/// Removes EventSinkHelper object associated to FireDonwloadFinishEventHandler event.
		/// </summary>
		public void remove_FireDonwloadFinish(_IVUAppObjectEvents_FireDonwloadFinishEventHandler handler)
		{
			lock(this)
			{
				// If no helper holds a matching delegate, the loop ends with no change. Removing a
				// handler that was never added is a no-op, and so is removing null, because the
				// field check fails first or Equals(null) is false.
				if (m_aEventSinkHelpers != null)
				{
					int aCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						_IVUAppObjectEvents_SinkHelper aEventSinkHelper = (_IVUAppObjectEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (aEventSinkHelper.m_FireDonwloadFinishDelegate != null && aEventSinkHelper.m_FireDonwloadFinishDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise((int)aEventSinkHelper.m_dwCookie);
							if (aCount > 1)
								break;

							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							// Nulling the list, not just emptying it, is what makes the null check
							// at the top of each remove method skip work until the next add.
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds EventSinkHelper object associated to FireInstallStartEventHandler event.
		/// </summary>
		public void add_FireInstallStart(_IVUAppObjectEvents_FireInstallStartEventHandler handler)
		{
			lock(this)
			{
				// The lazy Init call happens inside the lock, so the connection point lookup is
				// done by one caller only.
				if (m_ConnectionPoint == null)
					Init();

				_IVUAppObjectEvents_SinkHelper aEventSinkHelper = new _IVUAppObjectEvents_SinkHelper();
				int aCookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out aCookie);
				aEventSinkHelper.m_dwCookie = aCookie;
				aEventSinkHelper.m_FireInstallStartDelegate = handler;

				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}

		/// <summary>
		/// Removes EventSinkHelper object associated to FireInstallStartEventHandler event.
		/// </summary>
		public void remove_FireInstallStart(_IVUAppObjectEvents_FireInstallStartEventHandler handler)
		{
			lock(this)
			{
				// Every remove method has the same structure and differs only in which delegate
				// field it compares.
				if (m_aEventSinkHelpers != null)
				{
					int aCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						_IVUAppObjectEvents_SinkHelper aEventSinkHelper = (_IVUAppObjectEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (aEventSinkHelper.m_FireInstallStartDelegate != null && aEventSinkHelper.m_FireInstallStartDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise((int)aEventSinkHelper.m_dwCookie);
							// Breaking after one match means a handler added twice needs two
							// removes before both of its helpers are gone.
							if (aCount > 1)
								break;

							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds EventSinkHelper object associated to FireInstallNextEventHandler event.
		/// </summary>
		public void add_FireInstallNext(_IVUAppObjectEvents_FireInstallNextEventHandler handler)
		{
			lock(this)
			{
				// Subscribing to FireInstallNext uses the same shared connection point as every
				// other event; one Advise is made per added handler.
				if (m_ConnectionPoint == null)
					Init();

				_IVUAppObjectEvents_SinkHelper aEventSinkHelper = new _IVUAppObjectEvents_SinkHelper();
				int aCookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out aCookie);
				aEventSinkHelper.m_dwCookie = aCookie;
				aEventSinkHelper.m_FireInstallNextDelegate = handler;

				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}

		/// <summary>
		/// Removes EventSinkHelper object associated to FireInstallNextEventHandler event.
		/// </summary>
		public void remove_FireInstallNext(_IVUAppObjectEvents_FireInstallNextEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int aCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						_IVUAppObjectEvents_SinkHelper aEventSinkHelper = (_IVUAppObjectEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Comparison is on the FireInstallNext field; helpers created by other add
						// methods leave it unset and are skipped.
						if (aEventSinkHelper.m_FireInstallNextDelegate != null && aEventSinkHelper.m_FireInstallNextDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise((int)aEventSinkHelper.m_dwCookie);
							if (aCount > 1)
								break;

							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds EventSinkHelper object associated to FireInstallFinishEventHandler event.
		/// </summary>
		public void add_FireInstallFinish(_IVUAppObjectEvents_FireInstallFinishEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				_IVUAppObjectEvents_SinkHelper aEventSinkHelper = new _IVUAppObjectEvents_SinkHelper();
				int aCookie = 0;
				// The cookie goes onto the helper straight after Advise, before the helper is in
				// the list, so any helper found by a remove already carries its cookie.
				m_ConnectionPoint.Advise(aEventSinkHelper, out aCookie);
				aEventSinkHelper.m_dwCookie = aCookie;
				aEventSinkHelper.m_FireInstallFinishDelegate = handler;

				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}

		/// <summary>
		/// Removes EventSinkHelper object associated to FireInstallFinishEventHandler event.
		/// </summary>
		public void remove_FireInstallFinish(_IVUAppObjectEvents_FireInstallFinishEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int aCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						_IVUAppObjectEvents_SinkHelper aEventSinkHelper = (_IVUAppObjectEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (aEventSinkHelper.m_FireInstallFinishDelegate != null && aEventSinkHelper.m_FireInstallFinishDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise((int)aEventSinkHelper.m_dwCookie);
							if (aCount > 1)
								break;

							// Released only when the helper just removed was the sole entry,
							// whichever event the earlier helpers served.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds EventSinkHelper object associated to FireInstallFinishRebootEventHandler event.
		/// </summary>
		public void add_FireInstallFinishReboot(_IVUAppObjectEvents_FireInstallFinishRebootEventHandler handler)
		{
			lock(this)
			{
				// If the container has been collected by the time Init is needed, subscribing
				// fails, because the provider holds it only weakly.
				if (m_ConnectionPoint == null)
					Init();

				_IVUAppObjectEvents_SinkHelper aEventSinkHelper = new _IVUAppObjectEvents_SinkHelper();
				int aCookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out aCookie);
				aEventSinkHelper.m_dwCookie = aCookie;
				aEventSinkHelper.m_FireInstallFinishRebootDelegate = handler;

				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}

		/// <summary>
		/// Removes EventSinkHelper object associated to FireInstallFinishRebootEventHandler event.
		/// </summary>
		public void remove_FireInstallFinishReboot(_IVUAppObjectEvents_FireInstallFinishRebootEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int aCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						_IVUAppObjectEvents_SinkHelper aEventSinkHelper = (_IVUAppObjectEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Example: if FireInstallFinishReboot was added with handler h and
						// FireInstallFinish also with h, removing FireInstallFinishReboot h
						// matches only the first helper, because each test reads one event's
						// field.
						if (aEventSinkHelper.m_FireInstallFinishRebootDelegate != null && aEventSinkHelper.m_FireInstallFinishRebootDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise((int)aEventSinkHelper.m_dwCookie);
							if (aCount > 1)
								break;

							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds EventSinkHelper object associated to FireInstallFinishShutdownEventHandler event.
		/// </summary>
		public void add_FireInstallFinishShutdown(_IVUAppObjectEvents_FireInstallFinishShutdownEventHandler handler)
		{
			lock(this)
			{
				// Init is reached again after a full unsubscribe, so a provider can go through any
				// number of subscribe and unsubscribe cycles.
				if (m_ConnectionPoint == null)
					Init();

				_IVUAppObjectEvents_SinkHelper aEventSinkHelper = new _IVUAppObjectEvents_SinkHelper();
				int aCookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out aCookie);
				aEventSinkHelper.m_dwCookie = aCookie;
				aEventSinkHelper.m_FireInstallFinishShutdownDelegate = handler;

				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}

		/// <summary>
		/// Removes EventSinkHelper object associated to FireInstallFinishShutdownEventHandler event.
		/// </summary>
		public void remove_FireInstallFinishShutdown(_IVUAppObjectEvents_FireInstallFinishShutdownEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					// Count is read once. The loop never runs past a removal, so the shifted
					// indexes after RemoveAt are never read.
					int aCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						_IVUAppObjectEvents_SinkHelper aEventSinkHelper = (_IVUAppObjectEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (aEventSinkHelper.m_FireInstallFinishShutdownDelegate != null && aEventSinkHelper.m_FireInstallFinishShutdownDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise((int)aEventSinkHelper.m_dwCookie);
							if (aCount > 1)
								break;

							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds EventSinkHelper object associated to FireInstallReinstallRebootEventHandler event.
		/// </summary>
		public void add_FireInstallReinstallReboot(_IVUAppObjectEvents_FireInstallReinstallRebootEventHandler handler)
		{
			lock(this)
			{
				// Each add makes exactly one Advise call, so the number of live registrations on
				// the source equals the list's count.
				if (m_ConnectionPoint == null)
					Init();

				_IVUAppObjectEvents_SinkHelper aEventSinkHelper = new _IVUAppObjectEvents_SinkHelper();
				int aCookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out aCookie);
				aEventSinkHelper.m_dwCookie = aCookie;
				aEventSinkHelper.m_FireInstallReinstallRebootDelegate = handler;

				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}

		/// <summary>
		/// Removes EventSinkHelper object associated to FireInstallReinstallRebootEventHandler event.
		/// </summary>
		public void remove_FireInstallReinstallReboot(_IVUAppObjectEvents_FireInstallReinstallRebootEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int aCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						_IVUAppObjectEvents_SinkHelper aEventSinkHelper = (_IVUAppObjectEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (aEventSinkHelper.m_FireInstallReinstallRebootDelegate != null && aEventSinkHelper.m_FireInstallReinstallRebootDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise((int)aEventSinkHelper.m_dwCookie);
							// More helpers remain, so the connection point and list are kept as
							// they are.
							if (aCount > 1)
								break;

							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds EventSinkHelper object associated to FireInstallReinstallShutdownEventHandler event.
		/// </summary>
		public void add_FireInstallReinstallShutdown(_IVUAppObjectEvents_FireInstallReinstallShutdownEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				_IVUAppObjectEvents_SinkHelper aEventSinkHelper = new _IVUAppObjectEvents_SinkHelper();
				int aCookie = 0;
				// The int cookie from Advise is the sole key for ending this registration later.
				m_ConnectionPoint.Advise(aEventSinkHelper, out aCookie);
				aEventSinkHelper.m_dwCookie = aCookie;
				aEventSinkHelper.m_FireInstallReinstallShutdownDelegate = handler;

				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}

		/// <summary>
		/// Removes EventSinkHelper object associated to FireInstallReinstallShutdownEventHandler event.
		/// </summary>
		public void remove_FireInstallReinstallShutdown(_IVUAppObjectEvents_FireInstallReinstallShutdownEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int aCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						_IVUAppObjectEvents_SinkHelper aEventSinkHelper = (_IVUAppObjectEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Only helpers whose FireInstallReinstallShutdown field is set can match
						// here.
						if (aEventSinkHelper.m_FireInstallReinstallShutdownDelegate != null && aEventSinkHelper.m_FireInstallReinstallShutdownDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise((int)aEventSinkHelper.m_dwCookie);
							if (aCount > 1)
								break;

							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds EventSinkHelper object associated to FireDonwloadFailedEventHandler event.
		/// </summary>
		public void add_FireDonwloadFailed(_IVUAppObjectEvents_FireDonwloadFailedEventHandler handler)
		{
			lock(this)
			{
				// Like every add method, this one appends to the end of the list, so removes find
				// the earliest added matching helper first.
				if (m_ConnectionPoint == null)
					Init();

				_IVUAppObjectEvents_SinkHelper aEventSinkHelper = new _IVUAppObjectEvents_SinkHelper();
				int aCookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out aCookie);
				aEventSinkHelper.m_dwCookie = aCookie;
				aEventSinkHelper.m_FireDonwloadFailedDelegate = handler;

				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}

		/// <summary>
		/// Removes EventSinkHelper object associated to FireDonwloadFailedEventHandler event.
		/// </summary>
		public void remove_FireDonwloadFailed(_IVUAppObjectEvents_FireDonwloadFailedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int aCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						_IVUAppObjectEvents_SinkHelper aEventSinkHelper = (_IVUAppObjectEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (aEventSinkHelper.m_FireDonwloadFailedDelegate != null && aEventSinkHelper.m_FireDonwloadFailedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise((int)aEventSinkHelper.m_dwCookie);
							// Returning here leaves the other helpers' registrations untouched.
							if (aCount > 1)
								break;

							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds EventSinkHelper object associated to FireInstallFailedEventHandler event.
		/// </summary>
		public void add_FireInstallFailed(_IVUAppObjectEvents_FireInstallFailedEventHandler handler)
		{
			lock(this)
			{
				// Subscription order across events does not matter, since all events share one
				// Init result.
				if (m_ConnectionPoint == null)
					Init();

				_IVUAppObjectEvents_SinkHelper aEventSinkHelper = new _IVUAppObjectEvents_SinkHelper();
				int aCookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out aCookie);
				aEventSinkHelper.m_dwCookie = aCookie;
				aEventSinkHelper.m_FireInstallFailedDelegate = handler;

				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}

		/// <summary>
		/// Removes EventSinkHelper object associated to FireInstallFailedEventHandler event.
		/// </summary>
		public void remove_FireInstallFailed(_IVUAppObjectEvents_FireInstallFailedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int aCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						_IVUAppObjectEvents_SinkHelper aEventSinkHelper = (_IVUAppObjectEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Match on the FireInstallFailed field only; the first matching helper in
						// add order is the one taken out.
						if (aEventSinkHelper.m_FireInstallFailedDelegate != null && aEventSinkHelper.m_FireInstallFailedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise((int)aEventSinkHelper.m_dwCookie);
							if (aCount > 1)
								break;

							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds EventSinkHelper object associated to FireInterruptEventHandler event.
		/// </summary>
		public void add_FireInterrupt(_IVUAppObjectEvents_FireInterruptEventHandler handler)
		{
			lock(this)
			{
				// The lock covers Advise as well, so list order follows the order in which Advise
				// calls completed.
				if (m_ConnectionPoint == null)
					Init();

				_IVUAppObjectEvents_SinkHelper aEventSinkHelper = new _IVUAppObjectEvents_SinkHelper();
				int aCookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out aCookie);
				aEventSinkHelper.m_dwCookie = aCookie;
				aEventSinkHelper.m_FireInterruptDelegate = handler;

				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}

		/// <summary>
		/// Removes EventSinkHelper object associated to FireInterruptEventHandler event.
		/// </summary>
		public void remove_FireInterrupt(_IVUAppObjectEvents_FireInterruptEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int aCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						_IVUAppObjectEvents_SinkHelper aEventSinkHelper = (_IVUAppObjectEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (aEventSinkHelper.m_FireInterruptDelegate != null && aEventSinkHelper.m_FireInterruptDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise((int)aEventSinkHelper.m_dwCookie);
							if (aCount > 1)
								break;

							// After the release, the list and connection point are null together,
							// which is the state a freshly constructed provider starts in.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds EventSinkHelper object associated to FireDownloadingEventHandler event.
		/// </summary>
		public void add_FireDownloading(_IVUAppObjectEvents_FireDownloadingEventHandler handler)
		{
			lock(this)
			{
				// Adding FireDownloading handlers goes through the same lazy lookup and
				// per-handler Advise as the other events.
				if (m_ConnectionPoint == null)
					Init();

				_IVUAppObjectEvents_SinkHelper aEventSinkHelper = new _IVUAppObjectEvents_SinkHelper();
				int aCookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out aCookie);
				aEventSinkHelper.m_dwCookie = aCookie;
				aEventSinkHelper.m_FireDownloadingDelegate = handler;

				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}

		/// <summary>
		/// Removes EventSinkHelper object associated to FireDownloadingEventHandler event.
		/// </summary>
		public void remove_FireDownloading(_IVUAppObjectEvents_FireDownloadingEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int aCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						_IVUAppObjectEvents_SinkHelper aEventSinkHelper = (_IVUAppObjectEvents_SinkHelper)m_aEventSinkHelpers[i];
						// A null FireDownloading field marks a helper made for another event; it
						// is skipped without calling Equals.
						if (aEventSinkHelper.m_FireDownloadingDelegate != null && aEventSinkHelper.m_FireDownloadingDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise((int)aEventSinkHelper.m_dwCookie);
							if (aCount > 1)
								break;

							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds EventSinkHelper object associated to FireUpdatePrepareEventHandler event.
		/// </summary>
		public void add_FireUpdatePrepare(_IVUAppObjectEvents_FireUpdatePrepareEventHandler handler)
		{
			lock(this)
			{
				// FireUpdatePrepare, like every add method, stores its handler on a new helper
				// advised on the shared connection point.
				if (m_ConnectionPoint == null)
					Init();

				_IVUAppObjectEvents_SinkHelper aEventSinkHelper = new _IVUAppObjectEvents_SinkHelper();
				int aCookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out aCookie);
				aEventSinkHelper.m_dwCookie = aCookie;
				aEventSinkHelper.m_FireUpdatePrepareDelegate = handler;

				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}

		/// <summary>
		/// Removes EventSinkHelper object associated to FireUpdatePrepareEventHandler event.
		/// </summary>
		public void remove_FireUpdatePrepare(_IVUAppObjectEvents_FireUpdatePrepareEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int aCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						_IVUAppObjectEvents_SinkHelper aEventSinkHelper = (_IVUAppObjectEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Removal takes one matching helper, unregisters it, and releases shared
						// state only if the list held just that one.
						if (aEventSinkHelper.m_FireUpdatePrepareDelegate != null && aEventSinkHelper.m_FireUpdatePrepareDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise((int)aEventSinkHelper.m_dwCookie);
							if (aCount > 1)
								break;

							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Initializes a new instance of the _IVUAppObjectEvents_EventProvider class.
		/// </summary>
		public _IVUAppObjectEvents_EventProvider(object container)
		{
			// Only a weak reference to the container is kept, so this provider does not keep it
			// alive; false means the reference stops tracking the object once it is finalized.
			// Casting to IConnectionPointContainer at construction throws InvalidCastException if
			// the object does not support it.
			m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container, false);
		}

		/// <summary>
		/// Implementation of IDisposable to make sure non-managed resources
		/// are destroyed with the object.
		/// </summary>
		public void Dispose()
		{
			// Dispose runs the class's Finalize method directly to clean up.
			Finalize();
			// Suppressing finalization stops the garbage collector from running the finalizer
			// again after Dispose has already done that work.
			GC.SuppressFinalize(this);
		}
	}
}
