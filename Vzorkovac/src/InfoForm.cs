using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Vzorkovac
{
    /// <summary>
    /// Shows the help text of one topic. The texts are in files\info.txt under the working
    /// folder: each topic starts with a line holding only its number in brackets, e.g. "[3]",
    /// the next line is its title and the lines after it, up to the next such line, its text.
    /// Each line of the text is shown as a paragraph of its own; empty lines are skipped.
    /// </summary>
    public partial class InfoForm : Form
    {
        public InfoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads topic's text into the dialog; the caller then shows it with ShowDialog. The file
        /// is read on every call, so edits to it show without a restart. mode is not used: every
        /// caller passes 0.
        /// </summary>
        public void OpenInfo(int topic, int mode)
        {
            string file = Directory.GetCurrentDirectory() + "\\files\\info.txt";
            string title = "";
            List<string> text = new List<string>();
            bool found = false;

            if (File.Exists(file))
            {
                bool inside = false;
                string head = "[" + topic + "]";
                foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
                {
                    string t = line.Trim();
                    // A line such as "[12]" starts a topic; it ends the one being read.
                    if (IsTopicLine(t))
                    {
                        if (inside) break;
                        inside = (t == head);
                        if (inside) found = true;
                        continue;
                    }
                    if (!inside) continue;
                    if (t == "") continue;
                    if (title == "") title = t; else text.Add(t);
                }
            }

            if (!found)
            {
                title = "Topic " + topic;
                text.Clear();
                if (File.Exists(file)) text.Add("There is no help text for this topic in " + file + ".");
                else text.Add("The help file " + file + " was not found.");
            }

            Text = "Info - " + title;
            label1.Text = title;
            textBox1.Text = string.Join("\r\n\r\n", text.ToArray());
            textBox1.SelectionStart = 0;
            textBox1.SelectionLength = 0;
            // The Close button gets the focus, so the text is not shown all selected.
            ActiveControl = button1;
        }

        private static bool IsTopicLine(string t)
        {
            if (t.Length < 3 || t[0] != '[' || t[t.Length - 1] != ']') return false;
            int n;
            return int.TryParse(t.Substring(1, t.Length - 2), out n);
        }

        private void button1_Click(object sender, EventArgs e)
        {//CLOSE
            Close();
        }
    }
}
