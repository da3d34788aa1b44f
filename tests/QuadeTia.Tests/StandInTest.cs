/*
 * Gives each test a new NonPCIStandIn holding Key, served over WCF on a free localhost port, with
 * the client Service pointed at it. xUnit builds one instance per test and calls Dispose after it,
 * so no state carries between tests. Day and AddCustomer build the date strings and customers the
 * tests share.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using NonPCIServer;
using Xunit;

namespace QuadeTia.Tests
{
    /// <summary>
    /// Hosts a fresh stand-in on a free localhost port and opens the library's service at it.
    /// </summary>
    public abstract class StandInTest : IDisposable
    {
        protected const string Key = "TEST-KEY";
        protected readonly NonPCIStandIn StandIn = new NonPCIStandIn(Key, 2);
        protected readonly IEzidebitNonPCIService Service = new EzidebitNonPCIService();
        private readonly ServiceHost host;

        protected StandInTest()
        {
            // Port 0 makes the OS pick a free port. The listener is stopped at once so the host
            // can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string url = "http://localhost:" + port + "/nonpci";
            host = NonPCIStandIn.Host(StandIn, url);
            Service.Open();
            Service.SetURL(url);
        }

        public void Dispose()
        {
            Service.Close();
            host.Close();
        }

        protected static string Day(int fromToday)
        {
            // Dates go to the service as yyyy-MM-dd, so Day(1) is tomorrow's date.
            return DateTime.Today.AddDays(fromToday).ToString("yyyy-MM-dd");
        }

        protected string AddCustomer(string reference, string lastName = "Smith", string smsPaymentReminder = "YES")
        {
            EzidebitNewCustomerResponse added = Service.AddCustomer(Key, reference, "G-" + reference, lastName, "Ann", "1 Main St", "Unit 2",
                "Brisbane", "QLD", "4000", "ann@example.com", "0400000001", Day(0), smsPaymentReminder, "YES", "NO", "tester");
            Assert.Equal(0, added.Error);
            // The new customer's CustomerRef, as a string, is the id that tests pass to later
            // calls.
            return added.Data.CustomerRef.ToString();
        }
    }
}
