/*
 * Checks rules of Form1's editing jobs by building a small model in code, opening it in the editor
 * and driving handlers through EditorData's Click, Scroll, Get and Call. Open writes the arm mesh
 * and builds a DirXModel with the named joints, where joint 0 is the root and every later joint
 * hangs on it. The model gets one mesh on joint 0, a number of mesh sets and, optionally, a
 * particle source. Open saves it as models\man.vel and reopens it through OpenModel, so each test
 * starts from a known Act_Mod, Act_Anim and Act_Aset. Tests then set control values and run the
 * handler that reads them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.DirectX;
using RalnoTia;
using Xunit;

namespace Vzorkovac.Tests
{
    /// <summary>Rules of the editor's jobs, each through Form1's own handler.</summary>
    public class EditorRuleTests
    {
        /// <summary>
        /// Writes models\man.vel as EngineData.WriteModel does, with the joints named (each on the
        /// first), sets mesh sets and, with source, a particle source; opens it in the editor.
        /// </summary>
        static DirXModel Open(EditorData ed, int sets, bool source, params string[] joints)
        {
            EngineData d = ed.Data;
            d.Write("meshes\\arm.obj", EngineData.ArmObj);
            // td starts as an empty list, so the model has no textures.
            var m = new DirXModel(d.Panel.device) { rdir = d.Resp, td = new List<TextureData>() };
            for (int i = 0; i < joints.Length; i++)
                m.jo.Add(new Joints { name = joints[i], master_joint = i == 0 ? -1 : 0, trans = new Vector3(i, 0, 0.5f) });
            m.joint_group.Add("body");
            var mesh = new DirXMesh { name = "arm" };
            mesh.AddMesh(d.Panel.device, d.Resp + "meshes\\arm.obj", 1, "arm.obj");
            // The single mesh is bound to joint 0 and fix group 0, the only group added above.
            mesh.mast_joint.Add(0);
            mesh.fix_group.Add(0);
            m.dm.Add(mesh);
            // Sets are named set0, set1 and so on, and AddMesh is called once on each.
            for (int i = 0; i < sets; i++) { m.ms.Add(new MeshSet(0, "set" + i)); m.ms[i].AddMesh(); }
            if (source) m.pg_source.Add(new ParticleGenSource { name = "fire" });
            m.toFile(d.Resp + "models\\man.vel");
            // Opening through Form1's OpenModel rather than the panel makes the editor's lists and
            // Act_Mod follow this model.
            ed.Call("OpenModel", ed.Resp + "models\\man.vel");
            return ed.Form.Act_Mod;
        }

        [Fact]
        public void LoadScene_Button170_LastModelOnMeshSet1_OpensItOnThatSet()
        {
            using (var ed = new EditorData())
            {
                Open(ed, 2, false, "root", "arm");
                // Line ends as SaveScene writes them.
                File.WriteAllText(Path.Combine(ed.Work, "scenes", "restore_last.txt"), "0\r\n1\r\n" + ed.Resp + "models\\man.vel\r\n1\r\n");
                // Assert.Single on dxmod checks that restoring opens the model once. act_ms 1
                // matches the mesh set written as the last value of the scene file.
                ed.Click("button170_Click");
                Assert.Single(ed.Get<DirXPanel>("dirXPanel1").dxmod);
                Assert.Equal(1, ed.Form.Act_Mod.act_ms);
            }
        }

        [Fact]
        public void ChangeGenerator_Button56_KeepsTheFirstEventSelected()
        {
            using (var ed = new EditorData())
            {
                Open(ed, 1, true, "root", "arm");
                // Two generators are added, at the bar's 200 and 600. Moving back to 200 selects
                // the first, which both changes below must edit.
                ed.Scroll(200);
                ed.Click("button42_Click");
                ed.Scroll(600);
                ed.Click("button42_Click");
                ed.Scroll(200); // selects event 0
                var amount = ed.Get<NumericUpDown>("numericUpDown18");
                amount.Value = 7;
                ed.Click("button56_Click");
                amount.Value = 9; // a second change goes to the same event
                ed.Click("button56_Click");
                var ev = ed.Form.Act_Anim.Act_Aset.event_pg;
                // 9 replaces the first change's 7 on event 0, and the second event keeps its 100.
                // So the second button56 click did not move the selection to the other event.
                Assert.Equal(new[] { 9, 100 }, ev.Select(g => g.amount).ToArray());
            }
        }

        [Fact]
        public void MeshSetChange_Button58_AddedWithoutParticleSources()
        {
            using (var ed = new EditorData())
            {
                Open(ed, 2, false, "root", "arm");
                ed.Scroll(500); // away from the start entry at frame 0
                ed.Get<TabControl>("tabControl1").SelectedIndex = 2; // lists the sets in comboBox10
                // The model has no particle source here (source false), which leaves comboBox3
                // empty: the case in the test's name.
                Assert.Empty(ed.Get<ComboBox>("comboBox3").Items);
                ed.Get<ComboBox>("comboBox10").SelectedIndex = 1;
                ed.Click("button58_Click");
                EventChangeMS c = ed.Form.Act_Anim.Act_Aset.change_ms.Last();
                Assert.Equal(2, ed.Form.Act_Anim.Act_Aset.change_ms.Count);
                // Count 2 is the existing entry plus the new change. new_ms 1 is the set picked in
                // comboBox10.
                Assert.Equal(new[] { 505, 1 }, new[] { c.frame, c.new_ms });
            }
        }

        [Fact]
        public void MeshStates_ShownForAChange_DropAMissingMeshWithItsState()
        {
            using (var ed = new EditorData())
            {
                DirXModel m = Open(ed, 1, false, "root", "arm");
                EventChangeMS c = ed.Form.Act_Anim.Act_Aset.change_ms[0];
                // dm_ind 5 names a mesh that the one-mesh model lacks. Showing the change must
                // drop it together with its state 1, leaving mesh 0 with state 0, listed as OFF 0
                // and hidden.
                c.dm_ind = new List<int> { 5, 0 };
                c.dm_stat = new List<int> { 1, 0 };
                ed.Scroll(0); // selects the change and shows its list
                Assert.Equal(new[] { 0 }, c.dm_ind.ToArray());
                Assert.Equal(new[] { 0 }, c.dm_stat.ToArray());
                Assert.StartsWith("OFF 0", (string)ed.Get<ListBox>("listBox11").Items[0]);
                Assert.False(m.dm[0].visible);
            }
        }

        [Fact]
        public void Mirror_Button55_LeftJointBeforeRight_SwapsAndNegatesBoth()
        {
            using (var ed = new EditorData())
            {
                // x-arm_l and x-arm_r form the left/right pair, with the left joint listed first,
                // at index 1.
                Open(ed, 1, false, "root", "x-arm_l", "x-arm_r");
                ed.Scroll(0); // selects key 0
                JointStatus key = ed.Form.Act_Anim.Act_Aset.apoint[0];
                key.rot[1] = new Vector3(1, 2, 3);
                key.rot[2] = new Vector3(4, 5, 6);
                // Mirroring swaps the two joints' rotations and negates X and Z: (1,2,3) on the
                // left becomes (-1,2,-3) on the right, and (4,5,6) becomes (-4,5,-6) on the left.
                ed.Click("button55_Click");
                EngineData.Near(new Vector3(-4, 5, -6), key.rot[1]);
                EngineData.Near(new Vector3(-1, 2, -3), key.rot[2]);
            }
        }

        [Fact]
        public void Paste_Button171_Twice_GivesTwoIndependentNudges()
        {
            using (var ed = new EditorData())
            {
                Open(ed, 1, false, "root", "arm");
                var nudge = ed.Form.Act_Anim.Act_Aset.nudge;
                nudge.Add(new NudgeInfo(1, 0, 1000, new Vector3(1, 0, 0), 1));
                ListBox list = ed.Get<ListBox>("listBox16");
                list.Items.Add("0: arm");
                ed.Click("button158_Click");
                ed.Click("button171_Click");
                ed.Click("button171_Click");
                list.SelectedIndex = 1;
                ed.Get<NumericUpDown>("numericUpDown72").Value = 3; // force X of the first pasted nudge
                // Only the first pasted nudge turns to 3. So the two pastes share no force vector
                // with each other or with the source.
                Assert.Equal(new[] { 1f, 3f, 1f }, nudge.Select(n => n.force_org.X).ToArray());
            }
        }

        [Fact]
        public void NewGenerator_Button42_TakesDiameterFromItsField()
        {
            using (var ed = new EditorData())
            {
                Open(ed, 1, true, "root", "arm");
                // 2.5 in numericUpDown57 must reach the new generator's diameter; Single also
                // checks that button42 adds exactly one event.
                ed.Get<NumericUpDown>("numericUpDown57").Value = 2.5m;
                ed.Click("button42_Click");
                Assert.Equal(2.5f, ed.Form.Act_Anim.Act_Aset.event_pg.Single().diameter);
            }
        }

        [Fact]
        public void SlotTo0_Button24_AfterTheTimeBarMoved_ZeroesThePickedSlotsJoint()
        {
            using (var ed = new EditorData())
            {
                Open(ed, 1, false, "root", "arm");
                // anim_sbar and anim_cbox are arrays of per-slot controls. Slot 1 is set to the
                // arm and its bar 3 moved to 40 through Anim_HScrollBar, as that bar's scroll
                // event would.
                var bars = ed.Get<HScrollBar[]>("anim_sbar");
                ed.Scroll(0); // selects key 0
                ed.Get<ComboBox[]>("anim_cbox")[1].SelectedIndex = 1; // the arm, in slot 1
                bars[3].Value = 40;
                ed.Call("Anim_HScrollBar", bars[3], null);
                // Moving the time bar again before button24 is the case in the test's name: the
                // slot pick must survive it.
                ed.Scroll(0);
                ed.Click("button24_Click");
                // rot[1] is the arm's rotation in key 0; an X of 0 shows that button24 acted on
                // slot 1's joint.
                Assert.Equal(0f, ed.Form.Act_Anim.Act_Aset.apoint[0].rot[1].X);
            }
        }

        [Fact]
        public void SlotTo0_Button24_AfterSlot0IsPicked_ZeroesSlot0sJoint()
        {
            using (var ed = new EditorData())
            {
                Open(ed, 1, false, "root", "arm");
                ed.Scroll(0); // selects key 0
                // Both joints get X 0.5. With slot 0 picked, button24 must zero only joint 0 and
                // leave the arm at 0.5.
                ed.Get<DirXPanel>("dirXPanel1").SetJAngle(0, 0.5f, 0, 0);
                ed.Get<DirXPanel>("dirXPanel1").SetJAngle(1, 0.5f, 0, 0);
                ed.Get<ComboBox[]>("anim_cbox")[0].SelectedIndex = 0; // fills slot 1 with the arm
                ed.Click("button24_Click");
                Assert.Equal(new[] { 0f, 0.5f }, ed.Form.Act_Mod.jo.Select(j => j.Rot.X).ToArray());
            }
        }

        [Fact]
        public void SaveMeshes_Button13_AsTheEditorStarts_WritesEachMeshBackToItsFile()
        {
            using (var ed = new EditorData())
            {
                Open(ed, 1, false, "root", "arm");
                string file = Path.Combine(ed.Data.Root, "meshes", "arm.obj");
                // The file is deleted first, so its presence and its two faces can come only from
                // button13 writing the mesh back.
                File.Delete(file);
                ed.Click("button13_Click");
                Assert.Equal(2, EngineData.ReadObj(file).f.Count);
            }
        }

        [Fact]
        public void ResaveAllSpots_Button98_ResavesEverySpotWithTheStickTypeSet()
        {
            using (var ed = new EditorData())
            {
                // A generator at frame 500 gives each spot an event whose stick_type the resave
                // must set. Spots a and b are each saved by button88 under the name in textBox14.
                Open(ed, 1, true, "root", "arm").anim.Act_Aset.event_pg.Add(new EventPG { frame = 500, delay = 100 });
                TextBox name = ed.Get<TextBox>("textBox14");
                foreach (string spot in new[] { "a", "b" }) { name.Text = spot; ed.Click("button88_Click"); }

                ed.Click("button98_Click");
                foreach (string spot in new[] { "a", "b" })
                {
                    var s = new Spot2Info();
                    s.Load(Path.Combine(ed.Data.Root, "anims", spot + ".spt"));
                    // stick_type 1 in each spot file read back with Spot2Info shows that button98
                    // rewrote both files.
                    Assert.Equal(1, s.actor[0].anim.aset[0].event_pg[0].stick_type);
                }
            }
        }

        [Fact]
        public void ModelList_Buttons36And129_WithNoModelChosen()
        {
            using (var ed = new EditorData())
            {
                ed.Click("button36_Click"); // next model, none opened yet
                ed.Click("button129_Click"); // guess sound types
                Open(ed, 1, false, "root", "arm");
                // With no actor animated and no line selected in listBox17, button36 has to search
                // for the next model.
                ed.Get<CheckBox>("checkBox24").Checked = false; // no actor animated
                ed.Get<ListBox>("listBox17").SelectedIndex = -1;
                Spot2Actor actor = ed.Get<Spot2Info>("spot2").actor[0];
                bool freed = false;
                // Ends a loop that would not end by itself, so the test fails instead of hanging.
                using (new System.Threading.Timer(o => { freed = true; actor.anim_active = true; }, null, 5000, -1))
                    ed.Click("button36_Click");
                Assert.False(freed);
                Assert.Equal(0, ed.Get<ListBox>("listBox17").SelectedIndex);
            }
        }

        [Fact]
        public void JointActivity_Button65_JointMissingInASpotsAnimation()
        {
            using (var ed = new EditorData())
            {
                Open(ed, 1, false, "root", "arm");
                ed.Get<TextBox>("textBox14").Text = "a";
                ed.Click("button88_Click");
                Open(ed, 1, false, "root", "arm", "hand"); // the model gains a joint
                // The spot saved before the hand joint existed is loaded, so its animation lacks
                // that joint.
                ed.Call("LoadSpot", ed.Resp + "anims\\a.spt");
                ed.Get<TabControl>("tabControl1").SelectedIndex = 4; // lists the joints in listBox6
                ListBox joints = ed.Get<ListBox>("listBox6");
                // The hand, missing from the spot's animation, is still listed, as the third line.
                Assert.Equal("0 hand", (string)joints.Items[2]);
                joints.SelectedIndex = 2;
                ed.Click("button65_Click");
                joints.SelectedIndex = 1;
                ed.Click("button65_Click");
                // After toggling the hand and then the arm, the list reads 1 root, 0 arm, 0 hand,
                // so toggling the missing joint neither failed nor turned it on.
                Assert.Equal(new[] { "1 root", "0 arm", "0 hand" }, joints.Items.Cast<string>().ToArray());
            }
        }

        [Fact]
        public void MakePhases_Button121_Twice_OnePhasePerSet()
        {
            using (var ed = new EditorData())
            {
                Animation an = Open(ed, 1, false, "root", "arm").anim;
                an.AddSet("to_walk", -1);
                an.AddSet("walk", -1);
                ed.Click("button121_Click");
                ed.Click("button121_Click");
                // Clicking button121 a second time must not add phases: three sets give exactly
                // three phases.
                Assert.Equal(new[] { "p0 set1", "p1 to_walk", "p2 walk" }, an.phase.Select(p => p.name).ToArray());
                // The phase for to_walk starts its own set with probability 100 and the other sets
                // with 0.
                Assert.Equal(new[] { 0, 100, 0 }, an.phase[1].start_sprob.ToArray());
                Assert.Equal(2, an.phase[1].next_phase[1]);
                // comboBox6 holds 4 lines for 3 phases, so one line is not a phase.
                Assert.Equal(4, ed.Get<ComboBox>("comboBox6").Items.Count);
            }
        }
    }
}
