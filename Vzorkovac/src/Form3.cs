using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RalnoTia;

namespace Vzorkovac
{
    /// <summary>
    /// Edits phase act_phase of the list phase in place: its name, for each animation set its
    /// start probability and the phase that follows it, how the chance to end the phase grows,
    /// and the transition. set_name gives the sets' names. OK writes the fields into the phase;
    /// Cancel or the window's X leaves it as it was. form3_close is true once the dialog is
    /// closed.
    /// </summary>
    public partial class Form3 : Form
    {
        public int act_phase;
        public List<AnimPhase> phase;
        public List<AnimSet> set_name;
        public bool form3_close = false;

        // One row per animation set: its start probability and its next phase. The next phase
        // list has "None" (-1) first, so the list index is the phase index plus one.
        List<NumericUpDown> prob_nud = new List<NumericUpDown>();
        List<ComboBox> next_cbox = new List<ComboBox>();

        public Form3()
        {
            InitializeComponent();
        }

        AnimPhase Act_Phase
        {
            get
            {
                if (phase == null || act_phase < 0 || act_phase >= phase.Count) return null;
                return phase[act_phase];
            }
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            form3_close = false;
            AnimPhase p = Act_Phase;
            if (p == null)
            {
                // Nothing to edit: only Cancel is left.
                Text = "Animation phase";
                textBox1.Enabled = false;
                groupBox1.Enabled = false;
                groupBox2.Enabled = false;
                groupBox3.Enabled = false;
                button1.Enabled = false;
                return;
            }

            Text = "Animation phase " + act_phase;
            textBox1.Text = p.name;

            panel1.SuspendLayout();
            for (int i = 0; i < p.start_sprob.Count; i++)
            {
                int y = 4 + i * 26;

                Label l = new Label();
                l.AutoEllipsis = true;
                l.Location = new Point(4, y + 3);
                l.Size = new Size(186, 16);
                string sname = (set_name != null && i < set_name.Count) ? set_name[i].name : "set" + i;
                l.Text = i + "  " + sname;
                panel1.Controls.Add(l);

                NumericUpDown n = new NumericUpDown();
                n.Location = new Point(194, y);
                n.Size = new Size(70, 20);
                n.Maximum = 100000;
                SetNum(n, p.start_sprob[i]);
                n.ValueChanged += new EventHandler(this.prob_ValueChanged);
                panel1.Controls.Add(n);
                prob_nud.Add(n);

                ComboBox c = new ComboBox();
                c.DropDownStyle = ComboBoxStyle.DropDownList;
                c.Location = new Point(272, y);
                c.Size = new Size(110, 21);
                c.Items.Add("None");
                for (int j = 0; j < phase.Count; j++)
                    c.Items.Add(phase[j].name.Trim() != "" ? phase[j].name : "p" + j);
                // A next phase past the end of the list is shown as an empty choice and kept as
                // it is unless a phase is picked.
                int np = (i < p.next_phase.Count) ? p.next_phase[i] : -1;
                if (np >= -1 && np < phase.Count) c.SelectedIndex = np + 1; else c.SelectedIndex = -1;
                panel1.Controls.Add(c);
                next_cbox.Add(c);
            }
            panel1.ResumeLayout(false);
            ShowSum();

            SetNum(numericUpDown1, p.end_prob_inc);
            SetNum(numericUpDown2, p.inc_step);
            checkBox1.Checked = p.has_transition;
            SetNum(numericUpDown3, p.trans_speed);
            numericUpDown3.Enabled = checkBox1.Checked;
        }

        private void Form3_FormClosed(object sender, FormClosedEventArgs e)
        {
            form3_close = true;
        }

        /// <summary>
        /// Values outside the field's range are clamped to it.
        /// </summary>
        private static void SetNum(NumericUpDown n, decimal v)
        {
            if (v < n.Minimum) v = n.Minimum;
            if (v > n.Maximum) v = n.Maximum;
            n.Value = v;
        }

        private void ShowSum()
        {
            decimal sum = 0;
            for (int i = 0; i < prob_nud.Count; i++) sum += prob_nud[i].Value;
            // Form1 scales the start probabilities to percent after the dialog closes, so only
            // their ratio matters; e.g. 1, 1, 2 becomes 25, 25, 50.
            label5.Text = "Sum: " + sum + "  (the start probabilities are scaled to a total of 100)";
        }

        private void prob_ValueChanged(object sender, EventArgs e)
        {
            ShowSum();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            numericUpDown3.Enabled = checkBox1.Checked;
        }

        private void button1_Click(object sender, EventArgs e)
        {//OK
            AnimPhase p = Act_Phase;
            if (p != null)
            {
                p.name = textBox1.Text;
                for (int i = 0; i < prob_nud.Count; i++)
                {
                    p.start_sprob[i] = (int)prob_nud[i].Value;
                    if (i < p.next_phase.Count && next_cbox[i].SelectedIndex != -1) p.next_phase[i] = next_cbox[i].SelectedIndex - 1;
                }
                p.end_prob_inc = (int)numericUpDown1.Value;
                p.inc_step = (int)numericUpDown2.Value;
                p.has_transition = checkBox1.Checked;
                p.trans_speed = (int)numericUpDown3.Value;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {//CANCEL
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
