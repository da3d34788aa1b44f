/*
 * Envelope for GetPayments results, with the payments as a Data array beside Error and
 * ErrorMessage.
 */
using System;
using System.Runtime.InteropServices;

namespace QuadeTia
{
    [Guid("0BAEA1AF-95AB-4F76-A69A-D8FD333D0574")]
    [ComVisible(true)]
    public interface EzidebitPaymentArrayResponse
    {
        EzidebitPayment[] Data { get; set; }
        int Error { get; set; }
        string ErrorMessage { get; set; }
    }
}
