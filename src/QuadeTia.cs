/*
 * Defines five internal data holders, one for each COM interface they implement: customer details,
 * scheduled payment, next-payment information, payment detail and payment. Each class keeps one
 * private field per property. Every getter returns its field, and every setter stores the incoming
 * value unchanged, with no validation, conversion or cross-field logic. Several dates are held as
 * a non-nullable DateTime next to a separate bool flag, and no setter updates the other member of
 * its pair. Because the classes are internal, code in other assemblies works with them through the
 * interface types.
 */
using System;
using System.Runtime.InteropServices;

namespace QuadeTia
{
	/// <summary>
	/// Holds customer details in its own backing fields. Each public property implements the
	/// same-named member of the COM interface EzidebitCustomerDetails, so a read or write through
	/// that interface reaches these fields.
	/// </summary>
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	[ComVisible(false)]
	[ClassInterface(ClassInterfaceType.None)]
	internal class TEzidebitCustomerDetails : EzidebitCustomerDetails
	{
		/// <summary>
		/// Fields start at their type defaults until assigned: null for strings, false for bools,
		/// zero for counts and amounts, and DateTime.MinValue for dates. An unset member therefore
		/// reads back as that default rather than failing.
		/// </summary>
		private string addressLine1;

		private string addressLine2;

		private string addressPostCode;

		private string addressState;

		private string addressSuburb;

		/// <summary>
		/// Stored independently of contractStartDateSpecified. Assigning a date leaves the flag
		/// false, so any reader that consults the flag still sees false until the flag is set as
		/// well.
		/// </summary>
		private DateTime contractStartDate;

		private bool contractStartDateSpecified;

		private string customerFirstName;

		private string customerName;

		private string email;

		private string ezidebitCustomerID;

		private string mobilePhone;

		private string paymentMethod;

		private string paymentPeriod;

		/// <summary>
		/// Held as a string rather than a number, so no range check applies; a value such as "32",
		/// or an empty string, is stored exactly as given.
		/// </summary>
		private string paymentPeriodDayOfMonth;

		private string paymentPeriodDayOfWeek;

		private string smsExpiredCard;

		private string smsFailedNotification;

		private string smsPaymentReminder;

		private string statusCode;

		private string statusDescription;

		/// <summary>
		/// The four totals are independent of one another. Nothing checks that a count is
		/// non-negative or that an amount matches its count, so a count of 3 with an amount of 0.0
		/// is kept as given.
		/// </summary>
		private int totalPaymentsFailed;

		private double totalPaymentsFailedAmount;

		private int totalPaymentsSuccessful;

		private double totalPaymentsSuccessfulAmount;

		private string yourGeneralReference;

		private string yourSystemReference;

		/// <summary>
		/// Each property below passes straight through to its field. A value written through the
		/// EzidebitCustomerDetails interface is the exact reference or value read back, and null
		/// and empty strings are kept without change.
		/// </summary>
		public string AddressLine1
		{
			get
			{
				return addressLine1;
			}
			set
			{
				addressLine1 = value;
			}
		}

		public string AddressLine2
		{
			get
			{
				return addressLine2;
			}
			set
			{
				addressLine2 = value;
			}
		}

		public string AddressPostCode
		{
			get
			{
				return addressPostCode;
			}
			set
			{
				addressPostCode = value;
			}
		}

		public string AddressState
		{
			get
			{
				return addressState;
			}
			set
			{
				addressState = value;
			}
		}

		public string AddressSuburb
		{
			get
			{
				return addressSuburb;
			}
			set
			{
				addressSuburb = value;
			}
		}

		/// <summary>
		/// Setting this does not touch ContractStartDateSpecified. When supplying a date, assign
		/// both members, in either order.
		/// </summary>
		public DateTime ContractStartDate
		{
			get
			{
				return contractStartDate;
			}
			set
			{
				contractStartDate = value;
			}
		}

		/// <summary>
		/// A freshly constructed instance returns false here, while ContractStartDate already reads
		/// DateTime.MinValue.
		/// </summary>
		public bool ContractStartDateSpecified
		{
			get
			{
				return contractStartDateSpecified;
			}
			set
			{
				contractStartDateSpecified = value;
			}
		}

