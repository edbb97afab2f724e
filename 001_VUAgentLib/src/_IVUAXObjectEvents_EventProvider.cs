/*
 * Connects .NET event handlers to the outgoing events of a COM object through its connection
 * point. The constructor keeps only a weak reference to the connection point container. The first
 * handler added to any event calls Init, which looks up the connection point and creates the
 * shared list of sink helpers. Each add creates one sink helper, advises it and stores the
 * returned cookie and the handler on it; each remove finds the helper by delegate, unadvises its
 * cookie and, when the last helper goes, releases the connection point so that a later add starts
 * again from Init. The finalizer, which Dispose also runs, unadvises whatever helpers remain, and
 * every event accessor is synchronized on the instance.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace VUAgentLib
{
    /// <summary>
    /// Implements fifteen events, all sharing one connection point and one list that mixes helpers
    /// of every event.
    /// </summary>
    internal sealed class _IVUAXObjectEvents_EventProvider : _IVUAXObjectEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Held weakly so this provider does not by itself keep the COM container reachable; Init
        /// reads Target, so the container must still be alive whenever an add has to run Init.
        /// </summary>
        System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds every successfully advised sink helper across all events, in the order they were
        /// added. It is null before the first add and again after the last remove or after
        /// finalization, and it is non-null whenever Init has run since the last teardown.
        /// </summary>
        ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// A null value is the signal every add accessor uses to run Init, which is why remove and
        /// the finalizer always reset it together with the helper list.
        /// </summary>
        IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Resolves the connection point lazily; only the add accessors call it, and they hold the
        /// instance lock while doing so.
        /// </summary>
        void Init()
        {
            IConnectionPoint pconnectionpoint = null;
            // This GUID selects which outgoing interface's connection point FindConnectionPoint
            // returns.
            System.Guid guid = new System.Guid(0x50c7522f, 0x0511, 0x43c7, 0x8f, 0x9c, 0xc4, 0xe5, 0x16, 0x8e, 0x46, 0xf1);
            // Target is null once the container has been collected, and the call on the next line
            // would then throw.
            IConnectionPointContainer connectionpointcontainer = (IConnectionPointContainer)m_wkConnectionPointContainer.Target;

            // The interop signature turns a failing COM result into an exception; both fields are
            // assigned only after this call, so a failure leaves them as they were.
            connectionpointcontainer.FindConnectionPoint(ref guid, out pconnectionpoint);

            m_ConnectionPoint = (IConnectionPoint)pconnectionpoint;
            // Replacing the list here loses nothing: Init only runs while m_ConnectionPoint is
            // null, and every path that clears m_ConnectionPoint clears this list too.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// FireDownloadStart shows the pattern every event below repeats; the events differ only in
        /// which delegate field of the sink helper they set and compare.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Machine generated interlop code.")]
        public event _IVUAXObjectEvents_FireDownloadStartEventHandler FireDownloadStart
        {
            // Synchronized locks this instance for the whole accessor, so adds and removes on any
            // event run one at a time against the shared connection point and list.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _IVUAXObjectEvents_SinkHelper sinkhelper;
                int cookie;

                // The first add, or the first add after the last handler of any event was removed,
                // builds the connection point and the list.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // One helper per handler: adding the same delegate twice creates two helpers and
                // two COM connections, and each later remove takes away one of them.
                sinkhelper = new _IVUAXObjectEvents_SinkHelper();
                cookie = 0;
                // Advise registers the helper as a sink and returns the cookie that Unadvise needs
                // later. If Advise throws, the helper never reaches the list, so the list holds
                // only advised helpers.
                m_ConnectionPoint.Advise(sinkhelper, out cookie);
                sinkhelper.m_dwCookie = cookie;
                // Only this event's delegate field is set, and the fields for the other events
                // stay null; that is what lets each remove loop skip helpers that belong to other
                // events.
                sinkhelper.m_FireDownloadStartDelegate = value;
                m_aEventSinkHelpers.Add(sinkhelper);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // A null list means no handler of any event is registered, so removing does
                // nothing; removing a delegate that matches no helper also does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // count is read before removal. It is both the loop bound and, once a match is
                    // found, the test for whether the removed helper was the last one in the list.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _IVUAXObjectEvents_SinkHelper sink = (_IVUAXObjectEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegate Equals compares the target and method, so a different delegate
                        // instance wrapping the same method on the same object still matches. Only
                        // the first match in list order is removed.
                        if (sink.m_FireDownloadStartDelegate != null && sink.m_FireDownloadStartDelegate.Equals(value))
                        {
                            // The helper leaves the list before Unadvise, so if Unadvise throws,
                            // the finalizer will not try that cookie again.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // Example: with one FireDownloadStart helper and one FireInterrupt
                            // helper listed, removing the FireDownloadStart handler sees count 2
                            // and keeps the connection point; removing the FireInterrupt handler
                            // then sees count 1, releases the connection point and nulls both
                            // fields, so the next add runs Init again.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaving right after RemoveAt means the shifted indices and the stale
                            // count are never used.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// FireDownloadNext subscribes the same way; its helpers are recognized in the shared list
        /// only by a non-null m_FireDownloadNextDelegate.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Machine generated interlop code.")]
        public event _IVUAXObjectEvents_FireDownloadNextEventHandler FireDownloadNext
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _IVUAXObjectEvents_SinkHelper sinkhelper;
                int cookie;

                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkhelper = new _IVUAXObjectEvents_SinkHelper();
                cookie = 0;
                // Each Advise opens a separate connection on the shared connection point, so three
                // handlers here hold three distinct cookies.
                m_ConnectionPoint.Advise(sinkhelper, out cookie);
                sinkhelper.m_dwCookie = cookie;
                sinkhelper.m_FireDownloadNextDelegate = value;
                m_aEventSinkHelpers.Add(sinkhelper);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _IVUAXObjectEvents_SinkHelper sink = (_IVUAXObjectEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sink.m_FireDownloadNextDelegate != null && sink.m_FireDownloadNextDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // The last-helper test counts the whole list rather than this event
                            // alone: removing the last FireDownloadNext handler keeps the
                            // connection point while any other event still has a handler.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// FireDonwloadFinish handlers are kept in m_FireDonwloadFinishDelegate; add and remove
        /// behave as for the events above.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Machine generated interlop code.")]
        public event _IVUAXObjectEvents_FireDonwloadFinishEventHandler FireDonwloadFinish
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _IVUAXObjectEvents_SinkHelper sinkhelper;
                int cookie;

                if (m_ConnectionPoint == null)
                {
                    // This reuses the existing connection point if any event already has a
                    // handler; Init only runs when none does.
                    Init();
                }
                sinkhelper = new _IVUAXObjectEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkhelper, out cookie);
                sinkhelper.m_dwCookie = cookie;
                sinkhelper.m_FireDonwloadFinishDelegate = value;
                m_aEventSinkHelpers.Add(sinkhelper);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _IVUAXObjectEvents_SinkHelper sink = (_IVUAXObjectEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // The null check comes first because helpers created for other events
                        // leave this field null.
                        if (sink.m_FireDonwloadFinishDelegate != null && sink.m_FireDonwloadFinishDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// FireInstallStart follows the same scheme, with m_FireInstallStartDelegate as its
        /// matching field.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Machine generated interlop code.")]
        public event _IVUAXObjectEvents_FireInstallStartEventHandler FireInstallStart
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _IVUAXObjectEvents_SinkHelper sinkhelper;
                int cookie;

                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkhelper = new _IVUAXObjectEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkhelper, out cookie);
                // The cookie is the only handle Unadvise accepts, so it is stored on the helper
                // where both remove and the finalizer can reach it.
                sinkhelper.m_dwCookie = cookie;
                sinkhelper.m_FireInstallStartDelegate = value;
                m_aEventSinkHelpers.Add(sinkhelper);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _IVUAXObjectEvents_SinkHelper sink = (_IVUAXObjectEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // A helper is matched by its delegate field alone, never by its cookie, so
                        // the caller only needs the handler it originally added.
                        if (sink.m_FireInstallStartDelegate != null && sink.m_FireInstallStartDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// FireInstallNext uses the same scheme, with m_FireInstallNextDelegate as its matching
        /// field.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Machine generated interlop code.")]
        public event _IVUAXObjectEvents_FireInstallNextEventHandler FireInstallNext
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _IVUAXObjectEvents_SinkHelper sinkhelper;
                int cookie;

                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkhelper = new _IVUAXObjectEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkhelper, out cookie);
                sinkhelper.m_dwCookie = cookie;
                sinkhelper.m_FireInstallNextDelegate = value;
                // Appending keeps list order equal to add order, which decides which duplicate a
                // later remove takes first.
                m_aEventSinkHelpers.Add(sinkhelper);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _IVUAXObjectEvents_SinkHelper sink = (_IVUAXObjectEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sink.m_FireInstallNextDelegate != null && sink.m_FireInstallNextDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // When count is 1, the only listed helper was this event's own, so
                            // removing it tears down the connection for every event.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// FireInstallFinish subscribes through m_FireInstallFinishDelegate.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Machine generated interlop code.")]
        public event _IVUAXObjectEvents_FireInstallFinishEventHandler FireInstallFinish
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _IVUAXObjectEvents_SinkHelper sinkhelper;
                int cookie;

                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkhelper = new _IVUAXObjectEvents_SinkHelper();
                cookie = 0;
                // The helper object itself is passed as the sink, so the connection point holds a
                // reference to it until Unadvise.
                m_ConnectionPoint.Advise(sinkhelper, out cookie);
                sinkhelper.m_dwCookie = cookie;
                sinkhelper.m_FireInstallFinishDelegate = value;
                m_aEventSinkHelpers.Add(sinkhelper);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _IVUAXObjectEvents_SinkHelper sink = (_IVUAXObjectEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sink.m_FireInstallFinishDelegate != null && sink.m_FireInstallFinishDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses the cookie stored at add time; it runs while the
                            // connection point is still held, before any release below.
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// FireInstallFinishReboot subscribes through m_FireInstallFinishRebootDelegate.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Machine generated interlop code.")]
        public event _IVUAXObjectEvents_FireInstallFinishRebootEventHandler FireInstallFinishReboot
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _IVUAXObjectEvents_SinkHelper sinkhelper;
                int cookie;

                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkhelper = new _IVUAXObjectEvents_SinkHelper();
                cookie = 0;
                // If this Advise fails, the connection point and list created by Init stay in
                // place for the next add.
                m_ConnectionPoint.Advise(sinkhelper, out cookie);
                sinkhelper.m_dwCookie = cookie;
                sinkhelper.m_FireInstallFinishRebootDelegate = value;
                m_aEventSinkHelpers.Add(sinkhelper);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _IVUAXObjectEvents_SinkHelper sink = (_IVUAXObjectEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sink.m_FireInstallFinishRebootDelegate != null && sink.m_FireInstallFinishRebootDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (count <= 1)
                            {
                                // ReleaseComObject drops this wrapper's reference to the
                                // connection point; afterwards only Init can supply a new one.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// FireInstallFinishShutdown subscribes through m_FireInstallFinishShutdownDelegate.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Machine generated interlop code.")]
        public event _IVUAXObjectEvents_FireInstallFinishShutdownEventHandler FireInstallFinishShutdown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _IVUAXObjectEvents_SinkHelper sinkhelper;
                int cookie;

                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkhelper = new _IVUAXObjectEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkhelper, out cookie);
                sinkhelper.m_dwCookie = cookie;
                // Storing the handler after Advise is possible because the lock is still held, so
                // no remove can see the helper before it is complete.
                sinkhelper.m_FireInstallFinishShutdownDelegate = value;
                m_aEventSinkHelpers.Add(sinkhelper);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _IVUAXObjectEvents_SinkHelper sink = (_IVUAXObjectEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sink.m_FireInstallFinishShutdownDelegate != null && sink.m_FireInstallFinishShutdownDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (count <= 1)
                            {
                                // Release comes after Unadvise, so the final sink is disconnected
                                // through a live connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// FireInstallReinstallReboot subscribes through m_FireInstallReinstallRebootDelegate.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Machine generated interlop code.")]
        public event _IVUAXObjectEvents_FireInstallReinstallRebootEventHandler FireInstallReinstallReboot
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _IVUAXObjectEvents_SinkHelper sinkhelper;
                int cookie;

                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkhelper = new _IVUAXObjectEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkhelper, out cookie);
                sinkhelper.m_dwCookie = cookie;
                sinkhelper.m_FireInstallReinstallRebootDelegate = value;
                // The helper list is shared, so a handler added here also keeps the connection
                // alive for every other event.
                m_aEventSinkHelpers.Add(sinkhelper);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _IVUAXObjectEvents_SinkHelper sink = (_IVUAXObjectEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sink.m_FireInstallReinstallRebootDelegate != null && sink.m_FireInstallReinstallRebootDelegate.Equals(value))
                        {
                            // RemoveAt shifts the later helpers down one index; the loop stops
                            // right after, so the shift does no harm.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// FireInstallReinstallShutdown subscribes through m_FireInstallReinstallShutdownDelegate.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Machine generated interlop code.")]
        public event _IVUAXObjectEvents_FireInstallReinstallShutdownEventHandler FireInstallReinstallShutdown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _IVUAXObjectEvents_SinkHelper sinkhelper;
                int cookie;

                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkhelper = new _IVUAXObjectEvents_SinkHelper();
                cookie = 0;
                // The cookie starts at zero only to satisfy definite assignment; Advise overwrites
                // it.
                m_ConnectionPoint.Advise(sinkhelper, out cookie);
                sinkhelper.m_dwCookie = cookie;
                sinkhelper.m_FireInstallReinstallShutdownDelegate = value;
                m_aEventSinkHelpers.Add(sinkhelper);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _IVUAXObjectEvents_SinkHelper sink = (_IVUAXObjectEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sink.m_FireInstallReinstallShutdownDelegate != null && sink.m_FireInstallReinstallShutdownDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Nulling the list makes the next remove of any event return at
                                // once, until a new add runs Init.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// FireDonwloadFailed subscribes through m_FireDonwloadFailedDelegate.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Machine generated interlop code.")]
        public event _IVUAXObjectEvents_FireDonwloadFailedEventHandler FireDonwloadFailed
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _IVUAXObjectEvents_SinkHelper sinkhelper;
                int cookie;

                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkhelper = new _IVUAXObjectEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkhelper, out cookie);
                sinkhelper.m_dwCookie = cookie;
                sinkhelper.m_FireDonwloadFailedDelegate = value;
                // A list entry is added only after Advise has returned, so every entry carries a
                // cookie that Advise issued.
                m_aEventSinkHelpers.Add(sinkhelper);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _IVUAXObjectEvents_SinkHelper sink = (_IVUAXObjectEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sink.m_FireDonwloadFailedDelegate != null && sink.m_FireDonwloadFailedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // Because count was read before RemoveAt, a value of 1 means the list
                            // is now empty.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// FireInstallFailed subscribes through m_FireInstallFailedDelegate.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Machine generated interlop code.")]
        public event _IVUAXObjectEvents_FireInstallFailedEventHandler FireInstallFailed
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _IVUAXObjectEvents_SinkHelper sinkhelper;
                int cookie;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkhelper = new _IVUAXObjectEvents_SinkHelper();
                cookie = 0;
                // A failure inside Init or Advise leaves the event without this handler and
                // propagates to the code that added it.
                m_ConnectionPoint.Advise(sinkhelper, out cookie);
                sinkhelper.m_dwCookie = cookie;
                sinkhelper.m_FireInstallFailedDelegate = value;
                m_aEventSinkHelpers.Add(sinkhelper);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _IVUAXObjectEvents_SinkHelper sink = (_IVUAXObjectEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Removing a null value matches nothing, because the field's null check
                        // fails first.
                        if (sink.m_FireInstallFailedDelegate != null && sink.m_FireInstallFailedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// FireInterrupt subscribes through m_FireInterruptDelegate.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Machine generated interlop code.")]
        public event _IVUAXObjectEvents_FireInterruptEventHandler FireInterrupt
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _IVUAXObjectEvents_SinkHelper sinkhelper;
                int cookie;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkhelper = new _IVUAXObjectEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkhelper, out cookie);
                sinkhelper.m_dwCookie = cookie;
                // Only this field is set, so a helper never carries handlers for two events at
                // once.
                sinkhelper.m_FireInterruptDelegate = value;
                m_aEventSinkHelpers.Add(sinkhelper);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _IVUAXObjectEvents_SinkHelper sink = (_IVUAXObjectEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sink.m_FireInterruptDelegate != null && sink.m_FireInterruptDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // This teardown is identical in every remove accessor; any change to
                            // it must be made in all of them to keep the fields consistent.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// FireDownloading subscribes through m_FireDownloadingDelegate.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Machine generated interlop code.")]
        public event _IVUAXObjectEvents_FireDownloadingEventHandler FireDownloading
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _IVUAXObjectEvents_SinkHelper sinkhelper;
                int cookie;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkhelper = new _IVUAXObjectEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkhelper, out cookie);
                sinkhelper.m_dwCookie = cookie;
                // Like every add, this keeps one helper per handler rather than combining handlers
                // into one sink.
                sinkhelper.m_FireDownloadingDelegate = value;
                m_aEventSinkHelpers.Add(sinkhelper);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _IVUAXObjectEvents_SinkHelper sink = (_IVUAXObjectEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sink.m_FireDownloadingDelegate != null && sink.m_FireDownloadingDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise affects only this helper's connection; helpers of other
                            // events keep theirs.
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// FireNotifyVUAXEnd subscribes through m_FireNotifyVUAXEndDelegate, the last of the
        /// events.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Machine generated interlop code.")]
        public event _IVUAXObjectEvents_FireNotifyVUAXEndEventHandler FireNotifyVUAXEnd
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _IVUAXObjectEvents_SinkHelper sinkhelper;
                int cookie;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkhelper = new _IVUAXObjectEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkhelper, out cookie);
                sinkhelper.m_dwCookie = cookie;
                // This handler's helper is stored alongside those of all other events, in add
                // order.
                sinkhelper.m_FireNotifyVUAXEndDelegate = value;
                m_aEventSinkHelpers.Add(sinkhelper);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _IVUAXObjectEvents_SinkHelper sink = (_IVUAXObjectEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sink.m_FireNotifyVUAXEndDelegate != null && sink.m_FireNotifyVUAXEndDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (count <= 1)
                            {
                                // After this point no connection remains for any event, and the
                                // finalizer will find m_ConnectionPoint null.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The container must implement IConnectionPointContainer, or the cast on the next line
        /// throws InvalidCastException; no COM call happens until a handler is added.
        /// </summary>
        public _IVUAXObjectEvents_EventProvider([MarshalAs(UnmanagedType.Interface)]Object container)
        {
            // Only a weak reference is kept, so the provider can outlive the container without
            // keeping it alive.
            m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)container);
        }

        /// <summary>
        /// Unadvises every sink helper still listed and releases the connection point. Dispose
        /// runs it through reflection; the cleanup never throws.
        /// </summary>
        ~_IVUAXObjectEvents_EventProvider()
        {
            try
            {
                // A null connection point means nothing is advised. Whenever it is non-null, Init
                // has also created the list, so the loop below never sees a null list.
                if (m_ConnectionPoint != null)
                {
                    // Every remaining helper is unadvised with its own cookie, whichever event it
                    // was added for.
                    foreach (_IVUAXObjectEvents_SinkHelper sinkhelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkhelper.m_dwCookie);
                    }
                    // The release comes only after all sinks are disconnected.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            // The fields are cleared even when a call above has thrown, so a later add runs Init
            // again on a fresh state instead of reusing a half-released connection point.
            m_ConnectionPoint = null;
            m_aEventSinkHelpers = null;
        }

        /// <summary>
        /// After Dispose both fields are null, so an add made afterwards resolves the connection
        /// point again through the weak reference.
        /// </summary>
        public void Dispose()
        {
            // Finalize is protected and cannot be called by name, so reflection finds the
            // finalizer declared on this type (Instance | NonPublic) and invokes it on this
            // instance.
            typeof(_IVUAXObjectEvents_EventProvider).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Suppressing finalization afterwards keeps the garbage collector from running the
            // same cleanup a second time.
            System.GC.SuppressFinalize(this);
        }
    }
}
