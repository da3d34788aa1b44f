namespace QuadeTia
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Concrete reply for the COM interface EzidebitStringResponse: Data holds the reply when
    /// Error is 0, and ErrorMessage the service's text otherwise.
    /// </summary>
    [ComVisible(false), ClassInterface(ClassInterfaceType.None), StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class TEzidebitStringResponse : EzidebitStringResponse
    {
        private string data;
        private int error;
        private string errorMessage;

        public string Data
        {
            get { return this.data; }
            set { this.data = value; }
        }

        public int Error
        {
            get { return this.error; }
            set { this.error = value; }
        }

        public string ErrorMessage
        {
            get { return this.errorMessage; }
            set { this.errorMessage = value; }
        }
    }

    /// <summary>
    /// Concrete reply for the COM interface EzidebitNewCustomerResponse: Data holds the reply when
    /// Error is 0, and ErrorMessage the service's text otherwise.
    /// </summary>
    [ComVisible(false), ClassInterface(ClassInterfaceType.None), StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class TEzidebitNewCustomerResponse : EzidebitNewCustomerResponse
    {
        private EzidebitNewCustomer data;
        private int error;
        private string errorMessage;

        public EzidebitNewCustomer Data
        {
            get { return this.data; }
            set { this.data = value; }
        }

        public int Error
        {
            get { return this.error; }
            set { this.error = value; }
        }

        public string ErrorMessage
        {
            get { return this.errorMessage; }
            set { this.errorMessage = value; }
        }
    }

    /// <summary>
    /// Concrete reply for the COM interface EzidebitCustomerDetailsResponse: Data holds the reply when
    /// Error is 0, and ErrorMessage the service's text otherwise.
    /// </summary>
    [ComVisible(false), ClassInterface(ClassInterfaceType.None), StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class TEzidebitCustomerDetailsResponse : EzidebitCustomerDetailsResponse
    {
        private EzidebitCustomerDetails data;
        private int error;
        private string errorMessage;

        public EzidebitCustomerDetails Data
        {
            get { return this.data; }
            set { this.data = value; }
        }

        public int Error
        {
            get { return this.error; }
            set { this.error = value; }
        }

        public string ErrorMessage
        {
            get { return this.errorMessage; }
            set { this.errorMessage = value; }
        }
    }

    /// <summary>
    /// Concrete reply for the COM interface EzidebitScheduledPaymentsResponse: Data holds the reply when
    /// Error is 0, and ErrorMessage the service's text otherwise.
    /// </summary>
    [ComVisible(false), ClassInterface(ClassInterfaceType.None), StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class TEzidebitScheduledPaymentsResponse : EzidebitScheduledPaymentsResponse
    {
        private EzidebitScheduledPayment[] data;
        private int error;
        private string errorMessage;

        public EzidebitScheduledPayment[] Data
        {
            get { return this.data; }
            set { this.data = value; }
        }

        public int Error
        {
            get { return this.error; }
            set { this.error = value; }
        }

        public string ErrorMessage
        {
            get { return this.errorMessage; }
            set { this.errorMessage = value; }
        }
    }

    /// <summary>
    /// Concrete reply for the COM interface EzidebitPaymentDetailResponse: Data holds the reply when
    /// Error is 0, and ErrorMessage the service's text otherwise.
    /// </summary>
    [ComVisible(false), ClassInterface(ClassInterfaceType.None), StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class TEzidebitPaymentDetailResponse : EzidebitPaymentDetailResponse
    {
        private EzidebitPaymentDetail data;
        private int error;
        private string errorMessage;

        public EzidebitPaymentDetail Data
        {
            get { return this.data; }
            set { this.data = value; }
        }

        public int Error
        {
            get { return this.error; }
            set { this.error = value; }
        }

        public string ErrorMessage
        {
            get { return this.errorMessage; }
            set { this.errorMessage = value; }
        }
    }

    /// <summary>
    /// Concrete reply for the COM interface EzidebitPaymentDetailPlusNextPaymentInfoResponse: Data holds the reply when
    /// Error is 0, and ErrorMessage the service's text otherwise.
    /// </summary>
    [ComVisible(false), ClassInterface(ClassInterfaceType.None), StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class TEzidebitPaymentDetailPlusNextPaymentInfoResponse : EzidebitPaymentDetailPlusNextPaymentInfoResponse
    {
        private EzidebitPaymentDetailPlusNextPaymentInfo data;
        private int error;
        private string errorMessage;

        public EzidebitPaymentDetailPlusNextPaymentInfo Data
        {
            get { return this.data; }
            set { this.data = value; }
        }

        public int Error
        {
            get { return this.error; }
            set { this.error = value; }
        }

        public string ErrorMessage
        {
            get { return this.errorMessage; }
            set { this.errorMessage = value; }
        }
    }

    /// <summary>
    /// Concrete reply for the COM interface EzidebitPaymentArrayResponse: Data holds the reply when
    /// Error is 0, and ErrorMessage the service's text otherwise.
    /// </summary>
    [ComVisible(false), ClassInterface(ClassInterfaceType.None), StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class TEzidebitPaymentArrayResponse : EzidebitPaymentArrayResponse
    {
        private EzidebitPayment[] data;
        private int error;
        private string errorMessage;

        public EzidebitPayment[] Data
        {
            get { return this.data; }
            set { this.data = value; }
        }

        public int Error
        {
            get { return this.error; }
            set { this.error = value; }
        }

        public string ErrorMessage
        {
            get { return this.errorMessage; }
            set { this.errorMessage = value; }
        }
    }

    /// <summary>
    /// Concrete reply for the COM interface EzidebitRefundPaymentResponse: Data holds the reply when
    /// Error is 0, and ErrorMessage the service's text otherwise.
    /// </summary>
    [ComVisible(false), ClassInterface(ClassInterfaceType.None), StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class TEzidebitRefundPaymentResponse : EzidebitRefundPaymentResponse
    {
        private EzidebitRefundPayment data;
        private int error;
        private string errorMessage;

        public EzidebitRefundPayment Data
        {
            get { return this.data; }
            set { this.data = value; }
        }

        public int Error
        {
            get { return this.error; }
            set { this.error = value; }
        }

        public string ErrorMessage
        {
            get { return this.errorMessage; }
            set { this.errorMessage = value; }
        }
    }

    /// <summary>
    /// Concrete reply for the COM interface EzidebitBPayDataResponse: Data holds the reply when
    /// Error is 0, and ErrorMessage the service's text otherwise.
    /// </summary>
    [ComVisible(false), ClassInterface(ClassInterfaceType.None), StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class TEzidebitBPayDataResponse : EzidebitBPayDataResponse
    {
        private EzidebitBPayData data;
        private int error;
        private string errorMessage;

        public EzidebitBPayData Data
        {
            get { return this.data; }
            set { this.data = value; }
        }

        public int Error
        {
            get { return this.error; }
            set { this.error = value; }
        }

        public string ErrorMessage
        {
            get { return this.errorMessage; }
            set { this.errorMessage = value; }
        }
    }

    /// <summary>
    /// Concrete reply for the COM interface EzidebitCustomerFeesResponse: Data holds the reply when
    /// Error is 0, and ErrorMessage the service's text otherwise.
    /// </summary>
    [ComVisible(false), ClassInterface(ClassInterfaceType.None), StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class TEzidebitCustomerFeesResponse : EzidebitCustomerFeesResponse
    {
        private EzidebitCustomerFee[] data;
        private int error;
        private string errorMessage;

        public EzidebitCustomerFee[] Data
        {
            get { return this.data; }
            set { this.data = value; }
        }

        public int Error
        {
            get { return this.error; }
            set { this.error = value; }
        }

        public string ErrorMessage
        {
            get { return this.errorMessage; }
            set { this.errorMessage = value; }
        }
    }

    /// <summary>
    /// Concrete reply for the COM interface EzidebitCustomersResponse: Data holds the reply when
    /// Error is 0, and ErrorMessage the service's text otherwise.
    /// </summary>
    [ComVisible(false), ClassInterface(ClassInterfaceType.None), StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class TEzidebitCustomersResponse : EzidebitCustomersResponse
    {
        private EzidebitCustomer[] data;
        private int error;
        private string errorMessage;

        public EzidebitCustomer[] Data
        {
            get { return this.data; }
            set { this.data = value; }
        }

        public int Error
        {
            get { return this.error; }
            set { this.error = value; }
        }

        public string ErrorMessage
        {
            get { return this.errorMessage; }
            set { this.errorMessage = value; }
        }
    }
}
