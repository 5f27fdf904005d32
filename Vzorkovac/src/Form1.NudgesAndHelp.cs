/*
 * Event handlers of the main form that edit the active model's animation set: its list of nudges,
 * its anchor points, phase transitions, quick pose tweaks and the import of animation sets from a
 * second spot file. Act_Mod and Act_Anim resolve through dirXPanel1.am on every access, so each
 * handler works on whichever model is active at the moment it runs. The nudge list of
 * Act_Anim.Act_Aset is mirrored row for row by listBox16. Selecting a row makes anudge refer to
 * that nudge, and the spin boxes and combo boxes then write their changes back into anudge.
 * Handlers that add or clear nudges therefore update listBox16 in step, and editing only makes
 * sense after a row has been selected. Several buttons only open iform modally with a fixed first
 * argument.
 */
using System;
using System.Windows.Forms;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using RalnoTia;
using System.IO;

namespace Vzorkovac
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// The model at index dirXPanel1.am of dirXPanel1.dxmod, read afresh on each use.
		/// </summary>
		public RalnoTia.DirXModel Act_Mod { get { return dirXPanel1.dxmod[dirXPanel1.am]; } }
		/// <summary>
		/// Reads or replaces the anim of the active model, so the setter swaps the whole object for
		/// that model only.
		/// </summary>
		public RalnoTia.Animation Act_Anim
		{ get { return dirXPanel1.dxmod[dirXPanel1.am].anim; }
			set { dirXPanel1.dxmod[dirXPanel1.am].anim = value; } }
		/// <summary>
		/// Folder for the profile selected in comboBox12; with no selection the getter returns a
		/// single space, which then prefixes any path built from it. The setter has no such
		/// fallback and writes to the entry of the current selection.
		/// </summary>
		public string Resp_dir { get { if (comboBox12.SelectedIndex != -1) return prof_dir[comboBox12.SelectedIndex]; else return " ";}
		set { prof_dir[comboBox12.SelectedIndex] = value;}}
		/// <summary>
		/// Selected row of listBox22, or -1 when nothing is selected.
		/// </summary>
		public int sd_sel { get { return listBox22.SelectedIndex;} }

        #region Windows automatic coding

        /// <summary>
        /// The components container is released only on the disposing path; the base class is told
        /// in both cases.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #endregion

        /// <summary>
        /// Adds a preset group of nudges to the current animation set, one for each joint whose
        /// name contains a listed part. comboBox28 picks the group and radioButton4 or radioButton5
        /// picks the sign of the force.
        /// </summary>
        private void button155_Click(object sender, EventArgs e)
        {
            
            // The peak frame comes from the timeline scrollbar; the two end values 0 and 1000 are
            // replaced by 500, so a scrollbar at 1000 gives peak 500, while one at 320 gives peak
            // 320.
            int cf = hScrollBar10.Value; if (cf == 0 || cf == 1000) cf = 500;
            bool changed;
          // Group 0: each joint gets a force of 5 in X and Y, mirrored between the right and left
          // side, e.g. right (-5,-5,0) and left (+5,-5,0) when radioButton4 is checked.
          if (comboBox28.SelectedIndex == 0)
            {
            for (int i = 0; i < Act_Mod.jo.Count; i++)
            {
                changed = false;
                if (Act_Mod.jo[i].name.Contains("breast_r"))
                {
                    if (radioButton4.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(-5, -5, 0), ra1.Next(1000)));
                    if (radioButton5.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(+5, +5, 0), ra1.Next(1000)));
                    changed = true;
                }
                if (Act_Mod.jo[i].name.Contains("breast_l"))
                {
                    if (radioButton4.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(+5, -5, 0), ra1.Next(1000)));
                    if (radioButton5.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(-5, +5, 0), ra1.Next(1000)));
                    changed = true;
                }
                // The settings go to the last nudge in the list, which is the one just added when
                // one of the two radio buttons is checked.
                if (changed) {
                Act_Anim.Act_Aset.nudge[Act_Anim.Act_Aset.nudge.Count - 1].rand_mod = 80; 
                Act_Anim.Act_Aset.nudge[Act_Anim.Act_Aset.nudge.Count-1].peak_frame =cf;
                Act_Anim.Act_Aset.nudge[Act_Anim.Act_Aset.nudge.Count - 1].CompleteStructure(); 

                // The label uses the same "type: joint name" format as the other handlers, with 0
                // written in; rows must stay in the same order as the nudge list, since
                // listBox16_SelectedIndexChanged indexes the list with the row number.
                listBox16.Items.Add("0: "+Act_Mod.jo[i].name);
                }
            }
          }
          // Group 1: hips get a force of 5 in Y, knees 10 with the opposite sign, feet 4 with the
          // same sign as the knees; right and left joints get the same force here.
          if (comboBox28.SelectedIndex == 1)
          {
              for (int i = 0; i < Act_Mod.jo.Count; i++)
              {
                  changed = false;
                  if (Act_Mod.jo[i].name.Contains("hip_r"))
                  {
                      if (radioButton4.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(0, -5, 0), ra1.Next(1000)));
                      if (radioButton5.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(0, +5, 0), ra1.Next(1000)));
                      changed = true;
                  }
                  if (Act_Mod.jo[i].name.Contains("hip_l"))
                  {
                      if (radioButton4.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(0, -5, 0), ra1.Next(1000)));
                      if (radioButton5.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(0, +5, 0), ra1.Next(1000)));
                      changed = true;
                  }
                  if (Act_Mod.jo[i].name.Contains("knee_r"))
                  {
                      if (radioButton4.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(0, 10, 0), ra1.Next(1000)));
                      if (radioButton5.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(0, -10, 0), ra1.Next(1000)));
                      changed = true;
                  }
                  if (Act_Mod.jo[i].name.Contains("knee_l"))
                  {
                      if (radioButton4.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(0, 10, 0), ra1.Next(1000)));
                      if (radioButton5.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(0, -10, 0), ra1.Next(1000)));
                      changed = true;
                  }
                  if (Act_Mod.jo[i].name.Contains("foot_r"))
                  {
                      if (radioButton4.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(0, 4, 0), ra1.Next(1000)));
                      if (radioButton5.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(0, -4, 0), ra1.Next(1000)));
                      changed = true;
                  }
                  if (Act_Mod.jo[i].name.Contains("foot_l"))
                  {
                      if (radioButton4.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(0, 4, 0), ra1.Next(1000)));
                      if (radioButton5.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(0, -4, 0), ra1.Next(1000)));
                      changed = true;
                  }
                  if (changed)
                  {
                      // Groups 1 to 3 use a rand_mod of 50, against 80 for group 0.
                      Act_Anim.Act_Aset.nudge[Act_Anim.Act_Aset.nudge.Count - 1].rand_mod = 50;
                      Act_Anim.Act_Aset.nudge[Act_Anim.Act_Aset.nudge.Count - 1].peak_frame = cf;
                      Act_Anim.Act_Aset.nudge[Act_Anim.Act_Aset.nudge.Count - 1].CompleteStructure();

                      listBox16.Items.Add("0: " + Act_Mod.jo[i].name);
                  }
              }
          }
          // Group 2: only joints whose name contains "neck", with a Y force of +5 or -5.
          if (comboBox28.SelectedIndex == 2)
          {
              for (int i = 0; i < Act_Mod.jo.Count; i++)
              {
                  changed = false;
                  if (Act_Mod.jo[i].name.Contains("neck"))
                  {
                      if (radioButton4.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(0, 5, 0), ra1.Next(1000)));
                      if (radioButton5.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(0, -5, 0), ra1.Next(1000)));
                      changed = true;
                  }
                  if (changed)
                  {
                      Act_Anim.Act_Aset.nudge[Act_Anim.Act_Aset.nudge.Count - 1].rand_mod = 50;
                      Act_Anim.Act_Aset.nudge[Act_Anim.Act_Aset.nudge.Count - 1].peak_frame = cf;
                      Act_Anim.Act_Aset.nudge[Act_Anim.Act_Aset.nudge.Count - 1].CompleteStructure();

                      listBox16.Items.Add("0: " + Act_Mod.jo[i].name);
                  }
              }
          }
          // Group 3: shoulders get a force of 5 in Y, elbows 10 and hands 4 with the opposite sign
          // to the shoulders, the same on both sides.
          if (comboBox28.SelectedIndex == 3)
          {
              for (int i = 0; i < Act_Mod.jo.Count; i++)
              {
                  changed = false;
                  if (Act_Mod.jo[i].name.Contains("shoulder_r"))
                  {
                      if (radioButton4.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(0, 5, 0), ra1.Next(1000)));
                      if (radioButton5.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(0, -5, 0), ra1.Next(1000)));
                      changed = true;
                  }
                  if (Act_Mod.jo[i].name.Contains("shoulder_l"))
                  {
                      if (radioButton4.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(0, 5, 0), ra1.Next(1000)));
                      if (radioButton5.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(0, -5, 0), ra1.Next(1000)));
                      changed = true;
                  }
                  if (Act_Mod.jo[i].name.Contains("elbow_r"))
                  {
                      if (radioButton4.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(0, -10, 0), ra1.Next(1000)));
                      if (radioButton5.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(0, +10, 0), ra1.Next(1000)));
                      changed = true;
                  }
                  if (Act_Mod.jo[i].name.Contains("elbow_l"))
                  {
                      if (radioButton4.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(0, -10, 0), ra1.Next(1000)));
                      if (radioButton5.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(0, +10, 0), ra1.Next(1000)));
                      changed = true;
                  }
                  if (Act_Mod.jo[i].name.Contains("hand_r"))
                  {
                      if (radioButton4.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(0, -4, 0), ra1.Next(1000)));
                      if (radioButton5.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(0, +4, 0), ra1.Next(1000)));
                      changed = true;
                  }
                  if (Act_Mod.jo[i].name.Contains("hand_l"))
                  {
                      if (radioButton4.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(0, -4, 0), ra1.Next(1000)));
                      if (radioButton5.Checked) Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(i, 0, 1000, new Microsoft.DirectX.Vector3(0, +4, 0), ra1.Next(1000)));
                      changed = true;
                  }
                  if (changed)
                  {
                      Act_Anim.Act_Aset.nudge[Act_Anim.Act_Aset.nudge.Count - 1].rand_mod = 50;
                      Act_Anim.Act_Aset.nudge[Act_Anim.Act_Aset.nudge.Count - 1].peak_frame = cf;
                      Act_Anim.Act_Aset.nudge[Act_Anim.Act_Aset.nudge.Count - 1].CompleteStructure();

                      listBox16.Items.Add("0: " + Act_Mod.jo[i].name);
                  }
              }
          }
        }

        /// <summary>
        /// Moves the selected nudge to another joint and relabels its row; the row prefix is taken
        /// from comboBox30, the type editor, so it stays in the same format.
        /// </summary>
        private void comboBox27_SelectedIndexChanged(object sender, EventArgs e)
        {
            anudge.joint = comboBox27.SelectedIndex;
            if (listBox16.SelectedIndex != -1)
                listBox16.Items[listBox16.SelectedIndex] = comboBox30.SelectedIndex + ": " +Act_Mod.jo[comboBox27.SelectedIndex].name;
        }

        /// <summary>
        /// The frame editors rebuild the nudge with CompleteStructure after each change, unlike the
        /// rand_mod, prob and force editors below, which only store the value.
        /// </summary>
        private void numericUpDown59_ValueChanged(object sender, EventArgs e)
        {
            anudge.sframe = (int)numericUpDown59.Value;
            anudge.CompleteStructure();
        }

        private void numericUpDown60_ValueChanged(object sender, EventArgs e)
        {
            anudge.eframe = (int)numericUpDown60.Value;
            anudge.CompleteStructure();
        }

        private void numericUpDown77_ValueChanged(object sender, EventArgs e)
        {
            anudge.peak_frame = (int)numericUpDown77.Value;
            anudge.CompleteStructure();
        }

        private void numericUpDown78_ValueChanged(object sender, EventArgs e)
        {
            anudge.bounces = (int)numericUpDown78.Value;
            anudge.CompleteStructure();
        }
        /// <summary>
        /// Stored without CompleteStructure, so no rebuild follows this change.
        /// </summary>
        private void numericUpDown75_ValueChanged(object sender, EventArgs e)
        {
            anudge.rand_mod = (int)numericUpDown75.Value;
        }

        private void numericUpDown76_ValueChanged(object sender, EventArgs e)
        {
            anudge.prob = (int)numericUpDown76.Value;
        }

        private void numericUpDown72_ValueChanged(object sender, EventArgs e)
        {
            // Each force component is edited on its own; the three handlers share
            // anudge.force_org.
            anudge.force_org.X =(float)numericUpDown72.Value;
        }

        private void numericUpDown73_ValueChanged(object sender, EventArgs e)
        {
            anudge.force_org.Y = (float)numericUpDown73.Value;
        }

        private void numericUpDown74_ValueChanged(object sender, EventArgs e)
        {
            anudge.force_org.Z = (float)numericUpDown74.Value;
        }

        /// <summary>
        /// Fills iform for the given first argument and shows it modally, so this handler waits
        /// until the dialog is closed; the other info buttons below work the same way with other
        /// numbers.
        /// </summary>
        private void button161_Click(object sender, EventArgs e)
        {
            iform.OpenInfo(0, 0);
            iform.ShowDialog();
        }

        private void button162_Click(object sender, EventArgs e)
        {
            iform.OpenInfo(2, 0);
            iform.ShowDialog();
        }

        private void button163_Click(object sender, EventArgs e)
        {
            iform.OpenInfo(3, 0);
            iform.ShowDialog();
        }

        private void button43_Click(object sender, EventArgs e)
        {
            iform.OpenInfo(5, 0);
            iform.ShowDialog();
        }

        private void button44_Click(object sender, EventArgs e)
        {
            iform.OpenInfo(6, 0);
            iform.ShowDialog();
        }
        private void button69_Click(object sender, EventArgs e)
        {
            iform.OpenInfo(7, 0);
            iform.ShowDialog();
        }
        private void button165_Click(object sender, EventArgs e)
        {
            iform.OpenInfo(8, 0);
            iform.ShowDialog();
        }
        /// <summary>
        /// Clears the nudge list and its listBox16 mirror together, so row numbers keep matching
        /// nudge indices.
        /// </summary>
        private void button167_Click(object sender, EventArgs e)
        {
            Act_Anim.Act_Aset.nudge.Clear();
            listBox16.Items.Clear();
        }
        /// <summary>
        /// Sets the nudge type and adapts the editor: type 0 shows groupBox37 and the prob editor,
        /// type 1 hides groupBox37 only, type 2 hides both and relabels label70 to "Link#". Any
        /// other index leaves the controls as they are.
        /// </summary>
        private void comboBox30_SelectedIndexChanged(object sender, EventArgs e)
        {
            anudge.type = comboBox30.SelectedIndex;
            if (anudge.type == 0) { label70.Text = "Random"; groupBox37.Visible = true;numericUpDown76.Visible = true; label71.Visible=true; }
            if (anudge.type == 1) { label70.Text = "Turns"; groupBox37.Visible = false; numericUpDown76.Visible = true; label71.Visible = true; }
            if (anudge.type == 2) { label70.Text = "Link#"; groupBox37.Visible = false; numericUpDown76.Visible = false; label71.Visible = false; }
            anudge.CompleteStructure();
        }
        /// <summary>
        /// Turns the current pose by a small step around each joint's Y axis, joint by joint, for
        /// the group chosen in comboBox29.
        /// </summary>
        private void button166_Click(object sender, EventArgs e)
        {
                // The same degree-to-radian factor that the button173 handlers compute as
                // 3.14159/180, so one click is one degree, scaled per joint.
                float rotd = 0.017453294f;
                // Holds the index of the last joint whose name contains "foot_", the only one
                // passed to FixJoint.
                int foot_modded = -1;
                if (selected != 0)
                {
                    // checkBox28 reverses every step.
                    if (checkBox28.Checked) rotd *= -1;
                    // With selected at -1, button2_Click runs first, before any angle is changed.
                    if (selected == -1)
                    {
                        button2_Click(null, null);
                    }
                    // Example for group 0 with a step of 0.01745: knees -0.01745, feet +0.01745,
                    // torso +0.0314, neck -0.0314, shoulders -0.0262 and elbows -0.0052 radians in
                    // Y.
                    if (comboBox29.SelectedIndex == 0)
                    {
                        for (int i = 0; i < Act_Mod.jo.Count; i++)
                        {
                            if (Act_Mod.jo[i].name.Contains("knee_")) dirXPanel1.SetJAngle(i, new Vector3(Act_Mod.jo[i].Rot.X, Act_Mod.jo[i].Rot.Y - rotd, Act_Mod.jo[i].Rot.Z));
                            if (Act_Mod.jo[i].name.Contains("foot_")) { dirXPanel1.SetJAngle(i, new Vector3(Act_Mod.jo[i].Rot.X, Act_Mod.jo[i].Rot.Y + rotd, Act_Mod.jo[i].Rot.Z)); foot_modded = i; }
                            if (Act_Mod.jo[i].name.Contains("torso")) dirXPanel1.SetJAngle(i, new Vector3(Act_Mod.jo[i].Rot.X, Act_Mod.jo[i].Rot.Y + 1.8f * rotd, Act_Mod.jo[i].Rot.Z));
                            if (Act_Mod.jo[i].name.Contains("neck")) dirXPanel1.SetJAngle(i, new Vector3(Act_Mod.jo[i].Rot.X, Act_Mod.jo[i].Rot.Y - 1.8f * rotd, Act_Mod.jo[i].Rot.Z));
                            if (Act_Mod.jo[i].name.Contains("shoulder_")) dirXPanel1.SetJAngle(i, new Vector3(Act_Mod.jo[i].Rot.X, Act_Mod.jo[i].Rot.Y - 1.5f * rotd, Act_Mod.jo[i].Rot.Z));
                            if (Act_Mod.jo[i].name.Contains("elbow_")) dirXPanel1.SetJAngle(i, new Vector3(Act_Mod.jo[i].Rot.X, Act_Mod.jo[i].Rot.Y - 0.3f * rotd, Act_Mod.jo[i].Rot.Z));
                        }
                    }
                    // Group 1 turns hips instead of knees and uses factors 2, 2 and 0.5 for torso,
                    // neck and shoulders, and elbows.
                    if (comboBox29.SelectedIndex == 1)
                    {
                        for (int i = 0; i < Act_Mod.jo.Count; i++)
                        {
                            if (Act_Mod.jo[i].name.Contains("hip_")) dirXPanel1.SetJAngle(i, new Vector3(Act_Mod.jo[i].Rot.X, Act_Mod.jo[i].Rot.Y - rotd, Act_Mod.jo[i].Rot.Z));
                            if (Act_Mod.jo[i].name.Contains("foot_")) { dirXPanel1.SetJAngle(i, new Vector3(Act_Mod.jo[i].Rot.X, Act_Mod.jo[i].Rot.Y + rotd, Act_Mod.jo[i].Rot.Z)); foot_modded = i; }
                            if (Act_Mod.jo[i].name.Contains("torso")) dirXPanel1.SetJAngle(i, new Vector3(Act_Mod.jo[i].Rot.X, Act_Mod.jo[i].Rot.Y + 2f * rotd, Act_Mod.jo[i].Rot.Z));
                            if (Act_Mod.jo[i].name.Contains("neck")) dirXPanel1.SetJAngle(i, new Vector3(Act_Mod.jo[i].Rot.X, Act_Mod.jo[i].Rot.Y - 2f * rotd, Act_Mod.jo[i].Rot.Z));
                            if (Act_Mod.jo[i].name.Contains("shoulder_")) dirXPanel1.SetJAngle(i, new Vector3(Act_Mod.jo[i].Rot.X, Act_Mod.jo[i].Rot.Y - 2f * rotd, Act_Mod.jo[i].Rot.Z));
                            if (Act_Mod.jo[i].name.Contains("elbow_")) dirXPanel1.SetJAngle(i, new Vector3(Act_Mod.jo[i].Rot.X, Act_Mod.jo[i].Rot.Y - 0.5f * rotd, Act_Mod.jo[i].Rot.Z));
                        }
                    }
                    // Group 2 is group 1 with the joints named "body" in place of the hips.
                    if (comboBox29.SelectedIndex == 2)
                    {
                        for (int i = 0; i < Act_Mod.jo.Count; i++)
                        {
                            if (Act_Mod.jo[i].name.Contains("body")) dirXPanel1.SetJAngle(i, new Vector3(Act_Mod.jo[i].Rot.X, Act_Mod.jo[i].Rot.Y - rotd, Act_Mod.jo[i].Rot.Z));
                            if (Act_Mod.jo[i].name.Contains("foot_")) { dirXPanel1.SetJAngle(i, new Vector3(Act_Mod.jo[i].Rot.X, Act_Mod.jo[i].Rot.Y + rotd, Act_Mod.jo[i].Rot.Z)); foot_modded = i; }
                            if (Act_Mod.jo[i].name.Contains("torso")) dirXPanel1.SetJAngle(i, new Vector3(Act_Mod.jo[i].Rot.X, Act_Mod.jo[i].Rot.Y + 2f * rotd, Act_Mod.jo[i].Rot.Z));
                            if (Act_Mod.jo[i].name.Contains("neck")) dirXPanel1.SetJAngle(i, new Vector3(Act_Mod.jo[i].Rot.X, Act_Mod.jo[i].Rot.Y - 2f * rotd, Act_Mod.jo[i].Rot.Z));
                            if (Act_Mod.jo[i].name.Contains("shoulder_")) dirXPanel1.SetJAngle(i, new Vector3(Act_Mod.jo[i].Rot.X, Act_Mod.jo[i].Rot.Y - 2f * rotd, Act_Mod.jo[i].Rot.Z));
                            if (Act_Mod.jo[i].name.Contains("elbow_")) dirXPanel1.SetJAngle(i, new Vector3(Act_Mod.jo[i].Rot.X, Act_Mod.jo[i].Rot.Y - 0.5f * rotd, Act_Mod.jo[i].Rot.Z));
                        }
                    }
                    // After all angles are set: FixJoint on one foot, then the joint data is
                    // stored, the joint is reselected and the panel is redrawn.
                    if (foot_modded != -1) FixJoint(foot_modded);
                    StoreJData();
                    SelectJoint();
                    dirXPanel1.Render();
                }
	        }

        /// <summary>
        /// Writes one value, from numericUpDown67, into slot pn of add_value in every anchor point.
        /// </summary>
        private void button168_Click(object sender, EventArgs e)
        {
            int pn=(int)numericUpDown66.Value;
            // The slot must be below the count set in numericUpDown63, and nothing is written
            // while num_enabled is false; the redraw below runs either way.
            if (pn < (int)numericUpDown63.Value && num_enabled){
                for (int i = 0; i < Act_Anim.Act_Aset.apoint.Count;i++ )
                Act_Anim.Act_Aset.apoint[i].add_value[pn]=(int)numericUpDown67.Value;
            }
            APointsRedraw();
        }

        /// <summary>
        /// Toggles the transition flag of the active phase of model 0, which need not be the active
        /// model.
        /// </summary>
        private void button169_Click(object sender, EventArgs e)
        {
            // With a row selected in listBox22, button93_Click runs before the toggle.
            if (dirXPanel1.dxmod[0].anim.act_phase > -1 && listBox22.SelectedIndex!=-1) 
            {button93_Click(null, null);}
            if (dirXPanel1.dxmod[0].anim.act_phase > -1)
            {
                dirXPanel1.dxmod[0].anim.phase[dirXPanel1.dxmod[0].anim.act_phase].has_transition = !dirXPanel1.dxmod[0].anim.phase[dirXPanel1.dxmod[0].anim.act_phase].has_transition;
                // Switching the flag on resets trans_speed to 100; switching it off leaves the
                // last speed in place.
                if (dirXPanel1.dxmod[0].anim.phase[dirXPanel1.dxmod[0].anim.act_phase].has_transition)
                    dirXPanel1.dxmod[0].anim.phase[dirXPanel1.dxmod[0].anim.act_phase].trans_speed = 100;
            }
            
        }

        private void button170_Click(object sender, EventArgs e)
        {   LoadScene("restore_last"); }

        /// <summary>
        /// Copies the nudges into cnudge, replacing what it held, so a later paste adds these
        /// copies.
        /// </summary>
        private void button158_Click(object sender, EventArgs e)
        {
            cnudge.Clear();
            for (int i = 0; i < Act_Anim.Act_Aset.nudge.Count; i++)
                cnudge.Add(new RalnoTia.NudgeInfo(Act_Anim.Act_Aset.nudge[i]));
        }

        private void button171_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < cnudge.Count; i++)
            {
                // Pasting adds copies, so an edit to a pasted nudge shows only where it is.
                Act_Anim.Act_Aset.nudge.Add(new RalnoTia.NudgeInfo(cnudge[i]));
                // The joint name comes from the current model, so each copied joint index must
                // exist in it.
                listBox16.Items.Add(cnudge[i].type + ": " + Act_Mod.jo[cnudge[i].joint].name);
            }
        }

        /// <summary>
        /// Reverses the force of the selected nudge, e.g. (5,-5,0) becomes (-5,5,0), then reloads
        /// the row so the spin boxes show the new values.
        /// </summary>
        private void button172_Click(object sender, EventArgs e)
        {
            if (listBox16.SelectedIndex != -1)
            {
                anudge.force_org *= -1;
                listBox16_SelectedIndexChanged(null, null);
            }
        }

        private void listBox16_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected nudge becomes anudge, and its values are shown in the controls that
            // edit it, so those controls change this nudge.
            if (listBox16.SelectedIndex != -1 && listBox16.SelectedIndex < Act_Anim.Act_Aset.nudge.Count)
            {
                // Each control's handler writes back only its own field, so the order is free.
                anudge = Act_Anim.Act_Aset.nudge[listBox16.SelectedIndex];
                // Setting this index also runs comboBox30_SelectedIndexChanged, which adapts the
                // editor to the type and rebuilds the nudge.
                comboBox30.SelectedIndex = anudge.type;
                // A joint index beyond the joint list of comboBox27 leaves that combo unchanged
                // rather than failing.
                if (anudge.joint < comboBox27.Items.Count) comboBox27.SelectedIndex = anudge.joint;
                // NumericUpDown.Value rejects values outside the control's Minimum and Maximum, so
                // stored values must lie within those ranges.
                numericUpDown59.Value = anudge.sframe;
                numericUpDown60.Value = anudge.eframe;
                numericUpDown77.Value = anudge.peak_frame;
                numericUpDown78.Value = anudge.bounces;
                numericUpDown75.Value = anudge.rand_mod;
                numericUpDown76.Value = anudge.prob;
                numericUpDown72.Value = (decimal)anudge.force_org.X;
                numericUpDown73.Value = (decimal)anudge.force_org.Y;
                numericUpDown74.Value = (decimal)anudge.force_org.Z;
            }
        }

        /// <summary>
        /// While the button is held, the joint selected in comboBox27 is rotated by the three force
        /// values read as degrees, e.g. 90 becomes 90/180*3.14159 = 1.5708 radians.
        /// </summary>
        private void button173_MouseDown(object sender, MouseEventArgs e)
        {
            dirXPanel1.OffsetAll(0, 0, 0, ((float)numericUpDown72.Value / 180 * 3.14159f),
            ((float)numericUpDown73.Value / 180 * 3.14159f),
            ((float)numericUpDown74.Value / 180 * 3.14159f), comboBox27.SelectedIndex, false, false);
            // Refreshes the view through the timeline scroll handler.
            hScrollBar10_Scroll(null, null);
        }

        /// <summary>
        /// Reverses the rotation from MouseDown using the values at release; the pose comes back
        /// exactly only if the three values did not change while the button was held.
        /// </summary>
        private void button173_MouseUp(object sender, MouseEventArgs e)
        {
            dirXPanel1.OffsetAll(0, 0, 0, ((float)numericUpDown72.Value / 180 * -3.14159f),
            ((float)numericUpDown73.Value / 180 * -3.14159f),
            ((float)numericUpDown74.Value / 180 * -3.14159f), comboBox27.SelectedIndex, false, false);
            hScrollBar10_Scroll(null, null);
        }

        /// <summary>
        /// Works only with exactly three anchor points.
        /// </summary>
        private void button174_Click(object sender, EventArgs e)
        {
            if (Act_Anim.Act_Aset.apoint.Count == 3)
            {
                // A temporary status sized for the joint count of the active model holds the old
                // first point.
                RalnoTia.JointStatus dj=new RalnoTia.JointStatus(Act_Mod.jo.Count,0);
                dj.Copy(Act_Anim.Act_Aset.apoint[0], false);
                // Points 0 and 1 both take the old point 2, and point 2 takes the old point 0 from
                // the temporary, so 0 and 2 are swapped and 1 ends equal to the new 0.
                Act_Anim.Act_Aset.apoint[0].Copy(Act_Anim.Act_Aset.apoint[2], false);
                Act_Anim.Act_Aset.apoint[1].Copy(Act_Anim.Act_Aset.apoint[2], false);
                Act_Anim.Act_Aset.apoint[2].Copy(dj, false);
                APointsRedraw();
                dirXPanel1.Render();
            }
        }

        /// <summary>
        /// Loads a spot whose file name is taken from the clipboard, looked up in the "anims"
        /// folder of the selected profile.
        /// </summary>
        private void button175_Click(object sender, EventArgs e)
        {
            string pff = Resp_dir +"anims\\"+ System.Windows.Forms.Clipboard.GetText();
            // A missing file is skipped without a message; the panel is redrawn either way.
            if (System.IO.File.Exists(pff)) LoadSpot(pff);
            dirXPanel1.Render();
        }

        /// <summary>
        /// Moves the peak frame of every nudge by the offset in numericUpDown79 and rebuilds each
        /// one.
        /// </summary>
        private void button176_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Act_Anim.Act_Aset.nudge.Count; i++)
            {
                Act_Anim.Act_Aset.nudge[i].peak_frame += (int)numericUpDown79.Value;
                Act_Anim.Act_Aset.nudge[i].CompleteStructure();
            }
        }

        /// <summary>
        /// Sets the offset that would move the first nudge's peak to the current frame: scrollbar
        /// at 400 and first peak 250 give 150. The result must fit the control's range.
        /// </summary>
        private void button177_Click(object sender, EventArgs e)
        {
            if (Act_Anim.Act_Aset.nudge.Count > 0)
            {
                numericUpDown79.Value = hScrollBar10.Value - Act_Anim.Act_Aset.nudge[0].peak_frame;
            }
        }

        /// <summary>
        /// Lists the animation sets of the chosen import actor in comboBox5 and selects the first;
        /// nothing changes until a spot is loaded and the index is within its actors.
        /// </summary>
        private void comboBox4_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (comboBox4.SelectedIndex != -1 && ispot_present && comboBox4.SelectedIndex < ispot.actor.Count)
            {
                comboBox5.Items.Clear();
                for (int i = 0; i < ispot.actor[comboBox4.SelectedIndex].anim.aset.Count; i++)
                    comboBox5.Items.Add(ispot.actor[comboBox4.SelectedIndex].anim.aset[i].name);
                if (comboBox5.Items.Count > 0) comboBox5.SelectedIndex = 0;
               
            }
        }

        private void button186_Click(object sender, EventArgs e)
        {
            // The spot to import animation sets from; its actors are listed in comboBox4.
            using (OpenFileDialog d = new OpenFileDialog())
            {
                d.Filter = "Spot files (*.spt)|*.spt";
                // Opens in the "anims" folder of the selected profile.
                d.InitialDirectory = Path.GetFullPath(Resp_dir + "anims");
                // Any result other than Cancel loads the chosen file, after passing its path
                // through OwnPath.
                if (d.ShowDialog() != DialogResult.Cancel) LoadImportSpot(OwnPath(d.FileName));
            }
        }

        /// <summary>
        /// Loads a spot to import from and lists its actors by file name without extension.
        /// </summary>
        private void LoadImportSpot(string file)
        {
            ispot.Load(file);
            // Set before the first actor is selected below, because that selection runs
            // comboBox4_SelectedIndexChanged_1, which only fills comboBox5 when this flag is true.
            ispot_present = true;
            comboBox4.Items.Clear();
            comboBox5.Items.Clear();
            for (int i = 0; i < ispot.actor.Count; i++) comboBox4.Items.Add(Path.GetFileNameWithoutExtension(ispot.actor[i].file));
            // Selecting the first actor fills comboBox5 through the combo's change handler.
            if (comboBox4.Items.Count > 0) comboBox4.SelectedIndex = 0;
        }

        /// <summary>
        /// Zeroes the three bforce vectors of every type 1 nudge, then refreshes the view through
        /// the timeline scroll handler.
        /// </summary>
        private void button179_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Act_Anim.Act_Aset.nudge.Count; i++)
                if (Act_Anim.Act_Aset.nudge[i].type == 1)
                {
                    for (int j = 0; j < 3; j++) Act_Anim.Act_Aset.nudge[i].bforce[j] = new Vector3(0, 0, 0);
                }
            hScrollBar10_Scroll(null,null);
        }

        /// <summary>
        /// Replaces the current animation set with a copy of the one chosen from the import spot,
        /// then relabels its row and shows its speed.
        /// </summary>
        private void button178_Click(object sender, EventArgs e)
        {
            if (comboBox4.SelectedIndex != -1 && comboBox5.SelectedIndex != -1)
            {
                Act_Anim.Act_Aset.Copy2(ispot.actor[comboBox4.SelectedIndex].anim.aset[comboBox5.SelectedIndex]);
                // Assumes a row is selected in listBox18, since its index is used directly.
                listBox18.Items[listBox18.SelectedIndex] = Act_Anim.Act_Aset.name;
                numericUpDown21.Value = (decimal)Act_Anim.Act_Aset.speed;
            }
        }

        private void button180_Click(object sender, EventArgs e)
        {
            iform.OpenInfo(10, 0);
            iform.ShowDialog();
        }

        private void button181_Click(object sender, EventArgs e)
        {
            iform.OpenInfo(11, 0);
            iform.ShowDialog();
        }

        private void button182_Click(object sender, EventArgs e)
        {
            iform.OpenInfo(12, 0);
            iform.ShowDialog();
        }

        private void button183_Click(object sender, EventArgs e)
        {
            iform.OpenInfo(13, 0);
            iform.ShowDialog();
        }

        private void button184_Click(object sender, EventArgs e)
        {
            iform.OpenInfo(14, 0);
            iform.ShowDialog();
        }

        private void button185_Click(object sender, EventArgs e)
        {
            iform.OpenInfo(15, 0);
            iform.ShowDialog();
        }

        private void button159_Click(object sender, EventArgs e)
        {
            iform.OpenInfo(9, 0);
            iform.ShowDialog();
        }

        /// <summary>
        /// A double-click runs button93_Click, then button29_Click only while timer1 is stopped.
        /// </summary>
        private void listBox22_DoubleClick(object sender, EventArgs e)
        {
            button93_Click(null, null);
            if (!timer1.Enabled) button29_Click(null, null);
        }

        private void button164_Click(object sender, EventArgs e)
        {
            iform.OpenInfo(4, 0);
            iform.ShowDialog();
        }

        /// <summary>
        /// Choice 0 sets the pair of values to 1 and 0, choice 1 to 0 and 1; other choices leave
        /// them as they are.
        /// </summary>
        private void comboBox20_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox20.SelectedIndex == 0)
            {
                numericUpDown70.Value = 1;
                numericUpDown71.Value = 0;
            }
            if (comboBox20.SelectedIndex == 1)
            {
                numericUpDown70.Value = 0;
                numericUpDown71.Value = 1;
            }
        }

        /// <summary>
        /// Passes the check box state to the panel's sound_on flag.
        /// </summary>
        private void checkBox14_CheckedChanged(object sender, EventArgs e)
        {
            dirXPanel1.sound_on = checkBox14.Checked;
        }

        private void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
         
        }
	}
}
