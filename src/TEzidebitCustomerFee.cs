/*
 * Holds one fee record as plain get/set properties. Each reads or writes its own private field
 * with no validation or side effect, so values can be assigned in any order, and unset strings
 * stay null and amounts stay 0.
 */
namespace QuadeTia
{
    using System.Runtime.InteropServices;
   
    /// <summary>
    /// Same interop attributes as the customer record: hidden from COM, no generated class
    /// interface, and field order chosen by the runtime.
    /// </summary>
    [ComVisible(false), ClassInterface(ClassInterfaceType.None), StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class TEzidebitCustomerFee : EzidebitCustomerFee
    {
        private string ezidebitCustomerID;
        /// <summary>
        /// The fixed amount, percent, minimum and maximum are stored as given. The class computes
        /// no fee from them and does not check that the minimum is at or below the maximum.
        /// </summary>
        private double feeAmount;
        private double feeMaximumAmount;
        private double feeMinimumAmount;
        private string feeName;
        private double feePercent;
        private string productName;
        private string productVariant;
        private string yourSystemReference;

        public string EzidebitCustomerID
        {
            get { return this.ezidebitCustomerID; }
            set {this.ezidebitCustomerID = value; }
        }

        public double FeeAmount
        {
            get { return this.feeAmount; }
            set {this.feeAmount = value; }
        }

        public double FeeMaximumAmount
        {
            get { return this.feeMaximumAmount; }
            set {this.feeMaximumAmount = value; }
        }

        public double FeeMinimumAmount
        {
            get { return this.feeMinimumAmount; }
            set {this.feeMinimumAmount = value; }
        }

        public string FeeName
        {
            get { return this.feeName; }
            set {this.feeName = value; }
        }

        public double FeePercent
        {
            get { return this.feePercent; }
            set {this.feePercent = value; }
        }

        public string ProductName
        {
            get { return this.productName; }
            set {this.productName = value; }
        }

        public string ProductVariant
        {
            get { return this.productVariant; }
            set {this.productVariant = value; }
        }

        public string YourSystemReference
        {
            get { return this.yourSystemReference; }
            set {this.yourSystemReference = value; }
        }
    }
}
