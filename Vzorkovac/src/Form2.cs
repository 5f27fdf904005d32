using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.DirectX.Direct3D;
using RalnoTia;

namespace Vzorkovac
{
    /// <summary>
    /// Edits the mesh sets (ms) of the live model dxmod. A mesh set has a name and, for each mesh
    /// of dxmod.dm, a change type (1 show, 0 hide, anything else leaves the mesh as it is) and a
    /// texture index into dxmod.td (-1 no texture, -2 keeps the current one). Every edit goes
    /// straight into dxmod, and the selected set is applied to the model as Form1 applies it.
    /// The dialog opens on set ms_sel; out_ms is the set selected when it closes, save_mod is true
    /// when the user asked to save the model, and opened is false once it is closed.
    /// </summary>
    public partial class Form2 : Form
    {
        public DirXModel dxmod;
        public Device device;
        public string resp_dir = "";
        public int ms_sel = -1;
        public int out_ms = -1;
        public bool save_mod = false;
        public bool opened = false;

        // num_enabled stays false while the lists are filled in code, so their events do not
        // write back into the set.
        bool num_enabled = true;

        public Form2()
        {
            InitializeComponent();
        }

        MeshSet Act_Set
        {
            get
            {
                int i = listBox1.SelectedIndex;
                if (dxmod == null || i < 0 || i >= dxmod.ms.Count) return null;
                return dxmod.ms[i];
            }
        }

        int MeshCount { get { return dxmod.dm == null ? 0 : dxmod.dm.Count; } }
        int TexCount { get { return dxmod.td == null ? 0 : dxmod.td.Count; } }

        private void Form2_Load(object sender, EventArgs e)
        {
            opened = true;
            save_mod = false;
            if (dxmod == null || dxmod.ms == null)
            {
                groupBox1.Enabled = false;
                groupBox2.Enabled = false;
                button5.Enabled = false;
                out_ms = -1;
                return;
            }

            FillTextures();
            FillSets();
            // With no set selected in Form1 (ms_sel -1), none is selected here either, so opening
            // the dialog does not apply a set to the model.
            if (ms_sel >= 0 && ms_sel < dxmod.ms.Count) listBox1.SelectedIndex = ms_sel;
            else ShowSet();
        }

        private void Form2_FormClosed(object sender, FormClosedEventArgs e)
        {
            out_ms = listBox1.SelectedIndex;
            if (dxmod != null && dxmod.ms != null && out_ms >= dxmod.ms.Count) out_ms = -1;
            // The set left selected is the one shown on the model, as Form1 shows it when the set
            // is picked in its own list.
            if (out_ms != -1) dxmod.InitMeshSet(out_ms);
            opened = false;
        }

        #region lists

        private void FillSets()
        {
            num_enabled = false;
            listBox1.BeginUpdate();
            listBox1.Items.Clear();
            for (int i = 0; i < dxmod.ms.Count; i++) listBox1.Items.Add(SetText(i));
            listBox1.EndUpdate();
            num_enabled = true;
        }

        private string SetText(int i)
        {
            return i + " " + dxmod.ms[i].name;
        }

        /// <summary>
        /// The texture list starts with the two special values, so the list index is the texture
        /// index plus two.
        /// </summary>
        private void FillTextures()
        {
            comboBox2.Items.Clear();
            comboBox2.Items.Add("Keep the current one");
            comboBox2.Items.Add("None");
            for (int i = 0; i < TexCount; i++) comboBox2.Items.Add(i + " " + dxmod.td[i].fname);
        }

        /// <summary>
        /// A set made before meshes were added to the model has fewer entries than meshes; the
        /// missing ones are added as "leave as is" and "keep the texture", which change nothing.
        /// </summary>
        private void FitSet(MeshSet s)
        {
            while (s.change_type.Count < MeshCount) s.change_type.Add(-1);
            while (s.tex_ind.Count < MeshCount) s.tex_ind.Add(-2);
        }

        private static string ChangeText(int ct)
        {
            if (ct == 1) return "show";
            if (ct == 0) return "hide";
            return "as is";
        }

        private string TexText(int ti)
        {
            if (ti == -2) return "keep texture";
            if (ti == -1) return "no texture";
            if (ti >= 0 && ti < TexCount) return "tex " + ti + " " + dxmod.td[ti].fname;
            return "tex " + ti + " (missing)";
        }

        private string MeshText(MeshSet s, int i)
        {
            return i + " " + dxmod.dm[i].name + ": " + ChangeText(s.change_type[i]) + ", " + TexText(s.tex_ind[i]);
        }

        /// <summary>
        /// Fills the mesh list from the selected set. With keep true the selected meshes stay
        /// selected, e.g. after their change type was set.
        /// </summary>
        private void FillMeshes(bool keep)
        {
            MeshSet s = Act_Set;
            List<int> sel = new List<int>();
            if (keep) foreach (int i in listBox2.SelectedIndices) sel.Add(i);

            num_enabled = false;
            listBox2.BeginUpdate();
            listBox2.Items.Clear();
            if (s != null)
            {
                FitSet(s);
                for (int i = 0; i < MeshCount; i++) listBox2.Items.Add(MeshText(s, i));
                foreach (int i in sel) if (i < listBox2.Items.Count) listBox2.SetSelected(i, true);
            }
            listBox2.EndUpdate();
            num_enabled = true;
            ShowMeshes();
        }

