/*
 * Holds a weak reference to a COM connection-point container and, in Init, asks it for the
 * connection point matching a fixed interface GUID, storing that point and an empty list for sink
 * helpers. Dispose only suppresses finalization.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

namespace VUAgentLib
{
    internal sealed class _IVUAgentObjectEvents_EventProvider : _IVUAgentObjectEvents_Event, IDisposable
    {
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint result = null;
            // FindConnectionPoint takes the interface id by ref, so it has to sit in a local
            // variable.
            Guid riid = new Guid(new byte[] {
                0x37, 0x02, 0x61, 0x75, 0xb3, 0x8f, 0xa8, 0x40, 
                0x91, 0x4e, 0xe7, 0xe5, 0x20, 0x3d, 0x1b, 0x4b });

            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out result);
            m_ConnectionPoint = (IConnectionPoint)result;
            m_aEventSinkHelpers = new ArrayList();
        }

        public _IVUAgentObjectEvents_EventProvider(object container)
        {
            // The cast runs here, so a container lacking IConnectionPointContainer throws
            // InvalidCastException at construction; once the container is collected, Target is
            // null and Init fails.
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container, false);
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
