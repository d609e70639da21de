/*
 * Tests the OCR-engine and accessible-image event providers against a connection-point stub.
 * Handlers are added through each provider, and the stub's captured sinks are called as the
 * component would call them. The results are checked in the test's locals, and disposing the
 * provider is expected to remove every sink.
 */
using System;
using ACCESSIBLEIMAGELib;
using ComStub;
using OCRINTERFACELib;
using Xunit;

namespace Backend.Tests
{
    public class OcrAndImageTests
    {
        [Fact]
        public void OcrHandlersSubscribeThroughTheProviderAndAnswerThePasswordRequest()
        {
            var engine = new ConnectionPointStub();
            var provider = new _DOCRInterfaceEvents_EventProvider(engine);
            _DOCRInterfaceEvents_Event events = provider;
            int percent = 0;
            _DOCRInterfaceEvents_RecognizeProgressEventHandler progress = (job, p) => percent = p;
            events.RecognizeProgress += progress;
            // The password handler answers through its ref parameters: on the first try it
            // supplies a password and leaves cancel false, and otherwise it cancels.
            events.RequestPDFPassword += (bool firstTry, bool optionsNeeded, ref bool cancel, ref string password) =>
            {
                password = firstTry ? "secret" : null;
                cancel = !firstTry;
            };
            Assert.Equal(new Guid("4080A382-AD8D-11CF-9C96-444553540000"), engine.FoundIid);

            bool cancelled = false;
            string answer = null;
            foreach (_DOCRInterfaceEvents sink in engine.Sinks<_DOCRInterfaceEvents>())
            {
                sink.RecognizeProgress(1, 40);
                // The sink passes the caller's variables by reference, so the handler's answers
                // come back in cancelled and answer.
                sink.RequestPDFPassword(true, false, ref cancelled, ref answer);
            }
            Assert.Equal(40, percent);
            Assert.Equal("secret", answer);
            Assert.False(cancelled);

            events.RecognizeProgress -= progress;
            // The password handler is still subscribed, so one sink is still expected after the
            // progress handler is removed.
            Assert.Single(engine.Sinks<_DOCRInterfaceEvents>());
            provider.Dispose();
            Assert.Empty(engine.Sinks<_DOCRInterfaceEvents>());
        }

        [Fact]
        public void ImageHandlersSubscribeThroughTheProvider()
        {
            var control = new ConnectionPointStub();
            var provider = new _IAccessibleImageCtrlEvents_EventProvider(control);
            _IAccessibleImageCtrlEvents_Event events = provider;
            var seen = new System.Collections.Generic.List<string>();
            events.RenderAsyncDone += () => seen.Add("render");
            events.CursorPosChanged += () => seen.Add("cursor");
            // The expected ID is read from the interface type's own GUID attribute.
            Assert.Equal(typeof(_IAccessibleImageCtrlEvents).GUID, control.FoundIid);

            foreach (_IAccessibleImageCtrlEvents sink in control.Sinks<_IAccessibleImageCtrlEvents>())
            {
                sink.CursorPosChanged();
                // MouseDown has no handler, so only the cursor event is recorded.
                sink.MouseDown();
            }
            Assert.Equal(new[] { "cursor" }, seen);

            provider.Dispose();
            Assert.Empty(control.Sinks<_IAccessibleImageCtrlEvents>());
        }
    }
}
