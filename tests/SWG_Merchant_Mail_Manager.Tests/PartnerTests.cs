/*
 * Checks partner shares. Each vendor_<name>.cfg beside the executable gives an item filter, a
 * vendor filter, an operator and a number, which together turn the matching sales' total into a
 * share. The Add button creates a new partner, which then appears in both lists.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SWG_Merchant_Mail_Manager.Tests
{
    public class PartnerTests
    {
        static void WritePartner(string name, string oprtr, string number, string item, string vendor)
        {
            File.WriteAllText(MailFolder.BesideExecutable("vendor_" + name + ".cfg"),
                "Name=" + name + "\r\nOperator=" + oprtr + "\r\nNumber=" + number + "\r\nItem=" + item + "\r\nVendor=" + vendor + "\r\n");
        }

        [Fact]
        public void SharesFollowTheFiltersAndOperatorsAndAddWritesAPartnerFile()
        {
            using (MailFolder mail = new MailFolder())
            {
                try
                {
                    mail.Sale("a", 1, "a Chair", "Alice", 12000, "Shop Droid");
                    mail.Sale("b", 1, "a Lamp", "Bob", 3000, "Shop Droid");
                    mail.Write("c", "Instant Sale Complete", 1136116800,
                        "Your auction of a Chair has been sold to Bob for 5000 credits", "The sale took place at Coronet.");
                    // The sales total 20000 over three sales: Alice's 12000 chair and Bob's 3000
                    // lamp at Shop Droid, and Bob's 5000 chair at Bazaar. So All is 20000 / 4 =
                    // 5000 and Chairs is 17000 * 0.5 = 8500. Droid, which matches "Shop Droid", is
                    // 15000 - 1000 = 14000, with the subtraction applied once to the total.
                    // DroidLamps is 3000 + 7 = 3007.
                    WritePartner("All", "/", "4", "all", "ALL");
                    WritePartner("Chairs", "*", "0.5", "Chair", "all");
                    WritePartner("Droid", "-", "1000", "all", "Droid");
                    WritePartner("DroidLamps", "+", "7", "Lamp", "Droid");
                    // Dividing by 0 is expected to give 0, and a file with no Number line is
                    // expected to leave the total unchanged.
                    WritePartner("Zero", "/", "0", "all", "all");
                    File.WriteAllText(MailFolder.BesideExecutable("vendor_NoNumber.cfg"), "Name=NoNumber\r\nOperator=+\r\nItem=all\r\nVendor=all\r\n");
                    mail.Open();
                    // Each row is name, sale count and share. In ordinal order "DroidLamps" sorts
                    // before "Droid|" because 'L' comes before '|'.
                    Assert.Equal(new[] { "All|3|5000", "Chairs|2|8500", "DroidLamps|1|3007", "Droid|2|14000", "NoNumber|3|20000", "Zero|3|0" }, MailFolder.Sorted(mail.Rows("listViewShares")));
                    Assert.Contains("Chairs|*|0.5|Chair|all", mail.Rows("listViewPartners"));

                    mail.Find<TextBox>("textBoxPartnerName").Text = "Quarter";
                    mail.Find<ComboBox>("comboBoxOperator").SelectedItem = "/";
                    mail.Find<NumericUpDown>("numericNumber").Value = 4;
                    mail.Find<TextBox>("textBoxItem").Text = "Chair";
                    // No vendor is typed, yet the new row shows "all". The share is 17000 / 4 =
                    // 4250 over the two chair sales.
                    mail.Find<Button>("buttonAddPartner").PerformClick();
                    Assert.Contains("Quarter|/|4|Chair|all", mail.Rows("listViewPartners"));
                    Assert.Contains("Quarter|2|4250", mail.Rows("listViewShares"));
                }
                finally
                {
                    // Removes every partner file, including any the window wrote for Quarter, even
                    // when an assertion has failed.
                    foreach (string file in Directory.GetFiles(MailFolder.BesideExecutable(""), "vendor_*.cfg"))
                    {
                        File.Delete(file);
                    }
                }
            }
        }
    }
}
