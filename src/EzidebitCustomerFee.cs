/*
 * COM-visible mirror of one CustomerFee entry from GetCustomerFees; the four fee figures are
 * doubles with the same names and types as in the contract class.
 */
using System;
using System.Runtime.InteropServices;

namespace QuadeTia
{
    [Guid("11921A61-7549-4CFA-9EA2-42BC3F57093E")]
    [ComVisible(true)]
    public interface EzidebitCustomerFee
    {
        string EzidebitCustomerID { get; set; }
        double FeeAmount { get; set; }
        double FeeMaximumAmount { get; set; }
        double FeeMinimumAmount { get; set; }
        string FeeName { get; set; }
        double FeePercent { get; set; }
        string ProductName { get; set; }
        string ProductVariant { get; set; }
        string YourSystemReference { get; set; }
    }
}
