/*
 * Event handlers of the main form that edit the active animation's key points (apoint entries
 * holding per-joint offsets and rotations), animation phases, mesh-switch events, body-generator
 * colour groups, spot dialogue lines, bulge entries and per-set sound settings. Most handlers read
 * a selection index (selected, msselected, sd_sel, comboBox9, listBox17 for the model, listBox18
 * for the set) and write straight into Act_Anim, Act_Mod, spot2 or dirXPanel1.dxmod. Afterwards
 * some of them refresh the view through APointsRedraw, hScrollBar10_Scroll or dirXPanel1.Render.
 * The bulge editors all assign to the shared abulge field, which listBox13_SelectedIndexChanged
 * sets. Some handlers act only while num_enabled is set, and button121 clears that flag while it
 * refills comboBox6.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Vzorkovac
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Rebuilds listBox11 from the mesh-switch event chosen by msselected, one row per mesh in
        /// Act_Mod.dm that passes the name filter and the radio-button filter. lb11_itm gets one
        /// entry per row added, holding that row's mesh index, so a row can be mapped back to its
        /// mesh even when filtering skips meshes. Nothing is cleared or filled when msselected is
        /// -1.
        /// </summary>
        private void ShowMSChangeList()
        {
            // -1 marks a mesh that has no entry in the event's dm_ind list.
            int mstat = -1;
            if (msselected != -1)
            {

                //kontrola: neexistuje index nad velikost pole dm
                RalnoTia.EventChangeMS chms = Act_Anim.Act_Aset.change_ms[msselected];
                // Drops any stored mesh index that no longer exists in Act_Mod.dm, with its
                // entry in dm_stat, so the two lists keep lining up entry for entry.
                for (int i = 0; i < chms.dm_ind.Count; i++)
                {
                    if (chms.dm_ind[i] >= Act_Mod.dm.Count)
                    {
                        chms.dm_ind.RemoveAt(i);
                        chms.dm_stat.RemoveAt(i);
                        i--;
                    }
                }
                listBox11.Items.Clear();
                lb11_itm.Clear();
                for (int i = 0; i < Act_Mod.dm.Count; i++)
                {
                    // An empty textBox12 shows every mesh. Otherwise only names that contain the
                    // text are shown, using String.Contains, which is case-sensitive.
                    if (textBox12.Text == "" || Act_Mod.dm[i].name.Contains(textBox12.Text))
                    {
                        mstat = -1;
                        // Looks up the stored state for mesh i. If an index appears twice in
                        // dm_ind, the last match wins.
                        for (int j = 0; j < chms.dm_ind.Count; j++)
                            if (chms.dm_ind[j] == i)
                                mstat = chms.dm_stat[j];
                        // radioButton1 shows all meshes, radioButton2 only those with state 1 and
                        // radioButton3 only those with state 0. A mesh without an entry (state -1)
                        // is listed only under radioButton1.
                        if ((radioButton1.Checked || (radioButton2.Checked && mstat == 1) || (radioButton3.Checked && mstat == 0)))
                        {
                            // Each row text is built from the state, the mesh index and the name,
                            // for example "ON 4 head" or "7 arm" for a mesh without an entry.
                            if (mstat == 0)
                                listBox11.Items.Add(String.Format("OFF {0} " + Act_Mod.dm[i].name, i));
                            else if (mstat == 1)
                                listBox11.Items.Add(String.Format("ON {0} " + Act_Mod.dm[i].name, i));
                            else
                                listBox11.Items.Add(String.Format("{0} " + Act_Mod.dm[i].name, i));
                            // Added in the same branch as the row, so lb11_itm stays the same
                            // length as listBox11.
                            lb11_itm.Add(i);
                        }
                    }
                }
                // bg_cmg_ind is stored one higher than it is shown, so a stored 1 displays as 0.
                // numericUpDown52_ValueChanged adds the one back when it writes the value.
                numericUpDown52.Value = chms.bg_cmg_ind - 1;
                numericUpDown53.Value = chms.bg_cmg_val;
            }
        }

        private void button106_Click(object sender, EventArgs e)
        {

            // Copies the stored vector jtr_store into the three translation fields.
            numericUpDown1.Value = (decimal)jtr_store.X;
            numericUpDown2.Value = (decimal)jtr_store.Y;
            numericUpDown3.Value = (decimal)jtr_store.Z;
        }

        /// <summary>
        /// Adds fixed X rotations to joints 3, 6, 9 and 12 in every key point of every set: +16,
        /// -16, +5 and -5 degrees. Each is converted to radians by multiplying with 3.1415927/180,
        /// so 16 degrees becomes about 0.2793. Every click adds the amounts again.
        /// </summary>
        private void button107_Click(object sender, EventArgs e)
        {
            //pro vsechny animace
            for (int i = 0; i < Act_Anim.aset.Count; i++)
                for (int j = 0; j < Act_Anim.aset[i].apoint.Count; j++)
                {
                    Act_Anim.aset[i].apoint[j].rot[3].X += 16 * (3.1415927f / 180);
                    Act_Anim.aset[i].apoint[j].rot[6].X += -16 * (3.1415927f / 180);
                    Act_Anim.aset[i].apoint[j].rot[9].X += 5 * (3.1415927f / 180);
                    Act_Anim.aset[i].apoint[j].rot[12].X += -5 * (3.1415927f / 180);
                }
        }

        private void button108_Click(object sender, EventArgs e)
        {
            // temp_dif holds, per joint, the rotation of key point 0 minus that of key point 1 in
            // the active set. The active set needs at least two key points for this to run.
            temp_dif.Clear();
            //ziskani rozdilu rotace krajni body a nasledujiciho bodu
            for (int i = 0; i < Act_Anim.Act_Aset.apoint[0].rot.Length; i++)
                temp_dif.Add(Act_Anim.Act_Aset.apoint[0].rot[i] - Act_Anim.Act_Aset.apoint[1].rot[i]);
        }

        /// <summary>
        /// Adds the difference stored by button108 onto the selected key point. It does so only
        /// when the joint counts match; otherwise nothing changes.
        /// </summary>
        private void button109_Click(object sender, EventArgs e)
        {
            //prictu temp - dif
            if (selected != -1)
                if (temp_dif.Count == Act_Anim.Act_Aset.apoint[selected].rot.Length)
                {
                    for (int i = 0; i < temp_dif.Count; i++)
                    {
                        Act_Anim.Act_Aset.apoint[selected].rot[i] += temp_dif[i];
                    }
                }
        }

        private void button110_Click(object sender, EventArgs e)
        {

        }

        private void button111_Click(object sender, EventArgs e)
        {
            // The joint index comes from comboBox9 and is used for both the offset and the
            // rotation.
            int i = comboBox9.SelectedIndex;

            if (selected != -1)
            {
                // Shows the selected key point's offset of that joint relative to key point 0.
                // Choosing key point 0 itself shows zeros.
                numericUpDown27.Value = (decimal)(Act_Anim.Act_Aset.apoint[selected].offs[i].X - Act_Anim.Act_Aset.apoint[0].offs[i].X);
                numericUpDown28.Value = (decimal)(Act_Anim.Act_Aset.apoint[selected].offs[i].Y - Act_Anim.Act_Aset.apoint[0].offs[i].Y);
                numericUpDown29.Value = (decimal)(Act_Anim.Act_Aset.apoint[selected].offs[i].Z - Act_Anim.Act_Aset.apoint[0].offs[i].Z);

                // Rotation differences are converted from radians to degrees, so a difference of
                // 0.5236 shows as 30.
                numericUpDown30.Value = (decimal)((Act_Anim.Act_Aset.apoint[selected].rot[i].X - Act_Anim.Act_Aset.apoint[0].rot[i].X) * 180 / Math.PI);
                numericUpDown31.Value = (decimal)((Act_Anim.Act_Aset.apoint[selected].rot[i].Y - Act_Anim.Act_Aset.apoint[0].rot[i].Y) * 180 / Math.PI);
                numericUpDown32.Value = (decimal)((Act_Anim.Act_Aset.apoint[selected].rot[i].Z - Act_Anim.Act_Aset.apoint[0].rot[i].Z) * 180 / Math.PI);
            }
        }

        /// <summary>
        /// Builds the name for a copy of the current animation set: each number goes up by one,
        /// "to_" is removed or added, and slow, fast, hard and org move on along the chain
        /// slow→fast→org→after. When nothing applies, "2" is appended.
        /// </summary>
        private void button112_Click(object sender, EventArgs e)
        {
            int act_s = 0;
            // next stays true until one of the rules below changes the name. Once it is false, the
            // fast, hard and org rules are skipped and no "2" is appended.
            bool next = true;

            string copn = Act_Anim.Act_Aset.name;

            // Raises every number by one, so "walk1" becomes "walk2" and "walk9" becomes "walk10";
            // a leading zero is kept, so "walk07" becomes "walk08".
            if (Act_Anim.Act_Aset.name.Any(char.IsDigit))
            {
                copn = Act_Anim.Act_Aset.name;
                copn = RaiseNumbers(copn);
                next = false;
            }
            // Toggles the "to_" prefix: a set containing "to_" loses it, a "chat" set without it
            // gains it. The "to_" test uses the original name, while the prefix is removed from or
            // added to copn, which may already have its digits changed.
            if ((Act_Anim.Act_Aset.name.Contains("to_")))
            {
                copn = copn.Replace("to_", "");
                next = false;
            }
            else if ((Act_Anim.Act_Aset.name.Contains("chat")) && (!Act_Anim.Act_Aset.name.Contains("to_")))
            {
                copn = "to_" + copn;
                next = false;
            }
            // Unlike the later rules, this one is not gated by next, so it also runs after a digit
            // or "to_" change. If a set with the resulting name already exists, "fast" becomes
            // "org" instead. For example "walk_slow" becomes "walk_fast", or "walk_org" when
            // "walk_fast" is taken.
            if (copn.Contains("slow"))
            {
                copn = copn.Replace("slow", "fast");
                for (int i = 0; i < Act_Anim.aset.Count; i++)
                    if (Act_Anim.aset[i].name == copn)
                        copn = copn.Replace("fast", "org");
                next = false;
            }

            // For example "run_fast" becomes "run_org".
            if ((next) && (copn.Contains("fast")))
            {
                copn = copn.Replace("fast", "org");
                next = false;
            }
            if ((next) && (copn.Contains("hard")))
            {
                copn = copn.Replace("hard", "org");
                next = false;
            }
            // For example "run_org" becomes "run_after".
            if ((next) && (copn.Contains("org")))
            {
                copn = copn.Replace("org", "after");
                next = false;
            }

            // For example "idle" becomes "idle2". A later copy of "idle2" then goes through the
            // digit rule and becomes "idle3".
            if (next)
                copn += "2";

            // The index of the current set is pushed into every model before CopySet, so each
            // model copies the set at the same index.
            act_s = Act_Anim.act_set;

            //spec. animace pro vsechny ose
            for (int i = 0; i < dirXPanel1.dxmod.Count; i++)
                if (spot2.actor[i].anim_active)
                {
                    dirXPanel1.dxmod[i].anim.act_set = act_s;
                    dirXPanel1.dxmod[i].anim.CopySet(copn);
                }

            // The new name is appended to listBox18 and selected there.
            listBox18.Items.Add(copn);
            listBox18.SelectedIndex = listBox18.Items.Count - 1;
        }

        private void comboBox17_SelectedIndexChanged(object sender, EventArgs e)
        {
            // listBox7 is emptied even when no group is selected or num_enabled is off, so it
            // never shows a stale group.
            listBox7.Items.Clear();
            if ((comboBox17.SelectedIndex != -1) && num_enabled)
            {
                for (int i = 0; i < Act_Mod.bgen.cmd[comboBox17.SelectedIndex].color.Count; i++)
                    listBox7.Items.Add(Act_Mod.bgen.cmd[comboBox17.SelectedIndex].color[i].name);
                textBox8.Text = Act_Mod.bgen.cmd[comboBox17.SelectedIndex].name;
                groupBox21.Text = "Color Group " + comboBox17.SelectedIndex;
            }
        }

        private void textBox8_TextChanged(object sender, EventArgs e)
        {
            if (comboBox17.SelectedIndex != -1)
            {
                // Renaming updates both the stored group and its combo box entry, which keeps the
                // two at the same index.
                Act_Mod.bgen.cmd[comboBox17.SelectedIndex].name = textBox8.Text;
                comboBox17.Items[comboBox17.SelectedIndex] = textBox8.Text;
            }
        }

        private void button75_Click(object sender, EventArgs e)
        {
            // Both lines read Items.Count before the item is added, so the data and the combo
            // entry get the same name. With three groups it is "cg3".
            Act_Mod.bgen.cmd.Add(new RalnoTia.ColorModData("cg" + comboBox17.Items.Count));
            comboBox17.Items.Add("cg" + comboBox17.Items.Count);
            comboBox17.SelectedIndex = comboBox17.Items.Count - 1;
        }

        private void button74_Click(object sender, EventArgs e)
        {
            // Removal needs an active model (am not -1) and an active body generator. The group
            // and its combo entry are removed at the same index.
            if ((dirXPanel1.am != -1) && (Act_Mod.bgen.active))
                if ((comboBox17.SelectedIndex != -1))
                {
                    Act_Mod.bgen.cmd.RemoveAt(comboBox17.SelectedIndex);
                    comboBox17.Items.RemoveAt(comboBox17.SelectedIndex);
                }
        }

        private void button76_Click(object sender, EventArgs e)
        {
            // Visits each joint index that exists in both model 0 and model 1. For each one it
            // selects the joint in comboBox1 and loads model 1's translation into the fields. The
            // fields are overwritten on every pass, so afterwards they show the last shared joint.
            if (dirXPanel1.dxmod.Count > 1)
                for (int i = 0; i < dirXPanel1.dxmod[0].jo.Count; i++)
                    if (i < dirXPanel1.dxmod[1].jo.Count)
                    {
                        comboBox1.SelectedIndex = i;
                        numericUpDown1.Value = (decimal)dirXPanel1.dxmod[1].jo[i].trans.X;
                        numericUpDown2.Value = (decimal)dirXPanel1.dxmod[1].jo[i].trans.Y;
                        numericUpDown3.Value = (decimal)dirXPanel1.dxmod[1].jo[i].trans.Z;
                    }
        }

        private void numericUpDown66_ValueChanged(object sender, EventArgs e)
        {
            // Any change to numericUpDown66 only redraws the key point display.
            APointsRedraw();
        }

        private void numericUpDown69_ValueChanged(object sender, EventArgs e)
        {
            // Writes only when a spot entry is selected (sd_sel is not -1).
            if (sd_sel != -1)
                spot2.sd[sd_sel].dtype = (int)numericUpDown69.Value;
        }

        private void numericUpDown70_ValueChanged(object sender, EventArgs e)
        {
            if (sd_sel != -1)
                spot2.sd[sd_sel].dskin = (int)numericUpDown70.Value;
        }

        private void numericUpDown71_ValueChanged(object sender, EventArgs e)
        {
            if (sd_sel != -1)
                spot2.sd[sd_sel].vskin = (int)numericUpDown71.Value;
        }

        private void button67_Click(object sender, EventArgs e)
        {
            if (listBox17.SelectedIndex != -1)
                if (listBox18.SelectedIndex != -1)
                {
                    // Clears the background sound path and both parallel random-sound lists of the
                    // set chosen by listBox17 (model) and listBox18 (set), then clears the list
                    // that shows them.
                    RalnoTia.AnimSet acas = dirXPanel1.dxmod[listBox17.SelectedIndex].anim.aset[listBox18.SelectedIndex];
                    acas.snd.bcg_sound_file = "";
                    acas.snd.rnd_sound_file.Clear();
                    acas.snd.rnd_sound_prob.Clear();
                    listBox5.Items.Clear();
                }
        }

        private void listBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox4.SelectedIndex != -1)
            {
                RalnoTia.BodyModData bmd = Act_Mod.bgen.bmd[listBox4.SelectedIndex];
                // The upper limit of numericUpDown17 depends on the modifier type: 100 for type 0,
                // substitution group count minus 1 for type 1, texture group count minus 1 for
                // type 2. Any other type keeps the previous limit. The limit is set before the
                // value so that the value fits.
                if (bmd.type == 0)
                    numericUpDown17.Maximum = 100;
                if (bmd.type == 1)
                    numericUpDown17.Maximum = Act_Mod.SubstGroupCnt(bmd.group) - 1;
                if (bmd.type == 2)
                    numericUpDown17.Maximum = Act_Mod.TextureGroupCnt(bmd.group) - 1;
                numericUpDown17.Value = bmd.val;
                groupBox13.Text = "Modyfier " + listBox4.SelectedIndex;
            }
        }

        private void button117_Click(object sender, EventArgs e)
        {
            // Ambient and specular are built from three fields, which gives them alpha 255.
            // Diffuse takes alpha from numericUpDown50, then red, green and blue from fields 49,
            // 48 and 47.
            st_mat.Ambient = Color.FromArgb((int)numericUpDown44.Value, (int)numericUpDown45.Value, (int)numericUpDown46.Value);
            st_mat.Diffuse = Color.FromArgb((int)numericUpDown50.Value, (int)numericUpDown49.Value, (int)numericUpDown48.Value, (int)numericUpDown47.Value);
            st_mat.Specular = Color.FromArgb((int)numericUpDown43.Value, (int)numericUpDown42.Value, (int)numericUpDown41.Value);
            st_mat.SpecularSharpness = (int)numericUpDown40.Value;
        }

        private void button118_Click(object sender, EventArgs e)
        {
            // Reverses the field mapping used by button117, loading the material back into the
            // same controls.
            numericUpDown44.Value = st_mat.Ambient.R;
            numericUpDown45.Value = st_mat.Ambient.G;
            numericUpDown46.Value = st_mat.Ambient.B;
            numericUpDown50.Value = st_mat.Diffuse.A;
            numericUpDown49.Value = st_mat.Diffuse.R;
            numericUpDown48.Value = st_mat.Diffuse.G;
            numericUpDown47.Value = st_mat.Diffuse.B;
            numericUpDown43.Value = st_mat.Specular.R;
            numericUpDown42.Value = st_mat.Specular.G;
            numericUpDown41.Value = st_mat.Specular.B;
            numericUpDown40.Value = (decimal)st_mat.SpecularSharpness;
        }

        private void button79_Click(object sender, EventArgs e)
        {
            // Copies the body generator of model 1 into model 0, passing the two check boxes as
            // flags. This needs at least two models.
            if (dirXPanel1.dxmod.Count >= 2)
                dirXPanel1.dxmod[0].bgen.Copy(dirXPanel1.dxmod[1].bgen, checkBox26.Checked, checkBox27.Checked);
        }

        private void button119_Click(object sender, EventArgs e)
        {
            // Keeps the part of the joint name from '-' onward and swaps "_l" for "_r", so
            // "12-arm_l" becomes "-arm_r". The name must contain '-'; otherwise IndexOf returns -1
            // and Substring throws.
            string nazev = comboBox1.SelectedItem.ToString();
            nazev = nazev.Substring(nazev.IndexOf('-'));
            nazev = nazev.Replace("_l", "_r");


            // Every matching joint writes the fields in turn, so the last match wins. Y is negated
            // to mirror the translation to the other side.
            for (int i = 0; i < Act_Mod.jo.Count; i++)
                if (Act_Mod.jo[i].name.Contains(nazev))
                {
                    numericUpDown1.Value = (decimal)Act_Mod.jo[i].trans.X;
                    numericUpDown2.Value = -(decimal)Act_Mod.jo[i].trans.Y;
                    numericUpDown3.Value = (decimal)Act_Mod.jo[i].trans.Z;

                }
        }

        private void button120_Click(object sender, EventArgs e)
        {
            int i = Act_Anim.act_set;
            int j = comboBox9.SelectedIndex;

            // With checkBox13 cleared, only the current set's key points are reset. With it
            // checked, every set is.
            if (!checkBox13.Checked)
            {
                for (int k = 0; k < Act_Anim.aset[i].apoint.Count; k++)
                {
                    // Resets both offset and rotation of joint comboBox9 to zero in each key
                    // point.
                    Act_Anim.aset[i].apoint[k].offs[j] = new Microsoft.DirectX.Vector3(0, 0, 0);
                    Act_Anim.aset[i].apoint[k].rot[j] = new Microsoft.DirectX.Vector3(0, 0, 0);
                }
            }
            else
            {
                for (int l = 0; l < Act_Anim.aset.Count; l++)
                    for (int k = 0; k < Act_Anim.aset[l].apoint.Count; k++)
                    {
                        Act_Anim.aset[l].apoint[k].offs[j] = new Microsoft.DirectX.Vector3(0, 0, 0);
                        Act_Anim.aset[l].apoint[k].rot[j] = new Microsoft.DirectX.Vector3(0, 0, 0);
                    }
            }

            // Called with null arguments only to refresh the pose at the current scrollbar frame.
            hScrollBar10_Scroll(null, null);
        }

        /// <summary>
        /// Makes one phase for each animation set, in place of any phases there were. A "to_" set
        /// is a transition that always continues into the next set, i+1, so sets must be ordered
        /// with a transition just before its target. Other sets only start themselves.
        /// </summary>
        private void button121_Click(object sender, EventArgs e)
        {
            // The list is emptied first, so phase i is the one made for set i.
            Act_Anim.phase.Clear();
            for (int i = 0; i < Act_Anim.aset.Count; i++)
            {
                // The phase is sized by the set count, and the loop below resets every start
                // probability to 0 and every follow-up to -1.
                Act_Anim.phase.Add(new RalnoTia.AnimPhase(Act_Anim.aset.Count));
                Act_Anim.phase[i].inc_step = 0;
                Act_Anim.phase[i].end_prob_inc = 0;
                Act_Anim.phase[i].name = "p" + i + " " + Act_Anim.aset[i].name;

                for (int j = 0; j < Act_Anim.phase[i].start_sprob.Count; j++)
                {
                    Act_Anim.phase[i].start_sprob[j] = 0;
                    Act_Anim.phase[i].next_phase[j] = -1;
                }
                if ((Act_Anim.aset[i].name.Contains("to_")))
                {
                    // Example: with sets "idle", "to_walk" and "walk", phase 1 starts set 1 at
                    // probability 100, moves on to phase 2 and gets step and end increment
                    // settings that the other phases leave at zero.
                    Act_Anim.phase[i].start_sprob[i] = 100;
                    Act_Anim.phase[i].next_phase[i] = i + 1;
                    Act_Anim.phase[i].inc_step = 1;
                    Act_Anim.phase[i].end_prob_inc = 100;
                }
                else
                {
                    Act_Anim.phase[i].start_sprob[i] = 100;
                }
            }
            // The combo box lists "None" first, so phase i appears at combo index i+1. num_enabled
            // is off while the box is refilled and set again once index 0 is chosen.
            num_enabled = false;
            comboBox6.Items.Clear();
            comboBox6.Items.Add("None");
            for (int i = 0; i < Act_Anim.phase.Count; i++)
                comboBox6.Items.Add(Act_Anim.phase[i].name);
            comboBox6.SelectedIndex = 0;
            num_enabled = true;
        }

        private void button122_Click(object sender, EventArgs e)
        {
            // Gives every mesh of every model the same grey material and sets each texture index
            // in every ms entry to -1.
            for (int i = 0; i < dirXPanel1.dxmod.Count; i++)
            {
                for (int j = 0; j < dirXPanel1.dxmod[i].dm.Count; j++)
                {
                    dirXPanel1.dxmod[i].dm[j].mat.Ambient = Color.FromArgb(20, 20, 20);
                    dirXPanel1.dxmod[i].dm[j].mat.Diffuse = Color.FromArgb(80, 80, 80);
                    dirXPanel1.dxmod[i].dm[j].mat.Specular = Color.FromArgb(60, 60, 60);
                    dirXPanel1.dxmod[i].dm[j].mat.SpecularSharpness = 40;
                }
                for (int j = 0; j < dirXPanel1.dxmod[i].ms.Count; j++)
                {
                    for (int k = 0; k < dirXPanel1.dxmod[i].ms[j].tex_ind.Count; k++)
                        dirXPanel1.dxmod[i].ms[j].tex_ind[k] = -1;
                }
            }
        }

        private void button123_Click(object sender, EventArgs e)
        {
            // Applies Change_MS_Start with the comboBox8 index to every set of the current
            // animation.
            for (int i = 0; i < Act_Anim.aset.Count; i++)
                Act_Anim.aset[i].Change_MS_Start(comboBox8.SelectedIndex);
        }

        private void button124_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Act_Mod.jo.Count; i++)
            {
                // Zeroes every joint rotation of the current model and then stores the joint data.
                Act_Mod.jo[i].Rot = new Microsoft.DirectX.Vector3(0, 0, 0);
            }
            StoreJData();

            // anim_sbar holds three scrollbars per entry in anim_cbox (i*3 to i*3+2). The triple
            // is zeroed only for rows with a joint chosen and the check box ticked.
            // Anim_HScrollBar is then called once, with the row's first bar.
            for (int i = 0; i < anim_cbox.Length; i++)
                if (anim_cbox[i].SelectedIndex != -1)
                    if (checkb[i].Checked)
                    {
                        anim_sbar[i * 3 + 0].Value = 0;
                        anim_sbar[i * 3 + 1].Value = 0;
                        anim_sbar[i * 3 + 2].Value = 0;
                        Anim_HScrollBar(anim_sbar[i * 3 + 0], null);
                    }

            hScrollBar10_Scroll(null, null);
            dirXPanel1.Render();
        }

        private void textBox12_TextChanged(object sender, EventArgs e)
        {
            ShowMSChangeList();
        }

        private void button125_Click(object sender, EventArgs e)
        {
            // Adds a random rotation to every joint chosen in anim_cbox. Each axis gets
            // (r.Next(mv*100) - mv*50) / 2000. With mv = 10 that is 0..999 minus 500, divided by
            // 2000, giving -0.25 to about 0.2495, so the spread is about plus or minus mv/40. When
            // mv is 0, r.Next(0) returns 0 and nothing changes.
            Random r = new Random();
            Microsoft.DirectX.Vector3 chv = new Microsoft.DirectX.Vector3();
            float mv = (float)numericUpDown51.Value;
            for (int i = 0; i < anim_cbox.Length; i++)
            {
                if (anim_cbox[i].SelectedIndex != -1)
                {
                    chv = Act_Mod.jo[anim_cbox[i].SelectedIndex].Rot + new Microsoft.DirectX.Vector3(((r.Next((int)(mv * 100)) - mv * 50) / 2000), ((r.Next((int)(mv * 100)) - mv * 50) / 2000),
                    ((r.Next((int)(mv * 100)) - mv * 50) / 2000));
                    Act_Mod.RotateJoint(anim_cbox[i].SelectedIndex,chv);
                }

            }
            StoreJData();
            dirXPanel1.Render();
        }

        private void textBox13_TextChanged(object sender, EventArgs e)
        {
            if ((listBox17.SelectedIndex != -1) && (listBox18.SelectedIndex != -1))
                dirXPanel1.dxmod[listBox17.SelectedIndex].anim.aset[listBox18.SelectedIndex].snd.sdir = textBox13.Text;
            // Any typed text resets the red warning set by comboBox19 or button129.
            label38.ForeColor = Color.Black;
        }

        private void comboBox19_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((listBox17.SelectedIndex != -1) && (listBox18.SelectedIndex != -1))
                dirXPanel1.dxmod[listBox17.SelectedIndex].anim.aset[listBox18.SelectedIndex].snd.stype = comboBox19.SelectedIndex;
            // The label turns red when sound type 1, 2 or 11 is chosen while the directory box is
            // empty.
            if ((textBox13.Text == "") && ((comboBox19.SelectedIndex == 1) || (comboBox19.SelectedIndex == 2) || (comboBox19.SelectedIndex == 11)))
                label38.ForeColor = Color.Red;
        }

        private void button126_Click(object sender, EventArgs e)
        {
            if (listBox17.SelectedIndex != -1)
            {
                // Copies the directory into every set of the model chosen in listBox17.
                for (int i = 0; i < dirXPanel1.dxmod[listBox17.SelectedIndex].anim.aset.Count; i++)
                    dirXPanel1.dxmod[listBox17.SelectedIndex].anim.aset[i].snd.sdir = textBox13.Text;
            }
        }

        private void button127_Click(object sender, EventArgs e)
        {
            // Steps the set selection back or forward, stopping at either end of the list.
            if (listBox18.SelectedIndex > 0)
                listBox18.SelectedIndex--;
        }

        private void button128_Click(object sender, EventArgs e)
        {
            if (listBox18.SelectedIndex < listBox18.Items.Count - 1)
                listBox18.SelectedIndex++;
        }

        private void button129_Click(object sender, EventArgs e)
        {
            string nazev = "";
            int typ = 0;
            if (listBox17.SelectedIndex == -1) return;
            label38.ForeColor = Color.Black;
            // Names come from Act_Anim.aset, and each type is written to the same index in the
            // model chosen by listBox17.
            for (int i = 0; i < Act_Anim.aset.Count; i++)
            {
                nazev = Act_Anim.aset[i].name;
                typ = 0;

                // Later tests override earlier ones. "bj" gives 3, "hj" gives 6 (a name with both
                // gets 6), "bj" with "deep" gives 4 and "hj" with "org" gives 7.
                if (nazev.Contains("bj")) typ = 3;
                if (nazev.Contains("hj")) typ = 6;
                if ((nazev.Contains("bj")) && (nazev.Contains("deep"))) typ = 4;
                if ((nazev.Contains("bj")) && (nazev.Contains("org"))) typ = 5;
                if ((nazev.Contains("hj")) && (nazev.Contains("org"))) typ = 7;

                // Any of these four words gives 1 whatever the tests above chose, so "mis_bj_org"
                // ends as 1.
                if ((nazev.Contains("mis")) || (nazev.Contains("dog")) || (nazev.Contains("rid")) || (nazev.Contains("sex")))
                    typ = 1;

                // Type 5 only arises from "bj" with "org", so such names end as 2 unless type 1
                // applied.
                if ((typ == 5) && (nazev.Contains("org"))) typ = 2;

                dirXPanel1.dxmod[listBox17.SelectedIndex].anim.aset[i].snd.stype = typ;
                // Keeps the combo box in step for the set currently selected in listBox18.
                if (i == listBox18.SelectedIndex) comboBox19.SelectedIndex = typ;
                if ((textBox13.Text == "") && ((typ == 1) || (typ == 2)))
                    label38.ForeColor = Color.Red;

            }
        }

        private void button55_Click(object sender, EventArgs e)
        {
            if (selected != -1)
            {
                int nk;
                Microsoft.DirectX.Vector3 rot;
                Microsoft.DirectX.Vector3 off;
                string nazev;

                for (int i = 0; i < Act_Mod.jo.Count; i++)
                {
                    if (Act_Mod.jo[i].name.Contains("_r"))
                    {
                        // Replace keeps the string length, so the '-' position from the original
                        // name still fits. "3-leg_r" becomes "-leg_l". If several joints match,
                        // the last one is taken.
                        nazev = Act_Mod.jo[i].name.Replace("_r", "_l").Substring(Act_Mod.jo[i].name.IndexOf('-'));
                        nk = -1;
                        for (int j = 0; j < Act_Mod.jo.Count; j++)
                            if (Act_Mod.jo[j].name.Contains(nazev))
                                nk = j;

                        if (nk != -1)
                        {
                            // Swaps rotation and offset between the right joint and its left
                            // partner. Only names containing "_r" start a swap.
                            rot = Act_Anim.Act_Aset.apoint[selected].rot[i];
                            Act_Anim.Act_Aset.apoint[selected].rot[i] = Act_Anim.Act_Aset.apoint[selected].rot[nk];
                            Act_Anim.Act_Aset.apoint[selected].rot[nk] = rot;
                            off = Act_Anim.Act_Aset.apoint[selected].offs[i];
                            Act_Anim.Act_Aset.apoint[selected].offs[i] = Act_Anim.Act_Aset.apoint[selected].offs[nk];
                            Act_Anim.Act_Aset.apoint[selected].offs[nk] = off;
                        }
                    }
                }
                // This runs for every joint, paired or not, after all pairs are swapped, so each
                // joint is negated once whatever the order of its pair.
                for (int i = 0; i < Act_Mod.jo.Count; i++)
                {
                    // Mirrors the rotation: X and Z are negated and Y is kept, so (0.2, 0.1, -0.3)
                    // becomes (-0.2, 0.1, 0.3). Offsets are swapped but not negated.
                    Act_Anim.Act_Aset.apoint[selected].rot[i] = new Microsoft.DirectX.Vector3(
                        -Act_Anim.Act_Aset.apoint[selected].rot[i].X,
                        Act_Anim.Act_Aset.apoint[selected].rot[i].Y,
                        -Act_Anim.Act_Aset.apoint[selected].rot[i].Z);

                }
            }
        }

        private void button132_Click(object sender, EventArgs e)
        {
            if (sd_sel != -1)
            {
                // txt and speak are parallel lists, and each row of listBox12 is "speaker: text".
                // Adding, removing (button131) and replacing (button130) always change both lists
                // at the same index.
                spot2.sd[sd_sel].txt.Add(textBox19.Text);
                spot2.sd[sd_sel].speak.Add(comboBox2.SelectedIndex);
                listBox12.Items.Add(string.Format("{0}: {1}", comboBox2.SelectedIndex, textBox19.Text));
            }
        }

        private void listBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((listBox5.SelectedIndex != -1) && (listBox17.SelectedIndex != -1) && (listBox18.SelectedIndex != -1))
            {
                RalnoTia.AnimSet acas = dirXPanel1.dxmod[listBox17.SelectedIndex].anim.aset[listBox18.SelectedIndex];
                // rnd_sound_file and rnd_sound_prob are parallel lists indexed by the listBox5
                // row.
                textBox3.Text = acas.snd.rnd_sound_file[listBox5.SelectedIndex];
                numericUpDown24.Value = (decimal)acas.snd.rnd_sound_prob[listBox5.SelectedIndex];
            }
        }

        private void button131_Click(object sender, EventArgs e)
        {
            if ((sd_sel != -1) && (listBox12.SelectedIndex != -1))
            {
                spot2.sd[sd_sel].txt.RemoveAt(listBox12.SelectedIndex);
                spot2.sd[sd_sel].speak.RemoveAt(listBox12.SelectedIndex);
                listBox12.Items.RemoveAt(listBox12.SelectedIndex);
            }
        }

        private void button130_Click(object sender, EventArgs e)
        {
            if (listBox12.SelectedIndex != -1)
            {
                spot2.sd[sd_sel].txt[listBox12.SelectedIndex] = textBox19.Text;
                spot2.sd[sd_sel].speak[listBox12.SelectedIndex] = comboBox2.SelectedIndex;
                listBox12.Items[listBox12.SelectedIndex] = string.Format("{0}: {1}", comboBox2.SelectedIndex, textBox19.Text);
            }
        }

        private void listBox12_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox12.SelectedIndex != -1)
            {
                textBox19.Text = spot2.sd[sd_sel].txt[listBox12.SelectedIndex];
                comboBox2.SelectedIndex = spot2.sd[sd_sel].speak[listBox12.SelectedIndex];
            }
        }

        private void button91_Click(object sender, EventArgs e)
        {
            //automaticke vytvoreni apointu, prvni se zjisti nejblizsi misto a tam se nastavi copypase policka
            int nejblizsi = 0;
            // Finds the key point whose frame is closest below the scrollbar position, within 1000
            // frames. With frames 0, 40 and 90 and the scrollbar at 70, it picks key point 1
            // (distance 30). A point exactly at the position is skipped because the test is
            // strict. If none qualifies, key point 0 is used.
            int vzdalenost = 1000;
            for (int i = 0; i < Act_Anim.Act_Aset.apoint.Count; i++)
                if (Act_Anim.Act_Aset.apoint[i].frame < hScrollBar10.Value)
                    if (hScrollBar10.Value - Act_Anim.Act_Aset.apoint[i].frame < vzdalenost)
                    {
                        nejblizsi = i;
                        vzdalenost = hScrollBar10.Value - Act_Anim.Act_Aset.apoint[i].frame;
                    }

            if (selected == -1)
            {
                // With nothing selected, a key point is added at the current frame and selected.
                // It is taken to be the last in the list.
                Act_Anim.AddAPoint(hScrollBar10.Value);
                selected = Act_Anim.Act_Aset.apoint.Count - 1;
            }

            // The chosen earlier key point is then copied into the selected one.
            Act_Anim.CopyApoint(nejblizsi, selected);
            APointsRedraw();
            hScrollBar10_Scroll(null, null);
        }

        private void numericUpDown52_ValueChanged(object sender, EventArgs e)
        {
            // Adds back the one that ShowMSChangeList subtracts for display.
            if (msselected != -1)
                Act_Anim.Act_Aset.change_ms[msselected].bg_cmg_ind = (int)numericUpDown52.Value + 1;
        }

        private void numericUpDown53_ValueChanged(object sender, EventArgs e)
        {
            if (msselected != -1)
                Act_Anim.Act_Aset.change_ms[msselected].bg_cmg_val = (int)numericUpDown53.Value;
        }

        private void button133_Click(object sender, EventArgs e)
        {
            // The format {0:00} pads to two digits, so combo index 0 gives "bck01.wav" and index 9
            // gives "bck10.wav".
            textBox2.Text = String.Format(@"\action\background\bck{0:00}.wav", comboBox21.SelectedIndex + 1);
        }

        private void button134_Click(object sender, EventArgs e)
        {
            if (listBox17.SelectedIndex != -1)
                if (listBox18.SelectedIndex != -1)
                {
                    // Clears the background sound of the selected set and its text box, and sets
                    // the panel's sound_playing flag to false.
                    RalnoTia.AnimSet acas = dirXPanel1.dxmod[listBox17.SelectedIndex].anim.aset[listBox18.SelectedIndex];
                    acas.snd.bcg_sound_file = "";
                    textBox2.Text = "";
                    dirXPanel1.sound_playing = false;
                }
        }

        private void numericUpDown37_ValueChanged(object sender, EventArgs e)
        {
            // Both handlers write only while a model and a set are selected.
            if ((listBox17.SelectedIndex != -1) && (listBox18.SelectedIndex != -1))
                dirXPanel1.dxmod[listBox17.SelectedIndex].anim.aset[listBox18.SelectedIndex].snd.rnd_prob = (int)numericUpDown37.Value;
        }

        private void numericUpDown38_ValueChanged(object sender, EventArgs e)
        {
            if ((listBox17.SelectedIndex != -1) && (listBox18.SelectedIndex != -1))
                dirXPanel1.dxmod[listBox17.SelectedIndex].anim.aset[listBox18.SelectedIndex].snd.rnd_dist = (int)numericUpDown38.Value;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Each radio button rebuilds the list, so switching between filters refreshes it.
            ShowMSChangeList();
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            ShowMSChangeList();
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            ShowMSChangeList();
        }

        private void button135_Click(object sender, EventArgs e)
        {
            int maxi = 500;
            // The scrollbar position is the frame where the curve peaks. At 0, half the scrollbar
            // maximum is used instead.
            maxi = hScrollBar10.Value;
            int idk = (int)numericUpDown66.Value;
            int temp;
            int mini = 30;
            int maxi2 = 100;
            if (maxi == 0)
                maxi = hScrollBar10.Maximum / 2;
            // numericUpDown63 is forced to at least 1, and slot idk must be below it.
            if (numericUpDown63.Value == 0)
                numericUpDown63.Value = 1;
            if (idk < (int)numericUpDown63.Value)
                if (num_enabled)
                {
                    // If key point 0 has 0 in this slot, the cycle restarts at 30-100. Otherwise
                    // each click moves on to 30-90, then 80-100, then back to 30-100.
                    if (Act_Anim.Act_Aset.apoint[0].add_value[idk] == 0)
                    {
                        xray_cyc = 0;
                    }
                    else
                    {
                        xray_cyc++;
                        if (xray_cyc == 3) xray_cyc = 0;
                    }
                    if (xray_cyc == 0)
                    {
                        mini = 30;
                        maxi2 = 100;
                        label20.Text = "30-100";
                    }
                    if ((xray_cyc == 1))
                    {
                        mini = 30;
                        maxi2 = 90;
                        label20.Text = "30-90";
                    }
                    if ((xray_cyc == 2))
                    {
                        mini = 80;
                        maxi2 = 100;
                        label20.Text = "80-100";
                    }


                    // Each key point gets a value in slot idk that rises linearly from mini at
                    // frame 0 to maxi2 at the peak, then falls back to mini at frame 1000. With
                    // 30-100 and a peak at 400, frame 200 gives 30 + 0.5*70 = 65, and frame 700
                    // gives 30 + 300/600*70 = 65.
                    for (int i = 0; i < Act_Anim.Act_Aset.apoint.Count; i++)
                    {
                        temp = Act_Anim.Act_Aset.apoint[i].frame;
                        if (temp <= maxi)
                            temp = mini + (int)((float)temp / (float)maxi * (maxi2 - mini));

                        else
                        {
                            temp = 1000 - temp;
                            temp = mini + (int)((float)temp / (float)(1000 - maxi) * (maxi2 - mini));
                        }
                        // Values of 96 or more snap to 100.
                        if (temp >= 96) temp = 100;
                        Act_Anim.Act_Aset.apoint[i].add_value[idk] = temp;
                    }
                }
            APointsRedraw();
        }

        private void button136_Click(object sender, EventArgs e)
        {
            // Opens the info dialog as a modal window.
            iform.OpenInfo(1, 0);
            iform.ShowDialog();
        }

        private void listBox13_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loads the chosen bulge of the selected key point into the editors and points abulge
            // at it. A bulge whose mesh index is beyond comboBox22's items is not loaded.
            if (num_enabled && (listBox13.SelectedIndex != -1) && (selected != -1) && (Act_Anim.Act_Aset.apoint[selected].bulge[listBox13.SelectedIndex].mesh < comboBox22.Items.Count))
            {
                abulge = Act_Anim.Act_Aset.apoint[selected].bulge[listBox13.SelectedIndex];
                comboBox22.SelectedIndex = abulge.mesh;
                numericUpDown54.Value = abulge.fix_group;
                comboBox23.SelectedIndex = abulge.direction;
                numericUpDown55.Value = abulge.value;
                comboBox24.SelectedIndex = abulge.lim_type;
                numericUpDown56.Value = (decimal)abulge.lim_val;
            }
            else
            {
                // Otherwise the selection is cleared, and abulge becomes a new BulgeInfo, so the
                // editors below have an object to assign to.
                listBox13.SelectedIndex = -1;
                abulge = new RalnoTia.BulgeInfo();
            }

        }

        private void comboBox22_SelectedIndexChanged(object sender, EventArgs e)
        {
            abulge.mesh = comboBox22.SelectedIndex;
            // Changing the mesh also relabels the selected bulge row with the chosen mesh item.
            if (listBox13.SelectedIndex != -1)
                listBox13.Items[listBox13.SelectedIndex] = comboBox22.SelectedItem;
        }

        private void numericUpDown54_ValueChanged(object sender, EventArgs e)
        {
            // This and the editors below copy their value into the matching field of abulge.
            abulge.fix_group = (int)numericUpDown54.Value;
        }

        private void comboBox23_SelectedIndexChanged(object sender, EventArgs e)
        {
            abulge.direction = comboBox23.SelectedIndex;
        }

        private void numericUpDown55_ValueChanged(object sender, EventArgs e)
        {
            abulge.value = (int)numericUpDown55.Value;
        }

        private void comboBox24_SelectedIndexChanged(object sender, EventArgs e)
        {
            abulge.lim_type = comboBox24.SelectedIndex;
        }

        private void numericUpDown56_ValueChanged(object sender, EventArgs e)
        {
            abulge.lim_val = (float)numericUpDown56.Value;
        }

        private void button138_Click(object sender, EventArgs e)
        {
            if (listBox13.SelectedIndex != -1)
            {
                // Removes the bulge from the selected key point and its row at the same index,
                // then clears the selection.
                Act_Anim.Act_Aset.apoint[selected].bulge.RemoveAt(listBox13.SelectedIndex);
                listBox13.Items.RemoveAt(listBox13.SelectedIndex);
                listBox13.SelectedIndex = -1;
            }
        }
    }
}
