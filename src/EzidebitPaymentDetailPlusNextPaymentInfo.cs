/*
 * Pairs one payment's detail with the customer's next payment info, matching the contract class of
 * the same name.
 */
using System;
using System.Runtime.InteropServices;

namespace QuadeTia
{
    [Guid("326017AD-0C9C-4634-A599-FEF77C1C66D8")]
    [ComVisible(true)]
    public interface EzidebitPaymentDetailPlusNextPaymentInfo
    {
        EzidebitNextPaymentInfo NextPaymentInfo { get; set; }
        EzidebitPaymentDetail PaymentDetail { get; set; }
    }
}
