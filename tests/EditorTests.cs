using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Vzorkovac.Tests
{
    /// <summary>The editor's start and close, as its user starts it.</summary>
    public class EditorTests
    {
        [Fact]
        public void Start_ListsThePlatform_AndClose_WritesSettingsAndScene()
        {
            using (var ed = new EditorData())
            {
                ComboBox platforms = ed.Get<ComboBox>("comboBox12");
                Assert.Equal("Stand-in platform", Assert.Single(platforms.Items));
                Assert.Equal("Platform loaded", ed.Get<Label>("label55").Text);
                Assert.True(Directory.Exists(ed.Resp + "models"));

                File.Delete(Path.Combine(ed.Work, "files", "config.dat"));
                ed.Close();
                Assert.True(File.Exists(Path.Combine(ed.Work, "files", "config.dat")));
                Assert.Equal("0", File.ReadAllLines(Path.Combine(ed.Work, "scenes", "restore_last.txt"))[0]);
            }
        }
    }
}