		public string CustomerFirstName
		{
			get
			{
				return customerFirstName;
			}
			set
			{
				customerFirstName = value;
			}
		}

		public string CustomerName
		{
			get
			{
				return customerName;
			}
			set
			{
				customerName = value;
			}
		}

		public string Email
		{
			get
			{
				return email;
			}
			set
			{
				email = value;
			}
		}

		/// <summary>
		/// TEzidebitScheduledPayment and TEzidebitPayment have an identifier property of the same
		/// name, but each object stores its own copy. Moving data from one type to another requires
		/// assigning it explicitly.
		/// </summary>
		public string EzidebitCustomerID
		{
			get
			{
				return ezidebitCustomerID;
			}
			set
			{
				ezidebitCustomerID = value;
			}
		}

		public string MobilePhone
		{
			get
			{
				return mobilePhone;
			}
			set
			{
				mobilePhone = value;
			}
		}

		public string PaymentMethod
		{
			get
			{
				return paymentMethod;
			}
			set
			{
				paymentMethod = value;
			}
		}

		public string PaymentPeriod
		{
			get
			{
				return paymentPeriod;
			}
			set
			{
				paymentPeriod = value;
			}
		}

		public string PaymentPeriodDayOfMonth
		{
			get
			{
				return paymentPeriodDayOfMonth;
			}
			set
			{
				paymentPeriodDayOfMonth = value;
			}
		}

		public string PaymentPeriodDayOfWeek
		{
			get
			{
				return paymentPeriodDayOfWeek;
			}
			set
			{
				paymentPeriodDayOfWeek = value;
			}
		}

		public string SmsExpiredCard
		{
			get
			{
				return smsExpiredCard;
			}
			set
			{
				smsExpiredCard = value;
			}
		}

		public string SmsFailedNotification
		{
			get
			{
				return smsFailedNotification;
			}
			set
			{
				smsFailedNotification = value;
			}
		}

		public string SmsPaymentReminder
		{
			get
			{
				return smsPaymentReminder;
			}
			set
			{
				smsPaymentReminder = value;
			}
		}

		public string StatusCode
		{
			get
			{
				return statusCode;
			}
			set
			{
				statusCode = value;
			}
		}

		public string StatusDescription
		{
			get
			{
				return statusDescription;
			}
			set
			{
				statusDescription = value;
			}
		}

		/// <summary>
		/// Accepts any int, including negative values, and returns it as stored.
		/// </summary>
		public int TotalPaymentsFailed
		{
			get
			{
				return totalPaymentsFailed;
			}
			set
			{
				totalPaymentsFailed = value;
			}
		}

		/// <summary>
		/// Amounts are held as double, matching the type the implemented interface member declares,
		/// and are returned exactly as stored.
		/// </summary>
		public double TotalPaymentsFailedAmount
		{
			get
			{
				return totalPaymentsFailedAmount;
			}
			set
			{
				totalPaymentsFailedAmount = value;
			}
		}

		public int TotalPaymentsSuccessful
		{
			get
			{
				return totalPaymentsSuccessful;
			}
			set
			{
				totalPaymentsSuccessful = value;
			}
		}

		public double TotalPaymentsSuccessfulAmount
		{
			get
			{
				return totalPaymentsSuccessfulAmount;
			}
			set
			{
				totalPaymentsSuccessfulAmount = value;
			}
		}

		public string YourGeneralReference
		{
			get
			{
				return yourGeneralReference;
			}
			set
			{
				yourGeneralReference = value;
			}
		}

		public string YourSystemReference
		{
			get
			{
				return yourSystemReference;
			}
			set
			{
				yourSystemReference = value;
			}
		}
	}

