using System.IO;
using System.Windows.Forms;
using ConfigReader;
using Xunit;

namespace SWG_Merchant_Mail_Manager.Tests
{
    public class SettingsTests
    {
        static string BesideExecutable(string name)
        {
            return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), name);
        }

        [Fact]
        public void MainWindowLoadsTheFolderNamedInTheSettings()
        {
            string settings = BesideExecutable("settings.cfg");
            using (MailFolder mail = new MailFolder())
            {
                mail.Sale("a", 1, "a Chair", "Alice Smith", 12000, "Shop Droid");
                File.WriteAllText(settings, "MailDir=" + mail.Dir + "\r\n");
                try
                {
                    using (frmMain form = new frmMain())
                    {
                        form.Show();
                        ListView sales = (ListView)form.Controls.Find("listView1", true)[0];
                        Assert.Equal("Alice Smith", sales.Items[0].SubItems[1].Text);
                        ((Button)form.Controls.Find("buttonRefresh", true)[0]).PerformClick();
                        Assert.Single(sales.Items);
                    }
                }
                finally
                {
                    File.Delete(settings);
                }
            }
        }

        [Fact]
        public void CfgReadsAppendsAndReplaces()
        {
            string path = BesideExecutable("test_settings.cfg");
            try
            {
                clsCFG cfg = new clsCFG("test_settings.cfg");
                Assert.False(cfg.fileExists());
                cfg.writeCfgValues("MailDir", "C:\\mail=old");
                cfg.writeCfgValues("Other", "x");
                Assert.True(cfg.fileExists());
                Assert.True(cfg.keyExists("Other"));
                Assert.False(cfg.keyExists("Missing"));
                Assert.Equal("C:\\mail=old", cfg.getVal("MailDir"));
                Assert.Equal("none", cfg.getVal("Missing"));

                cfg.replaceVal("MailDir", "D:\\new");
                Assert.Equal("D:\\new", cfg.getVal("MailDir"));
                Assert.Equal("x", cfg.getVal("Other"));
                Assert.Equal(2, File.ReadAllLines(path).Length);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
