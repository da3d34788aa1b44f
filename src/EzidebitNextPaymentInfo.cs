/*
 * COM-visible mirror of the NextPaymentInfo contract; NextPaymentDate is nullable there, so
 * NextPaymentDateSpecified travels with it to mark whether it holds a date.
 */
using System;
using System.Runtime.InteropServices;

namespace QuadeTia
{
    [Guid("BFB07D7D-9405-420D-98A2-DECC2D5725DF")]
    [ComVisible(true)]
    public interface EzidebitNextPaymentInfo
    {
        string CustomerStatusCode { get; set; }
        string CustomerStatusDescription { get; set; }
        double NextPaymentAmount { get; set; }
        DateTime NextPaymentDate { get; set; }
        bool NextPaymentDateSpecified { get; set; }
    }
}
