/*
 * Tests the application-integration event wrappers along two paths. The host-wrapper path raises
 * an event through its multicaster and checks the sender and values that a handler receives. The
 * provider path subscribes handlers against a connection-point stub, calls the stub's captured
 * sinks directly, and expects disposal to remove them.
 */
using System;
using APPLICATIONINTERFACELib;
using AxAPPLICATIONINTERFACELib;
using ComStub;
using Xunit;

namespace Backend.Tests
{
    public class AppIntegrationTests
    {
        [Fact]
        public void TheWrapperRelaysASelectionWithItsThreeValues()
        {
            using (var integration = new AxAppIntegration())
            {
                object sender = null;
                _DAppIntegrationEvents_SelectionEventEvent selection = null;
                integration.SelectionEvent += (s, e) => { sender = s; selection = e; };
                // Calling the multicaster directly raises the wrapper's event even though no live
                // control sits behind the host.
                new AxAppIntegrationEventMulticaster(integration).SelectionEvent(7, 120, 15);
                Assert.Same(integration, sender);
                Assert.Equal(new[] { 7, 120, 15 }, new[] { selection.nAppID, selection.nStart, selection.nLength });
                // No control was created inside the host, so reading a property is expected to
                // throw the host's invalid-state exception instead of returning a value.
                Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => integration.StartupTimeout);
            }
        }

        [Fact]
        public void HandlersSubscribeThroughTheProvider()
        {
            var component = new ConnectionPointStub();
            var provider = new _DAppIntegrationEvents_EventProvider(component);
            _DAppIntegrationEvents_Event events = provider;
            string seen = null;
            int closed = 0;
            events.SelectionEvent += (app, start, length) => seen = app + ":" + start + "+" + length;
            events.ApplicationClosedEvent += app => closed = app;
            // The stub records which interface ID the provider asked it for while the handlers
            // were being added.
            Assert.Equal(new Guid("A445C4C9-09C8-11D1-B5D2-00A0248C52EC"), component.FoundIid);

            foreach (_DAppIntegrationEvents sink in component.Sinks<_DAppIntegrationEvents>())
            {
                sink.SelectionEvent(3, 40, 5);
                sink.ApplicationClosedEvent(3);
            }
            Assert.Equal("3:40+5", seen);
            Assert.Equal(3, closed);

            // Disposing the provider is expected to detach every sink it registered with the stub.
            provider.Dispose();
            Assert.Empty(component.Sinks<_DAppIntegrationEvents>());
        }
    }
}
