using System;
using System.ServiceModel;
using System.CodeDom.Compiler;
using QuadeTia.EzidebitNonPCI;


namespace QuadeTia.EzidebitNonPCI
{
    /// <summary>
    /// Provides the client with the service interface for managing Ezidebit accounts and payment data
    /// </summary>
    [ServiceContract(Namespace = "https://px.ezidebit.com.au/", ConfigurationName = "EzidebitNonPCI.INonPCIService")]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public interface INonPCIService
    {
        [OperationContract(Action = "https://px.ezidebit.com.au/INonPCIService/AddCustomer", ReplyAction = "https://px.ezidebit.com.au/INonPCIService/AddCustomerResponse")]
        EziResponseOfNewCustomerXcXH3liW AddCustomer(string DigitalKey, string YourSystemReference, string YourGeneralReference, string LastName, string FirstName, string AddressLine1, string AddressLine2, string AddressSuburb, string AddressState, string AddressPostCode, string EmailAddress, string MobilePhoneNumber, string ContractStartDate, string SmsPaymentReminder, string SmsFailedNotification, string SmsExpiredCard, string Username);
        [OperationContract(Action = "https://px.ezidebit.com.au/INonPCIService/EditCustomerDetails", ReplyAction = "https://px.ezidebit.com.au/INonPCIService/EditCustomerDetailsResponse")]
        EziResponseOfstring EditCustomerDetails(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string NewYourSystemReference, string YourGeneralReference, string LastName, string FirstName, string AddressLine1, string AddressLine2, string AddressSuburb, string AddressState, string AddressPostCode, string EmailAddress, string MobilePhoneNumber, string SmsPaymentReminder, string SmsFailedNotification, string SmsExpiredCard, string Username);
        [OperationContract(Action = "https://px.ezidebit.com.au/INonPCIService/ChangeCustomerStatus", ReplyAction = "https://px.ezidebit.com.au/INonPCIService/ChangeCustomerStatusResponse")]
        EziResponseOfstring ChangeCustomerStatus(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string NewStatus, string Username);
        [OperationContract(Action = "https://px.ezidebit.com.au/INonPCIService/GetCustomerDetails", ReplyAction = "https://px.ezidebit.com.au/INonPCIService/GetCustomerDetailsResponse")]
        EziResponseOfCustomerDetailsTHgMB7oL GetCustomerDetails(string DigitalKey, string EziDebitCustomerID, string YourSystemReference);
        [OperationContract(Action = "https://px.ezidebit.com.au/INonPCIService/AddPayment", ReplyAction = "https://px.ezidebit.com.au/INonPCIService/AddPaymentResponse")]
        EziResponseOfstring AddPayment(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string DebitDate, long PaymentAmountInCents, string PaymentReference, string Username);
        [OperationContract(Action = "https://px.ezidebit.com.au/INonPCIService/AddPaymentUnique", ReplyAction = "https://px.ezidebit.com.au/INonPCIService/AddPaymentUniqueResponse")]
        EziResponseOfstring AddPaymentUnique(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string DebitDate, long PaymentAmountInCents, string PaymentReference, string Username);
        [OperationContract(Action = "https://px.ezidebit.com.au/INonPCIService/DeletePayment", ReplyAction = "https://px.ezidebit.com.au/INonPCIService/DeletePaymentResponse")]
        EziResponseOfstring DeletePayment(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string PaymentReference, string DebitDate, long PaymentAmountInCents, string Username);
        [OperationContract(Action = "https://px.ezidebit.com.au/INonPCIService/GetScheduledPayments", ReplyAction = "https://px.ezidebit.com.au/INonPCIService/GetScheduledPaymentsResponse")]
        EziResponseOfArrayOfScheduledPaymentTHgMB7oL GetScheduledPayments(string DigitalKey, string DateFrom, string DateTo, string EziDebitCustomerID, string YourSystemReference);
        [OperationContract(Action = "https://px.ezidebit.com.au/INonPCIService/GetPaymentStatus", ReplyAction = "https://px.ezidebit.com.au/INonPCIService/GetPaymentStatusResponse")]
        EziResponseOfstring GetPaymentStatus(string DigitalKey, string PaymentReference);
        [OperationContract(Action = "https://px.ezidebit.com.au/INonPCIService/GetPaymentDetail", ReplyAction = "https://px.ezidebit.com.au/INonPCIService/GetPaymentDetailResponse")]
        EziResponseOfPaymentDetailTHgMB7oL GetPaymentDetail(string DigitalKey, string PaymentReference);
        [OperationContract(Action = "https://px.ezidebit.com.au/INonPCIService/GetPaymentDetailPlusNextPaymentInfo", ReplyAction = "https://px.ezidebit.com.au/INonPCIService/GetPaymentDetailPlusNextPaymentInfoResponse")]
        EziResponseOfPaymentDetailPlusNextPaymentInfoTHgMB7oL GetPaymentDetailPlusNextPaymentInfo(string DigitalKey, string PaymentReference);
        [OperationContract(Action = "https://px.ezidebit.com.au/INonPCIService/GetPayments", ReplyAction = "https://px.ezidebit.com.au/INonPCIService/GetPaymentsResponse")]
        EziResponseOfArrayOfPaymentTHgMB7oL GetPayments(string DigitalKey, string PaymentType, string PaymentMethod, string PaymentSource, string PaymentReference, string DateFrom, string DateTo, string DateField, string EziDebitCustomerID, string YourSystemReference);
        [OperationContract(Action = "https://px.ezidebit.com.au/INonPCIService/ChangeScheduledAmount", ReplyAction = "https://px.ezidebit.com.au/INonPCIService/ChangeScheduledAmountResponse")]
        EziResponseOfstring ChangeScheduledAmount(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, int ChangeFromPaymentNumber, string ChangeFromDate, long NewPaymentAmountInCents, string ApplyToAllFuturePayments, string KeepManualPayments, string Username);
        [OperationContract(Action = "https://px.ezidebit.com.au/INonPCIService/CreateSchedule", ReplyAction = "https://px.ezidebit.com.au/INonPCIService/CreateScheduleResponse")]
        EziResponseOfstring CreateSchedule(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string ScheduleStartDate, string SchedulePeriodType, string DayOfWeek, int DayOfMonth, string FirstWeekOfMonth, string SecondWeekOfMonth, string ThirdWeekOfMonth, string FourthWeekOfMonth, long PaymentAmountInCents, int LimitToNumberOfPayments, long LimitToTotalAmountInCents, string KeepManualPayments, string Username);
        [OperationContract(Action = "https://px.ezidebit.com.au/INonPCIService/ClearSchedule", ReplyAction = "https://px.ezidebit.com.au/INonPCIService/ClearScheduleResponse")]
        EziResponseOfstring ClearSchedule(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string KeepManualPayments, string Username);
        [OperationContract(Action = "https://px.ezidebit.com.au/INonPCIService/ChangeScheduledDate", ReplyAction = "https://px.ezidebit.com.au/INonPCIService/ChangeScheduledDateResponse")]
        EziResponseOfstring ChangeScheduledDate(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string ChangeFromDate, string PaymentReference, string ChangeToDate, string KeepManualPayments, string Username);
        [OperationContract(Action = "https://px.ezidebit.com.au/INonPCIService/TestFunction", ReplyAction = "https://px.ezidebit.com.au/INonPCIService/TestFunctionResponse")]
        EziResponseOfstring TestFunction(string ParameterToTest);
        [OperationContract(Action = "https://px.ezidebit.com.au/INonPCIService/IsBsbValid", ReplyAction = "https://px.ezidebit.com.au/INonPCIService/IsBsbValidResponse")]
        EziResponseOfstring IsBsbValid(string DigitalKey, string BankAccountBSB);
        [OperationContract(Action = "https://px.ezidebit.com.au/INonPCIService/IsSystemLocked", ReplyAction = "https://px.ezidebit.com.au/INonPCIService/IsSystemLockedResponse")]
        EziResponseOfstring IsSystemLocked(string DigitalKey);
        [OperationContract(Action = "https://px.ezidebit.com.au/INonPCIService/PaymentExchangeVersion", ReplyAction = "https://px.ezidebit.com.au/INonPCIService/PaymentExchangeVersionResponse")]
        EziResponseOfstring PaymentExchangeVersion();
        [OperationContract(Action = "https://px.ezidebit.com.au/INonPCIService/ProcessRefund", ReplyAction = "https://px.ezidebit.com.au/INonPCIService/ProcessRefundResponse")]
        EziResponseOfRefundPaymentTHgMB7oL ProcessRefund(string DigitalKey, string PaymentID, string BankReceiptID, long RefundAmountInCents);
        [OperationContract(Action = "https://px.ezidebit.com.au/INonPCIService/GetBPayCRN", ReplyAction = "https://px.ezidebit.com.au/INonPCIService/GetBPayCRNResponse")]
        EziResponseOfDataTHgMB7oL GetBPayCRN(string DigitalKey, string YourPayerNumber, string Username);
        [OperationContract(Action = "https://px.ezidebit.com.au/INonPCIService/GetCustomerFees", ReplyAction = "https://px.ezidebit.com.au/INonPCIService/GetCustomerFeesResponse")]
        EziResponseOfArrayOfCustomerFeeTHgMB7oL GetCustomerFees(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string PaymentSource, string Username);
        [OperationContract(Action = "https://px.ezidebit.com.au/INonPCIService/GetCustomerList", ReplyAction = "https://px.ezidebit.com.au/INonPCIService/GetCustomerListResponse")]
        EziResponseOfArrayOfCustomerTHgMB7oL GetCustomerList(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string CustomerStatus, string OrderBy, string Order, int PageNumber);
    }
}
