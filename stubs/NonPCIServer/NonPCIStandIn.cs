// Stand-in for the payment service's NonPCI SOAP endpoint, so that the library can run on this
// machine. It keeps customers and payments in memory and computes each answer from what was sent
// before. A payment counts as processed once its debit date is today or earlier.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Text.RegularExpressions;
using QuadeTia.EzidebitNonPCI;

namespace NonPCIServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class NonPCIStandIn : INonPCIService
    {
        public const string DefaultUrl = "http://localhost:8733/nonpci";
        public const string DefaultKey = "LOCAL-TEST-KEY";
        private const string BillerCode = "200001";
        private const string DirectDebit = "DR";

        private static readonly Dictionary<string, string> StatusNames =
            new Dictionary<string, string> { { "A", "Active" }, { "H", "Hold" }, { "C", "Cancelled" } };
        private static readonly Dictionary<string, string> PaymentTypes =
            new Dictionary<string, string> { { "PENDING", "W" }, { "SUCCESSFUL", "S" }, { "FAILED", "F" } };
        private static readonly Dictionary<string, int> WeekSteps = new Dictionary<string, int> { { "W", 1 }, { "F", 2 }, { "4", 4 } };
        private static readonly Dictionary<string, int> MonthSteps = new Dictionary<string, int> { { "M", 1 }, { "Q", 3 }, { "H", 6 }, { "Y", 12 } };
        // In the order of System.DayOfWeek.
        private static readonly string[] Days = { "SUN", "MON", "TUE", "WED", "THU", "FRI", "SAT" };

        // The fee table: ProductName is the payment source that GetCustomerFees asks for, and the
        // BANK row prices the direct debits this stand-in processes.
        private static readonly CustomerFee[] Fees =
        {
            new CustomerFee { ProductName = "BANK", ProductVariant = "DIRECT DEBIT", FeeName = "Transaction fee", FeeAmount = 0.50, FeePercent = 0.5, FeeMinimumAmount = 0.50, FeeMaximumAmount = 2.50 },
            new CustomerFee { ProductName = "CARD", ProductVariant = "VISA", FeeName = "Transaction fee", FeeAmount = 0.30, FeePercent = 1.5, FeeMinimumAmount = 0.30, FeeMaximumAmount = 20.00 },
            new CustomerFee { ProductName = "BPAY", ProductVariant = "BPAY", FeeName = "Transaction fee", FeeAmount = 0.90, FeePercent = 0, FeeMinimumAmount = 0.90, FeeMaximumAmount = 0.90 },
        };

        private readonly string key;
        private readonly int pageSize;
        private readonly List<Account> accounts = new List<Account>();
        private readonly List<Debit> debits = new List<Debit>();
        private int lastPaymentId, lastReceipt = 100000, lastRefundId;

        public bool SystemLocked;

        public NonPCIStandIn(string key, int pageSize)
        {
            this.key = key;
            this.pageSize = pageSize;
        }

        public static ServiceHost Host(NonPCIStandIn standIn, string url)
        {
            var host = new ServiceHost(standIn, new Uri(url));
            host.AddServiceEndpoint(typeof(INonPCIService), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        private class Account
        {
            public int Id;
            public string Reference, GeneralReference, LastName, FirstName, Address1, Address2, Suburb, State, PostCode;
            public string Email, Mobile, SmsReminder, SmsFailed, SmsExpired, Period, DayOfWeek, DayOfMonth, Status = "A";
            public DateTime? ContractStart;
        }

        private class Debit
        {
            public Account Account;
            public DateTime Date;
            public long Cents, RefundedCents;
            public string Reference;
            public bool Manual;
            public int PaymentId, Receipt;
            public bool Processed { get { return Date <= DateTime.Today; } }
            public string Status { get { return Processed ? "S" : "W"; } }
        }

        private class Refused : Exception
        {
            public readonly int Code;
            public Refused(int code, string message) : base(message) { Code = code; }
        }

        // Runs one call: a wrong key or a Refused gives Error and ErrorMessage, else Data.
        private T Answer<T>(string digitalKey, Func<object> work) where T : new()
        {
            var reply = new T();
            try
            {
                if (digitalKey != key)
                    throw new Refused(100, "Invalid DigitalKey");
                typeof(T).GetProperty("Data").SetValue(reply, work());
            }
            catch (Refused e)
            {
                typeof(T).GetProperty("Error").SetValue(reply, e.Code);
                typeof(T).GetProperty("ErrorMessage").SetValue(reply, e.Message);
            }
            return reply;
        }

        private static T Copy<T>(object from, T to)
        {
            foreach (var p in from.GetType().GetProperties())
                typeof(T).GetProperty(p.Name).SetValue(to, p.GetValue(from));
            return to;
        }

        private static bool All(string value) { return string.IsNullOrEmpty(value) || value == "ALL"; }

        private static bool Yes(string value) { return string.Equals(value, "YES", StringComparison.OrdinalIgnoreCase); }

        private static string Given(string sent, string kept) { return string.IsNullOrEmpty(sent) ? kept : sent; }

        private static double Dollars(long cents) { return cents / 100.0; }

        private static DateTime Date(string text, string name)
        {
            DateTime date;
            if (!DateTime.TryParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                throw new Refused(300, name + " is not a date (yyyy-MM-dd)");
            return date;
        }

        private static DateTime? OptionalDate(string text, string name)
        {
            return string.IsNullOrEmpty(text) ? (DateTime?)null : Date(text, name);
        }

        private static bool InRange(DateTime? date, DateTime? from, DateTime? to)
        {
            if (from == null && to == null)
                return true;
            return date != null && (from == null || date >= from) && (to == null || date <= to);
        }

        private static double Fee(long cents)
        {
            CustomerFee bank = Fees[0];
            double fee = bank.FeeAmount + Dollars(cents) * bank.FeePercent / 100;
            return Math.Round(Math.Min(bank.FeeMaximumAmount, Math.Max(bank.FeeMinimumAmount, fee)), 2);
        }

        private Account Find(string id, string reference)
        {
            Account account = null;
            if (!string.IsNullOrEmpty(id))
                account = accounts.FirstOrDefault(a => a.Id.ToString() == id);
            else if (!string.IsNullOrEmpty(reference))
                account = accounts.FirstOrDefault(a => a.Reference == reference);
            if (account == null)
                throw new Refused(200, "Customer not found");
            return account;
        }

        private IEnumerable<Debit> Pending(Account account)
        {
            return debits.Where(d => d.Account == account && !d.Processed).OrderBy(d => d.Date);
        }

        private Debit ByReference(string reference)
        {
            Debit debit = string.IsNullOrEmpty(reference) ? null : debits.FirstOrDefault(d => d.Reference == reference);
            if (debit == null)
                throw new Refused(200, "Payment not found");
            return debit;
        }

        private void AddDebit(Account account, DateTime date, long cents, string reference, bool manual)
        {
            debits.Add(new Debit { Account = account, Date = date, Cents = cents, Reference = reference, Manual = manual, PaymentId = ++lastPaymentId, Receipt = ++lastReceipt });
        }

        private void ClearPending(Account account, string keepManualPayments)
        {
            debits.RemoveAll(d => d.Account == account && !d.Processed && !(d.Manual && Yes(keepManualPayments)));
        }

        // Every processed payment succeeds here, so the failed totals stay 0.
        private CustomerDetails Details(Account a)
        {
            var done = debits.Where(d => d.Account == a && d.Processed).ToList();
            return new CustomerDetails
            {
                EzidebitCustomerID = a.Id.ToString(), YourSystemReference = a.Reference, YourGeneralReference = a.GeneralReference,
                CustomerName = a.LastName, CustomerFirstName = a.FirstName, AddressLine1 = a.Address1, AddressLine2 = a.Address2,
                AddressSuburb = a.Suburb, AddressState = a.State, AddressPostCode = a.PostCode, Email = a.Email, MobilePhone = a.Mobile,
                ContractStartDate = a.ContractStart, SmsPaymentReminder = a.SmsReminder, SmsFailedNotification = a.SmsFailed,
                SmsExpiredCard = a.SmsExpired, StatusCode = a.Status, StatusDescription = StatusNames[a.Status], PaymentMethod = DirectDebit,
                PaymentPeriod = a.Period, PaymentPeriodDayOfWeek = a.DayOfWeek, PaymentPeriodDayOfMonth = a.DayOfMonth,
                TotalPaymentsSuccessful = done.Count, TotalPaymentsSuccessfulAmount = Dollars(done.Sum(d => d.Cents)),
            };
        }

        private static PaymentDetail Detail(Debit d)
        {
            // Once the debit date has passed, the settlement date is set to the debit date itself
            // and the client fee comes from the fixed BANK row. The real service instead reports
            // both from the actual bank processing and the client's own fee terms.
            return new PaymentDetail
            {
                DebitDate = d.Date, PaymentAmount = Dollars(d.Cents), ScheduledAmount = Dollars(d.Cents), PaymentMethod = DirectDebit,
                PaymentReference = d.Reference, PaymentStatus = d.Status, PaymentID = d.Processed ? d.PaymentId.ToString() : null,
                SettlementDate = d.Processed ? d.Date : (DateTime?)null, TransactionFeeClient = d.Processed ? Fee(d.Cents) : 0,
                YourGeneralReference = d.Account.GeneralReference, YourSystemReference = d.Account.Reference,
            };
        }

        private static Payment Payment(Debit d)
        {
            return Copy(Detail(d), new Payment
            {
                BankReceiptID = d.Processed ? d.Receipt.ToString() : null, CustomerName = d.Account.LastName,
                EzidebitCustomerID = d.Account.Id.ToString(), PaymentSource = d.Manual ? "MANUAL" : "SCHEDULED",
                TransactionTime = d.Processed ? d.Date : (DateTime?)null,
            });
        }

        public EziResponseOfNewCustomerXcXH3liW AddCustomer(string DigitalKey, string YourSystemReference, string YourGeneralReference, string LastName, string FirstName, string AddressLine1, string AddressLine2, string AddressSuburb, string AddressState, string AddressPostCode, string EmailAddress, string MobilePhoneNumber, string ContractStartDate, string SmsPaymentReminder, string SmsFailedNotification, string SmsExpiredCard, string Username)
        {
            return Answer<EziResponseOfNewCustomerXcXH3liW>(DigitalKey, () =>
            {
                if (string.IsNullOrEmpty(LastName))
                    throw new Refused(300, "LastName is required");
                if (!string.IsNullOrEmpty(YourSystemReference) && accounts.Any(a => a.Reference == YourSystemReference))
                    throw new Refused(400, "YourSystemReference is already in use");
                var account = new Account
                {
                    Id = accounts.Count + 1, Reference = YourSystemReference, GeneralReference = YourGeneralReference, LastName = LastName,
                    FirstName = FirstName, Address1 = AddressLine1, Address2 = AddressLine2, Suburb = AddressSuburb, State = AddressState,
                    PostCode = AddressPostCode, Email = EmailAddress, Mobile = MobilePhoneNumber, ContractStart = OptionalDate(ContractStartDate, "ContractStartDate"),
                    SmsReminder = SmsPaymentReminder, SmsFailed = SmsFailedNotification, SmsExpired = SmsExpiredCard,
                };
                accounts.Add(account);
                return new NewCustomer { CustomerRef = account.Id };
            });
        }

        public EziResponseOfstring EditCustomerDetails(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string NewYourSystemReference, string YourGeneralReference, string LastName, string FirstName, string AddressLine1, string AddressLine2, string AddressSuburb, string AddressState, string AddressPostCode, string EmailAddress, string MobilePhoneNumber, string SmsPaymentReminder, string SmsFailedNotification, string SmsExpiredCard, string Username)
        {
            return Answer<EziResponseOfstring>(DigitalKey, () =>
            {
                Account a = Find(EziDebitCustomerID, YourSystemReference);
                if (!string.IsNullOrEmpty(NewYourSystemReference) && accounts.Any(x => x != a && x.Reference == NewYourSystemReference))
                    throw new Refused(400, "NewYourSystemReference is already in use");
                a.Reference = Given(NewYourSystemReference, a.Reference);
                a.GeneralReference = Given(YourGeneralReference, a.GeneralReference);
                a.LastName = Given(LastName, a.LastName);
                a.FirstName = Given(FirstName, a.FirstName);
                a.Address1 = Given(AddressLine1, a.Address1);
                a.Address2 = Given(AddressLine2, a.Address2);
                a.Suburb = Given(AddressSuburb, a.Suburb);
                a.State = Given(AddressState, a.State);
                a.PostCode = Given(AddressPostCode, a.PostCode);
                a.Email = Given(EmailAddress, a.Email);
                a.Mobile = Given(MobilePhoneNumber, a.Mobile);
                a.SmsReminder = Given(SmsPaymentReminder, a.SmsReminder);
                a.SmsFailed = Given(SmsFailedNotification, a.SmsFailed);
                a.SmsExpired = Given(SmsExpiredCard, a.SmsExpired);
                return "S";
            });
        }

        public EziResponseOfstring ChangeCustomerStatus(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string NewStatus, string Username)
        {
            return Answer<EziResponseOfstring>(DigitalKey, () =>
            {
                Account a = Find(EziDebitCustomerID, YourSystemReference);
                if (NewStatus == null || !StatusNames.ContainsKey(NewStatus))
                    throw new Refused(300, "NewStatus must be A, H or C");
                a.Status = NewStatus;
                return "S";
            });
        }

        public EziResponseOfCustomerDetailsTHgMB7oL GetCustomerDetails(string DigitalKey, string EziDebitCustomerID, string YourSystemReference)
        {
            return Answer<EziResponseOfCustomerDetailsTHgMB7oL>(DigitalKey, () => Details(Find(EziDebitCustomerID, YourSystemReference)));
        }

        private EziResponseOfstring AddPayment(string digitalKey, string customerId, string systemReference, string debitDate, long cents, string paymentReference, bool unique)
        {
            return Answer<EziResponseOfstring>(digitalKey, () =>
            {
                Account a = Find(customerId, systemReference);
                DateTime date = Date(debitDate, "DebitDate");
                if (date < DateTime.Today)
                    throw new Refused(300, "DebitDate is in the past");
                if (cents <= 0)
                    throw new Refused(300, "PaymentAmountInCents must be above zero");
                if (unique && !string.IsNullOrEmpty(paymentReference) && debits.Any(d => d.Reference == paymentReference))
                    throw new Refused(400, "PaymentReference is already used");
                AddDebit(a, date, cents, paymentReference, true);
                return "S";
            });
        }

        public EziResponseOfstring AddPayment(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string DebitDate, long PaymentAmountInCents, string PaymentReference, string Username)
        {
            return AddPayment(DigitalKey, EziDebitCustomerID, YourSystemReference, DebitDate, PaymentAmountInCents, PaymentReference, false);
        }

        public EziResponseOfstring AddPaymentUnique(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string DebitDate, long PaymentAmountInCents, string PaymentReference, string Username)
        {
            return AddPayment(DigitalKey, EziDebitCustomerID, YourSystemReference, DebitDate, PaymentAmountInCents, PaymentReference, true);
        }

        public EziResponseOfstring DeletePayment(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string PaymentReference, string DebitDate, long PaymentAmountInCents, string Username)
        {
            return Answer<EziResponseOfstring>(DigitalKey, () =>
            {
                var pending = Pending(Find(EziDebitCustomerID, YourSystemReference));
                Debit debit;
                if (!string.IsNullOrEmpty(PaymentReference))
                    debit = pending.FirstOrDefault(d => d.Reference == PaymentReference);
                else
                {
                    DateTime date = Date(DebitDate, "DebitDate");
                    debit = pending.FirstOrDefault(d => d.Date == date && d.Cents == PaymentAmountInCents);
                }
                if (debit == null)
                    throw new Refused(200, "No unprocessed payment matches");
                debits.Remove(debit);
                return "S";
            });
        }

        public EziResponseOfArrayOfScheduledPaymentTHgMB7oL GetScheduledPayments(string DigitalKey, string DateFrom, string DateTo, string EziDebitCustomerID, string YourSystemReference)
        {
            return Answer<EziResponseOfArrayOfScheduledPaymentTHgMB7oL>(DigitalKey, () =>
            {
                Account a = Find(EziDebitCustomerID, YourSystemReference);
                DateTime? from = OptionalDate(DateFrom, "DateFrom"), to = OptionalDate(DateTo, "DateTo");
                return Pending(a).Where(d => InRange(d.Date, from, to)).Select(d => new ScheduledPayment
                {
                    EzidebitCustomerID = a.Id.ToString(), ManuallyAddedPayment = d.Manual, PaymentAmount = Dollars(d.Cents), PaymentDate = d.Date,
                    PaymentReference = d.Reference, YourGeneralReference = a.GeneralReference, YourSystemReference = a.Reference,
                }).ToArray();
            });
        }

        public EziResponseOfstring GetPaymentStatus(string DigitalKey, string PaymentReference)
        {
            return Answer<EziResponseOfstring>(DigitalKey, () => ByReference(PaymentReference).Status);
        }

        public EziResponseOfPaymentDetailTHgMB7oL GetPaymentDetail(string DigitalKey, string PaymentReference)
        {
            return Answer<EziResponseOfPaymentDetailTHgMB7oL>(DigitalKey, () => Detail(ByReference(PaymentReference)));
        }

        public EziResponseOfPaymentDetailPlusNextPaymentInfoTHgMB7oL GetPaymentDetailPlusNextPaymentInfo(string DigitalKey, string PaymentReference)
        {
            return Answer<EziResponseOfPaymentDetailPlusNextPaymentInfoTHgMB7oL>(DigitalKey, () =>
            {
                Debit debit = ByReference(PaymentReference);
                Debit next = Pending(debit.Account).FirstOrDefault();
                return new PaymentDetailPlusNextPaymentInfo
                {
                    PaymentDetail = Detail(debit),
                    NextPaymentInfo = new NextPaymentInfo
                    {
                        CustomerStatusCode = debit.Account.Status, CustomerStatusDescription = StatusNames[debit.Account.Status],
                        NextPaymentAmount = next == null ? 0 : Dollars(next.Cents), NextPaymentDate = next == null ? (DateTime?)null : next.Date,
                    },
                };
            });
        }

        public EziResponseOfArrayOfPaymentTHgMB7oL GetPayments(string DigitalKey, string PaymentType, string PaymentMethod, string PaymentSource, string PaymentReference, string DateFrom, string DateTo, string DateField, string EziDebitCustomerID, string YourSystemReference)
        {
            return Answer<EziResponseOfArrayOfPaymentTHgMB7oL>(DigitalKey, () =>
            {
                string status = null;
                if (!All(PaymentType) && !PaymentTypes.TryGetValue(PaymentType, out status))
                    throw new Refused(300, "PaymentType must be ALL, PENDING, SUCCESSFUL or FAILED");
                if (!All(PaymentSource) && PaymentSource != "SCHEDULED" && PaymentSource != "MANUAL")
                    throw new Refused(300, "PaymentSource must be ALL, SCHEDULED or MANUAL");
                bool settlement = DateField == "SETTLEMENT";
                if (!string.IsNullOrEmpty(DateField) && !settlement && DateField != "PAYMENT")
                    throw new Refused(300, "DateField must be PAYMENT or SETTLEMENT");
                DateTime? from = OptionalDate(DateFrom, "DateFrom"), to = OptionalDate(DateTo, "DateTo");
                bool anyCustomer = string.IsNullOrEmpty(EziDebitCustomerID) && string.IsNullOrEmpty(YourSystemReference);
                Account a = anyCustomer ? null : Find(EziDebitCustomerID, YourSystemReference);
                return debits.Where(d => (a == null || d.Account == a) && (status == null || d.Status == status)
                        && (All(PaymentMethod) || PaymentMethod == DirectDebit)
                        && (string.IsNullOrEmpty(PaymentReference) || d.Reference == PaymentReference))
                    .Select(Payment)
                    .Where(p => (All(PaymentSource) || p.PaymentSource == PaymentSource) && InRange(settlement ? p.SettlementDate : p.DebitDate, from, to))
                    .ToArray();
            });
        }

        public EziResponseOfstring ChangeScheduledAmount(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, int ChangeFromPaymentNumber, string ChangeFromDate, long NewPaymentAmountInCents, string ApplyToAllFuturePayments, string KeepManualPayments, string Username)
        {
            return Answer<EziResponseOfstring>(DigitalKey, () =>
            {
                var pending = Pending(Find(EziDebitCustomerID, YourSystemReference)).ToList();
                if (NewPaymentAmountInCents <= 0)
                    throw new Refused(300, "NewPaymentAmountInCents must be above zero");
                int first;
                if (ChangeFromPaymentNumber > 0)
                    first = ChangeFromPaymentNumber - 1;
                else
                {
                    DateTime date = Date(ChangeFromDate, "ChangeFromDate");
                    first = pending.FindIndex(d => d.Date >= date);
                }
                if (first < 0 || first >= pending.Count)
                    throw new Refused(200, "No unprocessed payment to change");
                foreach (Debit d in pending.Skip(first).Take(Yes(ApplyToAllFuturePayments) ? pending.Count : 1))
                    if (!(d.Manual && Yes(KeepManualPayments)))
                        d.Cents = NewPaymentAmountInCents;
                return "S";
            });
        }

        public EziResponseOfstring CreateSchedule(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string ScheduleStartDate, string SchedulePeriodType, string DayOfWeek, int DayOfMonth, string FirstWeekOfMonth, string SecondWeekOfMonth, string ThirdWeekOfMonth, string FourthWeekOfMonth, long PaymentAmountInCents, int LimitToNumberOfPayments, long LimitToTotalAmountInCents, string KeepManualPayments, string Username)
        {
            return Answer<EziResponseOfstring>(DigitalKey, () =>
            {
                Account a = Find(EziDebitCustomerID, YourSystemReference);
                DateTime start = Date(ScheduleStartDate, "ScheduleStartDate");
                string period = SchedulePeriodType ?? "";
                int step;
                Func<int, DateTime> nth;
                // FirstWeekOfMonth to FourthWeekOfMonth are never read, and any period type other
                // than W, F, 4, M, Q, H or Y is refused. This means the week-of-month schedules
                // that the real service accepts through those arguments cannot be made here.
                bool weekly = WeekSteps.TryGetValue(period, out step);
                if (weekly)
                {
                    int day = Array.IndexOf(Days, DayOfWeek);
                    if (day < 0)
                        throw new Refused(300, "DayOfWeek (MON to SUN) is required for a weekly period");
                    DateTime first = start.AddDays((day - (int)start.DayOfWeek + 7) % 7);
                    nth = n => first.AddDays(7 * step * n);
                }
                else if (MonthSteps.TryGetValue(period, out step))
                {
                    if (DayOfMonth < 1 || DayOfMonth > 31)
                        throw new Refused(300, "DayOfMonth must be from 1 to 31");
                    DateTime month = new DateTime(start.Year, start.Month, 1);
                    Func<DateTime, DateTime> onDay = m => m.AddDays(Math.Min(DayOfMonth, DateTime.DaysInMonth(m.Year, m.Month)) - 1);
                    if (onDay(month) < start)
                        month = month.AddMonths(1);
                    nth = n => onDay(month.AddMonths(step * n));
                }
                else
                    throw new Refused(300, "SchedulePeriodType must be W, F, 4, M, Q, H or Y");
                if (PaymentAmountInCents <= 0)
                    throw new Refused(300, "PaymentAmountInCents must be above zero");

                ClearPending(a, KeepManualPayments);
                long total = 0;
                // Debits are created only for dates before one year after the start date. A
                // schedule with no count or total limit therefore ends after a year here, whereas
                // the real service keeps such a schedule running until it is changed or cleared.
                for (int n = 0; nth(n) < start.AddYears(1); n++)
                {
                    if ((LimitToNumberOfPayments > 0 && n >= LimitToNumberOfPayments)
                        || (LimitToTotalAmountInCents > 0 && total + PaymentAmountInCents > LimitToTotalAmountInCents))
                        break;
                    total += PaymentAmountInCents;
                    AddDebit(a, nth(n), PaymentAmountInCents, null, false);
                }
                a.Period = period;
                a.DayOfWeek = weekly ? DayOfWeek : null;
                a.DayOfMonth = weekly ? null : DayOfMonth.ToString();
                return "S";
            });
        }

        public EziResponseOfstring ClearSchedule(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string KeepManualPayments, string Username)
        {
            return Answer<EziResponseOfstring>(DigitalKey, () =>
            {
                ClearPending(Find(EziDebitCustomerID, YourSystemReference), KeepManualPayments);
                return "S";
            });
        }

        public EziResponseOfstring ChangeScheduledDate(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string ChangeFromDate, string PaymentReference, string ChangeToDate, string KeepManualPayments, string Username)
        {
            return Answer<EziResponseOfstring>(DigitalKey, () =>
            {
                var movable = Pending(Find(EziDebitCustomerID, YourSystemReference)).Where(d => !(d.Manual && Yes(KeepManualPayments)));
                DateTime to = Date(ChangeToDate, "ChangeToDate");
                Debit debit;
                if (!string.IsNullOrEmpty(ChangeFromDate))
                {
                    DateTime from = Date(ChangeFromDate, "ChangeFromDate");
                    debit = movable.FirstOrDefault(d => d.Date == from);
                }
                else
                    debit = movable.FirstOrDefault(d => !string.IsNullOrEmpty(PaymentReference) && d.Reference == PaymentReference);
                if (debit == null)
                    throw new Refused(200, "No unprocessed payment to move");
                debit.Date = to;
                return "S";
            });
        }

        // TestFunction and PaymentExchangeVersion take no DigitalKey, so they pass the stand-in's own.
        public EziResponseOfstring TestFunction(string ParameterToTest)
        {
            return Answer<EziResponseOfstring>(key, () => ParameterToTest);
        }

        public EziResponseOfstring IsBsbValid(string DigitalKey, string BankAccountBSB)
        {
            return Answer<EziResponseOfstring>(DigitalKey, () => Regex.IsMatch(BankAccountBSB ?? "", "^[0-9]{3}-?[0-9]{3}$") ? "YES" : "NO");
        }

        public EziResponseOfstring IsSystemLocked(string DigitalKey)
        {
            // The answer changes only when the hosting code sets the public SystemLocked field,
            // and no call here sets it. The real service reports its own lock state.
            return Answer<EziResponseOfstring>(DigitalKey, () => SystemLocked ? "YES" : "NO");
        }

        public EziResponseOfstring PaymentExchangeVersion()
        {
            // Returns the version of NonPCIStandIn's own assembly, not a version reported by the
            // payment service.
            return Answer<EziResponseOfstring>(key, () => typeof(NonPCIStandIn).Assembly.GetName().Version.ToString());
        }

        public EziResponseOfRefundPaymentTHgMB7oL ProcessRefund(string DigitalKey, string PaymentID, string BankReceiptID, long RefundAmountInCents)
        {
            return Answer<EziResponseOfRefundPaymentTHgMB7oL>(DigitalKey, () =>
            {
                Debit debit = debits.FirstOrDefault(d => d.Processed && (string.IsNullOrEmpty(PaymentID)
                    ? d.Receipt.ToString() == BankReceiptID : d.PaymentId.ToString() == PaymentID));
                if (debit == null)
                    throw new Refused(200, "Payment not found");
                long left = debit.Cents - debit.RefundedCents;
                if (RefundAmountInCents > left)
                    return new RefundPayment { RefundResult = "Declined", RefundResultCode = "1", RefundResultText = "The refund is more than the " + Dollars(left).ToString("0.00", CultureInfo.InvariantCulture) + " left of the payment" };
                debit.RefundedCents += RefundAmountInCents;
                return new RefundPayment { BankReceiptID = debit.Receipt, RefundPaymentID = ++lastRefundId, RefundResult = "Accepted", RefundResultCode = "0", RefundResultText = "Refund accepted" };
            });
        }

        public EziResponseOfDataTHgMB7oL GetBPayCRN(string DigitalKey, string YourPayerNumber, string Username)
        {
            return Answer<EziResponseOfDataTHgMB7oL>(DigitalKey, () =>
            {
                if (YourPayerNumber == null || !Regex.IsMatch(YourPayerNumber, "^[0-9]+$"))
                    throw new Refused(300, "YourPayerNumber must be digits");
                // Luhn (MOD 10): double every second digit from the right, starting with the last.
                int sum = 0;
                for (int i = 0; i < YourPayerNumber.Length; i++)
                {
                    int digit = YourPayerNumber[YourPayerNumber.Length - 1 - i] - '0';
                    if (i % 2 == 0)
                        digit = digit * 2 > 9 ? digit * 2 - 9 : digit * 2;
                    sum += digit;
                }
                return new Data { BPayBillerCode = BillerCode, BPayCRN = YourPayerNumber + (10 - sum % 10) % 10 };
            });
        }

        public EziResponseOfArrayOfCustomerFeeTHgMB7oL GetCustomerFees(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string PaymentSource, string Username)
        {
            return Answer<EziResponseOfArrayOfCustomerFeeTHgMB7oL>(DigitalKey, () =>
            {
                Account a = Find(EziDebitCustomerID, YourSystemReference);
                // Every customer gets the same fixed three-row table, and only the customer ID and
                // reference are stamped onto the copies. The real service returns the fees set up
                // for the client's account.
                return Fees.Where(f => All(PaymentSource) || f.ProductName == PaymentSource)
                    .Select(f => Copy(f, new CustomerFee())).Select(f => { f.EzidebitCustomerID = a.Id.ToString(); f.YourSystemReference = a.Reference; return f; })
                    .ToArray();
            });
        }

        public EziResponseOfArrayOfCustomerTHgMB7oL GetCustomerList(string DigitalKey, string EziDebitCustomerID, string YourSystemReference, string CustomerStatus, string OrderBy, string Order, int PageNumber)
        {
            return Answer<EziResponseOfArrayOfCustomerTHgMB7oL>(DigitalKey, () =>
            {
                var rows = accounts.Where(a => (string.IsNullOrEmpty(EziDebitCustomerID) || a.Id.ToString() == EziDebitCustomerID)
                        && (string.IsNullOrEmpty(YourSystemReference) || a.Reference == YourSystemReference)
                        && (All(CustomerStatus) || a.Status == CustomerStatus))
                    .Select(Details);
                Func<CustomerDetails, object> sortKey = r => int.Parse(r.EzidebitCustomerID);
                if (!string.IsNullOrEmpty(OrderBy) && OrderBy != "EzidebitCustomerID")
                {
                    var field = typeof(CustomerDetails).GetProperty(OrderBy);
                    if (field == null)
                        throw new Refused(300, "OrderBy is not a customer field");
                    sortKey = field.GetValue;
                }
                rows = string.Equals(Order, "DESC", StringComparison.OrdinalIgnoreCase) ? rows.OrderByDescending(sortKey) : rows.OrderBy(sortKey);
                return rows.Select((r, i) => Copy(r, new Customer { PgnRowNo = i + 1 }))
                    .Skip((Math.Max(PageNumber, 1) - 1) * pageSize).Take(pageSize).ToArray();
            });
        }
    }
}
