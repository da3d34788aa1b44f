/*
 * Declares the COM-visible counterpart of the WCF contract INonPCIService. It keeps the same
 * operation names and parameter order, but returns the QuadeTia Ezidebit*Response interfaces
 * instead of the generated EziResponseOf* types. It adds Open, Close, proxy, URL and
 * Expect100Continue methods that COM callers invoke directly. Amount parameters are int here where
 * the contract uses long, and GetCustomerList names its sort parameter SortOrder instead of Order.
 */
using System;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.ServiceModel;
using QuadeTia.EzidebitNonPCI;
using QuadeTia;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

namespace QuadeTia
{
    /// <summary>
    /// This Guid is the interface identifier that registered COM clients bind to. Changing it, or
    /// reordering or inserting members, breaks clients compiled against the existing layout.
    /// </summary>
    [Guid("039F6B24-8036-4563-B276-C8883DBB4712")]
    [ComVisible(true)]
    public interface IEzidebitNonPCIService
    {
        void Open();
        void Close();
        void ChangeProxySettings(string strProxyAddr, string strUserName, string strPassword);
        void ClearProxySettings();
        void SetURL(string strURL);
        void SetExpect100Continue(bool blnExpect100Continue);
        /// <summary>
        /// Flags such as SmsPaymentReminder, and every date, are passed as strings, just as in the
        /// WCF contract. Callers must supply the text form the service expects.
        /// </summary>
        EzidebitNewCustomerResponse AddCustomer(string DigitalKey, string YourSystemReference, string YourGeneralReference, string LastName, string FirstName, string AddressLine1, string AddressLine2, string AddressSuburb, string AddressState, string AddressPostCode, string EmailAddress, string MobilePhoneNumber, string ContractStartDate, string SmsPaymentReminder, string SmsFailedNotification, string SmsExpiredCard, string Username);
        EzidebitStringResponse EditCustomerDetails(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string NewYourSystemReference, string YourGeneralReference, string LastName, string FirstName, string AddressLine1, string AddressLine2, string AddressSuburb, string AddressState, string AddressPostCode, string EmailAddress, string MobilePhoneNumber, string SmsPaymentReminder, string SmsFailedNotification, string SmsExpiredCard, string Username);
        EzidebitStringResponse ChangeCustomerStatus(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string NewStatus, string Username);
        EzidebitCustomerDetailsResponse GetCustomerDetails(string DigitalKey, string EziDebitCustomerID, string YourSystemReference);
        /// <summary>
        /// Cents are int here but long in INonPCIService, so one call can carry at most
        /// 2,147,483,647 cents, which is 21,474,836.47 in whole currency units. Widening int to
        /// long is implicit in C#. The same limit applies to every *InCents parameter below.
        /// </summary>
        EzidebitStringResponse AddPayment(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string DebitDate, int PaymentAmountInCents, string PaymentReference, string Username);
        EzidebitStringResponse AddPaymentUnique(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string DebitDate, int PaymentAmountInCents, string PaymentReference, string Username);
        EzidebitStringResponse DeletePayment(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string PaymentReference, string DebitDate, int PaymentAmountInCents, string Username);
        EzidebitScheduledPaymentsResponse GetScheduledPayments(string DigitalKey, string DateFrom, string DateTo, string EziDebitCustomerID, string YourSystemReference);
        EzidebitStringResponse GetPaymentStatus(string DigitalKey, string PaymentReference);
        EzidebitPaymentDetailResponse GetPaymentDetail(string DigitalKey, string PaymentReference);
        EzidebitPaymentDetailPlusNextPaymentInfoResponse GetPaymentDetailPlusNextPaymentInfo(string DigitalKey, string PaymentReference);
        EzidebitPaymentArrayResponse GetPayments(string DigitalKey, string PaymentType, string PaymentMethod, string PaymentSource, string PaymentReference, string DateFrom, string DateTo, string DateField, string EziDebitCustomerID, string YourSystemReference);
        EzidebitStringResponse ChangeScheduledAmount(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, int ChangeFromPaymentNumber, string ChangeFromDate, int NewPaymentAmountInCents, string ApplyToAllFuturePayments, string KeepManualPayments, string Username);
        /// <summary>
        /// LimitToTotalAmountInCents is also capped at int's range here, although the contract
        /// accepts a long total for the whole schedule.
        /// </summary>
        EzidebitStringResponse CreateSchedule(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string ScheduleStartDate, string SchedulePeriodType, string DayOfWeek, int DayOfMonth, string FirstWeekOfMonth, string SecondWeekOfMonth, string ThirdWeekOfMonth, string FourthWeekOfMonth, int PaymentAmountInCents, int LimitToNumberOfPayments, int LimitToTotalAmountInCents, string KeepManualPayments, string Username);
        EzidebitStringResponse ClearSchedule(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string KeepManualPayments, string Username);
        EzidebitStringResponse ChangeScheduledDate(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string ChangeFromDate, string PaymentReference, string ChangeToDate, string KeepManualPayments, string Username);
        /// <summary>
        /// TestFunction and PaymentExchangeVersion take no DigitalKey, unlike every other service
        /// operation.
        /// </summary>
        EzidebitStringResponse TestFunction(string ParameterToTest);
        EzidebitStringResponse IsBsbValid(string DigitalKey, string BankAccountBSB);
        EzidebitStringResponse IsSystemLocked(string DigitalKey);
        EzidebitStringResponse PaymentExchangeVersion();
        /// <summary>
        /// RefundAmountInCents carries the same int ceiling.
        /// </summary>
        EzidebitRefundPaymentResponse ProcessRefund(string DigitalKey, string PaymentID, string BankReceiptID, int RefundAmountInCents);
        EzidebitBPayDataResponse GetBPayCRN(string DigitalKey, string YourPayerNumber, string Username);
        EzidebitCustomerFeesResponse GetCustomerFees(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string PaymentSource, string Username);
        /// <summary>
        /// The parameter SortOrder corresponds to the contract's Order. COM callers that pass named
        /// arguments must use SortOrder.
        /// </summary>
        EzidebitCustomersResponse GetCustomerList(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string CustomerStatus, string OrderBy, string SortOrder, int PageNumber);
        
    }
}
