/*
 * Walks one customer through creating, replacing, editing and clearing a schedule on the hosted
 * NonPCIStandIn, and checks the payment list after each step. A manual payment 400 days out is
 * added first so later lists show how schedule calls treat it. Amounts go in as cents and come
 * back as dollars, so 999 reads back as 9.99.
 */
using System;
using System.Linq;
using Xunit;

namespace QuadeTia.Tests
{
    public class ScheduleTests : StandInTest
    {
        [Fact]
        public void SchedulesLandOnTheirDayAndCanBeChangedAndCleared()
        {
            string id = AddCustomer("SCH-1");
            Service.AddPayment(Key, id, null, Day(400), 999, "MANUAL-1", "tester");

            EzidebitStringResponse weekly = Service.CreateSchedule(Key, id, null, Day(1), "W", "WED", 0, "", "", "", "", 1500, 3, 0, "YES", "tester");
            Assert.Equal(0, weekly.Error);
            // The 366-day end date leaves out the manual payment at day 400, so only the three
            // weekly payments are listed.
            EzidebitScheduledPayment[] weeks = Service.GetScheduledPayments(Key, "", Day(366), id, null).Data;
            Assert.Equal(3, weeks.Length);
            Assert.All(weeks, p => Assert.Equal(DayOfWeek.Wednesday, p.PaymentDate.DayOfWeek));
            Assert.InRange(weeks[0].PaymentDate, DateTime.Today.AddDays(1), DateTime.Today.AddDays(7));
            Assert.Equal(weeks[0].PaymentDate.AddDays(14), weeks[2].PaymentDate);
            Assert.All(weeks, p => Assert.False(p.ManuallyAddedPayment));

            // Creates a monthly schedule on the 15th by customer reference instead of id.
            // Afterwards the weekly payments are gone, and 1000 per payment with 3500 gives three
            // payments here.
            Assert.Equal(0, Service.CreateSchedule(Key, "", "SCH-1", Day(1), "M", "", 15, "", "", "", "", 1000, 0, 3500, "YES", "tester").Error);
            EzidebitScheduledPayment[] months = Service.GetScheduledPayments(Key, "", "", id, "").Data;
            // Take(3) skips the fourth entry, which is the manual payment, so its day need not be
            // the 15th.
            Assert.Equal(new[] { 15, 15, 15 }, months.Select(p => p.PaymentDate.Day).Take(3));
            Assert.Equal(months[0].PaymentDate.AddMonths(2), months[2].PaymentDate);
            Assert.Equal(new[] { false, false, false, true }, months.Select(p => p.ManuallyAddedPayment));
            EzidebitCustomerDetails details = Service.GetCustomerDetails(Key, id, null).Data;
            Assert.Equal("M", details.PaymentPeriod);
            Assert.Equal("15", details.PaymentPeriodDayOfMonth);

            Assert.Equal(0, Service.ChangeScheduledAmount(Key, id, null, 2, "", 2000, "YES", "YES", "tester").Error);
            string first = months[0].PaymentDate.ToString("yyyy-MM-dd");
            string moved = months[0].PaymentDate.AddDays(1).ToString("yyyy-MM-dd");
            Assert.Equal(0, Service.ChangeScheduledDate(Key, id, null, first, "", moved, "YES", "tester").Error);
            EzidebitScheduledPayment[] changed = Service.GetScheduledPayments(Key, "", "", id, null).Data;
            // From payment 2 the amount becomes 20.00, the manual 9.99 stays, and the moved first
            // payment keeps 10.00.
            Assert.Equal(new[] { 10.0, 20.0, 20.0, 9.99 }, changed.Select(p => p.PaymentAmount));
            Assert.Equal(16, changed[0].PaymentDate.Day);

            Assert.Equal(0, Service.ClearSchedule(Key, id, null, "NO", "tester").Error);
            EzidebitScheduledPaymentsResponse cleared = Service.GetScheduledPayments(Key, "", "", id, null);
            Assert.Equal(0, cleared.Error);
            Assert.NotNull(cleared.Data);
            // Clearing with NO still removes the manual payment, and the empty list comes back as
            // an empty array, not null.
            Assert.Empty(cleared.Data);
        }
    }
}
