/*
 * Spot-and-colour editing handlers for the main form, all working on shared form state: the active
 * model Act_Mod and its animation Act_Anim, the spot document spot2 with its item list sd and
 * actor list, and the model list in dirXPanel1. Colour materials are kept per group in
 * Act_Mod.bgen.cmd[group].color, with listBox7 rows matching that list index for index. Spot items
 * in spot2.sd are likewise mirrored row for row in listBox22, and most item editors write into
 * spot2.sd[sd_sel]. Loading clears every model, rebuilds the models from the spot's actors and
 * then refills the lists. The num_enabled flag is cleared while code fills controls, so their
 * change handlers skip writing back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

using RalnoTia;

namespace Vzorkovac
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        //-------------------------------------------------------  

        private void button71_Click(object sender, EventArgs e)
        {
            // rd defaults to the shared anims folder and is replaced below by a model-specific
            // folder when one is found.
            int j; string rd = Resp_dir + "\\anims\\"; fname = "";
            if (dirXPanel1.am == -1) return;

            j = -1;
            // The loop keeps the last list_mod entry whose prefixed path occurs in the model's
            // file name, so later entries win if several match.
            for (int i = 0; i < list_mod.Count; i++) if (Act_Mod.fname.Contains(Resp_dir + list_mod[i])) j = i;
            if (j != -1) rd = Resp_dir + list_dir[j];

            string[] names;
            // Files ending in "_.txt" are preferred, and "_.ave" files are used only when there is
            // no .txt match; names[0] is the first match.
            names = Directory.GetFiles(rd, "*_.txt");
            if (names.Length == 0)
                names = Directory.GetFiles(rd, "*_.ave");

            // Every joint is reset to zero rotation and zero offset before the new animation is
            // applied, even when no file is found.
            for (int i = 0; i < Act_Mod.jo.Count; i++)
            { Act_Mod.RotateJoint(i, new Vector3(0, 0, 0)); Act_Mod.jo[i].offs = new Vector3(0, 0, 0); }

            if (names.Length != 0)
            {
                fname = OwnPath(names[0]); this.Text = fname;
                // adir is indexed by the active model number, so the folder is remembered per
                // model.
                adir[dirXPanel1.am] = rd;

                // num_enabled is cleared so filling textBox1 does not trigger its change handler;
                // ParseFrom cuts the bare animation name out of the path.
                num_enabled = false; textBox1.Text = sc.ParseFrom(fname, false, '.', '\\'); num_enabled = true;
                Act_Mod.anim_file = textBox1.Text;

                // Only .ave files are parsed into Act_Anim, and a .txt match only changes the name
                // and the title.
                if (fname != "" && fname.Contains(".ave")) Act_Anim.fromFile(fname, Act_Mod.jo.Count);

                InitModel();
            }
        }

        //-------------------------------------------------------  

        private void button72_Click(object sender, EventArgs e)
        {
            // With no group selected in comboBox17, nothing is added.
            if (comboBox17.SelectedIndex > -1)
            {
                // A blank MaterialData is appended, and the steps below fill the last entry, which
                // is this new one.
                Act_Mod.bgen.cmd[comboBox17.SelectedIndex].color.Add(new MaterialData());
                // Material is a struct, so mat is a copy; it is edited locally and must be stored
                // back below, or the new entry keeps default colours.
                Material mat = Act_Mod.bgen.cmd[comboBox17.SelectedIndex].color[Act_Mod.bgen.cmd[comboBox17.SelectedIndex].color.Count - 1].mat;
                mat.Ambient = Color.FromArgb((int)numericUpDown44.Value, (int)numericUpDown45.Value, (int)numericUpDown46.Value);
                // Diffuse takes alpha from numericUpDown50 and then R, G, B from 49, 48, 47;
                // ambient and specular have no alpha spin box.
                mat.Diffuse = Color.FromArgb((int)numericUpDown50.Value, (int)numericUpDown49.Value, (int)numericUpDown48.Value, (int)numericUpDown47.Value);
                mat.Specular= Color.FromArgb((int)numericUpDown43.Value, (int)numericUpDown42.Value, (int)numericUpDown41.Value);
                mat.SpecularSharpness = (float)(int)numericUpDown40.Value;
                Act_Mod.bgen.cmd[comboBox17.SelectedIndex].color[Act_Mod.bgen.cmd[comboBox17.SelectedIndex].color.Count - 1].mat = mat;

                Act_Mod.bgen.cmd[comboBox17.SelectedIndex].color[Act_Mod.bgen.cmd[comboBox17.SelectedIndex].color.Count - 1].name = textBox7.Text;

                // The list row is added in the same step as the colour entry, so listBox7 row i
                // keeps matching color[i].
                listBox7.Items.Add(textBox7.Text);

            }
        }
        
        //-------------------------------------------------------  

        private void numericUpDown50_ValueChanged(object sender, EventArgs e)
        {
            // num_enabled is false while listBox7_SelectedIndexChanged loads the spin boxes, so
            // those loads do not write back here.
            if (num_enabled)
            {
                Color col; 
                // The diffuse preview is built without alpha, so pictureBox4 always shows the
                // colour as opaque.
                col = Color.FromArgb((int)numericUpDown49.Value, (int)numericUpDown48.Value, (int)numericUpDown47.Value);
                pictureBox4.BackColor = col;
                col = Color.FromArgb((int)numericUpDown44.Value, (int)numericUpDown45.Value, (int)numericUpDown46.Value);
                pictureBox2.BackColor = col;
                col = Color.FromArgb((int)numericUpDown43.Value, (int)numericUpDown42.Value, (int)numericUpDown41.Value);
                pictureBox3.BackColor = col;

                // When no colour entry is selected, only the preview boxes change.
                if (listBox7.SelectedIndex != -1)
                {
                    Act_Mod.bgen.cmd[comboBox17.SelectedIndex].color[listBox7.SelectedIndex].mat.Ambient = Color.FromArgb((int)numericUpDown44.Value, (int)numericUpDown45.Value, (int)numericUpDown46.Value);
                    Act_Mod.bgen.cmd[comboBox17.SelectedIndex].color[listBox7.SelectedIndex].mat.Diffuse = Color.FromArgb((int)numericUpDown50.Value, (int)numericUpDown49.Value, (int)numericUpDown48.Value, (int)numericUpDown47.Value);
                    Act_Mod.bgen.cmd[comboBox17.SelectedIndex].color[listBox7.SelectedIndex].mat.Specular = Color.FromArgb((int)numericUpDown43.Value, (int)numericUpDown42.Value, (int)numericUpDown41.Value);
                    Act_Mod.bgen.cmd[comboBox17.SelectedIndex].color[listBox7.SelectedIndex].mat.SpecularSharpness = (float)(int)numericUpDown40.Value;
                }
                // Re-running the selection handler applies the edited material to the group,
                // redraws, and reloads the spin boxes with num_enabled off.
                listBox7_SelectedIndexChanged(null, null);
            }
        }
        
        //-------------------------------------------------------  

        private void button73_Click(object sender, EventArgs e)
        {
            if (listBox7.SelectedIndex != -1)
            {
                // The entry is removed from the model list and from listBox7 at the same index, so
                // the two stay aligned.
                Act_Mod.bgen.cmd[comboBox17.SelectedIndex].color.RemoveAt(listBox7.SelectedIndex);
                listBox7.Items.RemoveAt(listBox7.SelectedIndex);
            }
        }
        
        //-------------------------------------------------------  

        private void listBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
           // All three must be set: a colour row, an active model and a group, since the row index
           // only has meaning inside the chosen group.
           if (listBox7.SelectedIndex != -1&&dirXPanel1.am != -1&&comboBox17.SelectedIndex!=-1)
           {
             // The selected material is applied to the whole group before the render, so selecting
             // a row previews that colour on the model.
             Act_Mod.ChangeColorinGroup(comboBox17.SelectedIndex, Act_Mod.bgen.cmd[comboBox17.SelectedIndex].color[listBox7.SelectedIndex].mat);
             dirXPanel1.Render(); 

             // num_enabled is still true here, so textBox7_TextChanged runs and writes the same
             // name back to the entry.
             textBox7.Text = Act_Mod.bgen.cmd[comboBox17.SelectedIndex].color[listBox7.SelectedIndex].name;

             Material mat=Act_Mod.bgen.cmd[comboBox17.SelectedIndex].color[listBox7.SelectedIndex].mat;
             // From here on the spin box handlers are muted, so loading the values cannot change
             // the material being read.
             num_enabled = false;
             numericUpDown44.Value = mat.Ambient.R; numericUpDown45.Value = mat.Ambient.G; numericUpDown46.Value = mat.Ambient.B;
             numericUpDown50.Value = mat.Diffuse.A; numericUpDown49.Value = mat.Diffuse.R; numericUpDown48.Value = mat.Diffuse.G; numericUpDown47.Value = mat.Diffuse.B;
             numericUpDown43.Value = mat.Specular.R; numericUpDown42.Value = mat.Specular.G; numericUpDown41.Value = mat.Specular.B;
             numericUpDown40.Value = (decimal)mat.SpecularSharpness;
             
             // The label shows the row index, which is also the index into the group's colour
             // list.
             label12.Text = "ID: "+ listBox7.SelectedIndex;
             num_enabled = true;
           }
        }

        //-------------------------------------------------------  

        private void textBox7_TextChanged(object sender, EventArgs e)
        {
            // Renaming only takes effect for a selected row and while controls are not being
            // filled by code.
            if (listBox7.SelectedIndex != -1 && num_enabled)
            { Act_Mod.bgen.cmd[comboBox17.SelectedIndex].color[listBox7.SelectedIndex].name = textBox7.Text;
              listBox7.Items[listBox7.SelectedIndex] = textBox7.Text;
            }
        }
       
        //---------------------------------------------- RANDOM COLORS

        private void button78_Click(object sender, EventArgs e)
        {
            // Each pick uses Next(n), which returns 0 to n-1, so any valid row can be chosen.
            Random rnd = new Random();
            if (dirXPanel1.am == -1) return;
            
            //groups
            for (int i = 0; i < comboBox17.Items.Count; i++)
            {
              // Setting the group selection runs comboBox17's own handler before listBox7 is read.
              comboBox17.SelectedIndex = i;
              // A random row selection fires listBox7_SelectedIndexChanged, which applies that
              // colour to the group; groups with no colours are skipped.
              if (listBox7.Items.Count > 0) listBox7.SelectedIndex = rnd.Next(listBox7.Items.Count);
            }
            
            //textures
            for (int i = 0; i < listBox4.Items.Count; i++)
            {
              listBox4.SelectedIndex = i;
              // Next is called with Maximum + 1 because its upper bound is exclusive, so the value
              // ranges over 0 to Maximum inclusive; for example, a Maximum of 7 gives 0 to 7.
              numericUpDown17.Value = rnd.Next((int)numericUpDown17.Maximum + 1);
              // The button17 handler is called to apply the texture value just chosen for the
              // selected row.
              button17_Click(null, null);
            }

            dirXPanel1.Render();
        }

        //-------------------------------------------------------

        /*------------------------------*/
        /*       ANIMATION              */
        /*------------------------------*/

        private void checkBox15_CheckedChanged(object sender, EventArgs e)
        {
          // This stores the flag only; no redraw follows.
          Act_Mod.bgen.active = checkBox15.Checked;
        }
        
        //-------------------------------------------------------

        private void checkBox17_CheckedChanged(object sender, EventArgs e)
        {
            // A checked box sets the MS start to comboBox8's index, and an unchecked one passes
            // -1.
            if (num_enabled)
            { if (checkBox17.Checked) Act_Anim.Act_Aset.Change_MS_Start(comboBox8.SelectedIndex); else Act_Anim.Act_Aset.Change_MS_Start(-1); }      
        }

        //------------------------------------------------------- SOUNDS

        private void button61_Click(object sender, EventArgs e)
        {
            // Change random sound
            if (listBox5.SelectedIndex == -1|| listBox17.SelectedIndex == -1|| listBox18.SelectedIndex == -1) return;
            
            // The sound lists belong to the animation set chosen in listBox18 of the model chosen
            // in listBox17.
            AnimSet aset = dirXPanel1.dxmod[listBox17.SelectedIndex].anim.aset[listBox18.SelectedIndex];
            // rnd_sound_file and rnd_sound_prob are parallel lists, so both are written at the
            // listBox5 row index.
            aset.snd.rnd_sound_file[listBox5.SelectedIndex] = textBox3.Text;
            aset.snd.rnd_sound_prob[listBox5.SelectedIndex] = (int)numericUpDown24.Value;

            listBox5.Items[listBox5.SelectedIndex] = textBox3.Text;
        }

        //------------------------------------------------------- SAVE MODIFIED MODEL
        private void button80_Click(object sender, EventArgs e)
        {
            // The copy is saved next to the source with "_01" before ".vel", for example
            // "body.vel" becomes "body_01.vel"; Replace changes every ".vel" in the path.
            if (dirXPanel1.am != -1)
              Act_Mod.ModdedtoFile(Act_Mod.fname.Replace(".vel", "_01.vel"));
        }

        //-----------------------------------------------------  MS changes 

        private void button59_Click(object sender, EventArgs e)
        {
           // Removal runs only for an index above 0, and the selection is then cleared to -1.
           if (msselected > 0)
           {
             Act_Anim.Act_Aset.change_ms.RemoveAt(msselected);
             msselected = -1;
           }

           // The point display is redrawn even when nothing was removed.
           APointsRedraw();
        }

        //-------------------------------------------------------  

        private void button68_Click(object sender, EventArgs e)
        { }

        //-------------------------------------------------------

        private void button81_Click(object sender, EventArgs e)
        {
          string rd=Resp_dir+"\\anims\\"; fname="";
          if (dirXPanel1.am == -1) return;

          // This search only runs when model 1 is active; it uses the first model's animation name
          // as a pattern for the second model.
          if (dirXPanel1.am == 1)
          {
             string m=dirXPanel1.dxmod[0].anim_file;
             int j=-1;
             for (int i = 0; i < list_mod.Count; i++) if (Act_Mod.fname.Contains(Resp_dir + list_mod[i])) j = i;
             if (j != -1) rd= Resp_dir + list_dir[j];

             string[] names;
             // Here .ave files are preferred and .txt files are the fallback, the opposite order
             // from button71_Click.
             names = Directory.GetFiles(rd, "*" + m + "*.ave");
             if (names.Length==0)
             names = Directory.GetFiles(rd, "*" + m + "*.txt");

             // Joints of the active model are zeroed before loading, as in button71_Click.
             for (int i = 0; i < Act_Mod.jo.Count; i++) 
               {Act_Mod.RotateJoint(i, new Vector3(0, 0, 0)); Act_Mod.jo[i].offs = new Vector3(0, 0, 0);}

             if (names.Length != 0)
             {
                fname = OwnPath(names[0]); this.Text = fname;
                adir[dirXPanel1.am] = rd;

                num_enabled = false; textBox1.Text = sc.ParseFrom(fname, false, '.', '\\'); num_enabled = true;
                Act_Mod.anim_file = textBox1.Text;

                // As in button71_Click, only .ave files are parsed and InitModel runs for either
                // kind.
                if (fname != "" && fname.Contains(".ave")) Act_Anim.fromFile(fname, Act_Mod.jo.Count);

                InitModel();
             }
          }
        }
        
        //-------------------------------------------------------

        private void button82_Click(object sender, EventArgs e)
        {
          if (dirXPanel1.am != -1)
          Act_Mod.Resize(dirXPanel1.device,(float)numericUpDown61.Value);
          label15.Text = "Current: "+Act_Mod.resize;
          dirXPanel1.Render();
        }

        //-------------------------------------------------------

        private void button84_Click(object sender, EventArgs e)
        {
          int j = listBox10.SelectedIndex;  if (j == -1) return;

          // The pose name and list text are replaced together, so listBox10 row j matches
          // pose_name[j].
          pose_name[j] = textBox10.Text;
          listBox10.Items[j]= textBox10.Text;

          // A fresh JointStatus sized to the current joint count replaces any earlier pose in slot
          // j.
          pose[j] = new JointStatus(Act_Mod.jo.Count,0);
          for (int i = 0; i < Act_Mod.jo.Count; i++) 
           { pose[j].rot[i] = Act_Mod.jo[i].Rot; 
             pose[j].offs[i] = Act_Mod.jo[i].offs; 
           }
        }

        //-------------------------------------------------------

        private void button83_Click(object sender, EventArgs e)
        {
            int n = listBox10.SelectedIndex; if (n == -1) return;

            for (int i = 0; i < Act_Mod.jo.Count; i++)
            if (i < pose[n].rot.Length) 
            {
               dirXPanel1.SetJAngle(i, pose[n].rot[i].X, pose[n].rot[i].Y, pose[n].rot[i].Z);
               dirXPanel1.SetJOffset(i, pose[n].offs[i].X, pose[n].offs[i].Y, pose[n].offs[i].Z);
            }

            // After the joints are set, the joint data is stored and every animation checkbox
            // handler is re-run, so the controls follow the new pose.
            StoreJData();

            for (int i = 0; i < anim_cbox.Length; i++) Anim_CBox(anim_cbox[i],null);
                      
            dirXPanel1.Render();
        }

        // --------------------------------- XR_3DX SPOT ------------ 

        private void button86_Click(object sender, EventArgs e)
        {
            // The spin box handlers below write into spot2.sd[sd_sel] while sd_sel is not -1; the
            // list selection is cleared before they are preset.
            listBox22.SelectedIndex = -1;
            
            // copy from last item
            if (spot2.sd.Count > 0)
            {
              // The new item starts 5 after the last one and one phase later, or two phases later
              // with checkBox22; for example, time 120 and phase 3 become 125 and 4, or 125 and 5.
              // Values outside a spin box's range throw.
              numericUpDown65.Value = spot2.sd[spot2.sd.Count -1].time + 5;
              numericUpDown64.Value = spot2.sd[spot2.sd.Count -1].phase + 1;
              if (checkBox22.Checked) numericUpDown64.Value = spot2.sd[spot2.sd.Count -1].phase + 2;
            }
            
            // create item
            spot2.sd.Add(new SpotData());
            // s refers to the item just added, so the fields set below land in the list.
            SpotData s = spot2.sd[spot2.sd.Count - 1];
            s.time = (int)numericUpDown65.Value;
            s.x_ray = comboBox16.SelectedIndex;
            s.phase  = (int)numericUpDown64.Value;

            // A name is taken only when the phase is a valid index into the first model's phase
            // list; otherwise it stays as the new item's default.
            if (dirXPanel1.dxmod.Count > 0 && s.phase >= 0 && s.phase < dirXPanel1.dxmod[0].anim.phase.Count)
            s.name = dirXPanel1.dxmod[0].anim.phase[s.phase].name;

            listBox22.Items.Add(GetSpot2SDString(spot2.sd.Count - 1));
            // Selecting the new row makes it the item that the editors act on.
            listBox22.SelectedIndex = listBox22.Items.Count - 1;
        }
        
        //-------------------------------------------------------

        private void button89_Click(object sender, EventArgs e)
        {
        // Camera start
            if (sd_sel == -1) return;
            // The camera is stored in polar form: X and Y angles in X and Y, and the distance
            // factor in Z.
            spot2.sd[sd_sel].cam_pos_start= new Vector3(dirXPanel1.camera.AngleX, dirXPanel1.camera.AngleY, dirXPanel1.camera.DistanceFactor);
            spot2.sd[sd_sel].cam_targ_start = dirXPanel1.camera.target;
            // Checking the box fires checkBox19_CheckedChanged, which sets start_cam_on for the
            // same item.
            checkBox19.Checked = true;
        }
        
        //-------------------------------------------------------

        private void button90_Click(object sender, EventArgs e)
        {
        // Camera end
            if (sd_sel == -1) return;
            // Same polar layout as the start camera; checking checkBox20 sets end_cam_on.
            spot2.sd[sd_sel].cam_pos_end = new Vector3(dirXPanel1.camera.AngleX, dirXPanel1.camera.AngleY, dirXPanel1.camera.DistanceFactor);
            spot2.sd[sd_sel].cam_targ_end = dirXPanel1.camera.target;
            checkBox20.Checked = true;
        }
        
        //-------------------------------------------------------

        private void numericUpDown62_ValueChanged(object sender, EventArgs e)
        {
            // The perspective value is stored as float on the selected item only.
            if (sd_sel != -1)
            spot2.sd[sd_sel].perspect = (float)numericUpDown62.Value;
        }
        
        //-------------------------------------------------------

        private void button88_Click(object sender, EventArgs e)
        {
            // The spot is saved as anims\<textBox14>.spt under Resp_dir.
            string f = Resp_dir + "anims\\" +textBox14.Text+".spt";
            
            // The overwrite question appears only if the file exists, the name box was edited
            // since the last load or save, and enable_ask is set.
            if (File.Exists(f) && tbox_edited && enable_ask)
            {
              DialogResult d = MessageBox.Show("Spot file already exist. Save anyway?", "Confirm Filename", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
              if (d == System.Windows.Forms.DialogResult.No) return;
            }

            // The target folder is created when missing, which covers names with subfolders such
            // as "spots\\a".
            f = Path.GetDirectoryName(f);
            if (!Directory.Exists(f))
            Directory.CreateDirectory(f);
            
            // Each actor's jot list is rebuilt from its model's joint trans values; actors with no
            // model at their index keep their stored list.
            for (int i = 0; i < spot2.actor.Count; i++)
            if (i < dirXPanel1.dxmod.Count)
            { 
              spot2.actor[i].jot.Clear();
              for (int j = 0; j < dirXPanel1.dxmod[i].jo.Count; j++) spot2.actor[i].jot.Add(dirXPanel1.dxmod[i].jo[j].trans);
            }

            spot2.Save(Resp_dir + "anims\\" +textBox14.Text+".spt");
            
            tbox_edited = false;
            // The name is moved to the front of the recent list, which keeps at most 4 entries;
            // saving "e" onto [a,b,c,d] gives [e,a,b,c].
            if (last_spots.Contains(textBox14.Text)) last_spots.RemoveAt(last_spots.IndexOf(textBox14.Text));
            last_spots.Insert(0, textBox14.Text);
            if (last_spots.Count > 4) last_spots.RemoveAt(4);

            listBox14.Items.Clear();
            for (int i = 0; i < last_spots.Count; i++) listBox14.Items.Add(last_spots[i]);
        }
        
        //-------------------------------------------------------

        private void button87_Click(object sender, EventArgs e)
        {
        // LOAD
            SpotClass s; s = new SpotClass(); 
            string rd = Resp_dir + "anims\\";

            // The camera is disabled while models are swapped and re-enabled at the end, whether
            // or not a file is chosen.
            dirXPanel1.disable_camera = true;
            if (timer1.Enabled) button29_Click(null, null);
            // All current models are released before the dialog opens, so cancelling leaves an
            // empty scene.
            ReleaseMods();

            openFileDialog4.InitialDirectory = rd;
            openFileDialog4.RestoreDirectory = true;

            string fname = "";

            if (openFileDialog4.ShowDialog() != DialogResult.Cancel)
            {
                dirXPanel1.dxmod.Clear();
                fname = OwnPath(openFileDialog4.FileName);
                
                // textBox11 shows the path relative to Resp_dir without ".spo".
                textBox11.Text = fname.Replace(Resp_dir,"").Replace(".spo","");
                s.Load(fname);
                // The actors are taken before the models open, since selecting each model in
                // listBox17 reads its actor.
                spot2.CopyFromSpot1(s);

                // Actors whose files are missing are skipped, so model numbers can fall behind
                // actor numbers.
                for (int i = 0; i < s.actor.Count; i++)
                if (File.Exists(Resp_dir + s.actor[i]))
                {
                    string rt = Resp_dir + s.actor[i];
                    dirXPanel1.AddMod(Resp_dir, rt, 1f);
                    // The actor is given the animation object of the model just added, so both
                    // refer to the same animation.
                    spot2.actor[i].anim = dirXPanel1.dxmod[dirXPanel1.am].anim;
                    // The list row shows the model name and its model number in brackets, for
                    // example "body (0)".
                    listBox17.Items.Add(sc.ParseFrom(rt,false, '.','\\') + string.Format(" ({0})", dirXPanel1.am));
                    listBox17.SelectedIndex = dirXPanel1.am;
                    if (Act_Mod.JointNmr > 0) FocusAtJoint(0);

                    rt = s.anim[i];
                    // An animation path is used only when it is not empty, contains a folder, and
                    // has a file name before ".ave"; otherwise "" is recorded for it.
                    if (rt != "" && !rt.Contains("\\.ave") && rt.Contains("\\"))
                    {
                    // adir receives the folder of the animation, which keeps adir aligned with the
                    // loaded models.
                    adir.Add((Resp_dir + rt).Replace(Path.GetFileName(rt), ""));

                    num_enabled = false;
                    textBox1.Text = sc.ParseFrom(rt, false, '.', '\\'); 
                    num_enabled = true;

                    Act_Mod.anim_file = textBox1.Text;
                    Act_Mod.AnimFromFile(Resp_dir + rt, 1d, 1f);
                    InitModel();
                    } else adir.Add("");
                }

                // apply  
                listBox22.Items.Clear();
                for (int i = 0; i < spot2.sd.Count; i++)
                {
                  listBox22.Items.Add(GetSpot2SDString(i));
                }
                // The first model is selected at the end, so the editors show model 0.
                listBox17.SelectedIndex = 0;
            }

            dirXPanel1.disable_camera = false; 
            dirXPanel1.Render();
        }

        //-------------------------------------------------------

        private void ReleaseMods()
        {
            // The loop ends only if each call to the button27 handler removes the active model; am
            // is reset to 0 each time so the first model is the one removed.
            while (dirXPanel1.dxmod.Count > 0) { dirXPanel1.am = 0; button27_Click(null, null); }
            old_set = -1;
        }

        //-------------------------------------------------------

        private void LoadSpot(string file)
        {
            // LOAD .spt
            dirXPanel1.disable_camera = true;
            // Like the .spo loader, this one starts from an empty scene with the camera disabled.
            if (timer1.Enabled) button29_Click(null, null);
            ReleaseMods();
            // adir is cleared here, since OpenModel fills it again for each actor.
            adir.Clear();

            spot2.Load(file);

            // OpenModel reuses the actor at the model's index and gives it the new model's
            // animation, so the loaded animation, joints and flag are kept aside and handed back.
            for (int i = 0; i < spot2.actor.Count; i++)
            {
                Animation an = spot2.actor[i].anim;
                List<Vector3> jt = new List<Vector3>(spot2.actor[i].jot);
                bool active = spot2.actor[i].anim_active;

                OpenModel(Resp_dir + spot2.actor[i].file);

                Act_Anim = an;
                spot2.actor[i].anim = an;
                spot2.actor[i].jot = jt;
                // Saved joint translations are copied onto the new model's joints, up to whichever
                // count is smaller.
                for (int j = 0; j < jt.Count && j < Act_Mod.jo.Count; j++) Act_Mod.jo[j].trans = jt[j];
                spot2.actor[i].anim_active = active;
                checkBox24.Checked = active;
                InitModel();
            }

            listBox22.Items.Clear();
            for (int i = 0; i < spot2.sd.Count; i++)
                listBox22.Items.Add(GetSpot2SDString(i));
            // With no models loaded, no row is selected.
            if (listBox17.Items.Count > 0) listBox17.SelectedIndex = 0;

            // Setting textBox14 fires its change handler, which marks the name as edited, so the
            // flag is cleared right after.
            textBox14.Text = file.Replace(Resp_dir + "anims\\", "").Replace(".spt", "");
            tbox_edited = false;
            // loaded_spot keeps the full path of the spot last loaded.
            loaded_spot = file;

            dirXPanel1.disable_camera = false;
            dirXPanel1.Render();
        }

        /// <summary>
        /// Any change to the name counts, including ones made by code, so loaders reset the flag
        /// after setting the text.
        /// </summary>
        private void textBox14_TextChanged(object sender, EventArgs e)
        {
            tbox_edited = true;
        }

        //-------------------------------------------------------  

        private void numericUpDown63_ValueChanged(object sender, EventArgs e)
        {
          // The index spin box is capped at the count itself, which is why the write in
          // numericUpDown67_ValueChanged checks n against the count.
          numericUpDown66.Maximum = numericUpDown63.Value;
          Act_Anim.AddValueMax((int)numericUpDown63.Value);

          APointsRedraw();
        }
        
        //-------------------------------------------------------  

        private void numericUpDown67_ValueChanged(object sender, EventArgs e)
        {
            int n = (int)numericUpDown66.Value;
            // With a count of 3, indexes 0 to 2 are written and index 3, which the spin box
            // allows, is ignored.
            if ( n < (int)numericUpDown63.Value && selected != -1 && num_enabled)
            { 
               Act_Anim.Act_Aset.apoint[selected].add_value[n] = (int)numericUpDown67.Value;
            }

            APointsRedraw();
        }
        
        //-------------------------------------------------------  

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            AddBckMusic();
        }
        
        //-------------------------------------------------------  

        private void button92_Click(object sender, EventArgs e)
        {
            // recalculate pose
            float minx, miny, minz;
            float maxx, maxy, maxz;
            Vector3 v;
            
            // The starting bounds are ±10000, so with no points the centre works out to (10000 +
            // -10000) / 2 = 0 on each axis.
            minx = miny = minz = 10000f;
            maxx = maxy = maxz = -10000f;
            
            for (int j = 0; j < Act_Anim.aset.Count; j++)
            for (int i = 0; i < Act_Anim.aset[j].apoint.Count; i++)
            {
                // Each point's world position is off_pos plus the first offset of that point,
                // across every animation set.
                v = Act_Anim.off_pos+Act_Anim.aset[j].apoint[i].offs[0];   
                   if (v.X < minx) minx = v.X; if (v.X > maxx) maxx = v.X;
                   if (v.Y < miny) miny = v.Y; if (v.Y > maxy) maxy = v.Y;
                   if (v.Z < minz) minz = v.Z; if (v.Z > maxz) maxz = v.Z;
            }
            
            // The bounds are turned into the box centre and stored in the min variables; for
            // example, X from 2 to 6 gives 4.
            minx = (minx + maxx) / 2; miny = (miny + maxy) / 2; minz = (minz + maxz) / 2;
            // v keeps the old off_pos, so the points can be moved by the difference below.
            v = Act_Anim.off_pos;
            Act_Anim.off_pos = new Vector3(minx, miny, minz);
            numericUpDown10.Value = (decimal)minx; numericUpDown11.Value = (decimal)miny; numericUpDown12.Value = (decimal)minz;
     

            for (int j = 0; j < Act_Anim.aset.Count; j++)
            for (int i = 0; i < Act_Anim.aset[j].apoint.Count; i++)
            {
                    // Each first offset is reduced by (new centre − old off_pos), so off_pos +
                    // offs[0] keeps every point where it was; old off_pos X 0, new 4, offset 6
                    // becomes 2, which still gives 6. offs is an array of structs, so its elements
                    // are changed in place.
                    Act_Anim.aset[j].apoint[i].offs[0].X -= (minx - v.X);
                    Act_Anim.aset[j].apoint[i].offs[0].Y -= (miny - v.Y);
                    Act_Anim.aset[j].apoint[i].offs[0].Z -= (minz - v.Z);
            }
        }
        
        //-------------------------------------------------------  

        private void button62_Click(object sender, EventArgs e)
        {
            // Remove random sound
            if (listBox5.SelectedIndex == -1|| listBox17.SelectedIndex == -1|| listBox18.SelectedIndex == -1) return;
            
            AnimSet aset = dirXPanel1.dxmod[listBox17.SelectedIndex].anim.aset[listBox18.SelectedIndex];
            // File and probability entries are removed at the same index, so the parallel lists
            // stay aligned.
            aset.snd.rnd_sound_file.RemoveAt(listBox5.SelectedIndex);
            aset.snd.rnd_sound_prob.RemoveAt(listBox5.SelectedIndex);

            listBox5.Items.RemoveAt(listBox5.SelectedIndex);
        }
        
        //-------------------------------------------------------  

        private void comboBox12_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the sound resource folder is refreshed; the selected index itself is not read.
            dirXPanel1.snd.resp_dir = Resp_dir;
        }
        
        //-------------------------------------------------------

        private void listBox22_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Filling the controls below fires their change handlers, which write the same values
            // back into item n.
            int n = sd_sel; if (n == -1) return;

            numericUpDown65.Value = spot2.sd[n].time; //time 
            comboBox16.SelectedIndex = spot2.sd[n].x_ray; //x-ray
            numericUpDown64.Value = spot2.sd[n].phase; //phase
            
            textBox15.Text = spot2.sd[n].name;

            listBox12.Items.Clear();
             // speak and txt are read in parallel, each row showing "speaker: text".
             for (int i = 0; i < spot2.sd[n].txt.Count; i++)
                listBox12.Items.Add(string.Format("{0}: {1}", spot2.sd[n].speak[i], spot2.sd[n].txt[i]));
            
            checkBox19.Checked = spot2.sd[n].start_cam_on;
            checkBox20.Checked = spot2.sd[n].end_cam_on;
            checkBox21.Checked = spot2.sd[n].cam_locked;
            
            // The spin boxes take decimals, so the numeric fields are cast on the way in.
            numericUpDown69.Value = (decimal)spot2.sd[n].dtype;
            numericUpDown70.Value = (decimal)spot2.sd[n].dskin;
            numericUpDown71.Value = (decimal)spot2.sd[n].vskin;

            groupBox27.Text = "Spot item: " + n;
        }
        
        //-------------------------------------------------------

        private void checkBox19_CheckedChanged(object sender, EventArgs e)
        {
            if (sd_sel != -1) spot2.sd[sd_sel].start_cam_on = checkBox19.Checked;
        }

        //-------------------------------------------------------

        private void checkBox20_CheckedChanged(object sender, EventArgs e)
        {
            if (sd_sel != -1) spot2.sd[sd_sel].end_cam_on = checkBox20.Checked;
        }

        //-------------------------------------------------------

        private void checkBox21_CheckedChanged(object sender, EventArgs e)
        {
            if (sd_sel != -1) spot2.sd[sd_sel].cam_locked = checkBox21.Checked;
        }
        
        //-------------------------------------------------------

        private void button94_Click(object sender, EventArgs e)
        {
            // preview start cam
            int n = sd_sel; if (n == -1) return;
            // A target of (0,0,0) means no start camera was stored, and then the view is left
            // unchanged.
            if (spot2.sd[n].cam_targ_start != new Vector3(0, 0, 0))
            {
             dirXPanel1.camera.SetTarget(spot2.sd[n].cam_targ_start);
             // The target is set before the polar position, and SetCameraPosition then applies
             // both before the render.
             dirXPanel1.camera.SetPolarPosition(spot2.sd[n].cam_pos_start);
             dirXPanel1.SetCameraPosition();
             dirXPanel1.Render();
            }
        }
        
        //-------------------------------------------------------

        private void button95_Click(object sender, EventArgs e)
        {
            // preview end cam
            int n = sd_sel; if (n == -1) return;
            // As for the start camera, a zero target skips the preview.
            if (spot2.sd[n].cam_targ_end != new Vector3(0, 0, 0))
            {
              dirXPanel1.camera.SetTarget(spot2.sd[n].cam_targ_end);
              dirXPanel1.camera.SetPolarPosition(spot2.sd[n].cam_pos_end);
              dirXPanel1.SetCameraPosition();
              dirXPanel1.Render();
            }
        }
        
        //-------------------------------------------------------

        private void button96_Click(object sender, EventArgs e)
        {
            // copy animation name from body
            string f = "\\anims\\spots\\new_spot";

            if (dirXPanel1.dxmod.Count > 0)
            {
                int h=-1;
                for (int i = 0; i < list_mod.Count; i++) if (dirXPanel1.dxmod[0].fname.Contains(Resp_dir + list_mod[i])) h = i;
                // The name is the matching list_dir folder joined to the first model's animation
                // file name.
                if (h != -1) f = list_dir[h] + dirXPanel1.dxmod[0].anim_file;
            }

            textBox11.Text = f;

        }

        //-------------------------------------------------------

        private void button85_Click(object sender, EventArgs e)
        {
            int j = sd_sel; if (j == -1) return;

            // The item and its list row are removed at the same index.
            spot2.sd.RemoveAt(j);
            listBox22.Items.RemoveAt(j);

            // The same position is selected again if it still exists, otherwise the row before it;
            // deleting the only item gives j-1 = -1, which clears the selection.
            if (j < listBox22.Items.Count) listBox22.SelectedIndex = j;
            else if (j-1 < listBox22.Items.Count) listBox22.SelectedIndex = j-1;
        }
     
        //-------------------------------------------------------

        private void button97_Click(object sender, EventArgs e)
        {
            if (Act_Mod.jo.Count > 0) FocusAtJoint(0);
        }

        private void button66_Click(object sender, EventArgs e)
        { }

        //-------------------------------------------------------

        private void AddBckMusic()
        {
            if (listBox17.SelectedIndex != -1 && listBox18.SelectedIndex != -1)
            {
                AnimSet aset = dirXPanel1.dxmod[listBox17.SelectedIndex].anim.aset[listBox18.SelectedIndex];
                // The name is stored only if the file exists under the sound folder, but playback
                // is flagged as stopped in any case.
                if (File.Exists(Resp_dir + "\\sound" + textBox2.Text))
                    aset.snd.bcg_sound_file= textBox2.Text;

                dirXPanel1.sound_playing = false;
            }
        }

        //-------------------------------------------------------
        private void button98_Click(object sender, EventArgs e)
        {
            //experimental auto parse of all spots

            string[] names = Directory.GetFiles(Resp_dir, "*.spt", System.IO.SearchOption.AllDirectories);

            // With enable_ask off, the save handler never asks about overwriting, so every file is
            // rewritten.
            enable_ask = false;
            for (int i = 0; i < names.Length; i++)
            {
                // LoadSpot also sets textBox14 to the file's name relative to anims, which is the
                // name button88_Click saves under.
                if (File.Exists(names[i])) LoadSpot(OwnPath(names[i]));

                for (int j = 0; j < spot2.actor.Count; j++)
                if (spot2.actor[j].anim_active)
                {

                    // For active actors, each event with a delay below 800 gets stick_type 1 and
                    // any other gets 0; a delay of 799 gives 1, and 800 gives 0.
                    for (int t = 0; t < spot2.actor[j].anim.aset.Count; t++)
                    {
                        for (int k = 0; k < spot2.actor[j].anim.aset[t].event_pg.Count; k++)
                            if (spot2.actor[j].anim.aset[t].event_pg[k].delay < 800) spot2.actor[j].anim.aset[t].event_pg[k].stick_type = 1;
                            else spot2.actor[j].anim.aset[t].event_pg[k].stick_type = 0;
                    }
                    
                }
                dirXPanel1.Render();
                button88_Click(null, null);

                // The log file is recreated on every write, so it only ever holds the latest
                // progress line, written every 50th index (0, 50, ...).
                if (i % 50 == 0) { StreamWriter w = new StreamWriter("alog.txt"); w.WriteLine(i + ":" + names.Length + " - " + names[i]); w.Close(); }

            }
        }

        //-------------------------------------------------------

        private void button99_Click(object sender, EventArgs e)
        {
            //Capture in turn
            hScrollBar10.Value = 0;

            numericUpDown21.Value = 3.33333333333333m;

            for (int i = 0; i < 20; i++)
            {
                // Each pass advances one timer tick and then saves one frame, giving 20 frames
                // numbered scr00 to scr19 by the {0:00} format.
                timer1_Tick(null, null);
                dirXPanel1.ScreenCapture(string.Format(curr_dir + "\\gif\\scr{0:00}", i));
            }

        }
        
        //-------------------------------------------------------

        private void numericUpDown65_ValueChanged(object sender, EventArgs e)
        {
            if (sd_sel != -1)
            { spot2.sd[sd_sel].time = (int)numericUpDown65.Value;
              // The row text shows time and phase, so it is rebuilt after either changes.
              listBox22.Items[sd_sel] = GetSpot2SDString(sd_sel); }
        }

        //-------------------------------------------------------

        private void numericUpDown64_ValueChanged(object sender, EventArgs e)
        {
            if (sd_sel != -1) 
            { spot2.sd[sd_sel].phase = (int)numericUpDown64.Value;
              listBox22.Items[sd_sel] = GetSpot2SDString(sd_sel); }
        }
        
        //-------------------------------------------------------

        private void comboBox16_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sd_sel != -1) 
            { spot2.sd[sd_sel].x_ray = comboBox16.SelectedIndex; }
        }
        
        //------------------------------------------------------- 
        
        public string GetSpot2SDString(int ind)
        {
            // Formats an item as time, phase and name, for example "T:125, P:4, walk".
            return string.Format("T:{0}, P:{1}, {2}", spot2.sd[ind].time, spot2.sd[ind].phase, spot2.sd[ind].name);
        }
        
        //-------------------------------------------------------

        private void button93_Click(object sender, EventArgs e)
        {
            // preview animation
            if (sd_sel == -1) return;

            // The preview always uses the first model.
            listBox17.SelectedIndex = 0;

            // comboBox6's index is the phase plus 1, so entry 0 stands for phase -1; the preview
            // runs only if that entry exists.
            if (comboBox6.Items.Count > spot2.sd[sd_sel].phase + 1)
            {
              comboBox6.SelectedIndex = spot2.sd[sd_sel].phase + 1; // 0 -> -1

              button34_Click(null, null);
            }
        }

        //-------------------------------------------------------

        private void comboBox11_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected text is parsed as a decimal with the current culture and copied into
            // both spin boxes.
            numericUpDown37.Value = decimal.Parse(comboBox11.SelectedItem.ToString());
            numericUpDown38.Value = decimal.Parse(comboBox11.SelectedItem.ToString());
        }
        
        //-------------------------------------------------------

        private void comboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The new MS is the combo index itself, and it is written only while num_enabled is
            // on.
            if (msselected != -1 && num_enabled)
            { Act_Anim.Act_Aset.change_ms[msselected].new_ms = comboBox10.SelectedIndex; }
        }

        //-------------------------------------------------------

        private void numericUpDown68_ValueChanged(object sender, EventArgs e)
        {
            if (msselected != -1 && num_enabled)
            { Act_Anim.Act_Aset.change_ms[msselected].frame = (int)numericUpDown68.Value;
              APointsRedraw();
            }
        }

        //-------------------------------------------------------

        private void button103_Click(object sender, EventArgs e)
        {
            //add on
            bool f=true;
            // lb11_itm maps listBox11 rows to item ids, so the row must also fall within that
            // list.
            if (msselected != -1 && listBox11.SelectedIndex != -1 && listBox11.SelectedIndex < lb11_itm.Count)
            {
                int id = lb11_itm[listBox11.SelectedIndex];
                // dm_ind and dm_stat are parallel lists: an id paired with 1 for ON or 0 for OFF.
                EventChangeMS ch=Act_Anim.Act_Aset.change_ms[msselected];

                //exist?
                for (int i = 0; i < ch.dm_ind.Count; i++) if (ch.dm_ind[i] == id) f = false;

                // An id already in the list is not added again, whether its state is ON or OFF.
                if (f)
                {
                    ch.dm_ind.Add(id);
                    ch.dm_stat.Add(1);
                    listBox11.Items[listBox11.SelectedIndex] = "ON "+listBox11.SelectedItem.ToString();
                }
            }
        }

        //-------------------------------------------------------

        private void button104_Click(object sender, EventArgs e)
        {
            //add off
            bool f = true;
            if (msselected != -1 && listBox11.SelectedIndex != -1 && listBox11.SelectedIndex < lb11_itm.Count)
            {
                EventChangeMS ch = Act_Anim.Act_Aset.change_ms[msselected];
                int id = lb11_itm[listBox11.SelectedIndex];

                //exist?
                for (int i = 0; i < ch.dm_ind.Count; i++) if (ch.dm_ind[i] == id) f = false;

                if (f)
                {
                    ch.dm_ind.Add(id);
                    ch.dm_stat.Add(0);
                    // Same as the ON case but stores 0, and the row text gets an "OFF " prefix.
                    listBox11.Items[listBox11.SelectedIndex] = "OFF "+listBox11.SelectedItem.ToString();
                }
            }
        }

        //-------------------------------------------------------

        private void button105_Click(object sender, EventArgs e)
        {
            int n=listBox11.SelectedIndex;
            //remove
            if (n != -1)
            {
                int id = lb11_itm[listBox11.SelectedIndex];
                if (msselected != -1 && id != -1)
                {
                    EventChangeMS ch = Act_Anim.Act_Aset.change_ms[msselected];

                    //delete items with this ID
                    for (int i = 0; i < ch.dm_ind.Count; i++)
                      if (ch.dm_ind[i] == id) { ch.dm_ind.RemoveAt(i); ch.dm_stat.RemoveAt(i); i--; }


                    // The list is rebuilt from the data, which drops the ON/OFF prefixes, and the
                    // old row index is then selected again if it still exists.
                    ShowMSChangeList();

                    if (n < listBox11.Items.Count) listBox11.SelectedIndex = n;
                }
            }
        }

    }
}
