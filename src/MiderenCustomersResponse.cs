using System;
using System.Runtime.InteropServices;

namespace QuadeTia
{
    [Guid("08622123-C589-4B5C-9A4D-A6EF11037F8D")]
    [ComVisible(true)]
    public interface MiderenCustomersResponse
    {
        /// <summary>
        /// Data reaches COM clients as a SAFEARRAY; each element is a MiderenCustomer interface.
        /// </summary>
        MiderenCustomer[] Data { get; set; }
        int Error { get; set; }
        string ErrorMessage { get; set; }
    }
}
