/*
 * Envelope for GetPaymentDetailPlusNextPaymentInfo, holding the combined object in Data with the
 * service's Error and ErrorMessage.
 */
using System;
using System.Runtime.InteropServices;

namespace QuadeTia
{
    [Guid("E472E223-00DB-44FA-823A-9B1AEA123F1E")]
    [ComVisible(true)]
    public interface EzidebitPaymentDetailPlusNextPaymentInfoResponse
    {
        EzidebitPaymentDetailPlusNextPaymentInfo Data { get; set; }
        int Error { get; set; }
        string ErrorMessage { get; set; }
    }
}
