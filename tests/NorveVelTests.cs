/*
 * Runs the K3000 web-service client against a stub server that is shared by all tests in the
 * class. The fixture picks a free loopback port, starts the stub at a URL on it, and disposes the
 * stub after the tests. Each test instance points a new client at that URL. The tests save
 * word-list blobs and read them back three ways: with a synchronous call, with the event-based
 * async call, and through the Begin/End pair. Each test uses its own user ID so their blobs do not
 * mix.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using K3000Stub;
using NorveVel;
using Xunit;

namespace Backend.Tests
{
    public sealed class StubFixture : IDisposable
    {
        public readonly string Url;
        readonly K3000StubServer m_Server;

        public StubFixture()
        {
            // Binding to port 0 lets the system choose a free port; the listener is stopped at
            // once so that the stub can bind that port itself.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = string.Format("http://127.0.0.1:{0}/ws/k3000/", port);
            m_Server = new K3000StubServer(Url);
        }

        public void Dispose()
        {
            m_Server.Dispose();
        }
    }

    public class NorveVelTests : IClassFixture<StubFixture>
    {
        readonly K3000Service m_Service;

        public NorveVelTests(StubFixture stub)
        {
            m_Service = new K3000Service { Url = stub.Url };
        }

        static FindClientBlobsRequest Query(string user)
        {
            return new FindClientBlobsRequest { UserId = user, Type = ClientBlobType.WordList, ItemName = "Spelling" };
        }

        void Save(string user, byte[] data)
        {
            m_Service.SaveClientBlobs(new SaveClientBlobsRequest
            {
                ClientBlobs = new[] { new ClientBlob { UserId = user, Type = ClientBlobType.WordList, ItemName = "Spelling", Data = data } }
            });
        }

        [Fact]
        public void SavedBlobsComeBackWithTheirVersion()
        {
            // Saving twice under the same user, type and item name is expected to leave one blob
            // holding the second data at version 2.
            Save("sync", new byte[] { 1 });
            Save("sync", new byte[] { 2, 3 });
            ClientBlob blob = Assert.Single(m_Service.FindClientBlobs(Query("sync")).ClientBlobs);
            Assert.Equal(2, blob.VersionNumber);
            Assert.Equal(new byte[] { 2, 3 }, blob.Data);

            FindClientBlobsRequest other = Query("sync");
            // Changing only the blob type must find nothing, and a null list counts as empty.
            other.Type = ClientBlobType.Preferences;
            Assert.Empty(m_Service.FindClientBlobs(other).ClientBlobs ?? new ClientBlob[0]);
        }

        [Fact]
        public void AsynchronousCallsDeliverTheResponse()
        {
            Save("async", new byte[] { 9 });
            FindClientBlobsResponse delivered = null;
            var done = new ManualResetEvent(false);
            // The completion handler sets the event, so the test thread can wait up to ten seconds
            // for the response.
            m_Service.FindClientBlobsCompleted += (sender, e) => { delivered = e.Result; done.Set(); };
            m_Service.FindClientBlobsAsync(Query("async"));
            Assert.True(done.WaitOne(10000));
            Assert.Equal(new byte[] { 9 }, Assert.Single(delivered.ClientBlobs).Data);

            // Begin/End calls the same operation a third way; only one save was made for this
            // user, so the version is 1.
            IAsyncResult pending = m_Service.BeginFindClientBlobs(Query("async"), null, null);
            Assert.Equal(1, Assert.Single(m_Service.EndFindClientBlobs(pending).ClientBlobs).VersionNumber);
        }
    }
}
