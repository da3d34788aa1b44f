// Does a COM client's part: adds a customer and a payment, then reads the customer back.
// Arguments: [url] [digital key]; the defaults are those of the stand-in in stubs/NonPCIServer.
using System;
using QuadeTia;

namespace Example
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : "http://localhost:8733/nonpci";
            string key = args.Length > 1 ? args[1] : "LOCAL-TEST-KEY";

            // The service is opened and then pointed at the URL, and every call below runs inside
            // try, so Close in the finally block runs on all three return paths.
            IEzidebitNonPCIService service = new EzidebitNonPCIService();
            service.Open();
            service.SetURL(url);
            try
            {
                // The suffix is the local time to the second (14 digits), so two runs in the same
                // second send the same reference, and NonPCIStandIn refuses a repeated
                // YourSystemReference with error 400.
                string reference = "EXAMPLE-" + DateTime.Now.ToString("yyyyMMddHHmmss");
                EzidebitNewCustomerResponse added = service.AddCustomer(key, reference, "", "Citizen", "Jane", "1 Main Street", "",
                    "Brisbane", "QLD", "4000", "jane@example.com", "0400000000", DateTime.Today.ToString("yyyy-MM-dd"), "YES", "YES", "NO", "example");
                if (added.Error != 0)
                {
                    Console.WriteLine("AddCustomer failed: " + added.ErrorMessage);
                    return 1;
                }
                // CustomerRef is an int, so its text form is passed as the customer ID. The system
                // reference is left empty, so NonPCIStandIn's lookup goes by ID.
                string id = added.Data.CustomerRef.ToString();
                // 2500 is in cents, which is $25.00. A debit date a week ahead keeps NonPCIStandIn
                // from refusing it as past and leaves it unprocessed.
                EzidebitStringResponse payment = service.AddPayment(key, id, "", DateTime.Today.AddDays(7).ToString("yyyy-MM-dd"), 2500, reference + "-1", "example");
                // A failed payment is only printed, so the program still reads the customer back
                // and can return 0.
                Console.WriteLine("AddPayment: " + (payment.Error == 0 ? payment.Data : payment.ErrorMessage));

                EzidebitCustomerDetailsResponse details = service.GetCustomerDetails(key, id, null);
                if (details.Error != 0)
                {
                    Console.WriteLine("GetCustomerDetails failed: " + details.ErrorMessage);
                    return 1;
                }
                EzidebitCustomerDetails customer = details.Data;
                Console.WriteLine("Customer " + customer.EzidebitCustomerID + " (" + customer.YourSystemReference + "): "
                    + customer.CustomerFirstName + " " + customer.CustomerName + ", " + customer.AddressSuburb + " " + customer.AddressState
                    + ", status " + customer.StatusDescription);
                return 0;
            }
            finally
            {
                service.Close();
            }
        }
    }
}
