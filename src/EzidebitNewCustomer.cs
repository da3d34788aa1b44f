using System;
using System.Runtime.InteropServices;

namespace QuadeTia
{
    [Guid("F52AE513-C8EF-4CE1-84CD-B373D42AA8A8")]
    [ComVisible(true)]
    public interface EzidebitNewCustomer
    {
        /// <summary>
        /// CustomerRef is an int, unlike the string EzidebitCustomerID used on the other customer
        /// interfaces.
        /// </summary>
        int CustomerRef { get; set; }
    }
}
