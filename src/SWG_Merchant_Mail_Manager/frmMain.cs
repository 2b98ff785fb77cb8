using System;
using System.Windows.Forms;
using ConfigReader;

namespace SWG_Merchant_Mail_Manager
{
    /// <summary>
    /// The main window: loads the mail folder named in settings.cfg into the sales and purchases
    /// lists.
    /// </summary>
    public partial class frmMain : Form
    {
        string m_mailDir = "";

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            clsCFG cfg = new clsCFG("settings.cfg");
            if (cfg.fileExists() && cfg.keyExists("MailDir"))
            {
                m_mailDir = cfg.getVal("MailDir");
                refreshLists();
            }
        }

        private void refreshLists()
        {
            listView1.Items.Clear();
            listView7.Items.Clear();
            clsPopMain pop = new clsPopMain(listView1, listView7, comboBox1, textBox1);
            pop.popRows(m_mailDir);
        }

        private void buttonFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.SelectedPath = m_mailDir;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                m_mailDir = dialog.SelectedPath;
                clsCFG cfg = new clsCFG("settings.cfg");
                if (cfg.fileExists() && cfg.keyExists("MailDir"))
                {
                    cfg.replaceVal("MailDir", m_mailDir);
                }
                else
                {
                    cfg.writeCfgValues("MailDir", m_mailDir);
                }
                refreshLists();
            }
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            refreshLists();
        }
    }
}
