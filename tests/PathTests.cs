/*
 * Drives Form1's handlers through EditorData with paths built by Path.Combine on the temp root
 * rather than Resp, and checks that the editor stores and shows them relative to its resource
 * folder with backslashes.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RalnoTia;
using Xunit;

namespace Vzorkovac.Tests
{
    /// <summary>Paths as Mono hands them to the editor (with '/'), from a file dialog and a folder listing.</summary>
    public class PathTests
    {
        [Fact]
        public void OpenModel_Button19_PathFromMonosDialog_ListsTheModelAndItsActorFile()
        {
            using (var ed = new EditorData())
            {
                ed.Data.WriteModel();
                // The chosen path is the combined one, not Resp plus a name, yet the actor file
                // below must come out as models\man.vel.
                ed.ClickOpening("button19_Click", Path.Combine(ed.Data.Root, "models", "man.vel"));
                Assert.Equal("man (0)", Assert.Single(ed.Get<ListBox>("listBox17").Items));
                Assert.Equal("man\\man_", ed.Get<TextBox>("textBox14").Text);
                Assert.Equal("models\\man.vel", ed.Get<Spot2Info>("spot2").actor[0].file);
            }
        }

        [Fact]
        public void AutoAnimation_Button71_LoadsTheAnimationTheFolderListingGives()
        {
            using (var ed = new EditorData())
            {
                ed.Data.WriteModel();
                ed.Call("OpenModel", ed.Resp + "models\\man.vel");
                var walk = new Animation(2, 1000, 0);
                walk.AddAPoint(300);
                walk.toFile(Path.Combine(ed.Data.Root, "anims", "walk_.ave"));

                // walk_.ave is the only animation in anims, so button71 picks it; the key at 300
                // shows the file was actually read.
                ed.Click("button71_Click");
                Assert.Equal("walk_", ed.Get<TextBox>("textBox1").Text);
                Assert.Equal("walk_", ed.Form.Act_Mod.anim_file);
                Assert.Contains(300, ed.Form.Act_Anim.Act_Aset.apoint.Select(p => p.frame));
            }
        }
    }
}
