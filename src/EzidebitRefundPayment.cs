/*
 * COM-visible mirror of the RefundPayment result from ProcessRefund; BankReceiptID and
 * RefundPaymentID are nullable int in the contract but plain int here.
 */
using System;
using System.Runtime.InteropServices;

namespace QuadeTia
{
    [Guid("BDE885AE-9A1F-402E-9AD3-23D00E07D030")]
    [ComVisible(true)]
    public interface EzidebitRefundPayment
    {
        int BankReceiptID { get; set; }
        int RefundPaymentID { get; set; }
        string RefundResult { get; set; }
        string RefundResultCode { get; set; }
        string RefundResultText { get; set; }
    }
}
