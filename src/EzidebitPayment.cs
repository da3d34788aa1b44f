/*
 * Declares the COM interface through which a client reads one payment record, with references and
 * statuses as strings, amounts and fees as doubles, and three dates.
 */
using System;
using System.Runtime.InteropServices;

namespace QuadeTia
{
    /// <summary>
    /// The fixed Guid is this interface's COM identity. Changing it breaks clients built against
    /// the old value. Reordering the members breaks them too, because early-bound COM clients call
    /// by vtable slot, which follows declaration order.
    /// </summary>
    [Guid("CC9FE364-BDDA-486D-9837-EC4EED8D2F91")]
    [ComVisible(true)]
    public interface EzidebitPayment
    {
        string BankFailedReason { get; set; }
        string BankReceiptID { get; set; }
        string BankReturnCode { get; set; }
        string CustomerName { get; set; }
        DateTime DebitDate { get; set; }
        /// <summary>
        /// DebitDate, SettlementDate and TransactionTime each carry a Specified flag, because a
        /// DateTime cannot be null.
        /// </summary>
        bool DebitDateSpecified { get; set; }
        string EzidebitCustomerID { get; set; }
        string InvoiceID { get; set; }
        double PaymentAmount { get; set; }
        string PaymentID { get; set; }
        string PaymentMethod { get; set; }
        string PaymentReference { get; set; }
        string PaymentSource { get; set; }
        string PaymentStatus { get; set; }
        double ScheduledAmount { get; set; }
        DateTime SettlementDate { get; set; }
        bool SettlementDateSpecified { get; set; }
        double TransactionFeeClient { get; set; }
        double TransactionFeeCustomer { get; set; }
        DateTime TransactionTime { get; set; }
        bool TransactionTimeSpecified { get; set; }
        string YourGeneralReference { get; set; }
        string YourSystemReference { get; set; }
    }
}
