/*
 * Wraps EzidebitBPayData in the same Data, Error and ErrorMessage envelope as the
 * EziResponseOfDataTHgMB7oL contract class.
 */
using System;
using System.Runtime.InteropServices;

namespace QuadeTia
{
    [Guid("81EF6F39-1638-4EBD-BA46-3AE987A0331F")]
    [ComVisible(true)]
    public interface EzidebitBPayDataResponse
    {
        EzidebitBPayData Data { get; set; }
        int Error { get; set; }
        string ErrorMessage { get; set; }
    }
}
