/*
 * Provides internal property-bag classes behind four data interfaces: a new customer's reference,
 * a payment detail paired with next-payment info, a refund outcome and BPay data. Each property
 * reads and writes one private field with no check, so strings and references that were never set
 * stay null and ints stay 0. ComVisible(false) with ClassInterfaceType.None keeps the classes
 * themselves out of COM, so a COM client can use them only through their interfaces.
 * LayoutKind.Auto leaves field order to the runtime, which rules out marshalling these objects by
 * their layout.
 */
namespace QuadeTia
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Concrete holder for the reference the service gives a new customer.
    /// </summary>
    [ComVisible(false), ClassInterface(ClassInterfaceType.None), StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class TEzidebitNewCustomer : EzidebitNewCustomer
    {
        /// <summary>
        /// Program turns this int into text and passes it as the customer ID in its later calls.
        /// </summary>
        private int customerRef;

        public int CustomerRef
        {
            get { return this.customerRef; }
            set { this.customerRef = value; }
        }
    }

    /// <summary>
    /// Concrete holder for a payment's detail and the customer's next payment.
    /// </summary>
    [ComVisible(false), ClassInterface(ClassInterfaceType.None), StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class TEzidebitPaymentDetailPlusNextPaymentInfo : EzidebitPaymentDetailPlusNextPaymentInfo
    {
        /// <summary>
        /// Both fields start null and are set independently, so a holder can carry payment detail
        /// with no next-payment info.
        /// </summary>
        private EzidebitNextPaymentInfo nextPaymentInfo;
        private EzidebitPaymentDetail paymentDetail;

        public EzidebitNextPaymentInfo NextPaymentInfo
        {
            get { return this.nextPaymentInfo; }
            set { this.nextPaymentInfo = value; }
        }

        public EzidebitPaymentDetail PaymentDetail
        {
            get { return this.paymentDetail; }
            set { this.paymentDetail = value; }
        }
    }

    /// <summary>
    /// Concrete holder for the outcome of a refund.
    /// </summary>
    [ComVisible(false), ClassInterface(ClassInterfaceType.None), StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class TEzidebitRefundPayment : EzidebitRefundPayment
    {
        private int bankReceiptID;
        private int refundPaymentID;
        /// <summary>
        /// The three result strings are stored as given, and nothing here keeps the code and the
        /// text consistent with each other.
        /// </summary>
        private string refundResult;
        private string refundResultCode;
        private string refundResultText;

        public int BankReceiptID
        {
            get { return this.bankReceiptID; }
            set { this.bankReceiptID = value; }
        }

        public int RefundPaymentID
        {
            get { return this.refundPaymentID; }
            set { this.refundPaymentID = value; }
        }

        public string RefundResult
        {
            get { return this.refundResult; }
            set { this.refundResult = value; }
        }

        public string RefundResultCode
        {
            get { return this.refundResultCode; }
            set { this.refundResultCode = value; }
        }

        public string RefundResultText
        {
            get { return this.refundResultText; }
            set { this.refundResultText = value; }
        }
    }

    /// <summary>
    /// Concrete holder for a BPay biller code and customer reference number.
    /// </summary>
    [ComVisible(false), ClassInterface(ClassInterfaceType.None), StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class TEzidebitBPayData : EzidebitBPayData
    {
        private string bPayBillerCode;
        private string bPayCRN;

        public string BPayBillerCode
        {
            get { return this.bPayBillerCode; }
            set { this.bPayBillerCode = value; }
        }

        public string BPayCRN
        {
            get { return this.bPayCRN; }
            set { this.bPayCRN = value; }
        }
    }
}
