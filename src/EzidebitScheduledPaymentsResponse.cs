/*
 * COM-visible result of a scheduled-payment query: an array of EzidebitScheduledPayment entries,
 * plus an error code and message.
 */
using System;
using System.Runtime.InteropServices;

namespace QuadeTia
{
    [Guid("19D19A32-D33A-4CD9-A1B7-37A5AADAD167")]
    [ComVisible(true)]
    public interface EzidebitScheduledPaymentsResponse
    {
        EzidebitScheduledPayment[] Data { get; set; }
        int Error { get; set; }
        string ErrorMessage { get; set; }
    }

}
