/*
 * Checks the file-receiver and file-conversion event wrappers along the same two paths. Host
 * wrappers are raised through their multicasters, and event providers are subscribed against a
 * connection-point stub whose captured sinks the tests call directly. The host tests check the
 * sender and event fields that handlers see, and that a property read throws while no control
 * exists. The provider tests check the interface ID the stub was asked for, that removing a
 * handler stops its calls, and that disposal leaves the stub with no sinks.
 */
using System;
using AxFILECONVERSIONLib;
using AxFILERECEIVERLib;
using ComStub;
using FILECONVERSIONLib;
using FILERECEIVERLib;
using Xunit;

namespace Backend.Tests
{
    public class FileReceiverAndConversionTests
    {
        [Fact]
        public void TheReceiverWrapperRelaysOpenRequest()
        {
            using (var receiver = new AxFileReceiverCtrl())
            {
                object sender = null;
                AxFILERECEIVERLib._IFileReceiverCtrlEvents_OpenRequestEvent request = null;
                receiver.OpenRequest += (s, e) => { sender = s; request = e; };
                // The two arguments are expected to land in the event object's fileName and
                // deleteWhenDone fields, in that order.
                new AxFileReceiverCtrlEventMulticaster(receiver).OpenRequest("scan.tif", true);
                Assert.Same(receiver, sender);
                Assert.Equal("scan.tif", request.fileName);
                Assert.True(request.deleteWhenDone);
            }
        }

        [Fact]
        public void TheConverterWrapperRelaysTheVirtualPrinterEvents()
        {
            using (var converter = new AxFileConversion())
            {
                var seen = new System.Collections.Generic.List<string>();
                // Each handler records whether the sender is the wrapper itself, so both expected
                // strings begin with True.
                converter.VirtualPrinterDocumentStarted += (s, e) => seen.Add((s == converter) + " started");
                converter.VirtualPrinterPagePrinted += (s, e) => seen.Add((s == converter) + " page " + e.pageNum);
                var multicaster = new AxFileConversionEventMulticaster(converter);
                multicaster.VirtualPrinterDocumentStarted();
                multicaster.VirtualPrinterPagePrinted(2);
                Assert.Equal(new[] { "True started", "True page 2" }, seen);
                // Reading a property needs a created control, which this bare host lacks, so the
                // invalid-state exception is expected.
                Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => converter.PDFOutputIdentifier);
            }
        }

        [Fact]
        public void OpenRequestHandlersSubscribeThroughTheProvider()
        {
            var component = new ConnectionPointStub();
            var provider = new _IFileReceiverCtrlEvents_EventProvider(component);
            _IFileReceiverCtrlEvents_Event events = provider;
            string opened = null;
            events.OpenRequest += (file, delete) => opened = file + (delete ? " (delete)" : "");
            // A second, empty handler is added to the same event, yet calling only the first
            // captured sink still has to reach the recording handler.
            events.OpenRequest += (file, delete) => { };
            Assert.Equal(new Guid("A886D904-B16A-4205-878B-F79D41479B1E"), component.FoundIid);

            component.Sinks<_IFileReceiverCtrlEvents>()[0].OpenRequest("page.png", true);
            Assert.Equal("page.png (delete)", opened);

            provider.Dispose();
            Assert.Empty(component.Sinks<_IFileReceiverCtrlEvents>());
        }

        [Fact]
        public void VirtualPrinterHandlersSubscribeThroughTheProvider()
        {
            var component = new ConnectionPointStub();
            var provider = new _DFileConversionEvents_EventProvider(component);
            _DFileConversionEvents_Event events = provider;
            int pages = 0, started = 0;
            // The start handler is kept in a variable so that the same delegate instance can be
            // removed later.
            FILECONVERSIONLib._DFileConversionEvents_VirtualPrinterDocumentStartedEventHandler onStart = () => started++;
            events.VirtualPrinterDocumentStarted += onStart;
            events.VirtualPrinterPagePrinted += page => pages = page;
            Assert.Equal(new Guid("C1DB8102-E402-11D0-9BF5-444553540000"), component.FoundIid);

            // The only start handler is removed before the sinks fire, so the start calls reach
            // nothing and started stays 0, while the page handler still receives 4.
            events.VirtualPrinterDocumentStarted -= onStart;
            foreach (_DFileConversionEvents sink in component.Sinks<_DFileConversionEvents>())
            {
                sink.VirtualPrinterDocumentStarted();
                sink.VirtualPrinterPagePrinted(4);
            }
            Assert.Equal(0, started);
            Assert.Equal(4, pages);

            // Disposal is expected to clear every sink, including the one still serving the page
            // handler.
            provider.Dispose();
            Assert.Empty(component.Sinks<_DFileConversionEvents>());
        }
    }
}
