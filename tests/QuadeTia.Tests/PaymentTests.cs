/*
 * Runs payment operations through Service from the shared StandInTest base: adding, uniqueness
 * checks, deletion, status and detail enquiries, payment listing, refunds and BPay CRN generation.
 * Amounts are sent in cents and returned in dollars, so 12345 becomes 123.45. The assertions
 * expect a payment due today to be processed with status "S", and a payment due later to be
 * waiting with status "W".
 */
using System;
using System.Linq;
using Xunit;

namespace QuadeTia.Tests
{
    public class PaymentTests : StandInTest
    {
        [Fact]
        public void OneOffPaymentsAreAddedRefusedWhenRepeatedAndDeleted()
        {
            string id = AddCustomer("PAY-1");
            Assert.Equal("S", Service.AddPayment(Key, id, null, Day(5), 1000, "INV-1", "tester").Data);
            // AddPaymentUnique accepts the customer by reference when the ID is empty.
            Assert.Equal(0, Service.AddPaymentUnique(Key, "", "PAY-1", Day(6), 2000, "INV-2", "tester").Error);
            // Reusing the payment reference INV-1 is refused even though the date and amount
            // differ.
            EzidebitStringResponse repeated = Service.AddPaymentUnique(Key, id, null, Day(7), 3000, "INV-1", "tester");
            Assert.NotEqual(0, repeated.Error);
            Assert.False(string.IsNullOrEmpty(repeated.ErrorMessage));
            Assert.Null(repeated.Data);

            // A payment can be deleted by reference, with an empty date and zero amount, or by
            // date and amount, with an empty reference. A second delete of INV-1 fails because the
            // payment is already gone.
            Assert.Equal(0, Service.DeletePayment(Key, id, null, "INV-1", "", 0, "tester").Error);
            Assert.Equal(0, Service.DeletePayment(Key, id, null, "", Day(6), 2000, "tester").Error);
            Assert.NotEqual(0, Service.DeletePayment(Key, id, null, "INV-1", "", 0, "tester").Error);
            Assert.Empty(Service.GetScheduledPayments(Key, "", "", id, null).Data);
        }

        [Fact]
        public void PaymentEnquiriesTellProcessedFromUnprocessed()
        {
            string id = AddCustomer("ENQ-1");
            Service.AddPayment(Key, id, null, Day(0), 12345, "DONE-1", "tester");
            Service.AddPayment(Key, id, null, Day(10), 5000, "LATER-1", "tester");

            Assert.Equal("S", Service.GetPaymentStatus(Key, "DONE-1").Data);
            Assert.Equal("W", Service.GetPaymentStatus(Key, "LATER-1").Data);

            EzidebitPaymentDetail done = Service.GetPaymentDetail(Key, "DONE-1").Data;
            Assert.Equal(DateTime.Today, done.DebitDate);
            Assert.Equal(123.45, done.PaymentAmount);
            Assert.Equal("S", done.PaymentStatus);
            Assert.False(string.IsNullOrEmpty(done.PaymentID));
            Assert.True(done.SettlementDateSpecified);
            Assert.Equal(DateTime.Today, done.SettlementDate);
            // The expected value is the BANK fee's fixed 0.50 plus 0.5% of 123.45, which is 0.617
            // and rounds to 0.62. The final argument compares to two decimal places.
            Assert.Equal(0.50 + 0.62, done.TransactionFeeClient, 2);
            Assert.Equal("ENQ-1", done.YourSystemReference);

            // NextPaymentInfo reports the customer's next unprocessed payment: LATER-1, due in 10
            // days, for 5000 cents, which is 50.0.
            EzidebitPaymentDetailPlusNextPaymentInfo plus = Service.GetPaymentDetailPlusNextPaymentInfo(Key, "DONE-1").Data;
            Assert.Equal("DONE-1", plus.PaymentDetail.PaymentReference);
            Assert.True(plus.PaymentDetail.SettlementDateSpecified);
            Assert.Equal("A", plus.NextPaymentInfo.CustomerStatusCode);
            Assert.True(plus.NextPaymentInfo.NextPaymentDateSpecified);
            Assert.Equal(DateTime.Today.AddDays(10), plus.NextPaymentInfo.NextPaymentDate);
            Assert.Equal(50.0, plus.NextPaymentInfo.NextPaymentAmount);

            Assert.False(Service.GetPaymentDetail(Key, "LATER-1").Data.SettlementDateSpecified);
            Service.DeletePayment(Key, id, null, "LATER-1", "", 0, "tester");
            // With LATER-1 deleted nothing is pending, so NextPaymentDateSpecified is false.
            // LATER-2 is added only after this check.
            EzidebitPaymentDetailPlusNextPaymentInfo none = Service.GetPaymentDetailPlusNextPaymentInfo(Key, "DONE-1").Data;
            Assert.False(none.NextPaymentInfo.NextPaymentDateSpecified);
            Service.AddPayment(Key, id, null, Day(3), 700, "LATER-2", "tester");

            // Filtering on SUCCESSFUL and the customer ID keeps DONE-1 and drops the waiting
            // LATER-2.
            EzidebitPayment successful = Assert.Single(Service.GetPayments(Key, "SUCCESSFUL", "ALL", "ALL", "", "", "", "PAYMENT", id, null).Data);
            Assert.Equal("DONE-1", successful.PaymentReference);
            Assert.Equal(id, successful.EzidebitCustomerID);
            Assert.Equal("MANUAL", successful.PaymentSource);
            Assert.True(successful.DebitDateSpecified);
            Assert.True(successful.SettlementDateSpecified);
            Assert.True(successful.TransactionTimeSpecified);
            Assert.False(string.IsNullOrEmpty(successful.BankReceiptID));

            // The date range from day 1 to day 5 with a null customer ID matches LATER-2 on day 3
            // and leaves out DONE-1 on day 0. A waiting payment has no settlement date or
            // transaction time.
            EzidebitPayment pending = Assert.Single(Service.GetPayments(Key, "ALL", "ALL", "ALL", "", Day(1), Day(5), "PAYMENT", null, null).Data);
            Assert.Equal("LATER-2", pending.PaymentReference);
            Assert.Equal("W", pending.PaymentStatus);
            Assert.Equal(DateTime.Today.AddDays(3), pending.DebitDate);
            Assert.False(pending.SettlementDateSpecified);
            Assert.False(pending.TransactionTimeSpecified);
        }

