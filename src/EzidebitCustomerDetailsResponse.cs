/*
 * Envelope mirroring EziResponseOfCustomerDetailsTHgMB7oL: one EzidebitCustomerDetails in Data,
 * plus the service's Error code and ErrorMessage.
 */
using System;
using System.Runtime.InteropServices;

namespace QuadeTia
{
    [Guid("1D4F7EEE-A618-45E6-9336-829672A84AF8")]
    [ComVisible(true)]
    public interface EzidebitCustomerDetailsResponse
    {
        EzidebitCustomerDetails Data { get; set; }
        int Error { get; set; }
        string ErrorMessage { get; set; }
    }
}
