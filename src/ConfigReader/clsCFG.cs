/*
 * Stores "key=value" settings in a text file in the executable's folder, opening the file again on
 * each call. The reading methods load the whole file, drop every '\n' and split on '\r', which
 * leaves one element per line. A key matches any line that contains it anywhere, so the first line
 * containing the key text wins. writeCfgValues appends a line, and replaceVal rewrites the whole
 * file from the lines it read.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ConfigReader
{
    /// <summary>
    /// Reads and writes "key=value" lines in a file beside the executable. Lines are written with
    /// CRLF on every platform, because the reader splits on '\r'.
    /// </summary>
    public class clsCFG
    {
        string m_appPath;
        string m_cfgFile;
        public clsCFG(string cfgFile)
        {
            // Full paths are built by joining this folder and the file name with a backslash.
            m_appPath = System.IO.Directory.GetParent(Application.ExecutablePath).ToString();
            m_cfgFile = cfgFile;
        }

        public string getVal(string key)
        {
            StreamReader myfile = new StreamReader(m_appPath + "\\" + m_cfgFile);
            string output = myfile.ReadToEnd().Replace("\n", "");
            // A file ending in CRLF leaves a final empty element, and a file with LF-only line
            // endings becomes a single element holding every line.
            string[] contents = output.Split('\r');
            myfile.Close();
            for (int i = 0; i < contents.Length; i++)
            {
                // This is a plain substring test, so key "Item" also matches a line "Items=3" or a
                // line whose value contains "Item".
                if (contents[i].IndexOf(key) != -1)
                {
                    // The value is the text after the first '='. A matching line with no '='
                    // returns whole, because IndexOf gives -1 and -1 + 1 is 0.
                    return (contents[i].Substring(contents[i].IndexOf("=") + 1));
                }
            }
            // Callers get the literal "none" when no line contains the key.
            return "none";
        }

        public bool fileExists()
        {
            FileInfo cfgfile = new FileInfo( m_appPath + "\\" + m_cfgFile);
            return (cfgfile.Exists);
        }

        public bool keyExists(string key)
        {
            StreamReader myfile = new StreamReader(m_appPath + "\\" + m_cfgFile);
            string output = myfile.ReadToEnd().Replace("\n", "");
            string[] contents = output.Split('\r');
            myfile.Close();
            for (int i = 0; i < contents.Length; i++)
            {
                if (contents[i].IndexOf(key) != -1)
                {
                    return true;
                }
            }
            return false;
        }

        public int writeCfgValues(string key, string val)
        {
            // Append mode creates the file if it is missing. No check is made for an existing key,
            // so a repeated key adds a second line and getVal keeps returning the first.
            StreamWriter myfile = new StreamWriter(m_appPath + "\\" + m_cfgFile, true);
            myfile.NewLine = "\r\n";
            myfile.WriteLine(key + "=" + val);
            myfile.Close();
            return 0;
        }

        public int replaceVal(string key, string val)
        {
            StreamReader myfile = new StreamReader(m_appPath + "\\" + m_cfgFile);
            string output = myfile.ReadToEnd().Replace("\n","");
            string[] contents = output.Split('\r');
            myfile.Close();

            // Opening without append truncates the file, so the lines must already be held in
            // memory.
            StreamWriter myfilew = new StreamWriter(m_appPath + "\\" + m_cfgFile);
            myfilew.NewLine = "\r\n";

            for (int i = 0; i < contents.Length; i++)
            {
                if (contents[i].IndexOf(key) != -1)
                {
                    // Every line containing the key keeps its text up to and including the first
                    // '=' and gets the new value. A key that is absent is not added.
                    myfilew.WriteLine(contents[i].Substring(0, contents[i].IndexOf("=") + 1) + val);
                }
                else
                {
                    // Empty elements are skipped, so blank lines and the trailing split element do
                    // not pile up on each rewrite.
                    if (contents[i] != "")
                    {
                        myfilew.WriteLine(contents[i]);
                    }
                }
            }


            myfilew.Close();
            return 0;
        }
    }
}
