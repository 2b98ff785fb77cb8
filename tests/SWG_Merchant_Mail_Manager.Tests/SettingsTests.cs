/*
 * Checks that the main window loads the folder named in settings.cfg and that Refresh does not
 * duplicate rows. Also checks that clsCFG reads, appends and replaces key=value lines in a file
 * beside the executable.
 */
using System.IO;
using System.Windows.Forms;
using ConfigReader;
using Xunit;

namespace SWG_Merchant_Mail_Manager.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void MainWindowLoadsTheFolderNamedInTheSettings()
        {
            using (MailFolder mail = new MailFolder())
            {
                mail.Sale("a", 1, "a Chair", "Alice Smith", 12000, "Shop Droid");
                mail.Open();
                Assert.Equal("Alice Smith", mail.Find<ListView>("listView1").Items[0].SubItems[1].Text);
                // After the refresh the list still holds one row, so reloading replaces the rows
                // rather than adding to them.
                mail.Find<Button>("buttonRefresh").PerformClick();
                Assert.Single(mail.Find<ListView>("listView1").Items);
            }
        }

        [Fact]
        public void CfgReadsAppendsAndReplaces()
        {
            string path = MailFolder.BesideExecutable("test_settings.cfg");
            try
            {
                clsCFG cfg = new clsCFG("test_settings.cfg");
                // Assumes no file is left over from an earlier run; the finally block deletes it.
                Assert.False(cfg.fileExists());
                // The value contains '=', and it reads back whole, so the line is not cut at that
                // later '='.
                cfg.writeCfgValues("MailDir", "C:\\mail=old");
                cfg.writeCfgValues("Other", "x");
                Assert.True(cfg.fileExists());
                Assert.True(cfg.keyExists("Other"));
                Assert.False(cfg.keyExists("Missing"));
                Assert.Equal("C:\\mail=old", cfg.getVal("MailDir"));
                // A missing key reads as the string "none", not null.
                Assert.Equal("none", cfg.getVal("Missing"));

                cfg.replaceVal("MailDir", "D:\\new");
                Assert.Equal("D:\\new", cfg.getVal("MailDir"));
                Assert.Equal("x", cfg.getVal("Other"));
                // Replacing rewrites the existing line instead of appending a new one, so the file
                // still has two lines and Other is unchanged.
                Assert.Equal(2, File.ReadAllLines(path).Length);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
