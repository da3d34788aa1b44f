/*
 * COM-visible mirror of the PaymentDetail contract returned by GetPaymentDetail and nested inside
 * GetPaymentDetailPlusNextPaymentInfo.
 */
using System;
using System.Runtime.InteropServices;

namespace QuadeTia
{
    [Guid("6A5609F2-F26A-4E4D-ABD1-74DC8FEFE44B")]
    [ComVisible(true)]
    public interface EzidebitPaymentDetail
    {
        string BankFailedReason { get; set; }
        string BankReturnCode { get; set; }
        /// <summary>
        /// DebitDate is a plain DateTime in the contract too, so it has no Specified flag.
        /// </summary>
        DateTime DebitDate { get; set; }
        string InvoiceID { get; set; }
        double PaymentAmount { get; set; }
        string PaymentID { get; set; }
        string PaymentMethod { get; set; }
        string PaymentReference { get; set; }
        string PaymentStatus { get; set; }
        double ScheduledAmount { get; set; }
        DateTime SettlementDate { get; set; }
        /// <summary>
        /// SettlementDate is nullable in the contract; this flag tells COM clients whether
        /// SettlementDate holds a value.
        /// </summary>
        bool SettlementDateSpecified { get; set; }
        double TransactionFeeClient { get; set; }
        double TransactionFeeCustomer { get; set; }
        string YourGeneralReference { get; set; }
        string YourSystemReference { get; set; }
    }
}