        [Fact]
        public void RefundIsAcceptedThenDeclinedPastTheAmountLeft()
        {
            string id = AddCustomer("REFUND-1");
            Service.AddPayment(Key, id, null, Day(0), 5000, "R-1", "tester");
            // Looks up the payment by reference to get both its PaymentID and its BankReceiptID,
            // which the two refunds use.
            EzidebitPayment payment = Service.GetPayments(Key, "ALL", "ALL", "ALL", "R-1", "", "", "", null, null).Data.Single();

            EzidebitRefundPaymentResponse accepted = Service.ProcessRefund(Key, payment.PaymentID, "", 3000);
            Assert.Equal(0, accepted.Error);
            Assert.Equal("Accepted", accepted.Data.RefundResult);
            // BankReceiptID is numeric in the refund response but a string on the payment, so the
            // test compares their text forms.
            Assert.Equal(payment.BankReceiptID, accepted.Data.BankReceiptID.ToString());
            Assert.NotEqual(0, accepted.Data.RefundPaymentID);

            // After refunding 3000 of 5000, only 2000 remains, so 2001 is declined. A declined
            // refund returns zero for both IDs.
            EzidebitRefundPayment declined = Service.ProcessRefund(Key, "", payment.BankReceiptID, 2001).Data;
            Assert.Equal("Declined", declined.RefundResult);
            Assert.False(string.IsNullOrEmpty(declined.RefundResultCode));
            Assert.False(string.IsNullOrEmpty(declined.RefundResultText));
            Assert.Equal(0, declined.BankReceiptID);
            Assert.Equal(0, declined.RefundPaymentID);
        }

        [Fact]
        public void BPayCrnEndsWithItsLuhnCheckDigit()
        {
            // Luhn check: starting from the rightmost digit, every second digit of 7992739871 is
            // doubled, and digit sums are taken for doubles over 9. The total is
            // 2+7+7+9+6+7+4+9+9+7 = 67, and (10 - 67 % 10) % 10 = 3.
            EzidebitBPayDataResponse crn = Service.GetBPayCRN(Key, "7992739871", "tester");
            Assert.Equal(0, crn.Error);
            Assert.Equal("79927398713", crn.Data.BPayCRN);
            Assert.False(string.IsNullOrEmpty(crn.Data.BPayBillerCode));

            // Input containing a non-digit is refused and no data is returned.
            EzidebitBPayDataResponse refused = Service.GetBPayCRN(Key, "12A4", "tester");
            Assert.NotEqual(0, refused.Error);
            Assert.Null(refused.Data);
            Assert.False(string.IsNullOrEmpty(refused.ErrorMessage));
        }
    }
}
