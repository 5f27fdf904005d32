/*
 * Runs editor scenarios through Form1's private handlers and fields, reached by name via
 * EditorData, on models written into its temp resource folder. A test opens man.vel with
 * OpenModel, edits key points or nudges through the model or the form's controls, and saves a spot
 * or scene with the save buttons. It then clears or reloads and checks the panel's models, the
 * spot2 actors and the list and text boxes. The tests rely on the active model, its Animation and
 * its spot2 actor staying in step, and on saves landing in Resp's anims folder.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.DirectX;
using RalnoTia;
using Xunit;

namespace Vzorkovac.Tests
{
    /// <summary>Spots, scenes, nudges and set import, through Form1's own handlers.</summary>
    public class SpotTests
    {
        /// <summary>Writes man.vel and gives its path as button19's dialog does: in the editor's Resp_dir.</summary>
        static string Model(EditorData ed)
        {
            // The returned path joins Resp with backslashes, the form the editor builds itself.
            ed.Data.WriteModel();
            return ed.Resp + "models\\man.vel";
        }

        /// <summary>Opens man.vel and gives its set a key point at frame with joint 1 turned by y.</summary>
        static DirXModel Open(EditorData ed, string model, int frame, float y)
        {
            // Each call adds another model, and another spot2 actor, and makes it the active one.
            ed.Call("OpenModel", model);
            DirXPanel panel = ed.Get<DirXPanel>("dirXPanel1");
            DirXModel m = panel.dxmod[panel.am];
            m.anim.AddAPoint(frame);
            // The new key is at index 2, after the set's starting two keys.
            m.anim.Act_Aset.apoint[2].rot[1] = new Vector3(0, y, 0);
            return m;
        }

        [Fact]
        public void Spot_SavedWithButton88_LoadSpot_OpensItsModelsAnimationsAndShots()
        {
            using (var ed = new EditorData())
            {
                string model = Model(ed);
                Open(ed, model, 500, 0.25f);
                DirXModel second = Open(ed, model, 800, 0.5f);
                // Moving the second arm makes the saved spot carry per-actor joint positions.
                second.jo[1].trans = new Vector3(1, 0, 2);
                var spot = ed.Get<Spot2Info>("spot2");
                Assert.True(spot.actor[1].anim_active);
                // checkBox24 edits the selected actor, here the second, and turns its animation
                // off.
                ed.Get<CheckBox>("checkBox24").Checked = false; // the second actor is selected
                Assert.False(spot.actor[1].anim_active);
                ed.Click("button86_Click"); // a shot
                TextBox name = ed.Get<TextBox>("textBox14");
                name.Text = "take1";
                // button88 saves the spot under textBox14's name in anims, giving take1.spt.
                ed.Click("button88_Click");

                string file = ed.Resp + "anims\\take1.spt";
                ed.Call("LoadSpot", file);

                var mods = ed.Get<DirXPanel>("dirXPanel1").dxmod;
                // Reloading must rebuild two models, each holding its own key at 500 or 800.
                Assert.Equal(2, mods.Count);
                Assert.Equal(new[] { 500, 800 }, new[] { mods[0].anim.aset[0].apoint[2].frame, mods[1].anim.aset[0].apoint[2].frame });
                Assert.Equal(0.5f, mods[1].anim.aset[0].apoint[2].rot[1].Y);
                // The loaded model and its spot2 actor share one Animation object, so an edit
                // through either is seen by both.
                Assert.Same(mods[1].anim, spot.actor[1].anim);
                EngineData.Near(new Vector3(1, 0, 2), mods[1].jo[1].trans);
                Assert.Equal(new[] { true, false }, new[] { spot.actor[0].anim_active, spot.actor[1].anim_active });
                Assert.Equal(1, ed.Get<ListBox>("listBox22").Items.Count);
                Assert.Equal("take1", name.Text);
                // loaded_spot remembers the opened file; tbox_edited stays false after loading and
                // turns true once the name is typed over.
                Assert.Equal(file, ed.Get<string>("loaded_spot"));
                Assert.False(ed.Get<bool>("tbox_edited"));
                name.Text = "take2";
                Assert.True(ed.Get<bool>("tbox_edited"));
            }
        }

        [Fact]
        public void Scene_Saved_Button170_OpensTheSameModels()
        {
            using (var ed = new EditorData())
            {
                string model = Model(ed);
                ed.Call("OpenModel", model);
                // SaveScene records the open models under restore_last; button27 clears the panel
                // and button170 reopens them.
                ed.Call("SaveScene", "restore_last");
                ed.Click("button27_Click");
                var panel = ed.Get<DirXPanel>("dirXPanel1");
                Assert.Empty(panel.dxmod);

                ed.Click("button170_Click");
                Assert.Equal(model, Assert.Single(panel.dxmod).fname);
            }
        }

        [Fact]
        public void Nudge_SelectedInListBox16_IsTheOneNumericUpDown59Changes()
        {
            using (var ed = new EditorData())
            {
                ed.Call("OpenModel", Model(ed));
                AnimSet set = ed.Form.Act_Anim.Act_Aset;
                ListBox list = ed.Get<ListBox>("listBox16");
                set.nudge.Add(new NudgeInfo(0, 100, 400, new Vector3(0, -4, 0), 1));
                set.nudge.Add(new NudgeInfo(1, 200, 600, new Vector3(0, 4, 0), 2));
                // The list is filled by hand here, so each nudge is completed first; the item text
                // is only a label.
                foreach (NudgeInfo n in set.nudge) { n.CompleteStructure(); list.Items.Add(n.type + ": joint"); }

                list.SelectedIndex = 0;
                // Selecting 0 and then 1 forces a real selection change, so nudge 1's end frame
                // 600 and y offset 4 are loaded into the controls.
                list.SelectedIndex = 1;
                Assert.Equal(600, ed.Get<NumericUpDown>("numericUpDown60").Value);
                Assert.Equal(4, ed.Get<NumericUpDown>("numericUpDown73").Value);
                Assert.Equal(1, ed.Get<ComboBox>("comboBox27").SelectedIndex);

                // The start-frame control writes only to the selected nudge; nudge 0 keeps 100,
                // 400 and joint 0.
                ed.Get<NumericUpDown>("numericUpDown59").Value = 300;
                Assert.Equal(300, set.nudge[1].sframe);
                Assert.Equal(new[] { 100, 400, 0 }, new[] { set.nudge[0].sframe, set.nudge[0].eframe, set.nudge[0].joint });
            }
        }

        [Fact]
        public void Set_ImportedFromASpotWithButton178_HoldsThatSpotsKeyPoints()
        {
            using (var ed = new EditorData())
            {
                string model = Model(ed);
                // The wave set gets a key at 700 with joint 1 turned 0.75, is saved as source.spt,
                // and then the panel is cleared.
                Open(ed, model, 700, 0.75f).anim.Act_Aset.name = "wave";
                ed.Get<TextBox>("textBox14").Text = "source";
                ed.Click("button88_Click");
                ed.Click("button27_Click");
                ed.Call("OpenModel", model);
                // The reopened model starts with only its own two keys.
                Assert.Equal(2, ed.Form.Act_Anim.Act_Aset.apoint.Count);

                ed.Call("LoadImportSpot", ed.Resp + "anims\\source.spt");
                Assert.Equal("man", Assert.Single(ed.Get<ComboBox>("comboBox4").Items));
                Assert.Equal("wave", Assert.Single(ed.Get<ComboBox>("comboBox5").Items));
                // button178 appends the chosen set's key as the third point and selects wave in
                // listBox18.
                ed.Click("button178_Click");

                AnimSet set = ed.Form.Act_Anim.Act_Aset;
                Assert.Equal(3, set.apoint.Count);
                Assert.Equal(700, set.apoint[2].frame);
                Assert.Equal(0.75f, set.apoint[2].rot[1].Y);
                Assert.Equal("wave", ed.Get<ListBox>("listBox18").SelectedItem);
            }
        }

        [Fact]
        public void OldSpot_Button87_SavedWithButton88_Button175_OpensEachActorWithItsAnimation_AndTheShots()
        {
            using (var ed = new EditorData())
            {
                ed.Data.WriteModel();
                var an = new Animation(2, 1000, 0);
                an.Act_Aset.name = "old_walk";
                an.AddAPoint(300);
                an.toFile(Path.Combine(ed.Data.Root, "anims", "old_man.ave"));
                var old = new SpotClass();
                old.actor.AddRange(new[] { "models\\man.vel", "models\\man.vel" });
                // An empty path marks the second actor as having no animation, and it must still
                // open.
                old.anim.AddRange(new[] { "anims\\old_man.ave", "" }); // the second actor has no animation
                old.sd.AddRange(new[] { new SpotData(), new SpotData() });
                string file = Path.Combine(ed.Data.Root, "anims", "old.spo");
                // SpotClass writes the older .spo form that button87 reads.
                old.Save(file);

                ed.ClickOpening("button87_Click", file);
                var mods = ed.Get<DirXPanel>("dirXPanel1").dxmod;
                Assert.Equal(2, mods.Count);
                Assert.Equal(300, mods[0].anim.aset[0].apoint[2].frame);
                // textBox11 shows the spot relative to Resp, without its extension.
                Assert.Equal("anims\\old", ed.Get<TextBox>("textBox11").Text);

                ed.Get<TextBox>("textBox14").Text = "conv";
                ed.Click("button88_Click");
                // button175 takes the spot file name from the clipboard; the checks after it show
                // anims\conv.spt opened with both actors.
                Clipboard.SetText("conv.spt");
                ed.Click("button175_Click");
                Assert.Equal(2, mods.Count);
                Assert.Equal("old_walk", mods[0].anim.aset[0].name);
                Assert.Equal(300, mods[0].anim.aset[0].apoint[2].frame);
                // Both empty shots from the old spot survive the conversion.
                Assert.Equal(2, ed.Get<ListBox>("listBox22").Items.Count);
                Assert.Equal(ed.Resp + "anims\\conv.spt", ed.Get<string>("loaded_spot"));
            }
        }
    }
}
