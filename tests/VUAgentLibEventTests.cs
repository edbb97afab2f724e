/*
 * Verifies the COM event providers for three sink interfaces. Each provider is built over a fake
 * connection point container. Adding a .NET handler advises a sink for a cookie, and firing
 * through the fake calls every advised sink. Removing a handler or disposing the provider
 * unadvises its cookies. One generic helper runs this same scenario for each interface.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using VUAgentLib;
using Xunit;

namespace PELVOVANCare.Tests
{
    /// <summary>
    /// Test-only connection point: hands out cookies and calls the sinks advised to it.
    /// </summary>
    internal class FakeConnectionPoint : IConnectionPointContainer, IConnectionPoint
    {
        /// <summary>
        /// Advised sinks keyed by cookie. Tests read the keys to see which sink a removal unadvised
        /// and whether Dispose left any.
        /// </summary>
        public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
        /// <summary>
        /// Holds the interface id the provider asked for, to compare with the sink interface's
        /// GUID.
        /// </summary>
        public Guid RequestedInterface;
        /// <summary>
        /// Cookies start at one and rise by one on each Advise and are never reused, so the
        /// earliest sink has the smallest cookie.
        /// </summary>
        private int _nextCookie = 1;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            RequestedInterface = riid;
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = _nextCookie++;
            Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            Sinks.Remove(dwCookie);
        }

        public void Fire<TSink>(Action<TSink> call)
        {
            // Copying the values first lets a sink's call unadvise without breaking the
            // enumeration.
            foreach (object sink in Sinks.Values.ToList())
            {
                call((TSink)sink);
            }
        }

        /// <summary>
        /// The remaining members throw, so any call the providers make to them fails the test.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
    }

    public class VUAgentLibEventTests
    {
        /// <summary>
        /// Two handlers subscribed through the event interface both receive a fired event; after
        /// the first is removed its cookie is unadvised and only the second receives; Dispose
        /// unadvises the rest.
        /// </summary>
        private static void AssertRouting<TSink, THandler>(
            Func<FakeConnectionPoint, IDisposable> createProvider,
            Func<List<string>, THandler> createHandler,
            Action<IDisposable, THandler> add,
            Action<IDisposable, THandler> remove,
            Action<TSink> fire,
            string expected)
        {
            FakeConnectionPoint connectionPoint = new FakeConnectionPoint();
            IDisposable provider = createProvider(connectionPoint);
            List<string> first = new List<string>();
            List<string> second = new List<string>();
            THandler firstHandler = createHandler(first);

            add(provider, firstHandler);
            add(provider, createHandler(second));
            // The requested id must equal the sink interface's GUID, which comes from its Guid
            // attribute.
            Assert.Equal(typeof(TSink).GUID, connectionPoint.RequestedInterface);
            connectionPoint.Fire(fire);
            Assert.Equal(new[] { expected }, first);
            Assert.Equal(new[] { expected }, second);

            // The first handler was added first, so its sink has the smallest cookie.
            int firstCookie = connectionPoint.Sinks.Keys.Min();
            remove(provider, firstHandler);
            Assert.False(connectionPoint.Sinks.ContainsKey(firstCookie));
            connectionPoint.Fire(fire);
            // After the removal only the second handler receives, so the first list keeps its
            // single entry and the second grows to two.
            Assert.Single(first);
            Assert.Equal(2, second.Count);

            provider.Dispose();
            Assert.Empty(connectionPoint.Sinks);
            // Keeps the fake reachable until after Dispose has unadvised through it.
            GC.KeepAlive(connectionPoint);
        }

        [Fact]
        public void MiteVelObjectEventsReachTheirHandlers()
        {
            // Each handler joins its arguments with pipes, so the expected text shows every
            // argument reached the handler in order.
            AssertRouting<_IMiteVelObjectEvents, _IMiteVelObjectEvents_InstallCompleteEventHandler>(
                container => new _IMiteVelObjectEvents_EventProvider(container),
                received => (successful, failed) => received.Add(successful + "|" + failed),
                (provider, handler) => ((_IMiteVelObjectEvents_Event)provider).InstallComplete += handler,
                (provider, handler) => ((_IMiteVelObjectEvents_Event)provider).InstallComplete -= handler,
                sink => sink.InstallComplete("KB1", "KB2"),
                "KB1|KB2");
        }

        [Fact]
        public void VUAppObjectEventsReachTheirHandlers()
        {
            // The fired total size is above the 32-bit range, so the expected text shows it
            // arrives as a full 64-bit value.
            AssertRouting<_IVUAppObjectEvents, _IVUAppObjectEvents_FireDownloadStartEventHandler>(
                container => new _IVUAppObjectEvents_EventProvider(container),
                received => (updateType, totalSize, totalCount) => received.Add(updateType + "|" + totalSize + "|" + totalCount),
                (provider, handler) => ((_IVUAppObjectEvents_Event)provider).FireDownloadStart += handler,
                (provider, handler) => ((_IVUAppObjectEvents_Event)provider).FireDownloadStart -= handler,
                sink => sink.FireDownloadStart(2, 5368709120UL, 3),
                "2|5368709120|3");
        }

        [Fact]
        public void VUAXObjectEventsReachTheirHandlers()
        {
            AssertRouting<_IVUAXObjectEvents, _IVUAXObjectEvents_FireInstallFinishEventHandler>(
                container => new _IVUAXObjectEvents_EventProvider(container),
                received => (updateType, successful, failed) => received.Add(updateType + "|" + successful + "|" + failed),
                (provider, handler) => ((_IVUAXObjectEvents_Event)provider).FireInstallFinish += handler,
                (provider, handler) => ((_IVUAXObjectEvents_Event)provider).FireInstallFinish -= handler,
                sink => sink.FireInstallFinish(1, "KB1", "KB2"),
                "1|KB1|KB2");
        }
    }
}
