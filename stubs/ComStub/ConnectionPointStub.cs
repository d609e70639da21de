// Stand-in for a COM component's connection points, which need COM and the real component: it
// hands itself out as the connection point for any interface and keeps the sinks advised on it,
// so that a test can call them as the component would. The tests compile it in.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;

namespace ComStub
{
    public class ConnectionPointStub : IConnectionPointContainer, IConnectionPoint
    {
        readonly Dictionary<int, object> m_Sinks = new Dictionary<int, object>();
        int m_LastCookie;

        /// <summary>The interface last asked for through FindConnectionPoint.</summary>
        public Guid FoundIid { get; private set; }

        /// <summary>The advised sinks that implement T, in the order they were advised.</summary>
        public T[] Sinks<T>()
        {
            return m_Sinks.OrderBy(pair => pair.Key).Select(pair => pair.Value).OfType<T>().ToArray();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            FoundIid = riid;
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++m_LastCookie;
            m_Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!m_Sinks.Remove(dwCookie))
            {
                throw new ArgumentException("No sink is advised with this cookie.");
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotSupportedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }
}
