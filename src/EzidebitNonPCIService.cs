/*
 * Wraps a generated WCF client for a non-PCI direct-debit service in a COM-visible class, so COM
 * callers can add and edit customers, create and change payment schedules, add and delete
 * payments, and query payments, fees, refunds and BPay data. Open must run first: it creates the
 * one client held in svc and sets TLS 1.2 for the whole process, and every other member, including
 * SetURL and Close, goes through that client. Proxy and Expect100Continue settings are written to
 * process-wide ServicePointManager and WebRequest state, not to the client. Each operation
 * forwards its arguments, for many calls after turning null customer identifiers into empty
 * strings. It then copies the service reply into T-prefixed response objects, filling Data when
 * Error is 0 and ErrorMessage otherwise.
 */
namespace QuadeTia
{
    #region "Using"
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.ServiceModel;
    using System.Runtime.InteropServices;
    #endregion

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM clients reach these
    /// members only through IEzidebitNonPCIService. COM activation uses the implicit public
    /// parameterless constructor, which leaves svc null until Open is called.
    /// </summary>
    [ComVisibleAttribute(true)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class EzidebitNonPCIService : IEzidebitNonPCIService
    {   
        #region "Internal"
        /// <summary>
        /// The one generated client used by every operation on this instance. It is null until Open
        /// runs, and each further call to Open assigns a newly created client to it.
        /// </summary>
        private EzidebitNonPCI.NonPCIServiceClient svc;
        /// <summary>
        /// Held here until ChangeProxySettings copies it into
        /// ServicePointManager.Expect100Continue. It starts false and has no effect on its own, so
        /// SetExpect100Continue must be called before ChangeProxySettings for the chosen value to
        /// apply.
        /// </summary>
        private bool FExpect100Continue;

        /// <summary>
        /// Normalises optional identifiers so the service receives an empty string instead of null.
        /// For example, null gives String.Empty, "" gives String.Empty, and "12345" comes back
        /// unchanged. Non-empty input is never altered, so a whitespace-only string such as " " is
        /// passed on as it is.
        /// </summary>
        private static string ZeroLengthStringToEmpty(string strIn)
        {
            // The null test comes first, and the || short-circuits, so Length is never read on a
            // null reference.
            if (strIn == null || strIn.Length == 0)
                return String.Empty;
            else
                return strIn;
        }

        #endregion

        #region "Class setup"
        /// <summary>
        /// Must be called before any other member, because each of them dereferences svc and would
        /// throw NullReferenceException while it is still null.
        /// </summary>
        public void Open()
        {
            // The parameterless generated constructor builds the client from its configured
            // default endpoint; SetURL can afterwards point it at another address.
            svc = new EzidebitNonPCI.NonPCIServiceClient();
            // ServicePointManager is static, so this sets TLS 1.2 for every later HTTP connection
            // in the process, not only for this client, and it replaces any protocol choice made
            // elsewhere before Open.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
        }

        /// <summary>
        /// Closes the client created by Open. If Open never ran, svc is null and this throws
        /// NullReferenceException. A closed WCF client cannot be reopened, so Open must be called
        /// again before any further operation.
        /// </summary>
        public void Close()
        {
            this.svc.Close();
        }

        /// <summary>
        /// Builds a WebProxy on every call, but installs it as the process-wide WebRequest default
        /// only when strUserName is non-empty. The stored Expect100Continue value is applied in
        /// that same case. With an empty user name nothing global changes and the previous default
        /// proxy stays in place. A null strUserName throws NullReferenceException at the Length
        /// check.
        /// </summary>
        public void ChangeProxySettings(string strProxyAddr, string strUserName, string strPassword)
        {
            // The second argument is bypassOnLocal, so requests to local addresses skip the proxy.
            // An address string that is not a valid URI makes this constructor throw before any
            // global setting is touched.
            System.Net.WebProxy webProxy = new System.Net.WebProxy(strProxyAddr, true);

            if (strUserName.Length > 0)
            {
                // The credentials belong to this proxy object only; the service client's own
                // credentials are not changed.
                webProxy.Credentials = new System.Net.NetworkCredential(strUserName, strPassword);
                // Expect100Continue is a process-wide setting like the default proxy, so it
                // applies to all later HTTP requests in the process, not just this service.
                ServicePointManager.Expect100Continue = this.FExpect100Continue;
                WebRequest.DefaultWebProxy = webProxy;
            }
        }

        /// <summary>
        /// Setting DefaultWebProxy to null sends WebRequest traffic directly, with no proxy at all,
        /// rather than falling back to the system proxy. The Expect100Continue value set by
        /// ChangeProxySettings is left as it is.
        /// </summary>
        public void ClearProxySettings()
        {
            WebRequest.DefaultWebProxy = null;
        }

        /// <summary>
        /// Points the client created by Open at another endpoint. It needs Open to have run first.
        /// Because Open builds a fresh client from configuration, a later Open discards this
        /// address, so SetURL must be repeated after each Open. A malformed URL makes the
        /// EndpointAddress constructor throw.
        /// </summary>
        public void SetURL(string strURL)
        {
            svc.Endpoint.Address = new EndpointAddress(strURL); 
        }

        /// <summary>
        /// Only stores the flag; it takes effect at the next ChangeProxySettings call that has a
        /// non-empty user name.
        /// </summary>
        public void SetExpect100Continue(bool blnExpect100Continue)
        {
            FExpect100Continue = blnExpect100Continue;
        }
        #endregion

        #region Implementations

        // Add customer
        public QuadeTia.EzidebitNewCustomerResponse AddCustomer(string DigitalKey, string YourSystemReference, string YourGeneralReference, string LastName, string FirstName, string AddressLine1, string AddressLine2, string AddressSuburb, string AddressState, string AddressPostCode, string EmailAddress, string MobilePhoneNumber, string ContractStartDate, string SmsPaymentReminder, string SmsFailedNotification, string SmsExpiredCard, string Username)
        {
            // Creates a customer and returns the new customer reference. On success Data holds
            // only CustomerRef. On failure Data is null and ErrorMessage carries the service text.
            // No argument is normalised here, so a null identifier reaches the service as null.
            QuadeTia.EzidebitNonPCI.EziResponseOfNewCustomerXcXH3liW operationout = this.svc.AddCustomer(DigitalKey, YourSystemReference, YourGeneralReference, LastName, FirstName, AddressLine1, AddressLine2, AddressSuburb, AddressState, AddressPostCode, EmailAddress, MobilePhoneNumber, ContractStartDate, SmsPaymentReminder, SmsFailedNotification, SmsExpiredCard, Username);
            // Response types are built from their T-prefixed concrete classes and returned as the
            // interface type COM sees.
            EzidebitNewCustomerResponse mapOut = new TEzidebitNewCustomerResponse();

            // The error code is copied in every case, so callers check Error for 0 before reading
            // Data.
            mapOut.Error = operationout.Error;
            if (operationout.Error == 0)
            {
                mapOut.Data = new TEzidebitNewCustomer();
                // Reads operationout.Data directly, so it relies on the service returning a
                // non-null Data whenever Error is 0.
                mapOut.Data.CustomerRef = operationout.Data.CustomerRef;
            }
            else
            {
                mapOut.Data = null;
                mapOut.ErrorMessage = operationout.ErrorMessage;
            }
            return mapOut;
        }
        // Edit Customer
        public QuadeTia.EzidebitStringResponse EditCustomerDetails(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string NewYourSystemReference, string YourGeneralReference, string LastName, string FirstName, string AddressLine1, string AddressLine2, string AddressSuburb, string AddressState, string AddressPostCode, string EmailAddress, string MobilePhoneNumber, string SmsPaymentReminder, string SmsFailedNotification, string SmsExpiredCard, string Username)
        {
            QuadeTia.EzidebitNonPCI.EziResponseOfstring operationout;
            // Updates a customer identified by the service customer ID and/or your system
            // reference. Both identifiers go through ZeroLengthStringToEmpty, so a null one
            // reaches the service as an empty string. NewYourSystemReference and every other field
            // are passed unchanged.
            string customerid = EzidebitNonPCIService.ZeroLengthStringToEmpty(EziDebitCustomerID);
            string systemref = EzidebitNonPCIService.ZeroLengthStringToEmpty(YourSystemReference);
            operationout = this.svc.EditCustomerDetails(DigitalKey, customerid, systemref, NewYourSystemReference, YourGeneralReference, LastName, FirstName, AddressLine1, AddressLine2, AddressSuburb, AddressState, AddressPostCode, EmailAddress, MobilePhoneNumber, SmsPaymentReminder, SmsFailedNotification, SmsExpiredCard, Username);
            EzidebitStringResponse mapOut = new TEzidebitStringResponse();

            mapOut.Error = operationout.Error;
            // String replies need no mapping. On failure Data is not assigned, so it keeps
            // whatever a new TEzidebitStringResponse holds, while ErrorMessage receives the
            // service text.
            if (operationout.Error == 0)
                mapOut.Data = operationout.Data;
            else
                mapOut.ErrorMessage = operationout.ErrorMessage;

            return mapOut;
        }

        /// <summary>
        /// Unlike EditCustomerDetails, this passes EziDebitCustomerID and YourSystemReference
        /// unchanged, so a null identifier reaches the service as null rather than as an empty
        /// string. NewStatus is forwarded as a plain string with no checking here.
        /// </summary>
        public QuadeTia.EzidebitStringResponse ChangeCustomerStatus(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string NewStatus, string Username)
        {
            QuadeTia.EzidebitNonPCI.EziResponseOfstring operationout = this.svc.ChangeCustomerStatus(DigitalKey, EziDebitCustomerID, YourSystemReference, NewStatus, Username);
            EzidebitStringResponse mapOut = new TEzidebitStringResponse();

            mapOut.Error = operationout.Error;
            if (operationout.Error == 0)
                mapOut.Data = operationout.Data;
            else
                mapOut.ErrorMessage = operationout.ErrorMessage;

            return mapOut;

        }
        /// <summary>
        /// Looks up one customer after normalising both identifiers and copies each field of the
        /// reply into a new TEzidebitCustomerDetails. On failure ErrorMessage is copied and Data is
        /// set to null.
        /// </summary>
        public QuadeTia.EzidebitCustomerDetailsResponse GetCustomerDetails(string DigitalKey, string EziDebitCustomerID, string YourSystemReference)
        {
            QuadeTia.EzidebitNonPCI.EziResponseOfCustomerDetailsTHgMB7oL operationout;
            string customerid = EzidebitNonPCIService.ZeroLengthStringToEmpty(EziDebitCustomerID);
            string systemref = EzidebitNonPCIService.ZeroLengthStringToEmpty(YourSystemReference);
            operationout = this.svc.GetCustomerDetails(DigitalKey, customerid, systemref);
            EzidebitCustomerDetailsResponse mapOut = new TEzidebitCustomerDetailsResponse();

            mapOut.Error = operationout.Error;
            if (operationout.Error == 0)
            {
                mapOut.Data = new TEzidebitCustomerDetails();
                mapOut.Data.AddressLine1 = operationout.Data.AddressLine1;
                mapOut.Data.AddressLine2 = operationout.Data.AddressLine2;
                mapOut.Data.AddressPostCode = operationout.Data.AddressPostCode;
                mapOut.Data.AddressState = operationout.Data.AddressState;
                mapOut.Data.AddressSuburb = operationout.Data.AddressSuburb;
                // A nullable date from the service becomes a flag plus a value.
                // ContractStartDateSpecified says whether a date exists, and ContractStartDate is
                // written only when it does. A reply with no start date gives a flag of false and
                // leaves the date at its default, so readers must check the flag first.
                if (!operationout.Data.ContractStartDate.HasValue)
                    mapOut.Data.ContractStartDateSpecified = false;
                else
                {
                    mapOut.Data.ContractStartDateSpecified = true;
                    // HasValue was checked just above, so GetValueOrDefault returns the real date
                    // here, never the default.
                    mapOut.Data.ContractStartDate = operationout.Data.ContractStartDate.GetValueOrDefault();
                }
                mapOut.Data.CustomerFirstName = operationout.Data.CustomerFirstName;
                mapOut.Data.CustomerName = operationout.Data.CustomerName;
                mapOut.Data.Email = operationout.Data.Email;
                mapOut.Data.EzidebitCustomerID = operationout.Data.EzidebitCustomerID;
                mapOut.Data.MobilePhone = operationout.Data.MobilePhone;
                mapOut.Data.PaymentMethod = operationout.Data.PaymentMethod;
                mapOut.Data.PaymentPeriod = operationout.Data.PaymentPeriod;
                mapOut.Data.PaymentPeriodDayOfMonth = operationout.Data.PaymentPeriodDayOfMonth;
                mapOut.Data.PaymentPeriodDayOfWeek = operationout.Data.PaymentPeriodDayOfWeek;
                mapOut.Data.SmsExpiredCard = operationout.Data.SmsExpiredCard;
                mapOut.Data.SmsFailedNotification = operationout.Data.SmsFailedNotification;
                mapOut.Data.SmsPaymentReminder = operationout.Data.SmsPaymentReminder;
                mapOut.Data.StatusCode = operationout.Data.StatusCode;
                mapOut.Data.StatusDescription = operationout.Data.StatusDescription;
                mapOut.Data.TotalPaymentsFailed = operationout.Data.TotalPaymentsFailed;
                mapOut.Data.TotalPaymentsFailedAmount = operationout.Data.TotalPaymentsFailedAmount;
                mapOut.Data.TotalPaymentsSuccessful = operationout.Data.TotalPaymentsSuccessful;
                mapOut.Data.TotalPaymentsSuccessfulAmount = operationout.Data.TotalPaymentsSuccessfulAmount;
                mapOut.Data.YourGeneralReference = operationout.Data.YourGeneralReference;
                mapOut.Data.YourSystemReference = operationout.Data.YourSystemReference;
            }
            else
            {
                mapOut.ErrorMessage = operationout.ErrorMessage;
                mapOut.Data = null;
            }

            return mapOut;

        }
        /// <summary>
        /// Adds a one-off payment for a customer after normalising both identifiers.
        /// PaymentAmountInCents is an int count of cents, so 1050 stands for 10.50. DebitDate is
        /// passed as a string without parsing. The service's reply string becomes Data on success.
        /// </summary>
        public QuadeTia.EzidebitStringResponse AddPayment(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string DebitDate, int PaymentAmountInCents, string PaymentReference, string Username)
        {
            QuadeTia.EzidebitNonPCI.EziResponseOfstring operationout;
            string customerid = EzidebitNonPCIService.ZeroLengthStringToEmpty(EziDebitCustomerID);
            string systemref = EzidebitNonPCIService.ZeroLengthStringToEmpty(YourSystemReference);
            operationout = this.svc.AddPayment(DigitalKey, customerid, systemref, DebitDate, PaymentAmountInCents, PaymentReference, Username);
            EzidebitStringResponse mapOut = new TEzidebitStringResponse();

            mapOut.Error = operationout.Error;
            if (operationout.Error == 0)
                mapOut.Data = operationout.Data;
            else
                mapOut.ErrorMessage = operationout.ErrorMessage;

            return mapOut;

        }

        /// <summary>
        /// Uses the same identifier handling and response mapping as AddPayment but calls the
        /// service's AddPaymentUnique operation. Any difference between the two results therefore
        /// comes from the service.
        /// </summary>
        public QuadeTia.EzidebitStringResponse AddPaymentUnique(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string DebitDate, int PaymentAmountInCents, string PaymentReference, string Username)
        {
            QuadeTia.EzidebitNonPCI.EziResponseOfstring operationout;
            string customerid = EzidebitNonPCIService.ZeroLengthStringToEmpty(EziDebitCustomerID);
            string systemref = EzidebitNonPCIService.ZeroLengthStringToEmpty(YourSystemReference);
            operationout = this.svc.AddPaymentUnique(DigitalKey, customerid, systemref, DebitDate, PaymentAmountInCents, PaymentReference, Username);
            EzidebitStringResponse mapOut = new TEzidebitStringResponse();

            mapOut.Error = operationout.Error;
            if (operationout.Error == 0)
                mapOut.Data = operationout.Data;
            else
                mapOut.ErrorMessage = operationout.ErrorMessage;

            return mapOut;
        }

        /// <summary>
        /// Deletes a payment after normalising both identifiers. Its argument order differs from
        /// AddPayment, with PaymentReference placed before DebitDate, so positional callers
        /// switching between the two must reorder their arguments.
        /// </summary>
        public QuadeTia.EzidebitStringResponse DeletePayment(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string PaymentReference, string DebitDate, int PaymentAmountInCents, string Username)
        {
            QuadeTia.EzidebitNonPCI.EziResponseOfstring operationout;
            string customerid = EzidebitNonPCIService.ZeroLengthStringToEmpty(EziDebitCustomerID);
            string systemref = EzidebitNonPCIService.ZeroLengthStringToEmpty(YourSystemReference);
            operationout = this.svc.DeletePayment(DigitalKey, customerid, systemref, PaymentReference, DebitDate, PaymentAmountInCents, Username);
            EzidebitStringResponse mapOut = new TEzidebitStringResponse();

            mapOut.Error = operationout.Error;
            if (operationout.Error == 0)
                mapOut.Data = operationout.Data;
            else
                mapOut.ErrorMessage = operationout.ErrorMessage;

            return mapOut;

        }

        /// <summary>
        /// Returns the scheduled payments for the DateFrom to DateTo range as
        /// TEzidebitScheduledPayment rows. Both customer identifiers are normalised first, and the
        /// dates are passed as strings without parsing.
        /// </summary>
        public QuadeTia.EzidebitScheduledPaymentsResponse GetScheduledPayments(string DigitalKey, string DateFrom, string DateTo, string EziDebitCustomerID, string YourSystemReference)
        {
            QuadeTia.EzidebitNonPCI.EziResponseOfArrayOfScheduledPaymentTHgMB7oL operationout;
            string customerid = EzidebitNonPCIService.ZeroLengthStringToEmpty(EziDebitCustomerID);
            string systemref = EzidebitNonPCIService.ZeroLengthStringToEmpty(YourSystemReference);
            EzidebitScheduledPayment[] rowsout = null;
            int indx, indz;
            operationout = this.svc.GetScheduledPayments(DigitalKey, DateFrom, DateTo, customerid, systemref);
            EzidebitScheduledPaymentsResponse mapOut = new TEzidebitScheduledPaymentsResponse();

            mapOut.Error = operationout.Error;
            if (operationout.Error == 0)
            {
                // Array.Resize on a null reference allocates a new array of length indz. For
                // example, a reply with 3 rows gives a 3-slot array that the loop fills, and a
                // reply with 0 rows gives an empty array, so Data is empty rather than null on
                // success. indz comes from operationout.Data, so that must be non-null when Error
                // is 0.
                indz = operationout.Data.Length;
                Array.Resize<EzidebitScheduledPayment>(ref rowsout, indz);
                for (indx = 0; indx < indz; indx++)
                {
                    // Array.Resize leaves every slot null, so each row gets its own new object
                    // before any property is assigned.
                    rowsout[indx] = new TEzidebitScheduledPayment();
                    rowsout[indx].EzidebitCustomerID = operationout.Data[indx].EzidebitCustomerID;
                    rowsout[indx].ManuallyAddedPayment = operationout.Data[indx].ManuallyAddedPayment;
                    rowsout[indx].PaymentAmount = operationout.Data[indx].PaymentAmount;
                    rowsout[indx].PaymentDate = operationout.Data[indx].PaymentDate;
                    rowsout[indx].PaymentReference = operationout.Data[indx].PaymentReference;
                    rowsout[indx].YourGeneralReference = operationout.Data[indx].YourGeneralReference;
                    rowsout[indx].YourSystemReference = operationout.Data[indx].YourSystemReference;
                }
                mapOut.Data = rowsout;
            }
            else
            {
                // Data is null only on failure, which lets callers tell a failed call from a
                // successful one that returned no rows.
                mapOut.ErrorMessage = operationout.ErrorMessage;
                mapOut.Data = null;
            }

            return mapOut;
        }

        /// <summary>
        /// Returns the service's status string for one payment reference. No customer identifier is
        /// involved, so nothing is normalised.
        /// </summary>
        public QuadeTia.EzidebitStringResponse GetPaymentStatus(string DigitalKey, string PaymentReference)
        {
            QuadeTia.EzidebitNonPCI.EziResponseOfstring operationout = this.svc.GetPaymentStatus(DigitalKey, PaymentReference);
            EzidebitStringResponse mapOut = new TEzidebitStringResponse();

            mapOut.Error = operationout.Error;
            if (operationout.Error == 0)
                mapOut.Data = operationout.Data;
            else
                mapOut.ErrorMessage = operationout.ErrorMessage;

            return mapOut;
        }

        /// <summary>
        /// Fetches one payment's details. mapOut is created before the service call, but nothing is
        /// written to it until the reply arrives, so this order does not affect the result.
        /// </summary>
        public QuadeTia.EzidebitPaymentDetailResponse GetPaymentDetail(string DigitalKey, string PaymentReference)
        {
            QuadeTia.EzidebitNonPCI.EziResponseOfPaymentDetailTHgMB7oL operationout;
            EzidebitPaymentDetailResponse mapOut = new TEzidebitPaymentDetailResponse();

            operationout = this.svc.GetPaymentDetail(DigitalKey, PaymentReference);
            mapOut.Error = operationout.Error;
            if (operationout.Error == 0)
            {
                mapOut.Data = new TEzidebitPaymentDetail();
                mapOut.Data.BankFailedReason = operationout.Data.BankFailedReason;
                mapOut.Data.BankReturnCode = operationout.Data.BankReturnCode;
                mapOut.Data.DebitDate = operationout.Data.DebitDate;
                mapOut.Data.InvoiceID = operationout.Data.InvoiceID;
                mapOut.Data.PaymentAmount = operationout.Data.PaymentAmount;
                mapOut.Data.PaymentID = operationout.Data.PaymentID;
                mapOut.Data.PaymentMethod = operationout.Data.PaymentMethod;
                mapOut.Data.PaymentReference = operationout.Data.PaymentReference;
                mapOut.Data.PaymentStatus = operationout.Data.PaymentStatus;
                mapOut.Data.ScheduledAmount = operationout.Data.ScheduledAmount;
                // SettlementDate uses the same flag-plus-value form as ContractStartDate in
                // GetCustomerDetails. With no settlement date, SettlementDateSpecified is false
                // and SettlementDate is not assigned.
                if (!operationout.Data.SettlementDate.HasValue)
                    mapOut.Data.SettlementDateSpecified = false;
                else
                {
                    mapOut.Data.SettlementDateSpecified = true;
                    mapOut.Data.SettlementDate = operationout.Data.SettlementDate.GetValueOrDefault();
                }
                mapOut.Data.TransactionFeeClient = operationout.Data.TransactionFeeClient;
                mapOut.Data.TransactionFeeCustomer = operationout.Data.TransactionFeeCustomer;
                mapOut.Data.YourGeneralReference = operationout.Data.YourGeneralReference;
                mapOut.Data.YourSystemReference = operationout.Data.YourSystemReference;
            }
            else
            {
                mapOut.ErrorMessage = operationout.ErrorMessage;
                mapOut.Data = null;
            }

            return mapOut;
        }

        /// <summary>
        /// Returns one payment's details together with the customer's next scheduled payment, in
        /// two nested objects. Both nested objects are created before any field is copied, because
        /// the assignments below write through mapOut.Data.NextPaymentInfo and
        /// mapOut.Data.PaymentDetail, which would otherwise be null.
        /// </summary>
        public QuadeTia.EzidebitPaymentDetailPlusNextPaymentInfoResponse GetPaymentDetailPlusNextPaymentInfo(string DigitalKey, string PaymentReference)
        {
            QuadeTia.EzidebitNonPCI.EziResponseOfPaymentDetailPlusNextPaymentInfoTHgMB7oL operationout = this.svc.GetPaymentDetailPlusNextPaymentInfo(DigitalKey, PaymentReference);
            EzidebitPaymentDetailPlusNextPaymentInfoResponse mapOut = new TEzidebitPaymentDetailPlusNextPaymentInfoResponse();

            mapOut.Error = operationout.Error;
            if (operationout.Error == 0)
            {
                mapOut.Data = new TEzidebitPaymentDetailPlusNextPaymentInfo();
                mapOut.Data.NextPaymentInfo = new TEzidebitNextPaymentInfo();
                mapOut.Data.PaymentDetail = new TEzidebitPaymentDetail();
                // Relies on the service returning both NextPaymentInfo and PaymentDetail whenever
                // Error is 0; each is dereferenced without a check.
                mapOut.Data.NextPaymentInfo.CustomerStatusCode = operationout.Data.NextPaymentInfo.CustomerStatusCode;
                mapOut.Data.NextPaymentInfo.CustomerStatusDescription = operationout.Data.NextPaymentInfo.CustomerStatusDescription;
                mapOut.Data.NextPaymentInfo.NextPaymentAmount = operationout.Data.NextPaymentInfo.NextPaymentAmount;
                // A missing next payment date sets NextPaymentDateSpecified to false and leaves
                // NextPaymentDate at its default.
                if (!operationout.Data.NextPaymentInfo.NextPaymentDate.HasValue)
                    mapOut.Data.NextPaymentInfo.NextPaymentDateSpecified = false;
                else
                {
                    mapOut.Data.NextPaymentInfo.NextPaymentDateSpecified = true;
                    mapOut.Data.NextPaymentInfo.NextPaymentDate = operationout.Data.NextPaymentInfo.NextPaymentDate.GetValueOrDefault();
                }
                // This block repeats the PaymentDetail field mapping from GetPaymentDetail field
                // for field, so a field added to one copy must also be added to the other to keep
                // the two results alike.
                mapOut.Data.PaymentDetail.BankFailedReason = operationout.Data.PaymentDetail.BankFailedReason;
                mapOut.Data.PaymentDetail.BankReturnCode = operationout.Data.PaymentDetail.BankReturnCode;
                mapOut.Data.PaymentDetail.DebitDate = operationout.Data.PaymentDetail.DebitDate;
                mapOut.Data.PaymentDetail.InvoiceID = operationout.Data.PaymentDetail.InvoiceID;
                mapOut.Data.PaymentDetail.PaymentAmount = operationout.Data.PaymentDetail.PaymentAmount;
                mapOut.Data.PaymentDetail.PaymentID = operationout.Data.PaymentDetail.PaymentID;
                mapOut.Data.PaymentDetail.PaymentMethod = operationout.Data.PaymentDetail.PaymentMethod;
                mapOut.Data.PaymentDetail.PaymentReference = operationout.Data.PaymentDetail.PaymentReference;
                mapOut.Data.PaymentDetail.PaymentStatus = operationout.Data.PaymentDetail.PaymentStatus;
                mapOut.Data.PaymentDetail.ScheduledAmount = operationout.Data.PaymentDetail.ScheduledAmount;
                if (!operationout.Data.PaymentDetail.SettlementDate.HasValue)
                    mapOut.Data.PaymentDetail.SettlementDateSpecified = false;
                else
                {
                    mapOut.Data.PaymentDetail.SettlementDateSpecified = true;
                    mapOut.Data.PaymentDetail.SettlementDate = operationout.Data.PaymentDetail.SettlementDate.GetValueOrDefault();
                }
                mapOut.Data.PaymentDetail.TransactionFeeClient = operationout.Data.PaymentDetail.TransactionFeeClient;
                mapOut.Data.PaymentDetail.TransactionFeeCustomer = operationout.Data.PaymentDetail.TransactionFeeCustomer;
                mapOut.Data.PaymentDetail.YourGeneralReference = operationout.Data.PaymentDetail.YourGeneralReference;
                mapOut.Data.PaymentDetail.YourSystemReference = operationout.Data.PaymentDetail.YourSystemReference;
            }
            else
            {
                mapOut.ErrorMessage = operationout.ErrorMessage;
                mapOut.Data = null;
            }

            return mapOut;
        }

        /// <summary>
        /// Lists payments that match the given filter strings, mapping each reply row to a
        /// TEzidebitPayment. EziDebitCustomerID and YourSystemReference are passed without
        /// ZeroLengthStringToEmpty, so null stays null on the way to the service.
        /// </summary>
        public QuadeTia.EzidebitPaymentArrayResponse GetPayments(string DigitalKey, string PaymentType, string PaymentMethod, string PaymentSource, string PaymentReference, string DateFrom, string DateTo, string DateField, string EziDebitCustomerID, string YourSystemReference)
        {
            QuadeTia.EzidebitNonPCI.EziResponseOfArrayOfPaymentTHgMB7oL operationout;
            EzidebitPaymentArrayResponse mapOut = new TEzidebitPaymentArrayResponse();
            EzidebitPayment[] rowsout = null;
            int indx, indz;

            operationout = this.svc.GetPayments(DigitalKey, PaymentType, PaymentMethod, PaymentSource, PaymentReference, DateFrom, DateTo, DateField, EziDebitCustomerID, YourSystemReference);
            mapOut.Error = operationout.Error;
            if (operationout.Error == 0)
            {
                // Uses the same resize-then-fill pattern as GetScheduledPayments, so zero matching
                // payments give an empty array rather than null.
                indz = operationout.Data.Length;
                Array.Resize<EzidebitPayment>(ref rowsout, indz);
                for (indx = 0; indx < indz; indx++)
                {
                    rowsout[indx] = new TEzidebitPayment();
                    rowsout[indx].BankFailedReason = operationout.Data[indx].BankFailedReason;
                    rowsout[indx].BankReceiptID = operationout.Data[indx].BankReceiptID;
                    rowsout[indx].BankReturnCode = operationout.Data[indx].BankReturnCode;
                    rowsout[indx].CustomerName = operationout.Data[indx].CustomerName;
                    // Unlike the other nullable dates, this one has no else branch. With no
                    // DebitDate, neither DebitDateSpecified nor DebitDate is assigned, and both
                    // keep whatever a new TEzidebitPayment holds.
                    if (operationout.Data[indx].DebitDate.HasValue)
                    {
                        rowsout[indx].DebitDateSpecified = true;
                        rowsout[indx].DebitDate = operationout.Data[indx].DebitDate.GetValueOrDefault();
                    }
                    rowsout[indx].EzidebitCustomerID = operationout.Data[indx].EzidebitCustomerID;
                    rowsout[indx].InvoiceID = operationout.Data[indx].InvoiceID;
                    rowsout[indx].PaymentAmount = operationout.Data[indx].PaymentAmount;
                    rowsout[indx].PaymentID = operationout.Data[indx].PaymentID;
                    rowsout[indx].PaymentMethod = operationout.Data[indx].PaymentMethod;
                    rowsout[indx].PaymentReference = operationout.Data[indx].PaymentReference;
                    rowsout[indx].PaymentSource = operationout.Data[indx].PaymentSource;
                    rowsout[indx].PaymentStatus = operationout.Data[indx].PaymentStatus;
                    rowsout[indx].ScheduledAmount = operationout.Data[indx].ScheduledAmount;
                    // SettlementDate and TransactionTime use the explicit flag form. For example,
                    // a row with a null TransactionTime gets TransactionTimeSpecified false, and a
                    // row with a time gets the flag true and that time copied.
                    if (!operationout.Data[indx].SettlementDate.HasValue)
                        rowsout[indx].SettlementDateSpecified = false;
                    else
                    {
                        rowsout[indx].SettlementDateSpecified = true;
                        rowsout[indx].SettlementDate = operationout.Data[indx].SettlementDate.GetValueOrDefault();
                    }
                    rowsout[indx].TransactionFeeClient = operationout.Data[indx].TransactionFeeClient;
                    rowsout[indx].TransactionFeeCustomer = operationout.Data[indx].TransactionFeeCustomer;
                    if (!operationout.Data[indx].TransactionTime.HasValue)
                        rowsout[indx].TransactionTimeSpecified = false;
                    else
                    {
                        rowsout[indx].TransactionTimeSpecified = true;
                        rowsout[indx].TransactionTime = operationout.Data[indx].TransactionTime.GetValueOrDefault();
                    }
                    rowsout[indx].YourGeneralReference = operationout.Data[indx].YourGeneralReference;
                    rowsout[indx].YourSystemReference = operationout.Data[indx].YourSystemReference;
                }
                mapOut.Data = rowsout;
            }
            else
            {
                mapOut.Data = null;
                mapOut.ErrorMessage = operationout.ErrorMessage;
            }

            return mapOut;

        }

        /// <summary>
        /// Changes the amount of scheduled payments after normalising both identifiers.
        /// ChangeFromPaymentNumber, ChangeFromDate, NewPaymentAmountInCents and the string flags
        /// ApplyToAllFuturePayments and KeepManualPayments are passed unchanged, so any check of
        /// their values is left to the service.
        /// </summary>
        public QuadeTia.EzidebitStringResponse ChangeScheduledAmount(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, int ChangeFromPaymentNumber, string ChangeFromDate, int NewPaymentAmountInCents, string ApplyToAllFuturePayments, string KeepManualPayments, string Username)
        {
            QuadeTia.EzidebitNonPCI.EziResponseOfstring operationout;
            string customerid = EzidebitNonPCIService.ZeroLengthStringToEmpty(EziDebitCustomerID);
            string systemref = EzidebitNonPCIService.ZeroLengthStringToEmpty(YourSystemReference);
            operationout = this.svc.ChangeScheduledAmount(DigitalKey, customerid, systemref, ChangeFromPaymentNumber, ChangeFromDate, NewPaymentAmountInCents, ApplyToAllFuturePayments, KeepManualPayments, Username);
            EzidebitStringResponse mapOut = new TEzidebitStringResponse();

            mapOut.Error = operationout.Error;
            if (operationout.Error == 0)
                mapOut.Data = operationout.Data;
            else
                mapOut.ErrorMessage = operationout.ErrorMessage;

            return mapOut;
        }

        /// <summary>
        /// Creates a payment schedule. Only the two customer identifiers are normalised. The rest,
        /// including the int values DayOfMonth, PaymentAmountInCents, LimitToNumberOfPayments and
        /// LimitToTotalAmountInCents and the week-of-month strings, go to the service exactly as
        /// given.
        /// </summary>
        public QuadeTia.EzidebitStringResponse CreateSchedule(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string ScheduleStartDate, string SchedulePeriodType, string DayOfWeek, int DayOfMonth, string FirstWeekOfMonth, string SecondWeekOfMonth, string ThirdWeekOfMonth, string FourthWeekOfMonth, int PaymentAmountInCents, int LimitToNumberOfPayments, int LimitToTotalAmountInCents, string KeepManualPayments, string Username)
        {
            QuadeTia.EzidebitNonPCI.EziResponseOfstring operationout;
            string customerid = EzidebitNonPCIService.ZeroLengthStringToEmpty(EziDebitCustomerID);
            string systemref = EzidebitNonPCIService.ZeroLengthStringToEmpty(YourSystemReference);
            operationout = this.svc.CreateSchedule(DigitalKey, customerid, systemref, ScheduleStartDate, SchedulePeriodType, DayOfWeek, DayOfMonth, FirstWeekOfMonth, SecondWeekOfMonth, ThirdWeekOfMonth, FourthWeekOfMonth, PaymentAmountInCents, LimitToNumberOfPayments, LimitToTotalAmountInCents, KeepManualPayments, Username);
            EzidebitStringResponse mapOut = new TEzidebitStringResponse();

            mapOut.Error = operationout.Error;
            if (operationout.Error == 0)
                mapOut.Data = operationout.Data;
            else
                mapOut.ErrorMessage = operationout.ErrorMessage;

            return mapOut;
        }

        /// <summary>
        /// Clears a customer's schedule after normalising both identifiers. KeepManualPayments is
        /// forwarded as a string, without any conversion to a boolean.
        /// </summary>
        public QuadeTia.EzidebitStringResponse ClearSchedule(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string KeepManualPayments, string Username)
        {
            QuadeTia.EzidebitNonPCI.EziResponseOfstring operationout;
            string customerid = EzidebitNonPCIService.ZeroLengthStringToEmpty(EziDebitCustomerID);
            string systemref = EzidebitNonPCIService.ZeroLengthStringToEmpty(YourSystemReference);
            operationout = this.svc.ClearSchedule(DigitalKey, customerid, systemref, KeepManualPayments, Username);
            EzidebitStringResponse mapOut = new TEzidebitStringResponse();

            mapOut.Error = operationout.Error;
            if (operationout.Error == 0)
                mapOut.Data = operationout.Data;
            else
                mapOut.ErrorMessage = operationout.ErrorMessage;

            return mapOut;

        }

        /// <summary>
        /// Changes a scheduled date after normalising both identifiers. ChangeFromDate,
        /// PaymentReference and ChangeToDate are passed as strings without parsing or checking.
        /// </summary>
        public QuadeTia.EzidebitStringResponse ChangeScheduledDate(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string ChangeFromDate, string PaymentReference, string ChangeToDate, string KeepManualPayments, string Username)
        {
            QuadeTia.EzidebitNonPCI.EziResponseOfstring operationout;
            string customerid = EzidebitNonPCIService.ZeroLengthStringToEmpty(EziDebitCustomerID);
            string systemref = EzidebitNonPCIService.ZeroLengthStringToEmpty(YourSystemReference);
            operationout = this.svc.ChangeScheduledDate(DigitalKey, customerid, systemref, ChangeFromDate, PaymentReference, ChangeToDate, KeepManualPayments, Username);
            EzidebitStringResponse mapOut = new TEzidebitStringResponse();

            mapOut.Error = operationout.Error;
            if (operationout.Error == 0)
                mapOut.Data = operationout.Data;
            else
                mapOut.ErrorMessage = operationout.ErrorMessage;

            return mapOut;
        }

        /// <summary>
        /// Calls the service's TestFunction with one string and no DigitalKey. It is one of only
        /// two operations here, with PaymentExchangeVersion, that take no key.
        /// </summary>
        public QuadeTia.EzidebitStringResponse TestFunction(string ParameterToTest)
        {
            QuadeTia.EzidebitNonPCI.EziResponseOfstring operationout;
            operationout = this.svc.TestFunction(ParameterToTest);
            EzidebitStringResponse mapOut = new TEzidebitStringResponse();

            mapOut.Error = operationout.Error;
            // Tests mapOut.Error rather than operationout.Error, but the value was copied on the
            // line above, so the branch taken is the same.
            if (mapOut.Error == 0)
                mapOut.Data = operationout.Data;
            else
                mapOut.ErrorMessage = operationout.ErrorMessage;

            return mapOut;
        }

        /// <summary>
        /// Sends the BSB string to the service unchanged; no formatting or length check is done
        /// here, and the verdict comes back as the Data string.
        /// </summary>
        public QuadeTia.EzidebitStringResponse IsBsbValid(string DigitalKey, string BankAccountBSB)
        {
            QuadeTia.EzidebitNonPCI.EziResponseOfstring operationout = this.svc.IsBsbValid(DigitalKey, BankAccountBSB);
            EzidebitStringResponse mapOut = new TEzidebitStringResponse();

            mapOut.Error = operationout.Error;
            if (operationout.Error == 0)
                mapOut.Data = operationout.Data;
            else
                mapOut.ErrorMessage = operationout.ErrorMessage;

            return mapOut;
        }

        /// <summary>
        /// Returns the service's lock state for this key as a string in Data; the string is not
        /// converted to a boolean.
        /// </summary>
        public QuadeTia.EzidebitStringResponse IsSystemLocked(string DigitalKey)
        {
            QuadeTia.EzidebitNonPCI.EziResponseOfstring operationout = this.svc.IsSystemLocked(DigitalKey);
            EzidebitStringResponse mapOut = new TEzidebitStringResponse();

            mapOut.Error = operationout.Error;
            if (operationout.Error == 0)
                mapOut.Data = operationout.Data;
            else
                mapOut.ErrorMessage = operationout.ErrorMessage;

            return mapOut;
        }

        /// <summary>
        /// Needs only an opened client, because the operation takes no arguments. The version
        /// string from the service is returned unchanged in Data.
        /// </summary>
        public QuadeTia.EzidebitStringResponse PaymentExchangeVersion()
        {
            QuadeTia.EzidebitNonPCI.EziResponseOfstring operationout = this.svc.PaymentExchangeVersion();
            EzidebitStringResponse mapOut = new TEzidebitStringResponse();

            mapOut.Error = operationout.Error;
            if (operationout.Error == 0)
                mapOut.Data = operationout.Data;
            else
                mapOut.ErrorMessage = operationout.ErrorMessage;

            return mapOut;
        }

        /// <summary>
        /// Requests a refund of RefundAmountInCents against a payment. PaymentID and BankReceiptID
        /// are sent as strings, while the reply carries BankReceiptID and RefundPaymentID as
        /// nullable values that are mapped below.
        /// </summary>
        public QuadeTia.EzidebitRefundPaymentResponse ProcessRefund(string DigitalKey, string PaymentID, string BankReceiptID, int RefundAmountInCents)
        {
            QuadeTia.EzidebitNonPCI.EziResponseOfRefundPaymentTHgMB7oL operationout = this.svc.ProcessRefund(DigitalKey, PaymentID, BankReceiptID, RefundAmountInCents);
            EzidebitRefundPaymentResponse mapOut = new TEzidebitRefundPaymentResponse();

            mapOut.Error = operationout.Error;
            if (mapOut.Error == 0)
            {
                mapOut.Data = new TEzidebitRefundPayment();
                // A missing BankReceiptID or RefundPaymentID is stored as 0 and not flagged. So a
                // 0 in Data may mean the service sent no value or actually sent 0, and the two
                // cases cannot be told apart.
                if (!operationout.Data.BankReceiptID.HasValue)
                    mapOut.Data.BankReceiptID = 0;
                else
                    mapOut.Data.BankReceiptID = operationout.Data.BankReceiptID.GetValueOrDefault();
                if (!operationout.Data.RefundPaymentID.HasValue)
                    mapOut.Data.RefundPaymentID = 0;
                else
                    mapOut.Data.RefundPaymentID = operationout.Data.RefundPaymentID.GetValueOrDefault();
                // RefundResult, RefundResultCode and RefundResultText are copied unchanged, apart
                // from the call-level Error and ErrorMessage.
                mapOut.Data.RefundResult = operationout.Data.RefundResult;
                mapOut.Data.RefundResultCode = operationout.Data.RefundResultCode;
                mapOut.Data.RefundResultText = operationout.Data.RefundResultText;
            }
            else
            {
                mapOut.Data = null;
                mapOut.ErrorMessage = operationout.ErrorMessage;
            }

            return mapOut;

        }

        /// <summary>
        /// Gets the BPay biller code and CRN for YourPayerNumber. On success Data holds both
        /// values; on failure Data is null and ErrorMessage is set.
        /// </summary>
        public QuadeTia.EzidebitBPayDataResponse GetBPayCRN(string DigitalKey, string YourPayerNumber, string Username)
        {
            QuadeTia.EzidebitNonPCI.EziResponseOfDataTHgMB7oL operationout = this.svc.GetBPayCRN(DigitalKey, YourPayerNumber, Username);
            EzidebitBPayDataResponse mapOut = new TEzidebitBPayDataResponse();

            mapOut.Error = operationout.Error;
            if (mapOut.Error == 0)
            {
                mapOut.Data = new TEzidebitBPayData();
                mapOut.Data.BPayBillerCode = operationout.Data.BPayBillerCode;
                mapOut.Data.BPayCRN = operationout.Data.BPayCRN;
            }
            else
            {
                mapOut.Data = null;
                mapOut.ErrorMessage = operationout.ErrorMessage;
            }

            return mapOut;

        }

        /// <summary>
        /// Returns the fee rows for a customer and payment source. The identifiers are passed
        /// without normalisation, so null stays null. Rows are built with the resize-then-fill
        /// pattern, so a customer with no fees gives an empty array.
        /// </summary>
        public QuadeTia.EzidebitCustomerFeesResponse GetCustomerFees(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string PaymentSource, string Username)
        {
            QuadeTia.EzidebitNonPCI.EziResponseOfArrayOfCustomerFeeTHgMB7oL operationout;
            EzidebitCustomerFeesResponse mapOut = new TEzidebitCustomerFeesResponse();
            EzidebitCustomerFee[] rowsout = null;
            int indx, indz;

            operationout = this.svc.GetCustomerFees(DigitalKey, EziDebitCustomerID, YourSystemReference, PaymentSource, Username);
            mapOut.Error = operationout.Error;
            if (operationout.Error == 0)
            {
                indz = operationout.Data.Length;
                Array.Resize<EzidebitCustomerFee>(ref rowsout, indz);
                for (indx = 0; indx < indz; indx++)
                {
                    rowsout[indx] = new TEzidebitCustomerFee();
                    rowsout[indx].EzidebitCustomerID = operationout.Data[indx].EzidebitCustomerID;
                    rowsout[indx].FeeAmount = operationout.Data[indx].FeeAmount;
                    rowsout[indx].FeeMaximumAmount = operationout.Data[indx].FeeMaximumAmount;
                    rowsout[indx].FeeMinimumAmount = operationout.Data[indx].FeeMinimumAmount;
                    rowsout[indx].FeeName = operationout.Data[indx].FeeName;
                    rowsout[indx].FeePercent = operationout.Data[indx].FeePercent;
                    rowsout[indx].ProductName = operationout.Data[indx].ProductName;
                    rowsout[indx].ProductVariant = operationout.Data[indx].ProductVariant;
                    rowsout[indx].YourSystemReference = operationout.Data[indx].YourSystemReference;
                }
                mapOut.Data = rowsout;
            }
            else
            {
                mapOut.ErrorMessage = operationout.ErrorMessage;
                mapOut.Data = null;
            }
            
            return mapOut;
        }


        /// <summary>
        /// Returns one page of customers as TEzidebitCustomer rows. PageNumber, OrderBy and
        /// SortOrder are forwarded unchanged, and the identifiers are not normalised. Each row
        /// keeps the PgnRowNo sent by the service.
        /// </summary>
        public QuadeTia.EzidebitCustomersResponse GetCustomerList(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string CustomerStatus, string OrderBy, string SortOrder, int PageNumber)
        {
            QuadeTia.EzidebitNonPCI.EziResponseOfArrayOfCustomerTHgMB7oL operationout;
            EzidebitCustomersResponse mapOut = new TEzidebitCustomersResponse();
            EzidebitCustomer[] rowsout = null;
            int indx, indz;

            operationout = this.svc.GetCustomerList(DigitalKey, EziDebitCustomerID, YourSystemReference, CustomerStatus, OrderBy, SortOrder, PageNumber);
            mapOut.Error = operationout.Error;
            if (mapOut.Error == 0)
            {
                // Uses the same resize-then-fill pattern as the other list calls, so a page with
                // no customers gives an empty array rather than null.
                indz = operationout.Data.Length;
                Array.Resize<EzidebitCustomer>(ref rowsout, indz);
                for (indx = 0; indx < indz; indx++)
                {
                    rowsout[indx] = new TEzidebitCustomer();
                    rowsout[indx].AddressLine1 = operationout.Data[indx].AddressLine1;
                    rowsout[indx].AddressLine2 = operationout.Data[indx].AddressLine2;
                    rowsout[indx].AddressPostCode = operationout.Data[indx].AddressPostCode;
                    rowsout[indx].AddressState = operationout.Data[indx].AddressState;
                    rowsout[indx].AddressSuburb = operationout.Data[indx].AddressSuburb;
                    // Uses the same contract-start-date flag as GetCustomerDetails: no date gives
                    // a flag of false and leaves the date unset.
                    if (!operationout.Data[indx].ContractStartDate.HasValue)
                        rowsout[indx].ContractStartDateSpecified = false;
                    else
                    {
                        rowsout[indx].ContractStartDateSpecified = true;
                        rowsout[indx].ContractStartDate = operationout.Data[indx].ContractStartDate.GetValueOrDefault();
                    }
                    // List rows carry Country and MobileCountryCode, which GetCustomerDetails does
                    // not copy, so code that reads customers from both calls must not expect these
                    // two fields on details results.
                    rowsout[indx].Country = operationout.Data[indx].Country;
                    rowsout[indx].CustomerFirstName = operationout.Data[indx].CustomerFirstName;
                    rowsout[indx].CustomerName = operationout.Data[indx].CustomerName;
                    rowsout[indx].Email = operationout.Data[indx].Email;
                    rowsout[indx].EzidebitCustomerID = operationout.Data[indx].EzidebitCustomerID;
                    rowsout[indx].MobileCountryCode = operationout.Data[indx].MobileCountryCode;
                    rowsout[indx].MobilePhone = operationout.Data[indx].MobilePhone;
                    rowsout[indx].PaymentMethod = operationout.Data[indx].PaymentMethod;
                    rowsout[indx].PaymentPeriod = operationout.Data[indx].PaymentPeriod;
                    rowsout[indx].PaymentPeriodDayOfMonth = operationout.Data[indx].PaymentPeriodDayOfMonth;
                    rowsout[indx].PaymentPeriodDayOfWeek = operationout.Data[indx].PaymentPeriodDayOfWeek;
                    rowsout[indx].PgnRowNo = operationout.Data[indx].PgnRowNo;
                    rowsout[indx].SmsExpiredCard = operationout.Data[indx].SmsExpiredCard;
                    rowsout[indx].SmsFailedNotification = operationout.Data[indx].SmsFailedNotification;
                    rowsout[indx].SmsPaymentReminder = operationout.Data[indx].SmsPaymentReminder;
                    rowsout[indx].StatusCode = operationout.Data[indx].StatusCode;
                    rowsout[indx].StatusDescription = operationout.Data[indx].StatusDescription;
                    rowsout[indx].TotalPaymentsFailed = operationout.Data[indx].TotalPaymentsFailed;
                    rowsout[indx].TotalPaymentsFailedAmount = operationout.Data[indx].TotalPaymentsFailedAmount;
                    rowsout[indx].TotalPaymentsSuccessful = operationout.Data[indx].TotalPaymentsSuccessful;
                    rowsout[indx].TotalPaymentsSuccessfulAmount = operationout.Data[indx].TotalPaymentsSuccessfulAmount;
                    rowsout[indx].YourGeneralReference = operationout.Data[indx].YourGeneralReference;
                    rowsout[indx].YourSystemReference = operationout.Data[indx].YourSystemReference;
                }
                mapOut.Data = rowsout;
            }
            else
            {
                mapOut.ErrorMessage = operationout.ErrorMessage;
                mapOut.Data = null;
            }

            return mapOut;

        }
        #endregion
    }
}
