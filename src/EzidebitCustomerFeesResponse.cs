using System;
using System.Runtime.InteropServices;

namespace QuadeTia
{
    [Guid("DB4EA055-1BA2-4A39-95D6-5B493EE527F6")]
    [ComVisible(true)]
    public interface EzidebitCustomerFeesResponse
    {
        /// <summary>
        /// Data reaches COM clients as a SAFEARRAY of EzidebitCustomerFee interface pointers.
        /// </summary>
        EzidebitCustomerFee[] Data { get; set; }
        int Error { get; set; }
        string ErrorMessage { get; set; }
    }
}
