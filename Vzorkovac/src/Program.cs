using System;
using System.Windows.Forms;

namespace Vzorkovac
{
    static class Program
    {
        /// <summary>
        /// The editor's start: runs Form1 in the working folder that holds files\ and scenes\.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
