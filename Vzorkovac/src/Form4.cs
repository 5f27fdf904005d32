using System;
using System.Windows.Forms;

namespace Vzorkovac
{
    /// <summary>
    /// Renames animation set ind. new_name comes in as the current name and goes out as the new
    /// one; ren_all tells the caller to rename the set in every loaded model too. Cancel or the
    /// window's X gives back the name unchanged and ren_all false.
    /// </summary>
    public partial class Form4 : Form
    {
        public string new_name = "";
        public int ind;
        public bool ren_all = false;
        /// <summary>
        /// True while the dialog is shown, false again once it is closed.
        /// </summary>
        public bool active = false;

        public Form4()
        {
            InitializeComponent();
        }

        private void Form4_Load(object sender, EventArgs e)
        {
            active = true;
            if (new_name == null) new_name = "";
            label1.Text = "New name of animation set " + ind + ":";
            textBox1.Text = new_name;
            checkBox1.Checked = ren_all;
            textBox1.SelectAll();
        }

        private void Form4_FormClosed(object sender, FormClosedEventArgs e)
        {
            active = false;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // An empty name can not be given; the set list would show an empty line.
            button1.Enabled = textBox1.Text.Trim().Length > 0;
        }

        private void button1_Click(object sender, EventArgs e)
        {//OK
            new_name = textBox1.Text.Trim();
            ren_all = checkBox1.Checked;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {//CANCEL
            ren_all = false;
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
