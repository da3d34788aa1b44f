/*
 * Holds one customer record as a mutable set of fields. Each is exposed through a get/set property
 * that reads or writes its own private field, with no validation, conversion or side effect.
 * Address, contact, payment schedule, notification settings, status and payment totals sit side by
 * side, and no property depends on another, so they can be set in any order. A fresh instance has
 * every string null, every count and amount zero, the date at DateTime.MinValue and its flag false
 * until a caller assigns them.
 */
namespace QuadeTia
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps the class out of COM exposure, and ClassInterface None stops a class
    /// interface being generated for it. StructLayout Auto lets the runtime order the fields in
    /// memory, so nothing may rely on their declared order.
    /// </summary>
    [ComVisible(false), ClassInterface(ClassInterfaceType.None), StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class TEzidebitCustomer : EzidebitCustomer
    {
        private string addressLine1;
        private string addressLine2;
        private string addressPostCode;
        private string addressState;
        private string addressSuburb;
        /// <summary>
        /// DateTime is a value type and can't hold null, so an unset start date reads as
        /// DateTime.MinValue rather than as missing.
        /// </summary>
        private DateTime contractStartDate;
        /// <summary>
        /// Records separately whether contractStartDate carries a real value. Assigning
        /// ContractStartDate does not change this flag, so a caller that sets a date must also set
        /// the flag, and a reader can only tell a real date from the default by checking it.
        /// </summary>
        private bool contractStartDateSpecified;
        private string customerFirstName;
        private string customerName;
        private string email;
        private string ezidebitCustomerID;
        private string mobilePhone;
        private string paymentMethod;
        private string paymentPeriod;
        /// <summary>
        /// Day-of-month and day-of-week values are kept as strings exactly as given, with no
        /// parsing or range check here, so a value such as 32 is stored unchanged and nothing ties
        /// either one to PaymentPeriod.
        /// </summary>
        private string paymentPeriodDayOfMonth;
        private string paymentPeriodDayOfWeek;
        private string smsExpiredCard;
        private string smsFailedNotification;
        private string smsPaymentReminder;
        /// <summary>
        /// StatusCode and StatusDescription are stored side by side with no link, so changing one
        /// does not update the other.
        /// </summary>
        private string statusCode;
        private string statusDescription;
        /// <summary>
        /// Counts and money totals are stored independently. Setting TotalPaymentsFailed to 2
        /// leaves TotalPaymentsFailedAmount at whatever it was, so the class does not keep a count
        /// and its amount in step.
        /// </summary>
        private int totalPaymentsFailed;
        private double totalPaymentsFailedAmount;
        private int totalPaymentsSuccessful;
        private double totalPaymentsSuccessfulAmount;
        private string yourGeneralReference;
        private string yourSystemReference;
        private string country;
        private string mobileCountryCode;
        /// <summary>
        /// Defaults to 0 like the other ints and is changed only through PgnRowNo.
        /// </summary>
        private int pgnRowNo;

        /// <summary>
        /// Each property below passes straight through to its field, so null, empty or padded
        /// strings are stored and returned as given.
        /// </summary>
        public string AddressLine1
        {
            get { return this.addressLine1; }
            set { this.addressLine1 = value; }
        }

        public string AddressLine2
        {
            get { return this.addressLine2; }
            set { this.addressLine2 = value; }
        }

        public string AddressPostCode
        {
            get { return this.addressPostCode; }
            set { this.addressPostCode = value; }
        }

        public string AddressState
        {
            get { return this.addressState; }
            set { this.addressState = value; }
        }

        public string AddressSuburb
        {
            get { return this.addressSuburb; }
            set { this.addressSuburb = value; }
        }

        public DateTime ContractStartDate
        {
            get { return this.contractStartDate; }
            set { this.contractStartDate = value; }
        }

        public bool ContractStartDateSpecified
        {
            get { return this.contractStartDateSpecified; }
            set { this.contractStartDateSpecified = value; }
        }

        public string CustomerFirstName
        {
            get { return this.customerFirstName; }
            set { this.customerFirstName = value; }
        }

        public string CustomerName
        {
            get { return this.customerName; }
            set { this.customerName = value; }
        }

        public string Email
        {
            get { return this.email; }
            set { this.email = value; }
        }

        public string EzidebitCustomerID
        {
            get { return this.ezidebitCustomerID; }
            set { this.ezidebitCustomerID = value; }
        }

        public string MobilePhone
        {
            get { return this.mobilePhone; }
            set { this.mobilePhone = value; }
        }

        public string PaymentMethod
        {
            get { return this.paymentMethod; }
            set { this.paymentMethod = value; }
        }

        public string PaymentPeriod
        {
            get { return this.paymentPeriod; }
            set { this.paymentPeriod = value; }
        }

        public string PaymentPeriodDayOfMonth
        {
            get { return this.paymentPeriodDayOfMonth; }
            set { this.paymentPeriodDayOfMonth = value; }
        }

        public string PaymentPeriodDayOfWeek
        {
            get { return this.paymentPeriodDayOfWeek; }
            set { this.paymentPeriodDayOfWeek = value; }
        }

        public string SmsExpiredCard
        {
            get { return this.smsExpiredCard; }
            set { this.smsExpiredCard = value; }
        }

        public string SmsFailedNotification
        {
            get { return this.smsFailedNotification; }
            set { this.smsFailedNotification = value; }
        }

        public string SmsPaymentReminder
        {
            get { return this.smsPaymentReminder; }
            set { this.smsPaymentReminder = value; }
        }

        public string StatusCode
        {
            get { return this.statusCode; }
            set { this.statusCode = value; }
        }

        public string StatusDescription
        {
            get { return this.statusDescription; }
            set { this.statusDescription = value; }
        }

        public int TotalPaymentsFailed
        {
            get { return this.totalPaymentsFailed; }
            set { this.totalPaymentsFailed = value; }
        }

        public double TotalPaymentsFailedAmount
        {
            get { return this.totalPaymentsFailedAmount; }
            set { this.totalPaymentsFailedAmount = value; }
        }

        public int TotalPaymentsSuccessful
        {
            get { return this.totalPaymentsSuccessful; }
            set { this.totalPaymentsSuccessful = value; }
        }

        public double TotalPaymentsSuccessfulAmount
        {
            get { return this.totalPaymentsSuccessfulAmount; }
            set { this.totalPaymentsSuccessfulAmount = value; }
        }

        public string YourGeneralReference
        {
            get { return this.yourGeneralReference; }
            set { this.yourGeneralReference = value; }
        }

        public string YourSystemReference
        {
            get { return this.yourSystemReference; }
            set { this.yourSystemReference = value; }
        }

        public string Country
        {
            get { return this.country; }
            set { this.country = value; }
        }

        public string MobileCountryCode
        {
            get { return this.mobileCountryCode; }
            set { this.mobileCountryCode = value; }
        }

        public int PgnRowNo
        {
            get { return this.pgnRowNo; }
            set { this.pgnRowNo = value; }
        }
    }
}
