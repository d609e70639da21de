// Starts the K3000 stand-in server on the loopback URL given on the command line.
using System;

namespace K3000Stub
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: K3000Stub.exe http://127.0.0.1:PORT/ws/k3000/");
                return 2;
            }
            using (new K3000StubServer(args[0]))
            {
                Console.WriteLine("K3000 stand-in serving at {0}; Ctrl+C stops it.", args[0]);
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
            return 0;
        }
    }
}
