/*
 * Checks the service's simple calls (echo, BSB validation, lock state and version) and checks that
 * a wrong digital key gives an error code and message with null Data on three kinds of call.
 */
using Xunit;

namespace QuadeTia.Tests
{
    public class ServiceCheckTests : StandInTest
    {
        [Fact]
        public void ServiceChecksAnswer()
        {
            Assert.Equal("ping", Service.TestFunction("ping").Data);
            // A BSB is accepted as six digits, with or without a dash after the third digit. A
            // dash anywhere else is rejected.
            Assert.Equal("YES", Service.IsBsbValid(Key, "123-456").Data);
            Assert.Equal("YES", Service.IsBsbValid(Key, "123456").Data);
            Assert.Equal("NO", Service.IsBsbValid(Key, "12-3456").Data);
            Assert.Equal("NO", Service.IsSystemLocked(Key).Data);
            EzidebitStringResponse version = Service.PaymentExchangeVersion();
            Assert.Equal(0, version.Error);
            Assert.False(string.IsNullOrEmpty(version.Data));
        }

        [Fact]
        public void WrongDigitalKeyGivesAnErrorAndNoData()
        {
            string id = AddCustomer("KEY-1");

            // H is requested with the wrong key, so the call must fail before changing anything.
            EzidebitStringResponse status = Service.ChangeCustomerStatus("WRONG", id, "", "H", "tester");
            Assert.NotEqual(0, status.Error);
            Assert.False(string.IsNullOrEmpty(status.ErrorMessage));
            Assert.Null(status.Data);

            EzidebitCustomerDetailsResponse details = Service.GetCustomerDetails("WRONG", id, null);
            Assert.NotEqual(0, details.Error);
            Assert.False(string.IsNullOrEmpty(details.ErrorMessage));
            Assert.Null(details.Data);

            EzidebitCustomersResponse list = Service.GetCustomerList("WRONG", "", "", "ALL", "", "", 1);
            Assert.NotEqual(0, list.Error);
            Assert.False(string.IsNullOrEmpty(list.ErrorMessage));
            Assert.Null(list.Data);
            // Reading with the right key shows the status is still A, so the failed change to H
            // was not applied.
            Assert.Equal("A", Service.GetCustomerDetails(Key, id, null).Data.StatusCode);
        }
    }
}
