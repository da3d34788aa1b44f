namespace QuadeTia.EzidebitNonPCI {
    using System.Runtime.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerFee", Namespace="https://px.ezidebit.com.au/")]
    public class CustomerFee : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EzidebitCustomerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FeeAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FeeMaximumAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FeeMinimumAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FeeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FeePercentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductVariantField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YourSystemReferenceField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EzidebitCustomerID {
            get {
                return this.EzidebitCustomerIDField;
            }
            set {
                if ((object.ReferenceEquals(this.EzidebitCustomerIDField, value) != true)) {
                    this.EzidebitCustomerIDField = value;
                    this.RaisePropertyChanged("EzidebitCustomerID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FeeAmount {
            get {
                return this.FeeAmountField;
            }
            set {
                if ((this.FeeAmountField.Equals(value) != true)) {
                    this.FeeAmountField = value;
                    this.RaisePropertyChanged("FeeAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FeeMaximumAmount {
            get {
                return this.FeeMaximumAmountField;
            }
            set {
                if ((this.FeeMaximumAmountField.Equals(value) != true)) {
                    this.FeeMaximumAmountField = value;
                    this.RaisePropertyChanged("FeeMaximumAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FeeMinimumAmount {
            get {
                return this.FeeMinimumAmountField;
            }
            set {
                if ((this.FeeMinimumAmountField.Equals(value) != true)) {
                    this.FeeMinimumAmountField = value;
                    this.RaisePropertyChanged("FeeMinimumAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FeeName {
            get {
                return this.FeeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FeeNameField, value) != true)) {
                    this.FeeNameField = value;
                    this.RaisePropertyChanged("FeeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FeePercent {
            get {
                return this.FeePercentField;
            }
            set {
                if ((this.FeePercentField.Equals(value) != true)) {
                    this.FeePercentField = value;
                    this.RaisePropertyChanged("FeePercent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductName {
            get {
                return this.ProductNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductNameField, value) != true)) {
                    this.ProductNameField = value;
                    this.RaisePropertyChanged("ProductName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductVariant {
            get {
                return this.ProductVariantField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductVariantField, value) != true)) {
                    this.ProductVariantField = value;
                    this.RaisePropertyChanged("ProductVariant");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YourSystemReference {
            get {
                return this.YourSystemReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.YourSystemReferenceField, value) != true)) {
                    this.YourSystemReferenceField = value;
                    this.RaisePropertyChanged("YourSystemReference");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            remove {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EziResponseOfArrayOfCustomerTHgMB7oL", Namespace="https://px.ezidebit.com.au/")]
    public class EziResponseOfArrayOfCustomerTHgMB7oL : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Customer[] DataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ErrorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorMessageField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Customer[] Data {
            get {
                return this.DataField;
            }
            set {
                if ((object.ReferenceEquals(this.DataField, value) != true)) {
                    this.DataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Error {
            get {
                return this.ErrorField;
            }
            set {
                if ((this.ErrorField.Equals(value) != true)) {
                    this.ErrorField = value;
                    this.RaisePropertyChanged("Error");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorMessageField, value) != true)) {
                    this.ErrorMessageField = value;
                    this.RaisePropertyChanged("ErrorMessage");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            remove {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class NonPCIServiceClient : System.ServiceModel.ClientBase<QuadeTia.EzidebitNonPCI.INonPCIService>, QuadeTia.EzidebitNonPCI.INonPCIService {
        
        public NonPCIServiceClient() {
        }
        
        public NonPCIServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public NonPCIServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NonPCIServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NonPCIServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public QuadeTia.EzidebitNonPCI.EziResponseOfNewCustomerXcXH3liW AddCustomer(string DigitalKey, string YourSystemReference, string YourGeneralReference, string LastName, string FirstName, string AddressLine1, string AddressLine2, string AddressSuburb, string AddressState, string AddressPostCode, string EmailAddress, string MobilePhoneNumber, string ContractStartDate, string SmsPaymentReminder, string SmsFailedNotification, string SmsExpiredCard, string Username) {
            return base.Channel.AddCustomer(DigitalKey, YourSystemReference, YourGeneralReference, LastName, FirstName, AddressLine1, AddressLine2, AddressSuburb, AddressState, AddressPostCode, EmailAddress, MobilePhoneNumber, ContractStartDate, SmsPaymentReminder, SmsFailedNotification, SmsExpiredCard, Username);
        }

        public QuadeTia.EzidebitNonPCI.EziResponseOfstring EditCustomerDetails(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string NewYourSystemReference, string YourGeneralReference, string LastName, string FirstName, string AddressLine1, string AddressLine2, string AddressSuburb, string AddressState, string AddressPostCode, string EmailAddress, string MobilePhoneNumber, string SmsPaymentReminder, string SmsFailedNotification, string SmsExpiredCard, string Username) {
            return base.Channel.EditCustomerDetails(DigitalKey, EziDebitCustomerID, YourSystemReference, NewYourSystemReference, YourGeneralReference, LastName, FirstName, AddressLine1, AddressLine2, AddressSuburb, AddressState, AddressPostCode, EmailAddress, MobilePhoneNumber, SmsPaymentReminder, SmsFailedNotification, SmsExpiredCard, Username);
        }

        public QuadeTia.EzidebitNonPCI.EziResponseOfstring ChangeCustomerStatus(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string NewStatus, string Username) {
            return base.Channel.ChangeCustomerStatus(DigitalKey, EziDebitCustomerID, YourSystemReference, NewStatus, Username);
        }

        public QuadeTia.EzidebitNonPCI.EziResponseOfCustomerDetailsTHgMB7oL GetCustomerDetails(string DigitalKey, string EziDebitCustomerID, string YourSystemReference) {
            return base.Channel.GetCustomerDetails(DigitalKey, EziDebitCustomerID, YourSystemReference);
        }

        public QuadeTia.EzidebitNonPCI.EziResponseOfstring AddPayment(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string DebitDate, long PaymentAmountInCents, string PaymentReference, string Username) {
            return base.Channel.AddPayment(DigitalKey, EziDebitCustomerID, YourSystemReference, DebitDate, PaymentAmountInCents, PaymentReference, Username);
        }

        public QuadeTia.EzidebitNonPCI.EziResponseOfstring AddPaymentUnique(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string DebitDate, long PaymentAmountInCents, string PaymentReference, string Username) {
            return base.Channel.AddPaymentUnique(DigitalKey, EziDebitCustomerID, YourSystemReference, DebitDate, PaymentAmountInCents, PaymentReference, Username);
        }

        public QuadeTia.EzidebitNonPCI.EziResponseOfstring DeletePayment(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string PaymentReference, string DebitDate, long PaymentAmountInCents, string Username) {
            return base.Channel.DeletePayment(DigitalKey, EziDebitCustomerID, YourSystemReference, PaymentReference, DebitDate, PaymentAmountInCents, Username);
        }

        public QuadeTia.EzidebitNonPCI.EziResponseOfArrayOfScheduledPaymentTHgMB7oL GetScheduledPayments(string DigitalKey, string DateFrom, string DateTo, string EziDebitCustomerID, string YourSystemReference) {
            return base.Channel.GetScheduledPayments(DigitalKey, DateFrom, DateTo, EziDebitCustomerID, YourSystemReference);
        }

        public QuadeTia.EzidebitNonPCI.EziResponseOfstring GetPaymentStatus(string DigitalKey, string PaymentReference) {
            return base.Channel.GetPaymentStatus(DigitalKey, PaymentReference);
        }
        
        public QuadeTia.EzidebitNonPCI.EziResponseOfPaymentDetailTHgMB7oL GetPaymentDetail(string DigitalKey, string PaymentReference) {
            return base.Channel.GetPaymentDetail(DigitalKey, PaymentReference);
        }
        
        public QuadeTia.EzidebitNonPCI.EziResponseOfPaymentDetailPlusNextPaymentInfoTHgMB7oL GetPaymentDetailPlusNextPaymentInfo(string DigitalKey, string PaymentReference) {
            return base.Channel.GetPaymentDetailPlusNextPaymentInfo(DigitalKey, PaymentReference);
        }

        public QuadeTia.EzidebitNonPCI.EziResponseOfArrayOfPaymentTHgMB7oL GetPayments(string DigitalKey, string PaymentType, string PaymentMethod, string PaymentSource, string PaymentReference, string DateFrom, string DateTo, string DateField, string EziDebitCustomerID, string YourSystemReference) {
            return base.Channel.GetPayments(DigitalKey, PaymentType, PaymentMethod, PaymentSource, PaymentReference, DateFrom, DateTo, DateField, EziDebitCustomerID, YourSystemReference);
        }

        public QuadeTia.EzidebitNonPCI.EziResponseOfstring ChangeScheduledAmount(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, int ChangeFromPaymentNumber, string ChangeFromDate, long NewPaymentAmountInCents, string ApplyToAllFuturePayments, string KeepManualPayments, string Username) {
            return base.Channel.ChangeScheduledAmount(DigitalKey, EziDebitCustomerID, YourSystemReference, ChangeFromPaymentNumber, ChangeFromDate, NewPaymentAmountInCents, ApplyToAllFuturePayments, KeepManualPayments, Username);
        }

        public QuadeTia.EzidebitNonPCI.EziResponseOfstring CreateSchedule(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string ScheduleStartDate, string SchedulePeriodType, string DayOfWeek, int DayOfMonth, string FirstWeekOfMonth, string SecondWeekOfMonth, string ThirdWeekOfMonth, string FourthWeekOfMonth, long PaymentAmountInCents, int LimitToNumberOfPayments, long LimitToTotalAmountInCents, string KeepManualPayments, string Username) {
            return base.Channel.CreateSchedule(DigitalKey, EziDebitCustomerID, YourSystemReference, ScheduleStartDate, SchedulePeriodType, DayOfWeek, DayOfMonth, FirstWeekOfMonth, SecondWeekOfMonth, ThirdWeekOfMonth, FourthWeekOfMonth, PaymentAmountInCents, LimitToNumberOfPayments, LimitToTotalAmountInCents, KeepManualPayments, Username);
        }

        public QuadeTia.EzidebitNonPCI.EziResponseOfstring ClearSchedule(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string KeepManualPayments, string Username) {
            return base.Channel.ClearSchedule(DigitalKey, EziDebitCustomerID, YourSystemReference, KeepManualPayments, Username);
        }
        
        public QuadeTia.EzidebitNonPCI.EziResponseOfstring ChangeScheduledDate(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string ChangeFromDate, string PaymentReference, string ChangeToDate, string KeepManualPayments, string Username) {
            return base.Channel.ChangeScheduledDate(DigitalKey, EziDebitCustomerID, YourSystemReference, ChangeFromDate, PaymentReference, ChangeToDate, KeepManualPayments, Username);
        }

        public QuadeTia.EzidebitNonPCI.EziResponseOfstring TestFunction(string ParameterToTest) {
            return base.Channel.TestFunction(ParameterToTest);
        }

        public QuadeTia.EzidebitNonPCI.EziResponseOfstring IsBsbValid(string DigitalKey, string BankAccountBSB) {
            return base.Channel.IsBsbValid(DigitalKey, BankAccountBSB);
        }

        public QuadeTia.EzidebitNonPCI.EziResponseOfstring IsSystemLocked(string DigitalKey) {
            return base.Channel.IsSystemLocked(DigitalKey);
        }

        public QuadeTia.EzidebitNonPCI.EziResponseOfstring PaymentExchangeVersion() {
            return base.Channel.PaymentExchangeVersion();
        }
        
        public QuadeTia.EzidebitNonPCI.EziResponseOfRefundPaymentTHgMB7oL ProcessRefund(string DigitalKey, string PaymentID, string BankReceiptID, long RefundAmountInCents) {
            return base.Channel.ProcessRefund(DigitalKey, PaymentID, BankReceiptID, RefundAmountInCents);
        }
        
        public QuadeTia.EzidebitNonPCI.EziResponseOfDataTHgMB7oL GetBPayCRN(string DigitalKey, string YourPayerNumber, string Username) {
            return base.Channel.GetBPayCRN(DigitalKey, YourPayerNumber, Username);
        }
        
        public QuadeTia.EzidebitNonPCI.EziResponseOfArrayOfCustomerFeeTHgMB7oL GetCustomerFees(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string PaymentSource, string Username) {
            return base.Channel.GetCustomerFees(DigitalKey, EziDebitCustomerID, YourSystemReference, PaymentSource, Username);
        }
        
        public QuadeTia.EzidebitNonPCI.EziResponseOfArrayOfCustomerTHgMB7oL GetCustomerList(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string CustomerStatus, string OrderBy, string Order, int PageNumber) {
            return base.Channel.GetCustomerList(DigitalKey, EziDebitCustomerID, YourSystemReference, CustomerStatus, OrderBy, Order, PageNumber);
        }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="Customer", Namespace="https://px.ezidebit.com.au/")]
    public class Customer {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressLine1 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressLine2 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressPostCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressState { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressSuburb { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ContractStartDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerFirstName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EzidebitCustomerID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MobilePhone { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentMethod { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentPeriod { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentPeriodDayOfMonth { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentPeriodDayOfWeek { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SmsExpiredCard { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SmsFailedNotification { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SmsPaymentReminder { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusDescription { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalPaymentsFailed { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TotalPaymentsFailedAmount { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalPaymentsSuccessful { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TotalPaymentsSuccessfulAmount { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YourGeneralReference { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YourSystemReference { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MobileCountryCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PgnRowNo { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerDetails", Namespace="https://px.ezidebit.com.au/")]
    public class CustomerDetails {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressLine1 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressLine2 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressPostCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressState { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressSuburb { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ContractStartDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerFirstName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EzidebitCustomerID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MobilePhone { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentMethod { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentPeriod { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentPeriodDayOfMonth { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentPeriodDayOfWeek { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SmsExpiredCard { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SmsFailedNotification { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SmsPaymentReminder { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusDescription { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalPaymentsFailed { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TotalPaymentsFailedAmount { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalPaymentsSuccessful { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TotalPaymentsSuccessfulAmount { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YourGeneralReference { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YourSystemReference { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="NewCustomer", Namespace="https://px.ezidebit.com.au/")]
    public class NewCustomer {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CustomerRef { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="ScheduledPayment", Namespace="https://px.ezidebit.com.au/")]
    public class ScheduledPayment {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EzidebitCustomerID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ManuallyAddedPayment { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PaymentAmount { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PaymentDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentReference { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YourGeneralReference { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YourSystemReference { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="PaymentDetail", Namespace="https://px.ezidebit.com.au/")]
    public class PaymentDetail {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BankFailedReason { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BankReturnCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DebitDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PaymentAmount { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentMethod { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentReference { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentStatus { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ScheduledAmount { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SettlementDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TransactionFeeClient { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TransactionFeeCustomer { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YourGeneralReference { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YourSystemReference { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="NextPaymentInfo", Namespace="https://px.ezidebit.com.au/")]
    public class NextPaymentInfo {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerStatusCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerStatusDescription { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double NextPaymentAmount { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> NextPaymentDate { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="PaymentDetailPlusNextPaymentInfo", Namespace="https://px.ezidebit.com.au/")]
    public class PaymentDetailPlusNextPaymentInfo {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NextPaymentInfo NextPaymentInfo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PaymentDetail PaymentDetail { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="Payment", Namespace="https://px.ezidebit.com.au/")]
    public class Payment {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BankFailedReason { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BankReceiptID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BankReturnCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DebitDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EzidebitCustomerID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PaymentAmount { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentMethod { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentReference { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentSource { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentStatus { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ScheduledAmount { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SettlementDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TransactionFeeClient { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TransactionFeeCustomer { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TransactionTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YourGeneralReference { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YourSystemReference { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="RefundPayment", Namespace="https://px.ezidebit.com.au/")]
    public class RefundPayment {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BankReceiptID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RefundPaymentID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RefundResult { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RefundResultCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RefundResultText { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="Data", Namespace="https://px.ezidebit.com.au/")]
    public class Data {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BPayBillerCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BPayCRN { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="EziResponseOfstring", Namespace="https://px.ezidebit.com.au/")]
    public class EziResponseOfstring {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="EziResponseOfNewCustomerXcXH3liW", Namespace="https://px.ezidebit.com.au/")]
    public class EziResponseOfNewCustomerXcXH3liW {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NewCustomer Data { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="EziResponseOfCustomerDetailsTHgMB7oL", Namespace="https://px.ezidebit.com.au/")]
    public class EziResponseOfCustomerDetailsTHgMB7oL {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomerDetails Data { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="EziResponseOfArrayOfScheduledPaymentTHgMB7oL", Namespace="https://px.ezidebit.com.au/")]
    public class EziResponseOfArrayOfScheduledPaymentTHgMB7oL {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ScheduledPayment[] Data { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="EziResponseOfPaymentDetailTHgMB7oL", Namespace="https://px.ezidebit.com.au/")]
    public class EziResponseOfPaymentDetailTHgMB7oL {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PaymentDetail Data { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="EziResponseOfPaymentDetailPlusNextPaymentInfoTHgMB7oL", Namespace="https://px.ezidebit.com.au/")]
    public class EziResponseOfPaymentDetailPlusNextPaymentInfoTHgMB7oL {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PaymentDetailPlusNextPaymentInfo Data { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="EziResponseOfArrayOfPaymentTHgMB7oL", Namespace="https://px.ezidebit.com.au/")]
    public class EziResponseOfArrayOfPaymentTHgMB7oL {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Payment[] Data { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="EziResponseOfRefundPaymentTHgMB7oL", Namespace="https://px.ezidebit.com.au/")]
    public class EziResponseOfRefundPaymentTHgMB7oL {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RefundPayment Data { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="EziResponseOfDataTHgMB7oL", Namespace="https://px.ezidebit.com.au/")]
    public class EziResponseOfDataTHgMB7oL {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Data Data { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="EziResponseOfArrayOfCustomerFeeTHgMB7oL", Namespace="https://px.ezidebit.com.au/")]
    public class EziResponseOfArrayOfCustomerFeeTHgMB7oL {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomerFee[] Data { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage { get; set; }
    }
}
