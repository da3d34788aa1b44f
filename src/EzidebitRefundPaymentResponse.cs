/*
 * COM-visible shape of a refund result: the refund data, plus an error code and message.
 */
using System;
using System.Runtime.InteropServices;

namespace QuadeTia
{
    [ComVisible(true)]
    [Guid("FEA071EE-823C-4F74-BD8E-A4114FFF95C2")]
    public interface EzidebitRefundPaymentResponse
    {
        EzidebitRefundPayment Data { get; set; }
        int Error { get; set; }
        string ErrorMessage { get; set; }
    }
}
