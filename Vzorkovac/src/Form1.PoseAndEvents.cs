/*
 * Form1's event handlers for an editor of jointed models: poses, animation sets and their key
 * points, particle-generator events, mesh-set changes, sounds, materials and the saving of
 * settings and scenes. Most handlers work on the active model and animation (Act_Mod, Act_Anim)
 * and on shared selection fields: selected (key point), josel and cbsel (joint and row), eselected
 * (generator event) and msselected (mesh-set change). Edits to joint angles or offsets go through
 * dirXPanel1.SetJAngle/SetJOffset, then StoreJData, then Anim_CBox on each row, then Render.
 * num_enabled is cleared while code fills controls, so handlers that check it ignore those
 * changes.
 */
using System;
using System.Windows.Forms;
using System.IO;
using RalnoTia;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace Vzorkovac
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes two binary files under curr_dir\files, both overwritten each time. poses.dat
        /// holds the pose count, then a name and the pose's own Save output for each pose.
        /// config.dat holds a fixed sequence of values. Whatever reads these files must read the
        /// same types in the same order, because BinaryWriter adds no field markers.
        /// </summary>
        private void SaveSettings()
        {
            using (FileStream fs = new FileStream(curr_dir + "\\files\\poses.dat", FileMode.Create))
            {
                using (BinaryWriter bw = new BinaryWriter(fs))
                {
                    // The count comes first so a reader knows how many name/pose pairs follow.
                    bw.Write(pose.Count);
                    for (int i = 0; i < pose.Count; i++)
                    {
                        bw.Write(pose_name[i]);
                        pose[i].Save(bw);
                    }
                }
                fs.Close();
            }

            using (FileStream fs = new FileStream(curr_dir + "\\files\\config.dat", FileMode.Create))
            {
                using (BinaryWriter bw = new BinaryWriter(fs))
                {
                    bw.Write(act_dir);
                    bw.Write(checkBox4.Checked);
                    bw.Write(checkBox2.Checked);
                    bw.Write(checkBox8.Checked);
                    bw.Write(tabControl1.SelectedIndex);
                    // numericUpDown21.Value is a decimal, so this field takes 16 bytes rather than
                    // the 4 of the int fields around it.
                    bw.Write(numericUpDown21.Value);
                    bw.Write(comboBox12.SelectedIndex);
                    bw.Write(comboBox20.SelectedIndex);
                    bw.Write("");
                    // The module list is a count followed by pairs, with list_mod[i] and
                    // list_dir[i] kept together by index. Both lists must therefore have at least
                    // list_mod.Count entries.
                    bw.Write(list_mod.Count);
                    for (int i = 0; i < list_mod.Count; i++)
                    {
                        bw.Write(list_mod[i]);
                        bw.Write(list_dir[i]);
                    }
                    bw.Write(last_spots.Count);
                    for (int i = 0; i < last_spots.Count; i++)
                        bw.Write(last_spots[i]);
                    // These six ints, three bools and three strings are constants. They must stay
                    // in this count and order for the layout to match.
                    bw.Write(0);
                    bw.Write(0);
                    bw.Write(0);
                    bw.Write(0);
                    bw.Write(0);
                    bw.Write(0);
                    bw.Write(false);
                    bw.Write(false);
                    bw.Write(false);
                    bw.Write("");
                    bw.Write("");
                    bw.Write("");
                }
                fs.Close();
            }
        }

        //PANEL 1
        private void checkBox9_CheckedChanged(object sender, EventArgs e)
        {
            // The specular flag is only read when drawing, so the panel is redrawn at once to show
            // the change.
            dirXPanel1.specular_on = checkBox9.Checked;
            dirXPanel1.Render();
        }

        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            // Releasing Shift clears the panel's shift flag. No other key changes it here.
            if (e.KeyCode == Keys.ShiftKey) dirXPanel1.shift_down = false;
        }

        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {
            // filling_joint stops this handler from acting while the checkbox is being set by code.
            // Clearing every joint first means at most one joint is fixed at a time.
            if (!filling_joint && josel != -1)
            {
                for (int i = 0; i < Act_Mod.jo.Count; i++) Act_Mod.jo[i].fix_j = false;
                Act_Mod.jo[josel].fix_j = checkBox10.Checked;
            }
        }


        //PANEL 2
        private void button37_Click(object sender, EventArgs e)
        {//FLIP
            // Reverses the active set in time. temp is sized to the model's joint count so it can
            // hold a whole key point during the swap.
            JointStatus temp = new JointStatus(Act_Mod.jo.Count, 0);
            // Points 0 and 1 are the end keys at frames 0 and 1000. Every inner key is mirrored,
            // so a key at frame 300 moves to 700.
            for (int i = 0; i < Act_Anim.Act_Aset.apoint.Count; i++)
                 if (i!=0 && i!=1) Act_Anim.Act_Aset.apoint[i].frame = 1000-Act_Anim.Act_Aset.apoint[i].frame;
            // Swaps the data of the start and end keys through temp, so the first pose becomes the
            // last.
            temp.Copy(Act_Anim.Act_Aset.apoint[0], true);
            Act_Anim.Act_Aset.apoint[0].Copy(Act_Anim.Act_Aset.apoint[1], true);
            Act_Anim.Act_Aset.apoint[1].Copy(temp, true);
            // The frames are set again after the swap, so the end keys keep 0 and 1000 whatever
            // Copy carried across.
            Act_Anim.Act_Aset.apoint[0].frame = 0;
            Act_Anim.Act_Aset.apoint[1].frame = 1000;
            APointsRedraw();
            dirXPanel1.Render();
        }

        private void checkBox11_CheckedChanged(object sender, EventArgs e)
        {
            // The same store_deform flag is set on every mesh of the active model.
            for (int i = 0; i < Act_Mod.dm.Count; i++) Act_Mod.dm[i].store_deform = checkBox11.Checked; 
        }

        /// <summary>
        /// Copies rotation and offset, for the joints in checked rows, from the nearest key before
        /// the selected one. It needs selected &gt; 0, so it never runs with the start key as the
        /// target.
        /// </summary>
        private void button38_Click(object sender, EventArgs e)
        {//COPY FROM SOURCE FRAME?
            int actual = 0;
            int actual_s = 0;
            if (selected > 0)
            {
                // Finds the earlier key with the smallest frame gap. With the selected key at 500
                // and keys at 0, 200 and 450, the gaps are 500, 300 and 50, so 450 is chosen. When
                // no key lies earlier, actual_s stays 0, the start key.
                int min = 1000;
                for (int i = 0; i < Act_Anim.Act_Aset.apoint.Count; i++)
                    if (Act_Anim.Act_Aset.apoint[i].frame < Act_Anim.Act_Aset.apoint[selected].frame && Act_Anim.Act_Aset.apoint[selected].frame - Act_Anim.Act_Aset.apoint[i].frame < min)
                    {
                        actual_s = i;
                        min = Act_Anim.Act_Aset.apoint[selected].frame - Act_Anim.Act_Aset.apoint[i].frame;
                    }
                for (int i = 0; i < anim_cbox.Length; i++)
                    if (checkb[i].Checked && anim_cbox[i].SelectedIndex != -1)
                    {
                        actual = anim_cbox[i].SelectedIndex;
                        // The same index picks the joint on the panel and the entry in the key's
                        // rot and offs arrays.
                        dirXPanel1.SetJAngle(actual, Act_Anim.Act_Aset.apoint[actual_s].rot[actual]);
                        dirXPanel1.SetJOffset(actual,Act_Anim.Act_Aset.apoint[actual_s].offs[actual]);
                    }
                StoreJData();
                // Only rows that have a joint are refreshed, so the sliders show the copied
                // values.
                for (int i = 0; i < anim_cbox.Length; i++) if (anim_cbox[i].SelectedIndex!=-1) Anim_CBox(anim_cbox[i], null);
                dirXPanel1.Render();
            }
        }

        private void button40_Click(object sender, EventArgs e)
        {//SET FROM CLIPBOARD
            // Works only once a pose has been stored in st (stored_st) and a key is selected.
            // Unlike the copy-from-previous handler, the start key (0) is accepted here.
            if (stored_st && selected > -1)
            {
                for (int i = 0; i < anim_cbox.Length; i++)
                    if (checkb[i].Checked && anim_cbox[i].SelectedIndex != -1)
                    {
                        dirXPanel1.SetJAngle(anim_cbox[i].SelectedIndex, st.rot[anim_cbox[i].SelectedIndex]);
                        dirXPanel1.SetJOffset(anim_cbox[i].SelectedIndex, st.offs[anim_cbox[i].SelectedIndex]); 
                    }                
                StoreJData();
                for (int i = 0; i < anim_cbox.Length; i++) if (anim_cbox[i].SelectedIndex != -1) Anim_CBox(anim_cbox[i], null);
                dirXPanel1.Render();
            }
        }

        private void button39_Click(object sender, EventArgs e)
        {//FIX ORIENTATION 5
            int actual = -1;
            // The last checked row decides which joint is fixed. If that row has no joint chosen,
            // actual is -1 and nothing happens, even when an earlier checked row has a joint.
            for (int i = 0; i < anim_cbox.Length; i++)
                if (checkb[i].Checked) actual = anim_cbox[i].SelectedIndex;
            if (actual != -1) FixJoint(actual);
        }

        /// <summary>
        /// Moves the root (joint 0) so that joint j returns to where it stood at a reference key.
        /// With selected &gt; 0, the reference is the nearest earlier key, found as in the copy
        /// handler. Otherwise it is key 1, the end key at frame 1000.
        /// </summary>
        private void FixJoint(int j)
        {
            int actual = 0;
            var min = 1000;
            DirXModel m = Act_Mod;
            if (selected > 0)
            {
                    for (int i = 0; i < m.anim.Act_Aset.apoint.Count; i++)
                        if (Act_Anim.Act_Aset.apoint[i].frame < Act_Anim.Act_Aset.apoint[selected].frame && Act_Anim.Act_Aset.apoint[selected].frame - Act_Anim.Act_Aset.apoint[i].frame < min)
                        {
                            actual = i;
                            min = Act_Anim.Act_Aset.apoint[selected].frame - Act_Anim.Act_Aset.apoint[i].frame;
                        }
            }
            else
                actual = 1;
            Vector3 v1 = new Vector3(0, 0, 0);
            // Transforming the origin by the joint's matrix gives its position: v1 in the current
            // pose, v2 at the reference key.
            v1.TransformCoordinate(m.JointPos(j));
            Vector3 v2 = new Vector3(0, 0, 0);
            v2.TransformCoordinate(m.JointPos(j, actual));
            // New root offset = old root offset + (v2 - v1). A joint at (1,0,0) now and at (3,0,0)
            // at the reference, with the root at (0,0,0), sets the root offset to (2,0,0).
            v1 = v2 - v1 + m.jo[0].offs;
            dirXPanel1.SetJOffset(0, v1.X, v1.Y, v1.Z);
            StoreJData();
            // Every row is refreshed here, including rows with no joint.
            for (int i = 0; i < anim_cbox.Length; i++) Anim_CBox(anim_cbox[i], null);
            dirXPanel1.Render();
        }

        private void button41_Click(object sender, EventArgs e)
        {//RENAME APOSET
            // Asks for a new name for the active set in Form4, which receives the current name and
            // the set index.
            Form4 form = new Form4();
            form.new_name = Act_Anim.Act_Aset.name;
            form.ind = Act_Anim.act_set;
            form.ShowDialog();
            while (form.active) ;
            Act_Anim.Act_Aset.name = form.new_name;
            // With ren_all, each model with more sets than the active set index gets the same name
            // on its own active set.
            if (form.ren_all)
            {
                for (int i = 0; i < dirXPanel1.dxmod.Count; i++)
                    if (dirXPanel1.dxmod[i].anim.aset.Count > Act_Anim.act_set) dirXPanel1.dxmod[i].anim.Act_Aset.name = form.new_name;
            }
            // Overwrites the list entry in place, so the list keeps its order and selection.
            listBox18.Items[listBox18.SelectedIndex] = form.new_name;
        }

        //!SAVE SCENE
        private void SaveScene(string file)
        {
            StreamWriter sw = new StreamWriter(curr_dir + "\\scenes\\" + file + ".txt");
            // LoadScene reads each number up to the '\r' and then the rest of its line, so the
            // lines end in "\r\n" on every platform.
            sw.NewLine = "\r\n";
            // An empty loaded_spot chooses the model list. Otherwise the scene is saved only as a
            // reference to the spot.
            if (loaded_spot == "")
            {
                sw.WriteLine(0);
                sw.WriteLine(dirXPanel1.dxmod.Count);
                for (int i = 0; i < dirXPanel1.dxmod.Count; i++)
                {
                    sw.WriteLine(dirXPanel1.dxmod[i].fname);
                    sw.WriteLine(dirXPanel1.dxmod[i].act_ms);
                }
            }
            else
            {
                sw.WriteLine(1);
                sw.WriteLine(loaded_spot);
            }
            sw.Close();
        }

        /// <summary>
        /// Reads back what SaveScene writes. Mode 0 replaces all loaded models with those listed.
        /// Mode 1 hands the next line to LoadSpot. Any other mode value loads nothing.
        /// </summary>
        private void LoadScene(string fname)
        {
            int val;
            int mode;
            int ms;
            string line;
            StreamReader sr = new StreamReader(curr_dir + "\\scenes\\" + fname + ".txt");
            // The file is closed in finally, also when a model fails to open.
            try
            {
                mode = sc.ReadINumber(sr);
                // ReadINumber stops at the '\r', so ReadLine consumes the rest of that line before
                // the next field.
                sr.ReadLine();
                if (mode == 0)
                {
                    val = sc.ReadINumber(sr);
                    line = sr.ReadLine();
                    // Existing models are released only when some are loaded, and adir is cleared
                    // in both cases before the listed models are opened.
                    if (dirXPanel1.dxmod.Count > 0) ReleaseMods();
                    adir.Clear();
                    for (int i = 0; i < val; i++)
                    {
                        line = sr.ReadLine();
                        OpenModel(line);
                        // Makes the model just opened the active one (am), so its mesh set is
                        // applied to it.
                        dirXPanel1.am = dirXPanel1.dxmod.Count - 1;
                        line = sr.ReadLine();
                        // The mesh-set index is parsed with the form's culture. A line that does
                        // not parse leaves the model's mesh set as OpenModel set it.
                        if (int.TryParse(line, System.Globalization.NumberStyles.Any, culture, out ms))
                        {
                            Act_Mod.InitMeshSet(ms);
                        }
                    }
                }
                if (mode == 1)
                {
                    line = sr.ReadLine();
                    LoadSpot(line);
                }
            }
            finally
            {
                sr.Close();
            }
        }

        //PG efekty
        private void button46_Click(object sender, EventArgs e)
        {
            // Toggles marker placement on the panel. The button text reports the new state.
            dirXPanel1.place_merk = !dirXPanel1.place_merk;
            if (dirXPanel1.place_merk) button46.Text = "Merker On"; else button46.Text = "Merker Off";
        }

        private void button47_Click(object sender, EventArgs e)
        {//CLEAR MERKER
            // Clears only the temporary markers on the panel.
            dirXPanel1.temp_merk.Clear();
            dirXPanel1.Render();
        }

        private void comboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The mesh set is applied to the model and the label updated even while num_enabled is
            // false. Recording into the active set happens only when num_enabled is true.
            Act_Mod.InitMeshSet(comboBox8.SelectedIndex);
            label28.Text = "Ind: " + comboBox8.SelectedIndex;
            if (num_enabled)
            {
                // With checkBox17 checked, the chosen mesh set becomes the set's starting mesh
                // set. Otherwise -1 is passed.
                if (checkBox17.Checked) Act_Anim.Act_Aset.Change_MS_Start(comboBox8.SelectedIndex); else Act_Anim.Act_Aset.Change_MS_Start(-1);
            }
            dirXPanel1.Render();
        }

        private void button51_Click(object sender, EventArgs e)
        {//!REMOVE SET
            int ind = listBox18.SelectedIndex;
            // A set must be selected and at least two must exist, so a model always keeps one
            // animation set.
            if (ind != -1 && Act_Anim.aset.Count > 1)
            {
                Act_Anim.aset.RemoveAt(ind);
                listBox18.Items.RemoveAt(ind);
                // Each phase keeps start_sprob and next_phase lists indexed by set, so the same
                // index is removed from both to keep them aligned with aset.
                for (int i = 0; i < Act_Anim.phase.Count; i++)
                {
                    Act_Anim.phase[i].start_sprob.RemoveAt(ind);
                    Act_Anim.phase[i].next_phase.RemoveAt(ind);
                }
                // The selection stays on the same index, which now holds the next set. If the last
                // set was removed, it moves to the new last: with 3 sets, removing index 2 selects
                // 1.
                if (ind < listBox18.Items.Count) listBox18.SelectedIndex = ind; else
                {
                    listBox18.SelectedIndex = listBox18.Items.Count - 1;
                }
            }
            dirXPanel1.Render();
        }

        private void button52_Click(object sender, EventArgs e)
        {//ADD
            // Angles are entered in degrees and converted to radians: 90 becomes 90 / 180 *
            // 3.14159 ≈ 1.5708. Nothing is applied until comboBox9 has a selection.
            if (comboBox9.SelectedIndex != -1)
                dirXPanel1.OffsetAll((float)numericUpDown27.Value, (float)numericUpDown28.Value, (float)numericUpDown29.Value, (float)numericUpDown30.Value / 180.0f * 3.14159f, (float)numericUpDown31.Value / 180.0f * 3.14159f, (float)numericUpDown32.Value / 180.0f * 3.14159f, comboBox9.SelectedIndex, checkBox13.Checked, checkBox30.Checked);
            // Calling the scroll handler with nulls redraws the model at the current frame.
            hScrollBar10_Scroll(null, null);
        }

        private void button53_Click(object sender, EventArgs e)
        {//REMOVE
            // Passes every value negated, so REMOVE undoes an ADD made with the same inputs and
            // options.
            if (comboBox9.SelectedIndex != -1)
                dirXPanel1.OffsetAll(-(float)numericUpDown27.Value, -(float)numericUpDown28.Value, -(float)numericUpDown29.Value, -(float)numericUpDown30.Value / 180.0f * 3.14159f, -(float)numericUpDown31.Value / 180.0f * 3.14159f, -(float)numericUpDown32.Value / 180.0f * 3.14159f, comboBox9.SelectedIndex, checkBox13.Checked, checkBox30.Checked);
            hScrollBar10_Scroll(null, null);
        }


        //PANEL 4
        private void button49_Click(object sender, EventArgs e)
        {//ANIMSET INDEX -
            // With checkBox12 checked, the set is moved in every model, not only the active one.
            if (!checkBox12.Checked) Act_Anim.MoveSet(-1);
            else
            {
                for (int i = 0; i < dirXPanel1.dxmod.Count; i++) dirXPanel1.dxmod[i].anim.MoveSet(-1);  
            }
            // The list is rebuilt from the active animation's sets and reselects act_set, so the
            // selection follows the set that moved.
            listBox18.Items.Clear();
            for (int i = 0; i < Act_Anim.aset.Count; i++) listBox18.Items.Add(Act_Anim.aset[i].name);
            listBox18.SelectedIndex = Act_Anim.act_set;
        }

        private void button54_Click(object sender, EventArgs e)
        {//ANIMSET INDEX +
            if (!checkBox12.Checked) Act_Anim.MoveSet(1); else
            {
                for (int i = 0; i < dirXPanel1.dxmod.Count; i++) dirXPanel1.dxmod[i].anim.MoveSet(1); 
            }
            listBox18.Items.Clear();
            for (int i = 0; i < Act_Anim.aset.Count; i++) listBox18.Items.Add(Act_Anim.aset[i].name);
            listBox18.SelectedIndex = Act_Anim.act_set;
        }

        private void numericUpDown21_ValueChanged(object sender, EventArgs e)
        {//SET SPEED
            // The speed is written only when the change came from the user (num_enabled). Each
            // model gets it on its own active set, provided that model has more sets than the
            // active set index.
            if (num_enabled)
            {
                for (int j = 0; j < dirXPanel1.dxmod.Count; j++)
                if (dirXPanel1.dxmod[j].anim.aset.Count > 0 && Act_Anim.act_set < dirXPanel1.dxmod[j].anim.aset.Count) 
                    dirXPanel1.dxmod[j].anim.Act_Aset.speed = (double)numericUpDown21.Value;
            }
        }
        /// <summary>
        /// Shows the joints of the chosen group in the rows, one joint per row, up to the number of
        /// rows.
        /// </summary>
        private void listBox3_SelectedIndexChanged(object sender, EventArgs e)
        {//NEW SELECT GROUP
            int a = listBox3.SelectedIndex;
            int b = 0;
            // Saves the current slider values of each row into anim_config first. Each row owns
            // three scroll bars, at i*3, i*3+1 and i*3+2.
            for (int i = 0; i < anim_config.Length; i++) anim_config[i] = new Vector3(anim_sbar[i * 3].Value, anim_sbar[i * 3 + 1].Value, anim_sbar[i * 3 + 2].Value);
            for (int i = 0; i < anim_cbox.Length; i++) anim_cbox[i].SelectedIndex = -1;
            if (a != -1 && dirXPanel1.am!=-1)
            {
                DirXModel m = Act_Mod;
                for (int i = 0; i < m.jo.Count; i++)
                    if (m.jo[i].jgroup.Contains(a) && b < anim_cbox.Length)
                    {
                        anim_cbox[b].SelectedIndex = i;
                        b++;
                        if (b == 1) for (int j = 1; j < anim_cbox.Length; j++) anim_cbox[j].SelectedIndex = -1;
                    }
            }
            else if (dirXPanel1.am!=-1)
            {
                for (int i = 0; i < anim_cbox.Length; i++) if (i< Act_Mod.jo.Count)
                    anim_cbox[i].SelectedIndex = i;
            }
        }

        private void button24_Click(object sender, EventArgs e)
        {//SEBROT NEUTRAL
            // cbsel is the row last clicked. -1 means no row, and then nothing is reset.
            if (cbsel != -1)
            {
                anim_sbar[cbsel * 3].Value = 0;
                anim_sbar[cbsel * 3 + 1].Value = 0;
                anim_sbar[cbsel * 3 + 2].Value = 0;
                // Calling the handler with the row's first bar applies the three zeroed values to
                // the joint.
                Anim_HScrollBar(anim_sbar[cbsel * 3], null);
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {//ALL ORIGIN ORIENTATION
            // Zeroes the three bars of every row that has a joint and applies each row. The scroll
            // handler then redraws the frame.
            for (int i = 0; i < anim_cbox.Length; i++)
                if (anim_cbox[i].SelectedIndex != -1)
                {
                    anim_sbar[i * 3].Value = 0;
                    anim_sbar[i * 3 + 1].Value = 0;
                    anim_sbar[i * 3 + 2].Value = 0;
                    Anim_HScrollBar(anim_sbar[i * 3], null);
                }
            hScrollBar10_Scroll(null, null);
        }

        private void tabPage2_MouseDown(object sender, MouseEventArgs e)
        {
            // Rows are 80 pixels tall from y = 58, inside x 5..390 and y 58..538. A click at y =
            // 200 gives (200 - 58) / 80 = 1, so row 1. The lowest allowed y gives row 5, so s runs
            // from 0 to 5.
            if (e.X > 5 && e.Y > 58 && e.X < 390 && e.Y < 538)
            {
                int s = (e.Y - 58) / 80;
                if (s >= 0 && s <= 5 && anim_cbox[s].SelectedIndex != -1)
                {
                    // The clicked row becomes cbsel, and its joint becomes josel before
                    // SelectJoint runs.
                    cbsel = s;
                    josel = anim_cbox[s].SelectedIndex;
                    SelectJoint();
                }
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {//!
            // Keeps comboBox1 in step with josel when switching tabs, as long as josel is within
            // its items.
            if (dirXPanel1.dxmod.Count > 0 && josel<comboBox1.Items.Count)
            {
                comboBox1.SelectedIndex = josel;
            }
            // Tab 2 lists the active model's generator sources and mesh sets, and shows the
            // selected event and mesh-set change.
            if (tabControl1.SelectedIndex == 2 && dirXPanel1.am!=-1)
            {
                comboBox13.Items.Clear();
                for (int j = 0; j < Act_Mod.pg_source.Count; j++)
                    comboBox13.Items.Add(Act_Mod.pg_source[j].name);
                if (comboBox13.Items.Count > 0) comboBox13.SelectedIndex = 0;
                if (eselected != -1) ShowEventData();
                // num_enabled is false while comboBox10 is filled and set, so handlers that check
                // it ignore these changes.
                num_enabled = false;
                comboBox10.Items.Clear();
                for (int j = 0; j < Act_Mod.ms.Count; j++) comboBox10.Items.Add((Act_Mod.ms[j].name));
                if (comboBox10.Items.Count > 0) comboBox10.SelectedIndex = 0;
                if (msselected != -1)
                {
                    // For a selected mesh-set change, the list shows the mesh set it switches to.
                    comboBox10.SelectedIndex = Act_Anim.Act_Aset.change_ms[msselected].new_ms;
                }
                num_enabled = true;
            }
            if (tabControl1.SelectedIndex == 4)
            {//!AP5
                listBox6.Items.Clear();
                if (dirXPanel1.am!=-1)
                {
                    int el;
                    for (int i = 0; i < Act_Mod.jo.Count; i++)
                    {
                        el = 0;
                        // Each joint is listed as "1 name" when its active flag is set. A joint
                        // with no entry in the active array is listed with 0.
                        if (i < Act_Anim.actual.active.Length && Act_Anim.actual.active[i]) el = 1;
                        listBox6.Items.Add(string.Format("{0} {1}", el, Act_Mod.jo[i].name));
                    }
                }
            }
        }
        private void button6_Click(object sender, EventArgs e)
        {//ANIM STORE TRANS
            // Stores the three translation values in jtr_store. Nothing here applies them.
            jtr_store = new Vector3((float)numericUpDown1.Value, (float)numericUpDown2.Value, (float)numericUpDown3.Value);
        }

        //!PANEL 5
        private void button7_Click(object sender, EventArgs e)
        {//REM TRANS 
            // Item 0 of comboBox6 is not a phase. Item k stands for phase k - 1, so only ind > 0
            // removes anything.
            int ind = comboBox6.SelectedIndex;
            if (ind > 0)
            {
                Act_Anim.phase.RemoveAt(ind - 1);
                comboBox6.Items.RemoveAt(ind);
                // After removal the selection stays on the same index if an item still sits there.
                if (ind < comboBox6.Items.Count) comboBox6.SelectedIndex = ind;
            }
        }

        private void button12_Click(object sender, EventArgs e)
        {//POSE SET
            // Applies the stored pose st to every joint that has an entry in it. Joints beyond
            // st.rot.Length keep their values.
            if (stored_st)
            {
                for (int i = 0; i < Act_Mod.jo.Count; i++)
                    if (i < st.rot.Length)
                    {
                        dirXPanel1.SetJAngle(i, st.rot[i].X, st.rot[i].Y, st.rot[i].Z);
                        dirXPanel1.SetJOffset(i, st.offs[i].X, st.offs[i].Y, st.offs[i].Z);
                    }
                StoreJData();
                for (int i = 0; i < anim_cbox.Length; i++) Anim_CBox(anim_cbox[i], null);
                dirXPanel1.Render();
            }
        }
        private void button14_Click(object sender, EventArgs e)
        {//SETCONFIG
            // Same capture of slider values into anim_config that listBox3 does before changing
            // groups.
            for (int i = 0; i < anim_config.Length; i++) anim_config[i] = new Vector3(anim_sbar[i * 3].Value, anim_sbar[i * 3 + 1].Value, anim_sbar[i * 3 + 2].Value);
        }

        private void button15_Click(object sender, EventArgs e)
        {//LSET CONFIG
            for (int i = 0; i < anim_config.Length; i++)
            {
                // Restores the saved slider values for every row, then applies every bar.
                anim_sbar[i * 3].Value = (int)anim_config[i].X;
                anim_sbar[i * 3 + 1].Value = (int)anim_config[i].Y;
                anim_sbar[i * 3 + 2].Value = (int)anim_config[i].Z;
            }
            for (int i = 0; i < anim_sbar.Length; i++) Anim_HScrollBar(anim_sbar[i], null);

        }

        private void button16_Click(object sender, EventArgs e)
        {//LSET CONFIG
            for (int i = 0; i < anim_config.Length; i++)
            {
                // Mirrored restore: X and Z are negated and Y is kept, so a saved (30, 10, -20) is
                // set as (-30, 10, 20).
                anim_sbar[i * 3].Value = -(int)anim_config[i].X;
                anim_sbar[i * 3 + 1].Value = (int)anim_config[i].Y;
                anim_sbar[i * 3 + 2].Value = -(int)anim_config[i].Z;
            }
            for (int i = 0; i < anim_sbar.Length; i++) Anim_HScrollBar(anim_sbar[i], null);
        }

        private void button17_Click(object sender, EventArgs e)
        {//SET
            if (listBox4.SelectedIndex != -1)
            {
                // Sets the named modifier to the chosen value. The meshes are then rebuilt with
                // UnpackMeshes before drawing, so the change shows.
                Act_Mod.SetModifier(listBox4.Items[listBox4.SelectedIndex].ToString(), (int)numericUpDown17.Value);
                Act_Mod.UnpackMeshes(dirXPanel1.device, true, true);
                dirXPanel1.Render();
            }
        }

        private void button20_Click(object sender, EventArgs e)
        {//ORIGIN MESH SET FROM MODEL 1
            DirXModel m, n;
            // Needs at least two models. The mesh sets of model 1 are replaced by copies of model
            // 0's.
            m = dirXPanel1.dxmod[0];
            n = dirXPanel1.dxmod[1];
            n.ms.Clear();
            for (int i = 0; i < m.ms.Count; i++)
            {
                // Each copy is sized to model 1's mesh count and copies change_type and tex_ind
                // per mesh index. Model 0's sets must have at least that many entries.
                n.ms.Add(new MeshSet(n.dm.Count, m.ms[i].name));
                for (int j = 0; j < n.dm.Count; j++)
                {
                    n.ms[i].change_type[j] = m.ms[i].change_type[j];
                    n.ms[i].tex_ind[j] = m.ms[i].tex_ind[j];
                }
            }
        }


        private void button21_Click(object sender, EventArgs e)
        {//LOAD MESHSET
            // Runs the same code as button88.
            button88_Click(sender, e);
        }

        private void button25_Click(object sender, EventArgs e)
        {//ALL COPY->OFFSET
            // Copies key point 1 onto key point 0 in the active animation.
            Act_Anim.CopyApoint(1, 0);
        }

        private void button35_Click(object sender, EventArgs e)
        {//NEUTRAL
            // Selects joint 0, the root, as SelectJoint's current joint.
            josel = 0;
            SelectJoint();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            josel = comboBox1.SelectedIndex;
            SelectJoint();
        }

        private void button26_Click(object sender, EventArgs e)
        {//DELETE APOINTS
            // Removes every inner key (index 2 and up) except the selected one. When there is only
            // one inner key, it goes too.
            bool all = Act_Anim.Act_Aset.apoint.Count == 3;
            for (int i = 2; i < Act_Anim.Act_Aset.apoint.Count; i++)
                if (i != selected || all)
                {
                    // The list shrinks after each removal, so i-- revisits the index now holding
                    // the next key. selected is lowered when an earlier key goes, so it keeps
                    // pointing at the same key. With 5 keys and selected 3, key 2 goes and
                    // selected becomes 2, then the old key 4 goes, leaving keys 0, 1 and the
                    // selected one at 2.
                    Act_Anim.RemoveAPoint(i);
                    if (selected > i) selected--;
                    i--;
                }
            // A selected inner key that was removed leaves no selection; a kept one is now key 2.
            if (all && selected > 1) selected = -1;
            APointsRedraw();
        }

        private void button36_Click(object sender, EventArgs e)
        {//NEXT MOD
            int ind = listBox17.SelectedIndex;
            // With no model chosen the search starts at the first and stops at the last.
            int stored = ind == -1 ? dirXPanel1.dxmod.Count - 1 : ind;
            // Walks forward from the current model, wrapping to 0, to the next one whose actor in
            // spot2 has animation active. The actors are indexed like the models.
            ind++;
            if (ind >= dirXPanel1.dxmod.Count) ind = 0;

            if (dirXPanel1.dxmod.Count > 0)
                while (!spot2.actor[ind].anim_active && ind != stored)
                {
                    ind++;
                    if (ind >= dirXPanel1.dxmod.Count) ind = 0;
                }
            if (ind < listBox17.Items.Count) listBox17.SelectedIndex = ind;
        }

        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            // Sets the panel's light_bcg flag without redrawing.
            dirXPanel1.light_bcg = checkBox6.Checked;
        }

        //!EFEKTS 333
        private void button45_Click(object sender, EventArgs e)
        {//MAT 1
            // Edits the first particle material in the shared mform. The result is kept in pmat1
            // for generators added or changed later.
            mform.mat = pmat1;
            mform.ShowDialog();
            while (mform.opened) ;
            pmat1 = mform.mat;
        }

        private void button48_Click(object sender, EventArgs e)
        {//MAT 2
            // Same for the second particle material, pmat2.
            mform.mat = pmat2;
            mform.ShowDialog();
            while (mform.opened) ;
            pmat2 = mform.mat;
        }

        private void button42_Click(object sender, EventArgs e)
        {//ADD GENERATOR
            // A generator needs a chosen source. Its settings are read from the controls and both
            // current materials.
            if (comboBox3.SelectedIndex != -1)
            {
                Act_Anim.Act_Aset.event_pg.Add(new EventPG());
                EventPG ga = Act_Anim.Act_Aset.event_pg[Act_Anim.Act_Aset.event_pg.Count - 1];
                ga.type = 1;
                ga.source = comboBox3.SelectedIndex;
                ga.fix_group = (int)numericUpDown22.Value;
                ga.amount = (int)numericUpDown18.Value;
                ga.last = (int)numericUpDown23.Value;
                ga.size_from = (float)numericUpDown19.Value;
                ga.size_to = (float)numericUpDown20.Value;
                ga.speed = (float)numericUpDown34.Value;
                ga.dispersion = (int)numericUpDown35.Value;
                ga.delay = (int)numericUpDown36.Value;
                // The event frame comes from the time scroll bar on the 0..1000 scale: value 45
                // with maximum 100 gives (45 + 5) / 100 * 1000 = 500.
                ga.frame = (int)(((double)(hScrollBar10.Value + 5) / (double)(hScrollBar10.Maximum) * 1000));
                ga.distribution = comboBox15.SelectedIndex;
                ga.diameter = (float)numericUpDown57.Value;
                ga.stick_type = comboBox14.SelectedIndex;
                ga.mat1 = pmat1;
                ga.mat2 = pmat2;
                // The new event becomes the selected one, so later changes apply to it.
                eselected = Act_Anim.Act_Aset.event_pg.Count - 1;
            }
            APointsRedraw();
        }

        private void button57_Click(object sender, EventArgs e)
        {//CLEAR PG
            // Clears the particles of every generator list (psom and pf) in every model. The
            // generators themselves stay.
            for (int i = 0; i < dirXPanel1.dxmod.Count; i++)
            {
                for (int j = 0; j < dirXPanel1.dxmod[i].pg.psom.Count; j++)
                    dirXPanel1.dxmod[i].pg.psom[j].p.Clear();
                for (int j = 0; j < dirXPanel1.dxmod[i].pg.pf.Count; j++)
                    dirXPanel1.dxmod[i].pg.pf[j].p.Clear();
            }
        }

        /// <summary>
        /// Loads the selected event (eselected must be valid) into the controls and current
        /// materials. Nothing is shown when its source index is not in the source list.
        /// </summary>
        public void ShowEventData()
        {
            EventPG ga = Act_Anim.Act_Aset.event_pg[eselected];
            if (ga.source < comboBox3.Items.Count)
            {
                comboBox3.SelectedIndex = ga.source;
                numericUpDown22.Value = ga.fix_group;
                numericUpDown18.Value = ga.amount;
                numericUpDown23.Value = ga.last;
                numericUpDown19.Value = (decimal)ga.size_from;
                numericUpDown20.Value = (decimal)ga.size_to;
                numericUpDown34.Value = (decimal)ga.speed;
                numericUpDown35.Value = ga.dispersion;
                numericUpDown36.Value = ga.delay;
                comboBox15.SelectedIndex = ga.distribution;
                numericUpDown57.Value = (decimal)ga.diameter;
                comboBox14.SelectedIndex = ga.stick_type;
                pmat1 = ga.mat1;
                pmat2 = ga.mat2;
            }
        }

        private void button56_Click(object sender, EventArgs e)
        {//CHANGE GENERATOR
            // Writes the controls into the selected event like ADD, but leaves its frame as it is.
            if (eselected != -1)
            {
                EventPG ga = Act_Anim.Act_Aset.event_pg[eselected];
                ga.type = 1;
                ga.source = comboBox3.SelectedIndex;
                ga.fix_group = (int)numericUpDown22.Value;
                ga.amount = (int)numericUpDown18.Value;
                ga.last = (int)numericUpDown23.Value;
                ga.size_from = (float)numericUpDown19.Value;
                ga.size_to = (float)numericUpDown20.Value;
                ga.speed = (float)numericUpDown34.Value;
                ga.dispersion = (int)numericUpDown35.Value;
                ga.delay = (int)numericUpDown36.Value;
                ga.distribution = comboBox15.SelectedIndex;
                ga.diameter = (float)numericUpDown57.Value;
                ga.stick_type = comboBox14.SelectedIndex;
                ga.mat1 = pmat1;
                ga.mat2 = pmat2;
            }
        }

        private void comboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {//VIEW TYPE
            // The view type is recorded only for user changes, and only when a model and a set are
            // active.
            if (num_enabled && dirXPanel1.am != -1 && Act_Anim.act_set != -1) Act_Anim.Act_Aset.view_type = comboBox7.SelectedIndex;
        }

        private void button65_Click(object sender, EventArgs e)
        {//STOP SELECT JOINT ROT
            int a, b = listBox6.SelectedIndex;
            // A joint beyond the active array has no flag to switch; the list shows it as 0.
            if (b != -1 && b < Act_Anim.actual.active.Length)
            {
                Act_Anim.actual.active[b] = !Act_Anim.actual.active[b];
                a = 0;
                if (Act_Anim.actual.active[b]) a = 1;
                listBox6.Items[b] = string.Format("{0} {1}", a, Act_Mod.jo[b].name);
            }
        }

        private void comboBox13_SelectedIndexChanged(object sender, EventArgs e)
        {
            // num_enabled is false while the three fields are set. Otherwise setting X would fire
            // the value handler and write X together with Y and Z left over from the previous
            // source into this one.
            if (comboBox13.SelectedIndex != -1)
            { //!GEN SELECT
                num_enabled = false;
                numericUpDown25.Value = (decimal)Act_Mod.pg_source[comboBox13.SelectedIndex].trans.X;
                numericUpDown26.Value = (decimal)Act_Mod.pg_source[comboBox13.SelectedIndex].trans.Y;
                numericUpDown33.Value = (decimal)Act_Mod.pg_source[comboBox13.SelectedIndex].trans.Z;
                num_enabled = true;
            }
        }

        private void numericUpDown25_ValueChanged(object sender, EventArgs e)
        {
            if (comboBox13.SelectedIndex != -1 && num_enabled)
            {
                // All three fields are read together into one vector, so the source always gets a
                // complete translation.
                Act_Mod.pg_source[comboBox13.SelectedIndex].trans = new Vector3((float)numericUpDown25.Value, (float)numericUpDown26.Value, (float)numericUpDown33.Value);
                dirXPanel1.Render();
            }
        }

        private void button50_Click(object sender, EventArgs e)
        {//REMOVE GENERATOR
            if (eselected != -1)
            {
                // After removal no event is selected, because the old index may now point at
                // another event.
                Act_Anim.Act_Aset.event_pg.RemoveAt(eselected);
                eselected = -1;
            }
            APointsRedraw();
        }

        private void button58_Click(object sender, EventArgs e)
        {// MESHSET CHANGE
            // A new change is added only while no mesh-set change is selected. It takes the
            // current scroll frame on the same 0..1000 scale as generators and becomes the
            // selection.
            if (comboBox10.SelectedIndex != -1 && msselected == -1)
            {
                Act_Anim.Act_Aset.change_ms.Add(new EventChangeMS((int)(((double)(hScrollBar10.Value + 5) / (double)(hScrollBar10.Maximum) * 1000)), comboBox10.SelectedIndex));
                msselected = Act_Anim.Act_Aset.change_ms.Count - 1;
            }
            APointsRedraw();
        }

        private void button63_Click(object sender, EventArgs e)
        {
            openFileDialog3.InitialDirectory = Path.GetFullPath(Resp_dir + "sound");
            openFileDialog3.RestoreDirectory = true;
            if (openFileDialog3.ShowDialog() != DialogResult.Cancel)
                textBox2.Text = OwnPath(openFileDialog3.FileName).Replace(Resp_dir + "sound", "");
        }

        private void button64_Click(object sender, EventArgs e)
        {
            openFileDialog3.InitialDirectory = Path.GetFullPath(Resp_dir + "\\sound");
            openFileDialog3.RestoreDirectory = true;
            if (openFileDialog3.ShowDialog() != DialogResult.Cancel)
                textBox3.Text = OwnPath(openFileDialog3.FileName).Replace(Resp_dir + "sound", "");
        }

        private void button60_Click(object sender, EventArgs e)
        {//ADD RND SOUND TO COMMAND
            if (listBox17.SelectedIndex != -1 && listBox18.SelectedIndex!=-1)
            {
                AnimSet a = dirXPanel1.dxmod[listBox17.SelectedIndex].anim.aset[listBox18.SelectedIndex];
                // The sound is added only if the file exists under the sound folder. It goes to
                // the chosen model's chosen set with probability 100 and is shown in listBox5.
                if (File.Exists(Resp_dir + "\\sound" + textBox3.Text))
                {
                    a.snd.rnd_sound_file.Add(textBox3.Text);
                    a.snd.rnd_sound_prob.Add(100);
                    listBox5.Items.Add(textBox3.Text);
                }
            }
        }

        private void button70_Click(object sender, EventArgs e)
        {//CHANGE COLOR1
            int b = -1;
            // When several meshes share the colour group, the last one's material opens in the
            // editor.
            for (int i = 0; i < Act_Mod.dm.Count; i++) if (Act_Mod.dm[i].color_group == (int)numericUpDown39.Value) b = i;
            if (b != -1)
            {
                MatForm mform = new MatForm();
                mform.mat = Act_Mod.dm[b].mat;
                mform.ShowDialog();
                while (mform.opened) ;
                // The edited material is applied to the whole colour group, not only the mesh
                // whose material was shown.
                Act_Mod.ChangeColorinGroup((int)numericUpDown39.Value, mform.mat);
                dirXPanel1.Render();
            }
        }
    }
}
