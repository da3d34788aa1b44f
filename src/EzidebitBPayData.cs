/*
 * COM-visible interface holding the BPay biller code and CRN that GetBPayCRN returns.
 */
using System;
using System.Runtime.InteropServices;

namespace QuadeTia
{
    [Guid("7A7FF46E-300D-4E87-A0EA-AD3429921076")]
    [ComVisible(true)]
    public interface EzidebitBPayData
    {
        string BPayBillerCode { get; set; }
        string BPayCRN { get; set; }
    }
}
