/*
 * Runs customer operations through Service from the shared StandInTest base: adding, reading by ID
 * or by reference, editing, changing status, listing with filters and paging, and fee lookup. Each
 * response carries Error, which is 0 on success, along with ErrorMessage and Data. A refusal is
 * returned in these fields and is not thrown as an exception.
 */
using System;
using System.Linq;
using Xunit;

namespace QuadeTia.Tests
{
    public class CustomerTests : StandInTest
    {
        [Fact]
        public void CustomerRecordIsAddedReadEditedAndItsStatusChanged()
        {
            // The assertions below expect the record that AddCustomer creates to have surname
            // Smith, first name Ann, suburb Brisbane, SMS reminders set to YES and a general
            // reference of "G-" plus the system reference.
            string id = AddCustomer("REF-1");

            // The lookup uses the customer ID when the reference is null. At 122 the reverse call
            // uses the reference when the ID is null.
            EzidebitCustomerDetails byId = Service.GetCustomerDetails(Key, id, null).Data;
            Assert.Equal("REF-1", byId.YourSystemReference);
            Assert.Equal("G-REF-1", byId.YourGeneralReference);
            Assert.Equal("Smith", byId.CustomerName);
            Assert.Equal("Ann", byId.CustomerFirstName);
            Assert.Equal("Brisbane", byId.AddressSuburb);
            Assert.Equal("YES", byId.SmsPaymentReminder);
            // This follows the XmlSerializer pattern: ContractStartDate is only meaningful when
            // its Specified flag is true.
            Assert.True(byId.ContractStartDateSpecified);
            Assert.Equal(DateTime.Today, byId.ContractStartDate);
            Assert.Equal("A", byId.StatusCode);

            // Finds the customer by its old reference REF-1 and renames it to REF-2. Arguments
            // passed as null leave their fields as they were, so the first name is still Ann at
            // 126.
            EzidebitStringResponse edited = Service.EditCustomerDetails(Key, null, "REF-1", "REF-2", null, "Jones", null, null, null,
                null, null, null, "new@example.com", null, null, null, null, "tester");
            Assert.Equal(0, edited.Error);
            Assert.Equal("S", edited.Data);
            Assert.Equal(0, Service.ChangeCustomerStatus(Key, id, "", "H", "tester").Error);

            EzidebitCustomerDetailsResponse byReference = Service.GetCustomerDetails(Key, null, "REF-2");
            Assert.Equal(0, byReference.Error);
            Assert.Equal(id, byReference.Data.EzidebitCustomerID);
            Assert.Equal("Jones", byReference.Data.CustomerName);
            Assert.Equal("Ann", byReference.Data.CustomerFirstName);
            Assert.Equal("new@example.com", byReference.Data.Email);
            Assert.Equal("H", byReference.Data.StatusCode);
            Assert.Equal("Hold", byReference.Data.StatusDescription);

            // This call is refused, and the refusal is reported through Error, ErrorMessage and a
            // null Data.
            EzidebitNewCustomerResponse refused = Service.AddCustomer(Key, "REF-3", "", "", "Bob", "", "", "", "", "", "", "", "", "", "", "", "tester");
            Assert.NotEqual(0, refused.Error);
            Assert.False(string.IsNullOrEmpty(refused.ErrorMessage));
            Assert.Null(refused.Data);
        }

        [Fact]
        public void CustomerListIsFilteredOrderedAndPaged()
        {
            // Pages hold two rows in this test. Clark is cancelled, so status "A" leaves Adams,
            // Brown, Davis and Evans. Sorted by name descending, page 1 is Evans and Davis, and
            // page 2 is Brown and Adams.
            AddCustomer("L-1", "Adams", "NO");
            AddCustomer("L-2", "Brown");
            string cancelled = AddCustomer("L-3", "Clark");
            AddCustomer("L-4", "Davis");
            AddCustomer("L-5", "Evans");
            Service.ChangeCustomerStatus(Key, cancelled, "", "C", "tester");

            EzidebitCustomersResponse firstPage = Service.GetCustomerList(Key, "", "", "A", "CustomerName", "DESC", 1);
            Assert.Equal(0, firstPage.Error);
            Assert.Equal(new[] { "Evans", "Davis" }, firstPage.Data.Select(c => c.CustomerName));
            EzidebitCustomer[] secondPage = Service.GetCustomerList(Key, "", "", "A", "CustomerName", "DESC", 2).Data;
            Assert.Equal(new[] { "Brown", "Adams" }, secondPage.Select(c => c.CustomerName));
            // PgnRowNo keeps counting across pages, so rows on page 2 are numbered 3 and 4, not 1
            // and 2.
            Assert.Equal(new[] { 3, 4 }, secondPage.Select(c => c.PgnRowNo));
            Assert.Equal(new[] { "YES", "NO" }, secondPage.Select(c => c.SmsPaymentReminder));
            Assert.Equal("L-1", secondPage[1].YourSystemReference);
            Assert.True(secondPage[1].ContractStartDateSpecified);

            // An empty order field is accepted. The "C" filter matches only the one customer
            // cancelled above.
            EzidebitCustomer only = Assert.Single(Service.GetCustomerList(Key, "", "", "C", "", "ASC", 1).Data);
            Assert.Equal(cancelled, only.EzidebitCustomerID);
            Assert.Equal("Cancelled", only.StatusDescription);
        }

        [Fact]
        public void CustomerFeesCarryTheCustomer()
        {
            string id = AddCustomer("FEE-1");

            // Filter "ALL" returns three fees, and each fee repeats the customer's ID and system
            // reference.
            EzidebitCustomerFee[] all = Service.GetCustomerFees(Key, id, "", "ALL", "tester").Data;
            Assert.Equal(3, all.Length);
            Assert.All(all, fee => Assert.Equal(id, fee.EzidebitCustomerID));
            Assert.All(all, fee => Assert.Equal("FEE-1", fee.YourSystemReference));

            // Finds the customer by reference with an empty ID, and the "BANK" filter narrows the
            // result to a single fee.
            EzidebitCustomerFee bank = Assert.Single(Service.GetCustomerFees(Key, "", "FEE-1", "BANK", "tester").Data);
            Assert.Equal("BANK", bank.ProductName);
            Assert.Equal("DIRECT DEBIT", bank.ProductVariant);
            Assert.Equal("Transaction fee", bank.FeeName);
            Assert.Equal(0.50, bank.FeeAmount);
            Assert.Equal(0.5, bank.FeePercent);
            Assert.Equal(0.50, bank.FeeMinimumAmount);
            Assert.Equal(2.50, bank.FeeMaximumAmount);
        }
    }
}
