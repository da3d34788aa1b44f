using System;
using System.Runtime.InteropServices;

namespace QuadeTia
{
    [Guid("DB4EA055-1BA2-4A39-95D6-5B493EE527F6")]
    [ComVisible(true)]
    public interface MiderenCustomerFeesResponse
    {
        /// <summary>
        /// Data reaches COM clients as a SAFEARRAY of MiderenCustomerFee interface pointers.
        /// </summary>
        MiderenCustomerFee[] Data { get; set; }
        int Error { get; set; }
        string ErrorMessage { get; set; }
    }
}
