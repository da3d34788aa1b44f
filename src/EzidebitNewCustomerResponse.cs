/*
 * Envelope for the AddCustomer result, carrying the new customer's int CustomerRef in Data
 * alongside Error and ErrorMessage.
 */
using System;
using System.Runtime.InteropServices;

namespace QuadeTia
{
    [Guid("E6AD4FC3-E3FE-4DCA-954B-59D78BFA6C43")]
    [ComVisible(true)]
    public interface EzidebitNewCustomerResponse
    {
        EzidebitNewCustomer Data { get; set; }
        int Error { get; set; }
        string ErrorMessage { get; set; }
    }
}
