/*
 * Starts the editor through EditorData and checks what the start shows, what closing writes under
 * files and scenes, and how poses are stored, applied and saved. Each test runs in its own temp
 * working folder, so deleting config.dat or overwriting restore_last.txt touches only that copy.
 */
using System.IO;
using System.Windows.Forms;
using RalnoTia;
using Xunit;

namespace Vzorkovac.Tests
{
    /// <summary>The editor's start and close, as its user starts it, and its shipped start data.</summary>
    public class EditorTests
    {
        [Fact]
        public void Start_ListsThePlatform_AndClose_WritesSettingsAndScene()
        {
            using (var ed = new EditorData())
            {
                ComboBox platforms = ed.Get<ComboBox>("comboBox12");
                // Assert.Single returns the only item, so this checks both that one platform is
                // listed and its name.
                Assert.Equal("Stand-in platform", Assert.Single(platforms.Items));
                Assert.Equal("Platform loaded", ed.Get<Label>("label55").Text);
                Assert.True(Directory.Exists(ed.Resp + "models"));

                // config.dat is deleted first, so its presence after Close shows that closing
                // wrote it.
                File.Delete(Path.Combine(ed.Work, "files", "config.dat"));
                ed.Close();
                Assert.True(File.Exists(Path.Combine(ed.Work, "files", "config.dat")));
                Assert.Equal("0", File.ReadAllLines(Path.Combine(ed.Work, "scenes", "restore_last.txt"))[0]);
            }
        }

        [Fact]
        public void RestoreLastScene_Button170_OnFirstStart_OpensTheEmptyScene()
        {
            using (var ed = new EditorData())
            {
                // On a first start no model is open, so restoring is expected to leave dxmod
                // empty.
                ed.Click("button170_Click");
                Assert.Empty(ed.Get<DirXPanel>("dirXPanel1").dxmod);

                // A scene file whose last number has no line end after it reads the same.
                File.WriteAllText(Path.Combine(ed.Work, "scenes", "restore_last.txt"), "0\r\n0");
                ed.Click("button170_Click");
                Assert.Empty(ed.Get<DirXPanel>("dirXPanel1").dxmod);
            }
        }

        [Fact]
        public void Poses_Button84Stores_Button83Applies_AndCloseKeepsThePose()
        {
            using (var ed = new EditorData())
            {
                ListBox places = ed.Get<ListBox>("listBox10");
                // The pose list has 10 places; poses.dat is expected to start with this count.
                Assert.Equal(10, places.Items.Count);
                ed.Data.WriteModel();
                ed.Call("OpenModel", ed.Resp + "models\\man.vel");
                DirXPanel panel = ed.Get<DirXPanel>("dirXPanel1");
                ed.Scroll(0); // selects key 0
                // Joint 1 gets Y 0.5 and is stored as pose "wave" in place 2. It is then reset to
                // 0, so only button83 can bring 0.5 back into key 0.
                panel.SetJAngle(1, 0, 0.5f, 0);
                places.SelectedIndex = 2;
                ed.Get<TextBox>("textBox10").Text = "wave";
                ed.Click("button84_Click");
                panel.SetJAngle(1, 0, 0, 0);
                ed.Click("button83_Click");
                Assert.Equal(0.5f, ed.Form.Act_Anim.Act_Aset.apoint[0].rot[1].Y);

                ed.Close();
                using (var r = new BinaryReader(File.OpenRead(Path.Combine(ed.Work, "files", "poses.dat"))))
                {
                    Assert.Equal(10, r.ReadInt32());
                    var pose = new JointStatus(0, 0);
                    // Places 0 and 1 are read past, each as a name string and a JointStatus, to
                    // reach place 2 stored as "wave".
                    for (int i = 0; i < 2; i++) { r.ReadString(); pose.Load(r); }
                    Assert.Equal("wave", r.ReadString());
                    pose.Load(r);
                    Assert.Equal(0.5f, pose.rot[1].Y);
                }
            }
        }
    }
}
