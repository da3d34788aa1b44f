using System;
using System.Runtime.InteropServices;

namespace QuadeTia
{
    [Guid("D9565D6E-087C-4BFA-A9CD-C86E3B1AC4AA")]
    [ComVisible(true)]
    public interface EzidebitPaymentDetailResponse
    {
        /// <summary>
        /// Data is a single EzidebitPaymentDetail, not an array like in the list responses.
        /// </summary>
        EzidebitPaymentDetail Data { get; set; }
        int Error { get; set; }
        string ErrorMessage { get; set; }
    }
}
