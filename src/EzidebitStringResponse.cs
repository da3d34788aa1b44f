/*
 * COM-visible result for operations that answer with a single string, plus an error code and
 * message.
 */
using System;
using System.Runtime.InteropServices;

namespace QuadeTia
{
    [ComVisible(true)]
    [Guid("F96EE3DA-78F9-4342-A5E4-D4F85999B184")]
    public interface EzidebitStringResponse
    {
        string Data { get; set; }
        int Error { get; set; }
        string ErrorMessage { get; set; }
    }
}
