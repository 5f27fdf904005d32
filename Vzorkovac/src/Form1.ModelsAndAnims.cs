/*
 * Handles the form's model and animation events: a timeline strip in pictureBox1 that shows and
 * edits key points, events and mesh set changes; loading, adding, switching and removing models
 * and their animation files; editing joint, mesh and marker positions; and managing animation sets
 * and phases. Most handlers change the active model (Act_Mod) or its animation (Act_Anim) and then
 * call dirXPanel1.Render, while APointsRedraw repaints the strip. Strip columns and frames are
 * converted in proportion to hScrollBar10.Maximum. num_enabled is cleared while code fills
 * controls, so that their change handlers do not treat those values as user edits. OpenModel and
 * button27 grow and shrink spot2.actor, dirXPanel1.dxmod and listBox17 together.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.DirectX;
using RalnoTia;

namespace Vzorkovac {

public partial class Form1 : Form {

    private void pictureBox1_MouseDown(object sender, MouseEventArgs e) {
        // Converts the click column to a frame: with e.X = 150, a width of 300 and Maximum = 1000,
        // fr = 500.
        int fr = Convert.ToInt32((float)e.X / (float)pictureBox1.Width * hScrollBar10.Maximum);
        // Selection picks the key point within 5 frames of the click; if several are close, the
        // one with the highest index wins, and clicking empty strip clears the selection.
        selected = -1;
        for (int i = 0; i < Act_Anim.Act_Aset.apoint.Count; i++)
            if (Math.Abs(fr - Act_Anim.GetAPointFrame(i)) < 5) selected = i;

        // Jumps the scroll bar to the chosen key point, then runs the scroll handler directly so
        // the model shows that frame.
        if (selected > -1) hScrollBar10.Value = Act_Anim.GetAPointFrame(selected);
        hScrollBar10_Scroll(null, null);
        APointsRedraw();
        dirXPanel1.Render();
    }//mouseDown

    /// <summary>
    /// Repaints the strip one pixel column at a time, 15 pixels high, then optionally writes key
    /// point values below it.
    /// </summary>
    private void APointsRedraw() {

        Color pc;
        int x, ni;
        int step = 0;
        g.Clear(Color.White);

        // Each pixel column gets one colour; later checks override earlier ones, so priority runs
        // events, then mesh set changes, then other models' key points, then this model's key points.
        for (int j = 0; j < pictureBox1.Width; j++) {
            pc = Color.White;

            // Maps the column back to a frame the same way the mouse handlers do. Drawing uses a
            // tolerance of 3 frames, which is tighter than the 5 used for clicking.
            x = Convert.ToInt32((float)j / (float)pictureBox1.Width * hScrollBar10.Maximum);
            ni = -1;
            for (int k = 0; k < Act_Anim.Act_Aset.event_pg.Count; k++)
                if (Math.Abs(x - Act_Anim.Act_Aset.event_pg[k].frame) < 3) ni = k;

            if (ni == eselected && ni != -1) pc = Color.FromArgb(160, 175, 50);
            if (ni != eselected && ni != -1) pc = Color.FromArgb(100, 110, 20);

            ni = -1;
            for (int k = 0; k < Act_Anim.Act_Aset.change_ms.Count; k++)
                if (Math.Abs(x - Act_Anim.Act_Aset.change_ms[k].frame) < 3) ni = k;

            // Uses the same colours as events, so a mesh set change and an event look alike on the
            // strip.
            if (ni == msselected && ni != -1) pc = Color.FromArgb(160, 175, 50);
            if (ni != msselected && ni != -1) pc = Color.FromArgb(100, 110, 20);

            ni = -1;
            // Checks key points of every loaded model, the active one included, and shades matches
            // pale red; the active model's own check below overrides this.
            for (int m = 0; m < dirXPanel1.dxmod.Count; m++) {
                for (int k = 0; k < dirXPanel1.dxmod[m].anim.Act_Aset.apoint.Count; k++)
                    if (Math.Abs(x - dirXPanel1.dxmod[m].anim.GetAPointFrame(k)) < 3) ni = k;
            }

            if (ni != -1) pc = Color.FromArgb(255, 185, 185);

            ni = -1;

            for (int k = 0; k < Act_Anim.Act_Aset.apoint.Count; k++)
                if (Math.Abs(x - Act_Anim.GetAPointFrame(k)) < 3) ni = k;

            if (ni != -1 && ni != selected) pc = Color.Red;
            if (ni != -1 && ni == selected) pc = Color.Green;

            // A tick mark is never drawn on two adjacent columns, because a column after a tick
            // resets step without testing.
            if (step != 0) {
                step = 0;
            }
            else {
                step = 0;
                // Ticks only appear on blank columns. With a width of 500, j*1000/500 = 2j, so a
                // short tick lands every 5 columns and a taller blue one every 50.
                if (pc == Color.White && (int)((double)j / (double)pictureBox1.Width * 1000) % 10 == 0) step = 1;
                if (pc == Color.White && (int)((double)j / (double)pictureBox1.Width * 1000) % 100 == 0) step = 2;
            }

            // th sets tick heights: th/4 = 5 pixels for small ticks and th/2 = 10 for large ones.
            // A large tick that falls exactly on the middle column fills the whole strip height.
            int th = 20;

            
            for (int ii = 0; ii < 15; ii++) {
                bmp.SetPixel(j, ii, pc);
                if (step == 1) if (ii < th / 4) bmp.SetPixel(j, ii, Color.FromArgb(110, 110, 220));
                if (step == 2) if (ii < th / 2) bmp.SetPixel(j, ii, Color.Blue);
                if (step == 2) if (j == pictureBox1.Width / 2) bmp.SetPixel(j, ii, Color.Blue);
            }
        }//for


        // Labels use column (frame / 1000) * (width - 20), so frame 500 on a 420-pixel strip is
        // drawn at x = 200. Key points with fewer add_value entries than numericUpDown66's index
        // are skipped.
        if (numericUpDown63.Value > 0) {
            using (Font font = new Font("Arial", 8, FontStyle.Regular))
            for (int i = 0; i < Act_Anim.Act_Aset.apoint.Count; i++)
                if (numericUpDown66.Value < Act_Anim.Act_Aset.apoint[i].add_value.Count)
                    g.DrawString(Act_Anim.Act_Aset.apoint[i].add_value[(int)numericUpDown66.Value].ToString(),
                        font, Brushes.Black, (float)Act_Anim.Act_Aset.apoint[i].frame / 1000 * (pictureBox1.Width - 20), 15);
        }


        pictureBox1.Image = bmp;
    }//APointsRedraw    

    private void button3_Click(object sender, EventArgs e) {
    }//button3_Click

    /// <summary>
    /// Loads an animation file for the active model. Camera input is disabled while the dialog is
    /// open.
    /// </summary>
    private void button4_Click(object sender, EventArgs e) {
        string dir = Resp_dir + "\\anims\\";
        dirXPanel1.disable_camera = true;
        fname = "";

        // Does nothing but re-enable camera input when no model is active.
        if (dirXPanel1.am != -1) {
            // Picks the dialog's start folder: if the model's file name contains Resp_dir plus an
            // entry of list_mod, the matching list_dir entry is used, with the last match winning.
            int k = -1;
            for (int i = 0; i < list_mod.Count; i++)
                if (Act_Mod.fname.Contains(Resp_dir + list_mod[i])) k = i;

            if (k != -1) dir = Resp_dir + list_dir[k];

            // Every joint's rotation and offset is zeroed before loading, so the new animation
            // starts from the rest pose.
            for (int i = 0; i < Act_Mod.jo.Count; i++) {
                Act_Mod.RotateJoint(i, new Vector3(0, 0, 0));
                Act_Mod.jo[i].offs = new Vector3(0, 0, 0);
            }

            openFileDialog2.InitialDirectory = Path.GetFullPath(dir);
            openFileDialog2.RestoreDirectory = true;

            if (openFileDialog2.ShowDialog() != DialogResult.Cancel) {
                fname = OwnPath(openFileDialog2.FileName);
                this.Text = fname;
                // Strips the bare file name from the path to keep its folder, then records that
                // folder for this model in adir.
                act_dir = fname.Replace(openFileDialog2.SafeFileName, "");
                SaveSettings();
                adir[dirXPanel1.am] = act_dir;
                // num_enabled is cleared so that filling textBox1 does not set new_aname in
                // textBox1_TextChanged.
                num_enabled = false;
                textBox1.Text = sc.ParseFrom(fname, false, '.', '\\');
                num_enabled = true;
                Act_Mod.anim_file = textBox1.Text;

                // Only .ave files are read; InitModel still runs for any other file chosen.
                if (fname != "" && fname.Contains(".ave")) Act_Anim.fromFile(fname, Act_Mod.jo.Count);
                InitModel();
                Act_Mod.anim.act_phase = -1;
            }//if
        }
        dirXPanel1.disable_camera = false;
    }//button4_Click

    private void button8_Click(object sender, EventArgs e) {
        Act_Anim.CopyApoint(0, 1);
    }//button8_Click

    /// <summary>
    /// Moves the joint chosen in comboBox1 to the absolute X, Y, Z of the three boxes. nv is the
    /// change since the last call: moving X from 1.0 to 1.5 gives nv.X = 0.5.
    /// </summary>
    private void numericUpDown1_ValueChanged(object sender, EventArgs e) {
        int josel = comboBox1.SelectedIndex;
        Vector3 nv = new Vector3(0, 0, 0);
        if (!filling_joint && josel != -1) {
            nv.X = (float)numericUpDown1.Value - num_lastval.X;
            nv.Y = (float)numericUpDown2.Value - num_lastval.Y;
            nv.Z = (float)numericUpDown3.Value - num_lastval.Z;
            num_lastval.X = (float)numericUpDown1.Value;
            num_lastval.Y = (float)numericUpDown2.Value;
            num_lastval.Z = (float)numericUpDown3.Value;

            Act_Mod.jo[josel].trans.X = (float)numericUpDown1.Value;
            Act_Mod.jo[josel].trans.Y = (float)numericUpDown2.Value;
            Act_Mod.jo[josel].trans.Z = (float)numericUpDown3.Value;

            // With checkBox7 ticked, meshes whose first master joint is this joint, and joints
            // whose master is this joint, get their trans reduced by nv. This cancels the parent's
            // move.
            if (checkBox7.Checked) {
                for (int i = 0; i < Act_Mod.dm.Count; i++)
                    if (Act_Mod.dm[i].mast_joint[0] == josel) Act_Mod.dm[i].trans -= nv;
                for (int i = 0; i < Act_Mod.jo.Count; i++)
                    if (Act_Mod.jo[i].master_joint == josel) Act_Mod.jo[i].trans -= nv;
            }//if


            dirXPanel1.Render();
        }//if
    }//numericUpDown1_ValueChanged

    private void listBox1_SelectedIndexChanged(object sender, EventArgs e) {
        // Copies the selected mesh's translation and visibility into the edit controls.
        numericUpDown4.Value = Convert.ToDecimal(Act_Mod.dm[listBox1.SelectedIndex].trans.X);
        numericUpDown5.Value = Convert.ToDecimal(Act_Mod.dm[listBox1.SelectedIndex].trans.Y);
        numericUpDown6.Value = Convert.ToDecimal(Act_Mod.dm[listBox1.SelectedIndex].trans.Z);
        if (Act_Mod.dm[listBox1.SelectedIndex].visible) checkBox3.Checked = true; else checkBox3.Checked = false;
    }//listBox1_SelectedIndexChanged

    private void numericUpDown4_ValueChanged(object sender, EventArgs e) {
        if (listBox1.SelectedIndex != -1) Act_Mod.dm[listBox1.SelectedIndex].trans.X = (float)numericUpDown4.Value;
        dirXPanel1.Render();
    }//numericUpDown4_ValueChanged

    private void numericUpDown5_ValueChanged(object sender, EventArgs e) {
        if (listBox1.SelectedIndex != -1) Act_Mod.dm[listBox1.SelectedIndex].trans.Y = (float)numericUpDown5.Value;
        dirXPanel1.Render();
    }//numericUpDown5_ValueChanged

    private void numericUpDown6_ValueChanged(object sender, EventArgs e) {
        if (listBox1.SelectedIndex != -1) Act_Mod.dm[listBox1.SelectedIndex].trans.Z = (float)numericUpDown6.Value;
        dirXPanel1.Render();
    }//numericUpDown6_ValueChanged

    private void button1_Click(object sender, EventArgs e) {
        if (dirXPanel1.am != -1) Act_Mod.toFile(Act_Mod.fname);        
    }//button1_Click

    private void numericUpDown7_ValueChanged(object sender, EventArgs e) {

        // The offset is applied only when a key point is selected, but StoreJData and the render
        // run for any selected joint.
        if (!filling_joint && josel != -1) {

            if (selected != -1) dirXPanel1.SetJOffset(josel, (float)numericUpDown7.Value, (float)numericUpDown8.Value, (float)numericUpDown9.Value);
            StoreJData();
            dirXPanel1.Render();
        }//if !filling_joint
    }//numericUpDown7_ValueChanged

    /// <summary>
    /// Makes the model selected in listBox17 the active one and refreshes every control that
    /// depends on it: mesh names, key point selection, animation checkboxes, joint lists, actor
    /// flag and pg_source names.
    /// </summary>
    private void comboBox4_SelectedIndexChanged(object sender, EventArgs e) {

        if (listBox17.SelectedIndex != -1) {
            dirXPanel1.am = listBox17.SelectedIndex;
            // Clears the selected flag on every model before marking the active one, so only one
            // model is flagged.
            for (int i = 0; i < dirXPanel1.dxmod.Count; i++) dirXPanel1.dxmod[i].selected = false;
            Act_Mod.selected = true;
            InitModel();
            num_enabled = false;
            listBox13.SelectedIndex = -1;
            comboBox22.Items.Clear();
            for (int i = 0; i < Act_Mod.dm.Count; i++) comboBox22.Items.Add(Act_Mod.dm[i].name);

            listBox13.Items.Clear();
            num_enabled = true;

            // selected is not cleared first, so it keeps its old value when no key point lies
            // within 5 frames of the current frame.
            for (int i = 0; i < Act_Anim.Act_Aset.apoint.Count; i++)
                if (Math.Abs(hScrollBar10.Value - Act_Anim.GetAPointFrame(i)) < 5) selected = i;

            // Re-runs each animation checkbox handler so the new model picks up their current
            // states.
            for (int i = 0; i < anim_cbox.Length; i++) Anim_CBox(anim_cbox[i], null);

            num_enabled = false;
            textBox1.Text = Act_Mod.anim_file;
            num_enabled = true;
            hScrollBar10_Scroll(sender, null);

            // A stored mesh set index past the end of comboBox8 is reset to -1 rather than
            // selected.
            if (Act_Mod.act_ms != -1)
                if (Act_Mod.act_ms < comboBox8.Items.Count) comboBox8.SelectedIndex = Act_Mod.act_ms; else Act_Mod.act_ms = -1;

            comboBox9.Items.Clear();
            for (int i = 0; i < Act_Mod.jo.Count; i++) comboBox9.Items.Add(Act_Mod.jo[i].name);


            if (comboBox9.Items.Count > 0) comboBox9.SelectedIndex = 0;

            comboBox27.Items.Clear();
            for (int i = 0; i < Act_Mod.jo.Count; i++) comboBox27.Items.Add(Act_Mod.jo[i].name);

            if (Act_Mod.jo.Count > 0) comboBox9.SelectedIndex = 0;
            josel = 0;
            SelectJoint();
            tabControl1_SelectedIndexChanged(null, null);

            // spot2.actor shares indices with listBox17. Setting Checked fires
            // checkBox24_CheckedChanged, which writes the same value back.
            checkBox24.Checked = spot2.actor[listBox17.SelectedIndex].anim_active;

            comboBox3.Items.Clear();
            for (int i = 0; i < Act_Mod.pg_source.Count; i++) comboBox3.Items.Add(Act_Mod.pg_source[i].name);

            if (comboBox3.Items.Count > 0) comboBox3.SelectedIndex = 0;

            dirXPanel1.Render();
        }
    }//comboBox4_SelectedIndexChanged

    private void checkBox24_CheckedChanged(object sender, EventArgs e) {
        // The tick belongs to the actor selected in listBox17; button36, button98 and button112
        // act only on actors whose anim_active is set.
        if (listBox17.SelectedIndex != -1 && listBox17.SelectedIndex < spot2.actor.Count)
            spot2.actor[listBox17.SelectedIndex].anim_active = checkBox24.Checked;
    }//checkBox24_CheckedChanged

    /// <summary>
    /// off_pos shifts the whole animated model. FocusAtJoint also adds it when it places the camera
    /// target.
    /// </summary>
    private void numericUpDown10_ValueChanged(object sender, EventArgs e) {
        Act_Anim.off_pos.X = (float)numericUpDown10.Value;
        dirXPanel1.Render();
    }//numericUpDown10_ValueChanged

    private void numericUpDown11_ValueChanged(object sender, EventArgs e) {
        Act_Anim.off_pos.Y = (float)numericUpDown11.Value;
        dirXPanel1.Render();
    }//numericUpDown11_ValueChanged

    private void numericUpDown12_ValueChanged(object sender, EventArgs e) {
        Act_Anim.off_pos.Z = (float)numericUpDown12.Value;
        dirXPanel1.Render();
    }//numericUpDown12_ValueChanged

    private void checkBox2_CheckedChanged(object sender, EventArgs e) {
        for (int i = 0; i < dirXPanel1.dxmod.Count; i++) {
            dirXPanel1.dxmod[i].j_visible = checkBox2.Checked;
            dirXPanel1.Render();
        }//for i
    }//checkBox2_CheckedChanged

    private void checkBox3_CheckedChanged(object sender, EventArgs e) {
        if (listBox1.SelectedIndex != -1) Act_Mod.dm[listBox1.SelectedIndex].visible = checkBox3.Checked;
        dirXPanel1.Render();
    }//checkBox3_CheckedChanged

    private void button9_Click(object sender, EventArgs e) {
        // Indices 0 and 1 are never removed; pictureBox1_MouseUp also refuses to move them.
        if (selected > 1) Act_Anim.RemoveAPoint(selected);
        selected = -1;
        APointsRedraw();
    }//button9_Click

    private void checkBox4_CheckedChanged(object sender, EventArgs e) {
        // A ticked checkBox4 means wireframe, so is_solid takes the opposite value.
        dirXPanel1.is_solid = !checkBox4.Checked;
        dirXPanel1.Render();
    }//checkBox4_CheckedChanged

    private void button10_Click(object sender, EventArgs e) {
        // The list label uses the new marker's index. Selecting it fires
        // listBox2_SelectedIndexChanged, which loads the values back into the boxes.
        Act_Mod.marker.Add(new Vector3((float)numericUpDown13.Value, (float)numericUpDown14.Value, (float)numericUpDown15.Value));
        listBox2.Items.Add(string.Format("Marker {0}", Act_Mod.marker.Count - 1));
        listBox2.SelectedIndex = listBox2.Items.Count - 1;
        dirXPanel1.Render();
    }//button10_Click

    private void numericUpDown13_ValueChanged(object sender, EventArgs e) {
        // The num_enabled check matters here: when listBox2 loads a marker it sets the three boxes
        // one at a time, and without the guard each change would store a mix of new and old
        // coordinates.
        if (listBox2.SelectedIndex != -1 && num_enabled) Act_Mod.marker[listBox2.SelectedIndex] = new Vector3((float)numericUpDown13.Value,
            (float)numericUpDown14.Value, (float)numericUpDown15.Value);

        dirXPanel1.Render();
    }//numericUpDown13_ValueChanged

    private void listBox2_SelectedIndexChanged(object sender, EventArgs e) {
        int lsel = listBox2.SelectedIndex;
        if (lsel == -1) return;
        // Guards the three box assignments, as explained for numericUpDown13.
        num_enabled = false;
        numericUpDown13.Value = (decimal)Act_Mod.marker[lsel].X;
        numericUpDown14.Value = (decimal)Act_Mod.marker[lsel].Y;
        numericUpDown15.Value = (decimal)Act_Mod.marker[lsel].Z;
        num_enabled = true;
    }//listBox2_SelectedIndexChanged

    private void checkBox5_CheckedChanged(object sender, EventArgs e) {
        dirXPanel1.grid_on = checkBox5.Checked;
        dirXPanel1.Render();        
    }//checkBox5_CheckedChanged

    private void numericUpDown16_ValueChanged(object sender, EventArgs e) {
        dirXPanel1.grid_Z = (float)numericUpDown16.Value;
        dirXPanel1.Render();
    }//numericUpDown16_ValueChanged

    /// <summary>
    /// Saves the mesh, sets resize to 1, then saves the model file through button1_Click.
    /// </summary>
    private void button13_Click(object sender, EventArgs e) {        
        dirXPanel1.SaveMesh(Resp_dir, textBox4.Text, textBox5.Text);
        Act_Mod.resize = 1;
        button1_Click(null, null);
    }//button13_Click

    private void dirXPanel1_MouseDown(object sender, MouseEventArgs e) {
        // A left click in the 3D view toggles playback unless a marker is being placed.
        if (e.Button == MouseButtons.Left && !dirXPanel1.place_merk) button29_Click(null, null);
    }//dirXPanel1_MouseDown

    /// <summary>
    /// Points the camera at a joint's world position. It starts from the joint's own translation
    /// and offset, then for each ancestor up the master_joint chain applies that ancestor's Z, Y
    /// and X rotation, then its translation and offset. Last comes the animation offset. The
    /// joint's own rotation is left out because it would not move the origin point being
    /// transformed.
    /// </summary>
    public void FocusAtJoint(int joint) {
        Matrix tmat;
        Vector3 tvec = new Vector3(0, 0, 0);
        int nj = Act_Mod.jo[joint].master_joint;
        tmat = Matrix.Identity * Matrix.Translation(Act_Mod.jo[joint].trans) *
            Matrix.Translation(Act_Mod.jo[joint].offs);
        while (nj != -1) {
            tmat = tmat * Matrix.RotationZ(Act_Mod.jo[nj].Rot.Z) * Matrix.RotationY(Act_Mod.jo[nj].Rot.Y) *
                Matrix.RotationX(Act_Mod.jo[nj].Rot.X)
                * Matrix.Translation(Act_Mod.jo[nj].trans) * Matrix.Translation(Act_Mod.jo[nj].offs);
            nj = Act_Mod.jo[nj].master_joint;
        }

        tmat *= Matrix.Translation(Act_Anim.off_pos);
        tvec.TransformCoordinate(tmat);
        dirXPanel1.camera.SetTarget(tvec);
        dirXPanel1.Render();
    }//FocusAtJoint

    private void button18_Click(object sender, EventArgs e) {
        // Takes a snapshot of every joint's rotation and offset into st, and stored_st records
        // that a snapshot exists.
        st = new JointStatus(Act_Mod.jo.Count, 0);
        for (int i = 0; i < Act_Mod.jo.Count; i++) {
            st.rot[i] = Act_Mod.jo[i].Rot;
            st.offs[i] = Act_Mod.jo[i].offs;
        }//for
        stored_st = true;
    }//button18_Click

    private void button19_Click(object sender, EventArgs e) {

        dirXPanel1.disable_camera = true;
        m_name = "";
        openFileDialog1.InitialDirectory = Resp_dir + "models";
        openFileDialog1.RestoreDirectory = true;

        if (openFileDialog1.ShowDialog() != DialogResult.Cancel) {
            OpenModel(OwnPath(openFileDialog1.FileName));            
        }

        dirXPanel1.disable_camera = false;
        dirXPanel1.Render();
    }//button19_Click

    /// <summary>
    /// Adds a model and its actor entry. Only .vel paths reach AddMod.
    /// </summary>
    private void OpenModel(string file) {
        m_name = file;

        if (m_name.Contains(".vel")) dirXPanel1.AddMod(Resp_dir, m_name, 1);
        this.Text = m_name;
        dirXPanel1.disable_camera = false;
        int actor_ind;
        // A new actor is added when there are fewer actors than models; otherwise the slot at the
        // last model index is reused.
        if (spot2.actor.Count < dirXPanel1.dxmod.Count) {
            spot2.actor.Add(new Spot2Actor());
            actor_ind = spot2.actor.Count - 1;
        }
        else actor_ind = dirXPanel1.dxmod.Count - 1;

        spot2.actor[actor_ind].file = dirXPanel1.dxmod[dirXPanel1.am].fname.Replace(Resp_dir, "");
        // Copies the new model's animation reference and the starting translation of each of its
        // joints into the actor.
        spot2.actor[actor_ind].anim = dirXPanel1.dxmod[dirXPanel1.dxmod.Count - 1].anim;        
        spot2.actor[actor_ind].jot.Clear();
        for (int i = 0; i < dirXPanel1.dxmod[dirXPanel1.dxmod.Count - 1].jo.Count; i++) 
            spot2.actor[actor_ind].jot.Add(dirXPanel1.dxmod[dirXPanel1.dxmod.Count - 1].jo[i].trans);

        listBox17.Items.Add(sc.ParseFrom(m_name, false, '.', '\\') + string.Format(" ({0})", dirXPanel1.am));
        listBox17.SelectedIndex = dirXPanel1.am;
        checkBox24.Checked = true;
        // Furniture models start with animation off, unless they are the only model loaded.
        if (m_name.Contains("furniture") && dirXPanel1.dxmod.Count > 1) checkBox24.Checked = false;
        Act_Mod.j_visible = checkBox2.Checked;
        selected = 0;
        APointsRedraw();

        if (Act_Mod.JointNmr > 0) FocusAtJoint(0);

        adir.Add("");

        // Builds a name prefix in textBox14. Digits are removed only when other models are loaded,
        // and the name is cut at the first underscore. For example, the first model "knight_01"
        // gives "knight\knight_", and a later "horse2" then appends "horse_".
        string sreg = Path.GetFileNameWithoutExtension(m_name);
        if (dirXPanel1.dxmod.Count > 1) sreg = System.Text.RegularExpressions.Regex.Replace(sreg, @"\d", "");
        if (sreg.Contains('_')) sreg = sreg.Substring(0, sreg.IndexOf('_'));

        if (dirXPanel1.dxmod.Count == 1) {
            textBox14.Text = sreg + @"\" + sreg + @"_";
        }
        else {
            // Later models append only while the text still ends in '_'.
            if (textBox14.Text.Length > 0 && textBox14.Text[textBox14.Text.Length - 1] == '_') textBox14.Text += sreg + "_";
        }
    }//OpenModel

    private void button22_Click(object sender, EventArgs e) {        

        // Opens Form2 on the active model with the mesh set selected in comboBox8. Afterwards it
        // re-inits the model, saves if asked, and selects the returned mesh set when it is in
        // range.
        if (dirXPanel1.am != -1) {
            Form2 fr = new Form2();
            fr.device = dirXPanel1.device;
            fr.dxmod = new DirXModel(dirXPanel1.device);
            fr.dxmod = Act_Mod;
            fr.resp_dir = Resp_dir;
            fr.ms_sel = comboBox8.SelectedIndex;
            fr.opened = false;
            fr.ShowDialog();

            while (fr.opened) ;

            InitModel();

            if (fr.save_mod) button1_Click(null, null);
            if (fr.out_ms < comboBox8.Items.Count) comboBox8.SelectedIndex = fr.out_ms;
        }//if
    }//button22_Click

    private void button23_Click(object sender, EventArgs e) {        
        // With the grid on, bakes the grid height into the model: root joints and meshes with no
        // master joint rise by grid_Z (0.5 adds 0.5 to trans.Z), the camera target moves to that
        // height, and grid_Z becomes 0.
        if (checkBox5.Checked) {
            for (int i = 0; i < Act_Mod.jo.Count; i++)
                if (Act_Mod.jo[i].master_joint == -1)
                    Act_Mod.jo[i].trans = new Vector3(Act_Mod.jo[i].trans.X, Act_Mod.jo[i].trans.Y, Act_Mod.jo[i].trans.Z + dirXPanel1.grid_Z);
            for (int i = 0; i < Act_Mod.dm.Count; i++)
                if (Act_Mod.dm[i].mast_joint.Count == 0)
                    Act_Mod.dm[i].trans = new Vector3(Act_Mod.dm[i].trans.X, Act_Mod.dm[i].trans.Y, Act_Mod.dm[i].trans.Z + dirXPanel1.grid_Z);

            dirXPanel1.camera.SetTarget(new Vector3(0, 0, dirXPanel1.grid_Z));
            dirXPanel1.grid_Z = 0;
        }//if
    }//button23_Click

    private void button27_Click(object sender, EventArgs e) {

        if (dirXPanel1.am != -1) {
            // Removes the active model and its actor at the same index, then rebuilds listBox17 so
            // each label's "(i)" matches the new indices. The selection moves one entry up.
            int ind = listBox17.SelectedIndex;
            spot2.actor.RemoveAt(dirXPanel1.am);
            dirXPanel1.dxmod.RemoveAt(dirXPanel1.am);
            listBox17.Items.Clear();
            for (int i = 0; i < dirXPanel1.dxmod.Count; i++) listBox17.Items.Add(Path.GetFileNameWithoutExtension(dirXPanel1.dxmod[i].fname) + " (" + i + ")");
            if (ind > 0) ind--;
            if (ind < listBox17.Items.Count) listBox17.SelectedIndex = ind;

            if (dirXPanel1.dxmod.Count == 0) dirXPanel1.am = -1;            
            dirXPanel1.Render();
        }//if
    }//button27_Click

    private void button28_Click(object sender, EventArgs e) {
        numericUpDown1.Value = (decimal)jtr_store.X;
        // Y is loaded with its sign flipped.
        numericUpDown2.Value = (decimal)-jtr_store.Y;
        numericUpDown3.Value = (decimal)jtr_store.Z;
    }//button28_Click

    private void textBox1_TextChanged(object sender, EventArgs e) {
        Act_Mod.anim_file = textBox1.Text;

        // new_aname is set only for user edits, because code that fills textBox1 clears
        // num_enabled first.
        if (num_enabled) new_aname = true;
    }//textBox1_TextChanged

    private void button29_Click(object sender, EventArgs e) {
        // With checkBox16 ticked, key point 0 is copied onto key point 1 on every toggle.
        if (checkBox16.Checked) Act_Anim.CopyApoint(0, 1);
        if (!timer1.Enabled) {
            timer1.Enabled = true;
            button29.Text = "STOP";
            // Play remembers the scroll position. Stop restores it and clears any forced phase.
            last_pos = hScrollBar10.Value;
            auto_run = true;
        }
        else {
            timer1.Enabled = false;
            button29.Text = "PLAY";
            auto_run = false;

            Act_Anim.ForcePhase(-1);
            hScrollBar10.Value = last_pos;
            hScrollBar10_Scroll(null, null);
        }//else
    }//button29_Click

    private void button30_Click(object sender, EventArgs e) {
        if (josel != -1) FocusAtJoint(josel);
    }//button30_Click

    private void pictureBox1_MouseUp(object sender, MouseEventArgs e) {
        // A right click moves the selected key point (other than 0 or 1) to the clicked frame, but
        // only if no key point, itself included, lies within 5 frames of that frame. A small nudge
        // is therefore ignored.
        if (e.Button == MouseButtons.Right) {
            int fr = Convert.ToInt32((float)e.X / (float)pictureBox1.Width * hScrollBar10.Maximum);            
            if (selected != -1 && selected != 0 && selected != 1) {
                int ind = -1;
                for (int i = 0; i < Act_Anim.Act_Aset.apoint.Count; i++)
                    if (Math.Abs(fr - Act_Anim.GetAPointFrame(i)) < 5) ind = i;

                if (ind == -1) {
                    Act_Anim.Act_Aset.apoint[selected].frame = fr;
                    hScrollBar10.Value = Act_Anim.GetAPointFrame(selected);
                }

                APointsRedraw();
                dirXPanel1.Render();
            }
        }//if
    }//pictureBox1_MouseUp

    private void button11_Click(object sender, EventArgs e) {
        if (listBox2.SelectedIndex != -1) {
            Act_Mod.marker.RemoveAt(listBox2.SelectedIndex);
            listBox2.Items.Clear();
            // Labels are rebuilt so that "Marker i" matches each remaining index.
            for (int i = 0; i < Act_Mod.marker.Count; i++) listBox2.Items.Add(string.Format("Marker {0}", i));
            dirXPanel1.Render();
        }//if
    }//button11_Click

    private void Form1_KeyDown(object sender, KeyEventArgs e) {
        // Shortcuts are ignored while any of these text boxes has focus, so typing W or space
        // there is not captured.
        if (!textBox1.Focused && !textBox4.Focused && !textBox5.Focused && !textBox11.Focused && !textBox19.Focused) {
            if (e.KeyCode == Keys.W) checkBox4.Checked = ! checkBox4.Checked;
            if (e.KeyCode == Keys.Space) button29_Click(null, null);
            if (e.KeyCode == Keys.ShiftKey) dirXPanel1.shift_down = true;
        }//if
    }//Form1_KeyDown

    /// <summary>
    /// Switches the animation set to listBox18's selection. The same index is applied to every
    /// model that has at least that many sets.
    /// </summary>
    private void comboBox5_SelectedIndexChanged(object sender, EventArgs e) {
        if (listBox18.SelectedIndex != -1) {
            label8.Text = string.Format("Sets: {0}/{1}", listBox18.SelectedIndex + 1, listBox18.Items.Count);
            Act_Anim.act_set = listBox18.SelectedIndex;
            for (int i = 0; i < dirXPanel1.dxmod.Count; i++)
                if (listBox18.SelectedIndex < dirXPanel1.dxmod[i].anim.aset.Count) dirXPanel1.dxmod[i].anim.act_set = listBox18.SelectedIndex;

            num_enabled = false;
            numericUpDown21.Value = (decimal)Act_Anim.Act_Aset.speed;
            if (Act_Anim.Act_Aset.MS_Start() != -1 && Act_Anim.Act_Aset.MS_Start() < comboBox8.Items.Count) checkBox17.Checked = true;
            else checkBox17.Checked = false;

            comboBox7.SelectedIndex = Act_Anim.Act_Aset.view_type;
            num_enabled = true;
            if (Act_Anim.Act_Aset.MS_Start() != -1 && Act_Anim.Act_Aset.MS_Start() < comboBox8.Items.Count) comboBox8.SelectedIndex = Act_Anim.Act_Aset.MS_Start();
            APointsRedraw();
            // SoundNewSet receives old_set before it is updated below, so it gets the previously
            // active set.
            dirXPanel1.SoundNewSet(old_set);
            if (num_enabled) {
                listBox5.Items.Clear();
                if (dirXPanel1.am != -1) {
                    SoundData sd = Act_Anim.Act_Aset.snd;
                    textBox2.Text = sd.bcg_sound_file;
                    for (int i = 0; i < sd.rnd_sound_file.Count; i++) {
                        listBox5.Items.Add(sd.rnd_sound_file[i]);
                    }
                    numericUpDown37.Value = (decimal)sd.rnd_prob;
                    numericUpDown38.Value = (decimal)sd.rnd_dist;
                    textBox13.Text = sd.sdir;
                    comboBox19.SelectedIndex = sd.stype;
                }
                else {
                    textBox2.Text = "";
                    listBox5.Items.Clear();
                }
            }//if
            textBox13.Text = Act_Anim.Act_Aset.snd.sdir;
            comboBox19.SelectedIndex = Act_Anim.Act_Aset.snd.stype;
            label39.Text = "Set: " + listBox18.Items[listBox18.SelectedIndex].ToString();

            old_set = Act_Anim.act_set;
            listBox16.Items.Clear();
            // Nudges are listed as their type and the name of the joint they act on.
            for (int i = 0; i < Act_Anim.Act_Aset.nudge.Count; i++) listBox16.Items.Add(Act_Anim.Act_Aset.nudge[i].type + ": " + Act_Mod.jo[Act_Anim.Act_Aset.nudge[i].joint].name);
            hScrollBar10_Scroll(null, null);
        }//if listBox18.SelectedIndex != -1
    }//comboBox5_SelectedIndexChanged

    // Raises every number in a set name by one, keeping its leading zeros: "walk9" gives
    // "walk10", "walk07" gives "walk08". Both set copy buttons name their copies with it.
    static string RaiseNumbers(string name) {
        return System.Text.RegularExpressions.Regex.Replace(name, @"\d+", m => (long.Parse(m.Value) + 1).ToString().PadLeft(m.Value.Length, '0'));
    }

    private void button31_Click(object sender, EventArgs e) {
        // The "(b)" name is used only when the name has no digits. A name containing "to_"
        // overrides both rules: "to_walk1" gives "walk1".
        string copn = Act_Anim.Act_Aset.name + "(b)";
        // Every number in the name is raised by one, so "walk1" becomes "walk2" and "walk9"
        // becomes "walk10"; a leading zero is kept.
        if (Act_Anim.Act_Aset.name.Any(char.IsDigit)) {
            copn = Act_Anim.Act_Aset.name;
            copn = RaiseNumbers(copn);
        }//if
        if (Act_Anim.Act_Aset.name.Contains("to_")) copn = Act_Anim.Act_Aset.name.Replace("to_", "");
        Act_Anim.AddSet(copn, Act_Mod.act_ms);
        listBox18.Items.Add(copn);
        listBox18.SelectedIndex = Act_Anim.act_set;
    }//button31_Click

    private void button32_Click(object sender, EventArgs e) {
        // The new phase is sized by the current set count and named "p" plus its index; its combo
        // label carries a trailing space.
        Act_Anim.phase.Add(new AnimPhase(Act_Anim.aset.Count));
        comboBox6.Items.Add(string.Format("p{0} ", Act_Anim.phase.Count - 1));
        Act_Anim.phase[Act_Anim.phase.Count - 1].name = "p" + (Act_Anim.phase.Count - 1);
        comboBox6.SelectedIndex = comboBox6.Items.Count - 1;
    }//button32_Click

    private void button33_Click(object sender, EventArgs e) {
        int chk;
        // Item 0 of comboBox6 is "None", so phase index = selection - 1.
        int ph_comp = comboBox6.SelectedIndex;
        if (comboBox6.SelectedIndex > 0) {
            Form3 fphase = new Form3();
            fphase.act_phase = ph_comp - 1;
            fphase.phase = Act_Anim.phase;
            fphase.set_name = Act_Anim.aset;
            fphase.form3_close = false;
            fphase.ShowDialog();
            while (!fphase.form3_close) ;
            // Rescales each phase's start probabilities to percentages with integer division: 1,
            // 1, 2 gives 25, 25, 50, while 1, 1, 1 gives 33 each. Phases whose values sum to zero
            // are left unchanged.
            for (int i = 0; i < Act_Anim.phase.Count; i++) {
                chk = 0;
                for (int j = 0; j < Act_Anim.phase[i].start_sprob.Count; j++) chk += Act_Anim.phase[i].start_sprob[j];

                if (chk != 0) {
                    for (int j = 0; j < Act_Anim.phase[i].start_sprob.Count; j++) Act_Anim.phase[i].start_sprob[j] = Act_Anim.phase[i].start_sprob[j] * 100 / chk;
                }//if

                if (Act_Anim.phase[i].name == "") Act_Anim.GenPhaseName(i);
            }//for

            // Names shorter than 4 characters are regenerated as well.
            for (int i = 0; i < Act_Anim.phase.Count; i++) if (Act_Anim.phase[i].name.Length < 4) Act_Anim.GenPhaseName(i);

            num_enabled = false;
            comboBox6.Items.Clear();
            comboBox6.Items.Add("None");
            for (int i = 0; i < Act_Anim.phase.Count; i++) comboBox6.Items.Add(Act_Anim.phase[i].name);
            comboBox6.SelectedIndex = ph_comp;
            num_enabled = true;
        }//if
    }//button33_Click

    private void button34_Click(object sender, EventArgs e) {
        // Selecting "None" forces phase -1.
        Act_Anim.ForcePhase(comboBox6.SelectedIndex - 1);
    }//button34_Click

    private void checkBox8_CheckedChanged(object sender, EventArgs e) {
        dirXPanel1.textures = checkBox8.Checked;
        dirXPanel1.Render();
    }//checkBox8_CheckedChanged

    private void Form1_FormClosing(object sender, FormClosingEventArgs e) {
        // Saves the scene as "restore_last" and saves the settings when the form closes.
        SaveScene("restore_last");
        SaveSettings();
    }//Form1_FormClosing
}//Form1

}//namespace Vzorkovac
