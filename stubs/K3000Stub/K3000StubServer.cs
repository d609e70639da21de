// Stand-in for the K3000 web service, which can't be had here. It answers SOAP 1.1 POSTs on a
// loopback URL for the operations the project calls (SaveClientBlobs, FindClientBlobs), keeping
// the blobs in memory, and answers any other operation with a SOAP fault.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using NorveVel;

namespace K3000Stub
{
    public class K3000StubServer : IDisposable
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        readonly HttpListener m_Listener = new HttpListener();
        readonly Dictionary<string, ClientBlob> m_Blobs = new Dictionary<string, ClientBlob>();

        /// <summary>
        /// Starts serving at the given URL, e.g. http://127.0.0.1:8731/ws/k3000/.
        /// </summary>
        public K3000StubServer(string url)
        {
            m_Listener.Prefixes.Add(url.EndsWith("/") ? url : url + "/");
            m_Listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            m_Listener.Close();
        }

        void Serve()
        {
            while (m_Listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = m_Listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        void Answer(HttpListenerContext context)
        {
            string reply;
            try
            {
                var request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlElement body = (XmlElement)request.GetElementsByTagName("Body", SoapNs)[0];
                XmlElement message = body.ChildNodes.OfType<XmlElement>().First();
                reply = Envelope(Dispatch(message));
                context.Response.StatusCode = 200;
            }
            catch (Exception ex)
            {
                reply = Envelope(string.Format("<soap:Fault xmlns:soap=\"{0}\"><faultcode>soap:Server</faultcode><faultstring>{1}</faultstring><detail/></soap:Fault>",
                    SoapNs, System.Security.SecurityElement.Escape(ex.Message)));
                context.Response.StatusCode = 500;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        string Dispatch(XmlElement message)
        {
            switch (message.LocalName)
            {
                case "SaveClientBlobsRequest":
                    Save(Read<SaveClientBlobsRequest>(message));
                    return Write(new SaveClientBlobsResponse());
                case "FindClientBlobsRequest":
                    return Write(Find(Read<FindClientBlobsRequest>(message)));
                default:
                    throw new NotSupportedException(string.Format("The K3000 stand-in doesn't serve {0}.", message.LocalName.Replace("Request", "")));
            }
        }

        static string Key(string userId, ClientBlobType type, string itemName)
        {
            return string.Join("\n", userId, type, itemName ?? "");
        }

        void Save(SaveClientBlobsRequest request)
        {
            lock (m_Blobs)
            {
                foreach (ClientBlob blob in request.ClientBlobs ?? new ClientBlob[0])
                {
                    ClientBlob stored;
                    string key = Key(blob.UserId, blob.Type, blob.ItemName);
                    blob.VersionNumber = m_Blobs.TryGetValue(key, out stored) ? stored.VersionNumber + 1 : 1;
                    m_Blobs[key] = blob;
                }
            }
        }

        FindClientBlobsResponse Find(FindClientBlobsRequest request)
        {
            lock (m_Blobs)
            {
                ClientBlob stored;
                bool found = m_Blobs.TryGetValue(Key(request.UserId, request.Type, request.ItemName), out stored);
                return new FindClientBlobsResponse { ClientBlobs = found ? new[] { stored } : new ClientBlob[0] };
            }
        }

        static T Read<T>(XmlElement element)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new XmlNodeReader(element));
        }

        static string Write(object response)
        {
            var text = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                new XmlSerializer(response.GetType()).Serialize(writer, response);
            }
            return text.ToString();
        }

        static string Envelope(string content)
        {
            return string.Format("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"{0}\"><soap:Body>{1}</soap:Body></soap:Envelope>", SoapNs, content);
        }
    }
}
