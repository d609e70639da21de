/*
 * Checks both directions of the app bar's event path. One test raises events through the wrapper's
 * multicaster and expects them to reach the wrapper's handlers with the wrapper as sender. The
 * other subscribes through the event provider against ConnectionPointStub and plays the control by
 * calling the advised sinks. It then checks that removing a handler or disposing the provider
 * unadvises sinks.
 */
using System;
using AxOMNI3000APPBARLib;
using ComStub;
using OMNI3000APPBARLib;
using Xunit;

namespace Backend.Tests
{
    public class AppBarTests
    {
        [Fact]
        public void TheWrapperRelaysTheControlsEvents()
        {
            using (var appBar = new AxOmni3000AppBar())
            {
                var relayed = new System.Collections.Generic.List<string>();
                appBar.WPMChanged += (s, e) => relayed.Add((s == appBar) + " wpm " + e.nWPM);
                appBar.PauseEvent += (s, e) => relayed.Add((s == appBar) + " pause");
                var multicaster = new AxOmni3000AppBarEventMulticaster(appBar);
                multicaster.WPMChanged(180);
                multicaster.PauseEvent();
                // ReadEvent has no handler, so it adds nothing and the list stays at two entries.
                multicaster.ReadEvent();
                Assert.Equal(new[] { "True wpm 180", "True pause" }, relayed);
                // No ActiveX control was ever created for the wrapper, so a call on the control
                // throws before reaching COM.
                Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => appBar.SetWPM(100));
            }
        }

        [Fact]
        public void HandlersSubscribeThroughTheProvider()
        {
            var component = new ConnectionPointStub();
            var provider = new _DOmni3000AppBarEvents_EventProvider(component);
            _DOmni3000AppBarEvents_Event events = provider;
            int readBy = 0, reloads = 0;
            _DOmni3000AppBarEvents_ReloadEventEventHandler reload = () => reloads++;
            events.ReadByChanged += value => readBy = value;
            events.ReloadEvent += reload;
            Assert.Equal(new Guid("E184F7EA-F91D-11D0-B5D2-00A0248C52EC"), component.FoundIid);

            // Two handlers on two events give two sinks. Each sink answers only the event it has a
            // handler for, which is why both sinks get both calls yet readBy is 2 and reloads is
            // 1.
            foreach (_DOmni3000AppBarEvents sink in component.Sinks<_DOmni3000AppBarEvents>())
            {
                sink.ReadByChanged(2);
                sink.ReloadEvent();
            }
            Assert.Equal(2, readBy);
            Assert.Equal(1, reloads);

            events.ReloadEvent -= reload;
            Assert.Single(component.Sinks<_DOmni3000AppBarEvents>());
            // Dispose runs Finalize, which unadvises the one sink still left.
            provider.Dispose();
            Assert.Empty(component.Sinks<_DOmni3000AppBarEvents>());
        }
    }
}