        /// <summary>
        /// Shows the change type and texture of the selected meshes. When they differ, the field is
        /// left empty, and picking a value sets it for all of them.
        /// </summary>
        private void ShowMeshes()
        {
            MeshSet s = Act_Set;
            int ct = -3, ti = -3;
            bool same_ct = true, same_ti = true;
            if (s != null)
            {
                foreach (int i in listBox2.SelectedIndices)
                {
                    int c = (s.change_type[i] == 0 || s.change_type[i] == 1) ? s.change_type[i] : -1;
                    if (ct == -3) ct = c; else if (ct != c) same_ct = false;
                    if (ti == -3) ti = s.tex_ind[i]; else if (ti != s.tex_ind[i]) same_ti = false;
                }
            }
            bool any = s != null && listBox2.SelectedIndices.Count > 0;
            comboBox1.Enabled = any;
            comboBox2.Enabled = any;

            num_enabled = false;
            if (any && same_ct) comboBox1.SelectedIndex = ct + 1; else comboBox1.SelectedIndex = -1;
            if (any && same_ti && ti >= -2 && ti < TexCount) comboBox2.SelectedIndex = ti + 2; else comboBox2.SelectedIndex = -1;
            num_enabled = true;
        }

        private void ShowSet()
        {
            MeshSet s = Act_Set;
            textBox1.Text = s != null ? s.name : "";
            button2.Enabled = s != null;
            button3.Enabled = s != null;
            groupBox2.Enabled = s != null;
            groupBox2.Text = s != null ? "Meshes in the set " + s.name : "Meshes in the set";
            FillMeshes(true);
        }

        #endregion

        #region editing

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!num_enabled) return;
            if (listBox1.SelectedIndex != -1) dxmod.InitMeshSet(listBox1.SelectedIndex);
            ShowSet();
        }

        private void listBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (num_enabled) ShowMeshes();
        }

        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {//CHANGE TYPE
            MeshSet s = Act_Set;
            if (!num_enabled || s == null || comboBox1.SelectedIndex == -1) return;
            // List index 0 leaves the mesh as it is (-1), 1 hides it (0) and 2 shows it (1).
            foreach (int i in listBox2.SelectedIndices) s.change_type[i] = comboBox1.SelectedIndex - 1;
            dxmod.InitMeshSet(listBox1.SelectedIndex);
            FillMeshes(true);
        }

        private void comboBox2_SelectionChangeCommitted(object sender, EventArgs e)
        {//TEXTURE
            if (!num_enabled || comboBox2.SelectedIndex == -1) return;
            SetTexture(comboBox2.SelectedIndex - 2);
        }

        private void SetTexture(int ti)
        {
            MeshSet s = Act_Set;
            if (s == null) return;
            foreach (int i in listBox2.SelectedIndices) s.tex_ind[i] = ti;
            dxmod.InitMeshSet(listBox1.SelectedIndex);
            FillMeshes(true);
        }

        private string NewName()
        {
            string name = textBox1.Text.Trim();
            if (name == "") name = "set" + dxmod.ms.Count;
            return name;
        }

        private void button1_Click(object sender, EventArgs e)
        {//ADD SET
            // A new set leaves every mesh and texture as it is until it is edited.
            dxmod.ms.Add(new MeshSet(MeshCount, NewName()));
            FillSets();
            listBox1.SelectedIndex = dxmod.ms.Count - 1;
        }

        private void button2_Click(object sender, EventArgs e)
        {//RENAME SET
            MeshSet s = Act_Set;
            if (s == null || textBox1.Text.Trim() == "") return;
            s.name = textBox1.Text.Trim();
            num_enabled = false;
            listBox1.Items[listBox1.SelectedIndex] = SetText(listBox1.SelectedIndex);
            num_enabled = true;
            groupBox2.Text = "Meshes in the set " + s.name;
        }

        /// <summary>
        /// Removes the selected set. Sets are named by their index elsewhere: the model's active
        /// set and the animation's mesh set changes. Those pointing at the removed set are set to
        /// -1 (none), and those past it move down by one, so they keep pointing at the same set.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {//REMOVE SET
            int ind = listBox1.SelectedIndex;
            if (Act_Set == null) return;
            if (MessageBox.Show("Remove the mesh set \"" + dxmod.ms[ind].name + "\"?", "Mesh sets", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            dxmod.ms.RemoveAt(ind);
            if (dxmod.act_ms == ind) dxmod.act_ms = -1;
            else if (dxmod.act_ms > ind) dxmod.act_ms--;
            if (dxmod.anim != null)
                for (int i = 0; i < dxmod.anim.aset.Count; i++)
                    for (int j = 0; j < dxmod.anim.aset[i].change_ms.Count; j++)
                    {
                        EventChangeMS c = dxmod.anim.aset[i].change_ms[j];
                        if (c.new_ms == ind) c.new_ms = -1;
                        else if (c.new_ms > ind) c.new_ms--;
                    }

            FillSets();
            if (ind >= dxmod.ms.Count) ind = dxmod.ms.Count - 1;
            if (ind != -1) listBox1.SelectedIndex = ind; else ShowSet();
        }

        private void button5_Click(object sender, EventArgs e)
        {//SAVE MODEL
            // Form1 saves the model once the dialog is closed.
            save_mod = true;
            Close();
        }

        private void button6_Click(object sender, EventArgs e)
        {//CLOSE
            Close();
        }

        #endregion
    }
}
