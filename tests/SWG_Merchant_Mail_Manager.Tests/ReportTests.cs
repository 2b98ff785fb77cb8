/*
 * Checks the report lists that the main window fills from the sales, the sorting done by clicking
 * column headers, and the console output of specialUniques. WriteSales provides six vendor sales
 * and one instant sale, so counts, totals and star caps all show up. ClickHeader raises the header
 * event the way a user click would and then reads the rows back.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SWG_Merchant_Mail_Manager.Tests
{
    public class ReportTests
    {
        /// <summary>Alice buys on six days for 60000 in all; Bob once, on day 1, for 23500.</summary>
        static void WriteSales(MailFolder mail)
        {
            // Day 1 is 2006-01-01, so Alice's sales run to Jan 6: one chair and five lamps.
            for (int day = 1; day <= 6; day++)
            {
                mail.Sale("a" + day, day, day == 1 ? "a Chair" : "a Lamp", "Alice Smith", 10000, "Shop Droid");
            }
            // 1136116800 is the same moment as Alice's day 1 sale, so Jan 1 gets two sales.
            mail.Write("b", "Instant Sale Complete", 1136116800,
                "Your auction of Blaster has been sold to Bob for 23500 credits", "The sale took place at Coronet.");
        }

        [Fact]
        public void WindowFillsEveryReportListFromTheSales()
        {
            using (MailFolder mail = new MailFolder())
            {
                WriteSales(mail);
                mail.Open();
                // There are three items (a Chair, a Lamp, Blaster) and 60000 + 23500 = 83500
                // credits in total.
                Assert.Equal(new[] { "Customers:|2", "Items:|3", "Vendors:|2", "Days:|6", "Total Credits Earned:|83500" }, mail.Rows("listView2"));
                Assert.Equal(new[] { "Bazaar|1|23500", "Shop Droid|6|60000" }, MailFolder.Sorted(mail.Rows("listView3")));
                // Days and credit stars are both capped at 5.
                Assert.Equal(new[] { "Alice Smith|5|6|60000|***** *****", "Bob|1|1|23500|** *" }, MailFolder.Sorted(mail.Rows("listView4")));
                Assert.Equal(new[] { "Blaster|1|23500", "a Chair|1|10000", "a Lamp|5|50000" }, MailFolder.Sorted(mail.Rows("listView5")));
                string[] days = mail.Rows("listView6");
                Assert.Equal(6, days.Length);
                // Jan 1 holds Alice's 10000 and Bob's 23500.
                Assert.Contains("Sunday, Jan 1 2006|2|33500", days);
                Assert.Contains("Friday, Jan 6 2006|1|10000", days);
            }
        }

        static string[] ClickHeader(MailFolder mail, string listName, int column)
        {
            ListView list = mail.Find<ListView>(listName);
            // OnColumnClick is protected, so it is called through reflection. It raises
            // ColumnClick for whatever handler the window attached.
            typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(list, new object[] { new ColumnClickEventArgs(column) });
            return mail.Rows(listName);
        }

        [Fact]
        public void HeaderClicksSortNumbersAndDatesBothWays()
        {
            using (MailFolder mail = new MailFolder())
            {
                mail.Sale("a", 10, "a Chair", "Alice", 12000, "Droid");
                mail.Sale("b", 2, "a Lamp", "Bob", 900, "Droid");
                mail.Sale("c", 1, "a Rug", "Carol", 5000, "Droid");
                mail.Open();
                // Column 3 is Price. Sorting ascending by number gives 900, 5000, 12000, whereas
                // text order would put "12000" first. The second click reverses the order.
                Assert.Equal(new[] { "a Lamp", "a Rug", "a Chair" }, Array.ConvertAll(ClickHeader(mail, "listView1", 3), r => r.Split('|')[2]));
                Assert.Equal(new[] { "a Chair", "a Rug", "a Lamp" }, Array.ConvertAll(ClickHeader(mail, "listView1", 3), r => r.Split('|')[2]));
                // Column 0 sorts as dates, Jan 1, 2, 10 ascending, whereas text order would start
                // with Monday. The next click reverses it.
                Assert.Equal(new[] { "Sunday, Jan 1 2006|1|5000", "Monday, Jan 2 2006|1|900", "Tuesday, Jan 10 2006|1|12000" }, ClickHeader(mail, "listView6", 0));
                Assert.Equal(new[] { "Tuesday, Jan 10 2006|1|12000", "Monday, Jan 2 2006|1|900", "Sunday, Jan 1 2006|1|5000" }, ClickHeader(mail, "listView6", 0));
            }
        }

        [Fact]
        public void SpecialUniquesWritesBuyerFiguresWithVisitStarsFirst()
        {
            using (MailFolder mail = new MailFolder())
            {
                WriteSales(mail);
                mail.Load();
                TextWriter console = Console.Out;
                StringWriter output = new StringWriter();
                // specialUniques writes to Console, so its output is captured here. The original
                // writer is restored in finally so that later tests do not write into this
                // StringWriter.
                Console.SetOut(output);
                try
                {
                    new clsCalcs(mail.Sales, null, null, null, null, null).specialUniques(1);
                }
                finally
                {
                    Console.SetOut(console);
                }
                string[] lines = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                // Alice's 6 visits and 60000 credits both give five stars. Bob gets one visit star
                // and then two credit stars, the reverse of the order shown in listView4.
                Assert.Equal(new[] { "Alice Smith 6 60000 ***** *****", "Bob 1 23500 * **" }, MailFolder.Sorted(lines));
            }
        }
    }
}
