/*
 * Tests the time-lock wrapper through its multicaster, and the time-lock and registration-client
 * event providers through a connection-point stub. The wrapper test checks the sender and reason a
 * handler sees, and that both a property read and a method call throw while no control exists. The
 * provider tests check the interface ID asked for, the removal of handlers, and that disposing the
 * provider leaves no sinks.
 */
using System;
using System.Windows.Forms;
using AxTIMELOCKLib;
using ComStub;
using RegClient;
using TIMELOCKLib;
using Xunit;

namespace Backend.Tests
{
    public class TimeLockAndRegClientTests
    {
        [Fact]
        public void TheWrapperRelaysTerminateAppAndNeedsTheRealControl()
        {
            using (var timeLock = new AxTimeLock())
            {
                object sender = null;
                short reason = 0;
                timeLock.TerminateApp += (s, e) => { sender = s; reason = e.reason; };
                new AxTimeLockEventMulticaster(timeLock).TerminateApp(3);
                Assert.Same(timeLock, sender);
                Assert.Equal(3, reason);
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => timeLock.TrialPeriodExpired);
                // Method calls need the created control just as property reads do.
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => timeLock.Start());
            }
        }

        [Fact]
        public void TerminateAppHandlersSubscribeThroughTheProvider()
        {
            var component = new ConnectionPointStub();
            var provider = new _DTimeLockEvents_EventProvider(component);
            _DTimeLockEvents_Event events = provider;
            short first = 0, second = 0;
            // The two handlers are kept in variables so one can be removed later by the same
            // delegate instance.
            TIMELOCKLib._DTimeLockEvents_TerminateAppEventHandler one = r => first = r, two = r => second = r;
            events.TerminateApp += one;
            events.TerminateApp += two;
            Assert.Equal(typeof(_DTimeLockEvents).GUID, component.FoundIid);

            // With one of two handlers removed, a single sink remains, and only the second handler
            // sees the reason 5.
            events.TerminateApp -= one;
            _DTimeLockEvents sink = Assert.Single(component.Sinks<_DTimeLockEvents>());
            sink.TerminateApp(5);
            Assert.Equal(0, first);
            Assert.Equal(5, second);

            provider.Dispose();
            Assert.Empty(component.Sinks<_DTimeLockEvents>());
        }

        [Fact]
        public void WebProgressHandlersSubscribeThroughTheProvider()
        {
            var component = new ConnectionPointStub();
            var provider = new _IRegistrationClientEvents_EventProvider(component);
            _IRegistrationClientEvents_Event events = provider;
            string text = null;
            STATUS status = 0;
            events.WebProgress += (sts, t, reason) => { status = sts; text = t + reason; };
            // A second, empty handler is added, yet calling only the first captured sink still has
            // to reach the recording handler.
            events.WebProgress += (sts, t, reason) => { };
            Assert.Equal(typeof(_IRegistrationClientEvents).GUID, component.FoundIid);

            // The handler joins the text and the reason number, so "offline" and 4 become
            // "offline4".
            component.Sinks<_IRegistrationClientEvents>()[0].WebProgress(STATUS.STS_NETWORKFAILURE, "offline", 4);
            Assert.Equal(STATUS.STS_NETWORKFAILURE, status);
            Assert.Equal("offline4", text);

            provider.Dispose();
            Assert.Empty(component.Sinks<_IRegistrationClientEvents>());
        }
    }
}
