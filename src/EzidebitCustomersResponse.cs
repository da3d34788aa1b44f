using System;
using System.Runtime.InteropServices;

namespace QuadeTia
{
    [Guid("08622123-C589-4B5C-9A4D-A6EF11037F8D")]
    [ComVisible(true)]
    public interface EzidebitCustomersResponse
    {
        /// <summary>
        /// Data reaches COM clients as a SAFEARRAY; each element is a EzidebitCustomer interface.
        /// </summary>
        EzidebitCustomer[] Data { get; set; }
        int Error { get; set; }
        string ErrorMessage { get; set; }
    }
}
