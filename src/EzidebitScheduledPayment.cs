/*
 * COM-visible shape of one scheduled debit, with the amount as a double and the date as a
 * DateTime, whereas IEzidebitNonPCIService takes amounts as whole cents.
 */
using System;
using System.Runtime.InteropServices;

namespace QuadeTia
{
    [Guid("C0C0F099-275A-45DC-99B7-137BC701FF2C")]
    [ComVisible(true)]
    public interface EzidebitScheduledPayment
    {
        string EzidebitCustomerID { get; set; }
        bool ManuallyAddedPayment { get; set; }
        double PaymentAmount { get; set; }
        DateTime PaymentDate { get; set; }
        string PaymentReference { get; set; }
        string YourGeneralReference { get; set; }
        string YourSystemReference { get; set; }
    }

}
