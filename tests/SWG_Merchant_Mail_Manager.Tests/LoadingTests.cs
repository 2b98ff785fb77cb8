/*
 * Checks that popRows turns a folder of sale and purchase mails into rows of the two lists, and
 * that the column filter then narrows only the sales list. The files cover a vendor sale, an
 * instant sale, both purchase subjects and one unrelated subject, which must yield no row.
 */
using System;
using Xunit;

namespace SWG_Merchant_Mail_Manager.Tests
{
    public class LoadingTests
    {
        [Fact]
        public void PopRowsFillsSalesAndPurchasesAndTheFilterKeepsMatchingSales()
        {
            using (MailFolder mail = new MailFolder())
            {
                mail.Sale("a", 1, "a Chair", "Alice Smith", 12000, "Shop Droid");
                // The sale sentence is split over two body lines, and the expected row still gets
                // item "a Sofa Chair" and price 900, so the reader must join them.
                mail.Write("b", "Vendor Sale Complete", 1136203200, "Vendor: Shop Droid has sold a Sofa Chair",
                    " to Bob Jones for 900 credits.", "The sale took place at Mos Eisley.");
                mail.Write("c", "Instant Sale Complete", 1136206800,
                    "Your auction of Blaster has been sold to Bob Jones for 5000 credits", "The sale took place at Coronet.");
                mail.Write("d", "Instant Sale Item Purchased", 1136210400,
                    "You have won the auction of \"Lamp\" from \"Carol\" for 300 credits.  See the attached waypoint for location.", "Waiting at Bestine.");
                mail.Write("e", "Vendor Item Purchased", 1136214000,
                    "You have won the auction of \"Rug\" from \"Dave\" for 450 credits.  See the attached waypoint for location.", "Waiting at Mos Espa.");
                mail.Write("f", "Some Other Subject", 1136214000, "Hello", "at Nowhere.");

                mail.Load();
                // Rows read Date, Buyer, Item, Price, Vendor, Location. The timestamps step one
                // hour from 1136203200, which as UTC is 2006-01-02 12:00. Instant sales show
                // "Bazaar" as their vendor.
                Assert.Equal(new[] {
                    "2006-01-01 12:00 PM|Alice Smith|a Chair|12000|Shop Droid|Theed",
                    "2006-01-02 01:00 PM|Bob Jones|Blaster|5000|Bazaar|Coronet",
                    "2006-01-02 12:00 PM|Bob Jones|a Sofa Chair|900|Shop Droid|Mos Eisley" }, MailFolder.Sorted(MailFolder.Rows(mail.Sales)));
                Assert.Equal(new[] {
                    "2006-01-02 02:00 PM|Carol|Lamp|300|Bestine",
                    "2006-01-02 03:00 PM|Dave|Rug|450|Mos Espa" }, MailFolder.Sorted(MailFolder.Rows(mail.Purchases)));

                // "BOB" must match "Bob Jones" whatever the case, so two sales remain, while the
                // purchases list keeps both of its rows.
                mail.FilterColumn.SelectedItem = "Buyer";
                mail.FilterText.Text = "BOB";
                mail.Load();
                Assert.Equal(new[] { "Bob Jones", "Bob Jones" }, Array.ConvertAll(MailFolder.Rows(mail.Sales), r => r.Split('|')[1]));
                Assert.Equal(2, mail.Purchases.Items.Count);
            }
        }
    }
}
