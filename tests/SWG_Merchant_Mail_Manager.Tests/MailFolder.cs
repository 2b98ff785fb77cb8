/*
 * Builds a throwaway folder of mail files and feeds it to the program in one of two ways: Load
 * runs the loader on bare controls, and Open starts the main window through a settings file beside
 * the executable. Find, Rows and Sorted turn what the lists show into strings that can be
 * compared, and Dispose deletes what was written. Parallel test runs are turned off because the
 * tests share settings.cfg, the vendor_*.cfg files beside the executable and Console.Out.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SWG_Merchant_Mail_Manager.Tests
{
    /// <summary>
    /// A temporary folder of CRLF mail files, and the lists the program fills from it, or the
    /// main window started with settings.cfg naming it.
    /// </summary>
    public class MailFolder : IDisposable
    {
        /// <summary>
        /// A random name under the temp folder, so each fixture gets its own folder.
        /// </summary>
        public string Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        public ListView Sales = NewList();
        public ListView Purchases = NewList();
        public ComboBox FilterColumn = new ComboBox();
        public TextBox FilterText = new TextBox();
        public frmMain Window;

        public MailFolder()
        {
            Directory.CreateDirectory(Dir);
            // These six names match the sales columns. The filter text starts as the placeholder,
            // and a load with it still keeps every row.
            FilterColumn.Items.AddRange(new object[] { "Date", "Buyer", "Item", "Price", "Vendor", "Location" });
            FilterText.Text = "Text to Filter";
        }

        static ListView NewList()
        {
            ListView list = new ListView();
            list.View = View.Details;
            return list;
        }

        public void Write(string name, string subject, long time, params string[] body)
        {
            // Layout: a line "1", the sender "auctioner", the subject, "TIMESTAMP: " followed by
            // Unix seconds, then each body string on its own line, every line ending in CRLF.
            File.WriteAllText(Path.Combine(Dir, name + ".mail"),
                "1\r\nauctioner\r\n" + subject + "\r\nTIMESTAMP: " + time + "\r\n" + string.Join("\r\n", body) + "\r\n");
        }

        /// <summary>A vendor sale at 12:00 UTC on day 1 of January 2006 onwards.</summary>
        public void Sale(string name, int day, string item, string buyer, int price, string seller)
        {
            // Day 1 gives 1136030400 + 86400 = 1136116800. The L suffix makes the multiplication
            // use long.
            Write(name, "Vendor Sale Complete", 1136030400 + day * 86400L,
                "Vendor: " + seller + " has sold " + item + " to " + buyer + " for " + price + " credits.",
                "The sale took place at Theed.");
        }

        public void Load()
        {
            // Clearing first lets a test load a second time, for example after changing the
            // filter, and then see only that second pass.
            Sales.Items.Clear();
            Purchases.Items.Clear();
            new clsPopMain(Sales, Purchases, FilterColumn, FilterText).popRows(Dir);
        }

        static string Row(ListViewItem item)
        {
            string[] cells = new string[item.SubItems.Count];
            for (int i = 0; i < cells.Length; i++)
            {
                cells[i] = item.SubItems[i].Text;
            }
            return string.Join("|", cells);
        }

        public static string BesideExecutable(string name)
        {
            // Application.ExecutablePath names the process that hosts the tests, so these files
            // land beside that executable.
            return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), name);
        }

        public void Open()
        {
            // The file is written before the window is created, so the window's startup finds
            // MailDir naming this folder.
            File.WriteAllText(BesideExecutable("settings.cfg"), "MailDir=" + Dir + "\r\n");
            Window = new frmMain();
            Window.Show();
        }

        /// <summary>Finds a control of the window and brings its tab to the front, so it can be clicked.</summary>
        public T Find<T>(string name) where T : Control
        {
            // The search covers all nested controls. Index 0 throws if no control has that name,
            // and the cast throws if the control has a different type.
            T control = (T)Window.Controls.Find(name, true)[0];
            if (control.Parent is TabPage)
            {
                Find<TabControl>("tabControl1").SelectedTab = (TabPage)control.Parent;
            }
            return control;
        }

        public string[] Rows(string listName)
        {
            return Rows(Find<ListView>(listName));
        }

        public static string[] Rows(ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(Row).ToArray();
        }

        /// <summary>Rows in ordinal order, for lists filled in the order the files are listed.</summary>
        public static string[] Sorted(string[] rows)
        {
            // Sorts the array in place and returns that same array.
            Array.Sort(rows, StringComparer.Ordinal);
            return rows;
        }

        public void Dispose()
        {
            // The settings file exists only after Open, so it is removed only in that case. The
            // mail folder is always deleted together with its files.
            if (Window != null)
            {
                Window.Dispose();
                File.Delete(BesideExecutable("settings.cfg"));
            }
            Directory.Delete(Dir, true);
        }
    }
}
