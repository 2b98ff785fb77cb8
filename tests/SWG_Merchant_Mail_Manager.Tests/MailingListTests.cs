/*
 * Drives the customer buttons of the main window. One button lists every buyer, and the other
 * keeps only the buyers whose visit count and credit level fall inside the four bounds set
 * beforehand. Names clicks a button and returns the sorted pieces of the resulting ';'-separated
 * text.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace SWG_Merchant_Mail_Manager.Tests
{
    public class MailingListTests
    {
        static string[] Names(MailFolder mail, string button)
        {
            mail.Find<Button>(button).PerformClick();
            // The expected arrays show first names only, plus one empty piece, which sorts first.
            return MailFolder.Sorted(mail.Find<TextBox>("textBoxCustomers").Text.Split(';'));
        }

        static void Range(MailFolder mail, int minVisits, int maxVisits, int minCredits, int maxCredits)
        {
            mail.Find<NumericUpDown>("numericMinVisits").Value = minVisits;
            mail.Find<NumericUpDown>("numericMaxVisits").Value = maxVisits;
            mail.Find<NumericUpDown>("numericMinCredits").Value = minCredits;
            mail.Find<NumericUpDown>("numericMaxCredits").Value = maxCredits;
        }

        [Fact]
        public void ButtonsListEachBuyerOnceAndKeepThoseInsideBothRanges()
        {
            using (MailFolder mail = new MailFolder())
            {
                // Alice: 2 days, 25000 credits; Bob: 1 day, 5000; Carol: 1 day, 60000.
                mail.Sale("a1", 1, "a Chair", "Alice Smith", 12000, "Droid");
                mail.Sale("a2", 2, "a Lamp", "Alice Smith", 13000, "Droid");
                mail.Sale("b", 1, "a Rug", "Bob Jones", 5000, "Droid");
                mail.Sale("c", 3, "a Sofa", "Carol", 60000, "Droid");
                mail.Open();
                Assert.Equal(new[] { "", "Alice", "Bob", "Carol" }, Names(mail, "buttonAllCustomers"));
                // A minimum credit of 2 drops Bob (5000) but keeps Alice (25000), and a maximum of
                // 5 still keeps Carol (60000). So the credit bounds compare a level, not raw
                // credits.
                Range(mail, 1, 5, 2, 5);
                Assert.Equal(new[] { "", "Alice", "Carol" }, Names(mail, "buttonFilterCustomers"));
                // A maximum of 1 visit drops Alice's two days, and a maximum credit of 4 drops
                // Carol, leaving only Bob.
                Range(mail, 1, 1, 1, 4);
                Assert.Equal(new[] { "", "Bob" }, Names(mail, "buttonFilterCustomers"));
            }
        }
    }
}
