using System;
using System.Runtime.InteropServices;

namespace QuadeTia
{
    [Guid("D9565D6E-087C-4BFA-A9CD-C86E3B1AC4AA")]
    [ComVisible(true)]
    public interface MiderenPaymentDetailResponse
    {
        /// <summary>
        /// Data is a single MiderenPaymentDetail, not an array like in the list responses.
        /// </summary>
        MiderenPaymentDetail Data { get; set; }
        int Error { get; set; }
        string ErrorMessage { get; set; }
    }
}
