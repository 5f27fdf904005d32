using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.DirectX.Direct3D;

namespace Vzorkovac
{
    /// <summary>
    /// Edits one material: ambient RGB, diffuse ARGB, specular RGB and the specular sharpness.
    /// The caller puts the material in mat before ShowDialog and reads it back afterwards. OK
    /// stores the edited values in mat; Cancel or the window's X leaves mat as it was handed in.
    /// </summary>
    public partial class MatForm : Form
    {
        public Material mat;
        /// <summary>
        /// True while the dialog is shown. It is cleared in FormClosed, so it is false when
        /// ShowDialog returns, however the dialog was closed.
        /// </summary>
        public bool opened = false;

        // num_enabled stays false while the fields are filled from mat, so the previews are
        // redrawn once at the end rather than on every field.
        bool num_enabled = true;

        public MatForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The same MatForm is shown again and again by Form1, and Load fires only on the first
        /// show, so the fields are filled from mat each time the form becomes visible.
        /// </summary>
        private void MatForm_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                opened = true;
                LoadMaterial();
            }
        }

        private void MatForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            opened = false;
        }

        private void LoadMaterial()
        {
            num_enabled = false;
            // The ambient and specular colours use no alpha, as in Form1's colour fields; only the
            // diffuse colour keeps its alpha.
            SetNum(numericUpDown1, mat.Ambient.R);
            SetNum(numericUpDown2, mat.Ambient.G);
            SetNum(numericUpDown3, mat.Ambient.B);
            SetNum(numericUpDown4, mat.Diffuse.A);
            SetNum(numericUpDown5, mat.Diffuse.R);
            SetNum(numericUpDown6, mat.Diffuse.G);
            SetNum(numericUpDown7, mat.Diffuse.B);
            SetNum(numericUpDown8, mat.Specular.R);
            SetNum(numericUpDown9, mat.Specular.G);
            SetNum(numericUpDown10, mat.Specular.B);
            float sharp = mat.SpecularSharpness;
            if (float.IsNaN(sharp) || float.IsInfinity(sharp)) sharp = 0;
            SetNum(numericUpDown11, (decimal)sharp);
            num_enabled = true;
            ShowColors();
        }

        /// <summary>
        /// Values outside the field's range are clamped to it, e.g. a sharpness of 2000 shows as
        /// 1000.
        /// </summary>
        private static void SetNum(NumericUpDown n, decimal v)
        {
            if (v < n.Minimum) v = n.Minimum;
            if (v > n.Maximum) v = n.Maximum;
            n.Value = v;
        }

        private Color AmbientColor
        {
            get { return Color.FromArgb((int)numericUpDown1.Value, (int)numericUpDown2.Value, (int)numericUpDown3.Value); }
        }

        private Color DiffuseColor
        {
            get { return Color.FromArgb((int)numericUpDown4.Value, (int)numericUpDown5.Value, (int)numericUpDown6.Value, (int)numericUpDown7.Value); }
        }

        private Color SpecularColor
        {
            get { return Color.FromArgb((int)numericUpDown8.Value, (int)numericUpDown9.Value, (int)numericUpDown10.Value); }
        }

        private void ShowColors()
        {
            panel1.BackColor = AmbientColor;
            // A panel can not show transparency, so the diffuse preview shows the colour without
            // its alpha.
            panel2.BackColor = Color.FromArgb(255, DiffuseColor);
            panel3.BackColor = SpecularColor;
        }

        private void numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (num_enabled) ShowColors();
        }

        /// <summary>
        /// Opens the colour dialog on the colour, and puts the chosen colour into the R, G and B
        /// fields. Alpha is left as it is.
        /// </summary>
        private void PickColor(NumericUpDown r, NumericUpDown g, NumericUpDown b)
        {
            colorDialog1.Color = Color.FromArgb((int)r.Value, (int)g.Value, (int)b.Value);
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                num_enabled = false;
                r.Value = colorDialog1.Color.R;
                g.Value = colorDialog1.Color.G;
                b.Value = colorDialog1.Color.B;
                num_enabled = true;
                ShowColors();
            }
        }

        private void panel1_Click(object sender, EventArgs e)
        {
            PickColor(numericUpDown1, numericUpDown2, numericUpDown3);
        }

        private void panel2_Click(object sender, EventArgs e)
        {
            PickColor(numericUpDown5, numericUpDown6, numericUpDown7);
        }

        private void panel3_Click(object sender, EventArgs e)
        {
            PickColor(numericUpDown8, numericUpDown9, numericUpDown10);
        }

        private void button1_Click(object sender, EventArgs e)
        {//OK
            // Only the three colours and the sharpness change; anything else in mat is kept.
            Material m = mat;
            m.Ambient = AmbientColor;
            m.Diffuse = DiffuseColor;
            m.Specular = SpecularColor;
            m.SpecularSharpness = (float)numericUpDown11.Value;
            mat = m;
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
