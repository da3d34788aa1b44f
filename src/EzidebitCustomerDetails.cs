/*
 * COM-visible view of the CustomerDetails contract that GetCustomerDetails returns for one
 * customer, looked up by EziDebitCustomerID or YourSystemReference.
 */
using System;
using System.Runtime.InteropServices;

namespace QuadeTia
{
    /// <summary>
    /// This Guid differs from EzidebitCustomer's, so to COM the two are separate types despite
    /// sharing most members.
    /// </summary>
    [Guid("8A1B4F46-05B8-459C-9C36-CC1E54DCEB4D")]
    [ComVisible(true)]
    public interface EzidebitCustomerDetails
    {
        string AddressLine1 { get; set; }
        string AddressLine2 { get; set; }
        string AddressPostCode { get; set; }
        string AddressState { get; set; }
        string AddressSuburb { get; set; }
        DateTime ContractStartDate { get; set; }
        /// <summary>
        /// Pairs with ContractStartDate to carry the contract's nullable date through COM, which
        /// cannot take a generic Nullable DateTime.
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
        /// <summary>
        /// Counts are int and amounts are double, in the contract's own types, while payment
        /// amounts sent to the service go as long cents instead.
        /// </summary>
        int TotalPaymentsFailed { get; set; }
        double TotalPaymentsFailedAmount { get; set; }
        int TotalPaymentsSuccessful { get; set; }
        double TotalPaymentsSuccessfulAmount { get; set; }
        string YourGeneralReference { get; set; }
        /// <summary>
        /// The list-only fields Country, MobileCountryCode and PgnRowNo are absent, so the member
        /// set ends at YourSystemReference.
        /// </summary>
        string YourSystemReference { get; set; }
    }
}
