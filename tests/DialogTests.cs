/*
 * Drives each of Form1's dialogs through the handler that opens it. Answer gives
 * EditorData.ClickAnswering a runtime type test and a typed callback. Its timer finds the shown
 * dialog, the callback fills controls by name through C and presses a button, and once the modal
 * loop ends the test checks the dialog's own closing flag and the state Form1 took from it. The
 * Form2, Form3 and Form4 tests first call Open, so their handlers find an active model.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.DirectX.Direct3D;
using RalnoTia;
using Xunit;

namespace Vzorkovac.Tests
{
    /// <summary>
    /// Form1's dialogs, each through the handler that shows it: a timer, started before the
    /// handler, runs inside the dialog's modal loop, fills the dialog and closes it as its user
    /// does; then Form1 reads the result.
    /// </summary>
    public class DialogTests
    {
        /// <summary>Runs handler while a timer answers the dialog of type D with answer; gives the dialog.</summary>
        static D Answer<D>(EditorData ed, string handler, Action<D> answer) where D : Form
        {
            // typeof(D).Name only labels the failure message. The match itself is the `f is D`
            // test, so a dialog whose type derives from D is taken as well.
            return (D)ed.ClickAnswering(handler, typeof(D).Name, f => f is D, f => answer((D)f));
        }

        static T C<T>(Form d, string name) where T : Control
        {
            // Find searches nested controls too (true) and the first match is taken. A name that
            // matches nothing gives an empty array, so [0] throws IndexOutOfRangeException, and a
            // renamed control fails the test at once instead of yielding null.
            return (T)d.Controls.Find(name, true)[0];
        }

        static void Open(EditorData ed)
        {
            // The model is written with EngineData and then opened from the path this line expects
            // it at. Opening goes through Form1's private OpenModel, so Act_Mod and Act_Anim are
            // set as they are after a user opens it.
            ed.Data.WriteModel();
            ed.Call("OpenModel", ed.Resp + "models\\man.vel");
        }

        [Fact]
        public void MatForm_Button45_EditedValuesBecomeParticleMaterial1()
        {
            using (var ed = new EditorData())
            {
                MatForm d = Answer<MatForm>(ed, "button45_Click", f =>
                {
                    // numericUpDown1, numericUpDown7 and numericUpDown11 are expected to reach
                    // Ambient.R, Diffuse.B and SpecularSharpness, as the asserts below check;
                    // button1 is the button that commits.
                    C<NumericUpDown>(f, "numericUpDown1").Value = 77;
                    C<NumericUpDown>(f, "numericUpDown7").Value = 9;
                    C<NumericUpDown>(f, "numericUpDown11").Value = 12.5m;
                    C<Button>(f, "button1").PerformClick();
                });
                // pmat1 is read only after ClickAnswering returns, when the modal loop has ended
                // and the handler has taken the dialog's values.
                Material m = ed.Get<Material>("pmat1");
                Assert.Equal(new[] { 77, 9 }, new int[] { m.Ambient.R, m.Diffuse.B });
                Assert.Equal(12.5f, m.SpecularSharpness);
                // opened is the dialog's own flag; false shows that pressing button1 took its
                // closing path.
                Assert.False(d.opened);
            }
        }

        [Fact]
        public void Form2_Button22_AddedSetReachesModelAndList_AndIsSaved()
        {
            using (var ed = new EditorData())
            {
                Open(ed);
                Form2 d = Answer<Form2>(ed, "button22_Click", f =>
                {
                    C<TextBox>(f, "textBox1").Text = "bare";
                    C<Button>(f, "button1").PerformClick(); // add set; it is selected
                    C<ListBox>(f, "listBox2").SetSelected(0, true);
                    C<ComboBox>(f, "comboBox1").SelectedIndex = 1; // hide
                    // Setting SelectedIndex in code does not raise SelectionChangeCommitted, which
                    // WinForms raises only on a user's choice. The private handler is therefore
                    // invoked by reflection with a null sender.
                    f.GetType().GetMethod("comboBox1_SelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(f, new object[] { null, EventArgs.Empty });
                    C<Button>(f, "button5").PerformClick(); // save model
                });
                DirXModel m = ed.Form.Act_Mod;
                Assert.False(d.opened);
                // Two sets after one add means the opened model had one. The new set is at index
                // 1, after "base".
                Assert.Equal(2, m.ms.Count);
                Assert.Equal("bare", m.ms[1].name);
                // A change_type[0] of 0 and dm[0].visible false are what choosing index 1 (hide)
                // for the entry selected at 0 is expected to give.
                Assert.Equal(0, m.ms[1].change_type[0]);
                ComboBox sets = ed.Get<ComboBox>("comboBox8");
                Assert.Equal(new object[] { "base", "bare" }, sets.Items.Cast<object>().ToArray());
                Assert.Equal(1, sets.SelectedIndex);
                Assert.False(m.dm[0].visible);

                // A fresh DirXModel read from the file checks that button5 wrote the new set to
                // disk, not only into the open model.
                var back = new DirXModel(ed.Data.Panel.device);
                back.from3DFile(ed.Data.Panel.device, ed.Resp, ed.Resp + "models\\man.vel", 1);
                Assert.Equal("bare", back.ms[1].name);
                Assert.Equal(0, back.ms[1].change_type[0]);
            }
        }

        [Fact]
        public void Form3_Button33_EditedPhaseIsKept_AndStartProbabilitiesScaled()
        {
            using (var ed = new EditorData())
            {
                Open(ed);
                ed.Click("button32_Click"); // a phase, selected in comboBox6
                Form3 d = Answer<Form3>(ed, "button33_Click", f =>
                {
                    C<TextBox>(f, "textBox1").Text = "idle phase";
                    // Single() fails unless panel1 holds exactly one NumericUpDown. With one set,
                    // a start value of 3 out of a total of 3 scales to 100, which the assert below
                    // expects.
                    C<Panel>(f, "panel1").Controls.OfType<NumericUpDown>().Single().Value = 3;
                    C<NumericUpDown>(f, "numericUpDown1").Value = 20;
                    C<Button>(f, "button1").PerformClick();
                });
                AnimPhase p = ed.Form.Act_Anim.phase[0];
                // form3_close is the dialog's own flag that its closing path ran.
                Assert.True(d.form3_close);
                Assert.Equal("idle phase", p.name);
                Assert.Equal(100, p.start_sprob[0]);
                Assert.Equal(20, p.end_prob_inc);
                ComboBox phases = ed.Get<ComboBox>("comboBox6");
                // The renamed phase must replace its line in comboBox6 at index 1 and keep the
                // selection there.
                Assert.Equal("idle phase", phases.Items[1]);
                Assert.Equal(1, phases.SelectedIndex);
            }
        }

        [Fact]
        public void Form4_Button41_RenamesTheSetAndItsListLine()
        {
            using (var ed = new EditorData())
            {
                Open(ed);
                Form4 d = Answer<Form4>(ed, "button41_Click", f =>
                {
                    // The spaces around the name check that it is trimmed before it is stored as
                    // "walk".
                    C<TextBox>(f, "textBox1").Text = " walk ";
                    C<Button>(f, "button1").PerformClick();
                });
                Assert.False(d.active);
                Assert.Equal("walk", ed.Form.Act_Anim.Act_Aset.name);
                ListBox sets = ed.Get<ListBox>("listBox18");
                // Reading the line at SelectedIndex checks the new text and also that the
                // selection stayed on the renamed set.
                Assert.Equal("walk", sets.Items[sets.SelectedIndex]);
            }
        }

        [Fact]
        public void InfoForm_Button161_ShowsTopic0FromInfoTxt_AndCloses()
        {
            using (var ed = new EditorData())
            {
                // title and text are captured inside the timer callback, while the dialog is still
                // showing its topic.
                string title = null, text = null;
                InfoForm d = Answer<InfoForm>(ed, "button161_Click", f =>
                {
                    title = C<Label>(f, "label1").Text;
                    text = C<TextBox>(f, "textBox1").Text;
                    C<Button>(f, "button1").PerformClick();
                });
                string[] lines = File.ReadAllLines(Path.Combine(ed.Work, "files", "info.txt"));
                // The topic block starts at the line [0]. The next line is the title, and the two
                // after it are paragraphs that the dialog is expected to join with a blank line
                // (CRLF CRLF).
                int at = Array.IndexOf(lines, "[0]");
                Assert.Equal(lines[at + 1], title);
                // StartsWith lets the text go on after the first two paragraphs.
                Assert.StartsWith(lines[at + 2] + "\r\n\r\n" + lines[at + 3], text);
                Assert.False(d.Visible);
            }
        }
    }
}