	/// <summary>
	/// Scheduled payment data in its own fields. Like the customer details type, each member
	/// implements the member of the COM interface EzidebitScheduledPayment.
	/// </summary>
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(false)]
	internal class TEzidebitScheduledPayment : EzidebitScheduledPayment
	{
		/// <summary>
		/// Unlike the date in the other classes, paymentDate here has no companion Specified flag.
		/// ManuallyAddedPayment reads false until it is assigned.
		/// </summary>
		private string ezidebitCustomerID;

		private bool manuallyAddedPayment;

		private double paymentAmount;

		private DateTime paymentDate;

		private string paymentReference;

		private string yourGeneralReference;

		private string yourSystemReference;

		public string EzidebitCustomerID
		{
			get
			{
				return ezidebitCustomerID;
			}
			set
			{
				ezidebitCustomerID = value;
			}
		}

		public bool ManuallyAddedPayment
		{
			get
			{
				return manuallyAddedPayment;
			}
			set
			{
				manuallyAddedPayment = value;
			}
		}

		public double PaymentAmount
		{
			get
			{
				return paymentAmount;
			}
			set
			{
				paymentAmount = value;
			}
		}

		/// <summary>
		/// With no flag beside it, an unassigned date cannot be told apart from one explicitly set
		/// to DateTime.MinValue.
		/// </summary>
		public DateTime PaymentDate
		{
			get
			{
				return paymentDate;
			}
			set
			{
				paymentDate = value;
			}
		}

		public string PaymentReference
		{
			get
			{
				return paymentReference;
			}
			set
			{
				paymentReference = value;
			}
		}

		public string YourGeneralReference
		{
			get
			{
				return yourGeneralReference;
			}
			set
			{
				yourGeneralReference = value;
			}
		}

		public string YourSystemReference
		{
			get
			{
				return yourSystemReference;
			}
			set
			{
				yourSystemReference = value;
			}
		}
	}

	/// <summary>
	/// Next-payment information in its own fields. Members implement those of the COM interface
	/// EzidebitNextPaymentInfo, so reads through it return these values.
	/// </summary>
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(false)]
	internal class TEzidebitNextPaymentInfo : EzidebitNextPaymentInfo
	{
		private string customerStatusCode;

		private string customerStatusDescription;

		private double nextPaymentAmount;

		/// <summary>
		/// nextPaymentDate and nextPaymentDateSpecified are separate fields. Setting
		/// NextPaymentDate leaves the flag at its previous value, which is false on a new instance.
		/// </summary>
		private DateTime nextPaymentDate;

		private bool nextPaymentDateSpecified;

		public string CustomerStatusCode
		{
			get
			{
				return customerStatusCode;
			}
			set
			{
				customerStatusCode = value;
			}
		}

		public string CustomerStatusDescription
		{
			get
			{
				return customerStatusDescription;
			}
			set
			{
				customerStatusDescription = value;
			}
		}

		/// <summary>
		/// Reads 0.0 both by default and after an explicit assignment of zero, so that reading
		/// alone does not show whether a value was supplied.
		/// </summary>
		public double NextPaymentAmount
		{
			get
			{
				return nextPaymentAmount;
			}
			set
			{
				nextPaymentAmount = value;
			}
		}

		public DateTime NextPaymentDate
		{
			get
			{
				return nextPaymentDate;
			}
			set
			{
				nextPaymentDate = value;
			}
		}

		public bool NextPaymentDateSpecified
		{
			get
			{
				return nextPaymentDateSpecified;
			}
			set
			{
				nextPaymentDateSpecified = value;
			}
		}
	}

	/// <summary>
	/// Detail of a single payment in its own fields, implementing the members of EzidebitPaymentDetail.
	/// </summary>
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(false)]
	internal class TEzidebitPaymentDetail : EzidebitPaymentDetail
	{
		private string bankFailedReason;

		private string bankReturnCode;

		/// <summary>
		/// debitDate has no companion flag in this class, while settlementDate below does. In
		/// TEzidebitPayment, both dates have one.
		/// </summary>
		private DateTime debitDate;

		private string invoiceID;

		private double paymentAmount;

		private string paymentID;

		private string paymentMethod;

		private string paymentReference;

		private string paymentStatus;

		/// <summary>
		/// scheduledAmount and paymentAmount are stored separately and nothing relates them. A
		/// detail with a scheduled 50.0 and a paid 0.0 holds both values as given.
		/// </summary>
		private double scheduledAmount;

		private DateTime settlementDate;

		private bool settlementDateSpecified;

		/// <summary>
		/// The two fee fields are independent of each other and of the amounts, and no total is
		/// derived from them.
		/// </summary>
		private double transactionFeeClient;

		private double transactionFeeCustomer;

		private string yourGeneralReference;

		private string yourSystemReference;

		public string BankFailedReason
		{
			get
			{
				return bankFailedReason;
			}
			set
			{
				bankFailedReason = value;
			}
		}

		public string BankReturnCode
		{
			get
			{
				return bankReturnCode;
			}
			set
			{
				bankReturnCode = value;
			}
		}

		public DateTime DebitDate
		{
			get
			{
				return debitDate;
			}
			set
			{
				debitDate = value;
			}
		}

		public string InvoiceID
		{
			get
			{
				return invoiceID;
			}
			set
			{
				invoiceID = value;
			}
		}

		public double PaymentAmount
		{
			get
			{
				return paymentAmount;
			}
			set
			{
				paymentAmount = value;
			}
		}

		public string PaymentID
		{
			get
			{
				return paymentID;
			}
			set
			{
				paymentID = value;
			}
		}

		public string PaymentMethod
		{
			get
			{
				return paymentMethod;
			}
			set
			{
				paymentMethod = value;
			}
		}

		public string PaymentReference
		{
			get
			{
				return paymentReference;
			}
			set
			{
				paymentReference = value;
			}
		}

		public string PaymentStatus
		{
			get
			{
				return paymentStatus;
			}
			set
			{
				paymentStatus = value;
			}
		}

		public double ScheduledAmount
		{
			get
			{
				return scheduledAmount;
			}
			set
			{
				scheduledAmount = value;
			}
		}

		public DateTime SettlementDate
		{
			get
			{
				return settlementDate;
			}
			set
			{
				settlementDate = value;
			}
		}

		/// <summary>
		/// Defaults to false while SettlementDate defaults to DateTime.MinValue. A caller that sets
		/// a settlement date must also set this to true for the flag to report it.
		/// </summary>
		public bool SettlementDateSpecified
		{
			get
			{
				return settlementDateSpecified;
			}
			set
			{
				settlementDateSpecified = value;
			}
		}

		public double TransactionFeeClient
		{
			get
			{
				return transactionFeeClient;
			}
			set
			{
				transactionFeeClient = value;
			}
		}

		public double TransactionFeeCustomer
		{
			get
			{
				return transactionFeeCustomer;
			}
			set
			{
				transactionFeeCustomer = value;
			}
		}

		public string YourGeneralReference
		{
			get
			{
				return yourGeneralReference;
			}
			set
			{
				yourGeneralReference = value;
			}
		}

		public string YourSystemReference
		{
			get
			{
				return yourSystemReference;
			}
			set
			{
				yourSystemReference = value;
			}
		}
	}

	/// <summary>
	/// ComVisible(false) keeps this type out of COM's view, and ClassInterfaceType.None stops a
	/// class interface from being generated, so only the implemented interface's members are
	/// exposed. LayoutKind.Auto lets the runtime order the fields freely, so the object cannot be
	/// passed to unmanaged code as a formatted structure.
	/// </summary>
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	[ComVisible(false)]
	[ClassInterface(ClassInterfaceType.None)]
	internal class TEzidebitPayment : EzidebitPayment
	{
		private string bankFailedReason;

		private string bankReceiptID;

		private string bankReturnCode;

		private string customerName;

		/// <summary>
		/// debitDate, settlementDate and transactionTime each have their own bool flag below, and
		/// each pair is set independently.
		/// </summary>
		private DateTime debitDate;

		private bool debitDateSpecified;

		private string ezidebitCustomerID;

		private string invoiceID;

		private double paymentAmount;

		private string paymentID;

		private string paymentMethod;

		private string paymentReference;

		/// <summary>
		/// PaymentSource and BankReceiptID appear only in this class among the five.
		/// </summary>
		private string paymentSource;

		private string paymentStatus;

		private double scheduledAmount;

		private DateTime settlementDate;

		private bool settlementDateSpecified;

		private double transactionFeeClient;

		private double transactionFeeCustomer;

		/// <summary>
		/// Kept as a full DateTime with whatever time of day the caller assigns; nothing here
		/// truncates it to a date.
		/// </summary>
		private DateTime transactionTime;

		private bool transactionTimeSpecified;

		private string yourGeneralReference;

		private string yourSystemReference;

		/// <summary>
		/// Every member below implements the member of the same name of the COM interface, so a
		/// TEzidebitPayment passed around as EzidebitPayment exposes these fields.
		/// </summary>
		public string BankFailedReason
		{
			get
			{
				return bankFailedReason;
			}
			set
			{
				bankFailedReason = value;
			}
		}

		public string BankReceiptID
		{
			get
			{
				return bankReceiptID;
			}
			set
			{
				bankReceiptID = value;
			}
		}

		public string BankReturnCode
		{
			get
			{
				return bankReturnCode;
			}
			set
			{
				bankReturnCode = value;
			}
		}

		public string CustomerName
		{
			get
			{
				return customerName;
			}
			set
			{
				customerName = value;
			}
		}

		public DateTime DebitDate
		{
			get
			{
				return debitDate;
			}
			set
			{
				debitDate = value;
			}
		}

		public bool DebitDateSpecified
		{
			get
			{
				return debitDateSpecified;
			}
			set
			{
				debitDateSpecified = value;
			}
		}

		public string EzidebitCustomerID
		{
			get
			{
				return ezidebitCustomerID;
			}
			set
			{
				ezidebitCustomerID = value;
			}
		}

		public string InvoiceID
		{
			get
			{
				return invoiceID;
			}
			set
			{
				invoiceID = value;
			}
		}

		public double PaymentAmount
		{
			get
			{
				return paymentAmount;
			}
			set
			{
				paymentAmount = value;
			}
		}

		public string PaymentID
		{
			get
			{
				return paymentID;
			}
			set
			{
				paymentID = value;
			}
		}

		public string PaymentMethod
		{
			get
			{
				return paymentMethod;
			}
			set
			{
				paymentMethod = value;
			}
		}

		public string PaymentReference
		{
			get
			{
				return paymentReference;
			}
			set
			{
				paymentReference = value;
			}
		}

		public string PaymentSource
		{
			get
			{
				return paymentSource;
			}
			set
			{
				paymentSource = value;
			}
		}

		public string PaymentStatus
		{
			get
			{
				return paymentStatus;
			}
			set
			{
				paymentStatus = value;
			}
		}

		public double ScheduledAmount
		{
			get
			{
				return scheduledAmount;
			}
			set
			{
				scheduledAmount = value;
			}
		}

		public DateTime SettlementDate
		{
			get
			{
				return settlementDate;
			}
			set
			{
				settlementDate = value;
			}
		}

		public bool SettlementDateSpecified
		{
			get
			{
				return settlementDateSpecified;
			}
			set
			{
				settlementDateSpecified = value;
			}
		}

		public double TransactionFeeClient
		{
			get
			{
				return transactionFeeClient;
			}
			set
			{
				transactionFeeClient = value;
			}
		}

		public double TransactionFeeCustomer
		{
			get
			{
				return transactionFeeCustomer;
			}
			set
			{
				transactionFeeCustomer = value;
			}
		}

		/// <summary>
		/// Setting a time leaves TransactionTimeSpecified unchanged. For example, assigning a time
		/// on a new instance still leaves the flag false.
		/// </summary>
		public DateTime TransactionTime
		{
			get
			{
				return transactionTime;
			}
			set
			{
				transactionTime = value;
			}
		}

		public bool TransactionTimeSpecified
		{
			get
			{
				return transactionTimeSpecified;
			}
			set
			{
				transactionTimeSpecified = value;
			}
		}

		public string YourGeneralReference
		{
			get
			{
				return yourGeneralReference;
			}
			set
			{
				yourGeneralReference = value;
			}
		}

		/// <summary>
		/// Holds whatever string is assigned, including null. A member of this name appears in four
		/// of the five classes, all except the next-payment information.
		/// </summary>
		public string YourSystemReference
		{
			get
			{
				return yourSystemReference;
			}
			set
			{
				yourSystemReference = value;
			}
		}
	}
}
