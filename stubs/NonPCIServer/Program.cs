// Starts the stand-in for the payment service's NonPCI SOAP endpoint, so that the library and
// its example can run on this machine. Arguments: [url] [digital key] [customer list page size].
using System;
using System.Threading;

namespace NonPCIServer
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : NonPCIStandIn.DefaultUrl;
            string key = args.Length > 1 ? args[1] : NonPCIStandIn.DefaultKey;
            int pageSize = args.Length > 2 ? int.Parse(args[2]) : 20;
            NonPCIStandIn.Host(new NonPCIStandIn(key, pageSize), url);
            Console.WriteLine("NonPCI stand-in listening on " + url + " (DigitalKey " + key + ")");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
