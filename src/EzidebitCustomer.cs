/*
 * COM-visible view of one customer row from the Customer data contract that GetCustomerList
 * returns, so COM clients can read list results without touching WCF types. The Guid on the
 * interface fixes its identity for COM, so changing it breaks clients built against the existing
 * one.
 */
using System;
using System.Runtime.InteropServices;

namespace QuadeTia
{
    [Guid("336197D0-68BC-4070-BAF5-D0D6CD8B5564")]
    [ComVisible(true)]
    public interface EzidebitCustomer
    {
        string AddressLine1 { get; set; }
        string AddressLine2 { get; set; }
        string AddressPostCode { get; set; }
        string AddressState { get; set; }
        string AddressSuburb { get; set; }
        DateTime ContractStartDate { get; set; }
        /// <summary>
        /// ContractStartDate is a nullable DateTime in the contract; this flag pairs with the plain
        /// DateTime above to say whether a date was present.
        /// </summary>
        bool ContractStartDateSpecified { get; set; }
        string CustomerFirstName { get; set; }
        string CustomerName { get; set; }
        string Email { get; set; }
        string EzidebitCustomerID { get; set; }
        string MobilePhone { get; set; }
        string PaymentMethod { get; set; }
        string PaymentPeriod { get; set; }
        string PaymentPeriodDayOfMonth { get; set; }
        string PaymentPeriodDayOfWeek { get; set; }
        string SmsExpiredCard { get; set; }
        string SmsFailedNotification { get; set; }
        string SmsPaymentReminder { get; set; }
        string StatusCode { get; set; }
        string StatusDescription { get; set; }
        int TotalPaymentsFailed { get; set; }
        double TotalPaymentsFailedAmount { get; set; }
        int TotalPaymentsSuccessful { get; set; }
        double TotalPaymentsSuccessfulAmount { get; set; }
        string YourGeneralReference { get; set; }
        string YourSystemReference { get; set; }
        /// <summary>
        /// Country, MobileCountryCode and PgnRowNo exist on this list row but not on
        /// EzidebitCustomerDetails.
        /// </summary>
        string Country { get; set; }
        string MobileCountryCode { get; set; }
        int PgnRowNo { get; set; }
    }
}
