using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Vzorkovac.Tests
{
    /// <summary>
    /// The editor as its user starts it: a copy of the shipped working folder (Vzorkovac's
    /// files\ and scenes\) beside a copy of the platform stand-in (stubs\platform), in a temp
    /// folder; the current folder is the working folder, and Form1 is made and shown there.
    /// Data holds the platform folder, for writing models and files into it.
    /// </summary>
    sealed class EditorData : IDisposable
    {
        public readonly string Root;
        public readonly string Work;
        public readonly EngineData Data;
        public readonly Form1 Form;
        readonly string old_dir = Directory.GetCurrentDirectory();

        public EditorData()
        {
            string repo = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(repo, "Vzorkovac.slnx")))
                repo = Path.GetDirectoryName(repo.TrimEnd('/'));
            Root = Path.Combine(Path.GetTempPath(), "vze_" + Guid.NewGuid().ToString("N"));
            Work = Path.Combine(Root, "work");
            Copy(Path.Combine(repo, "Vzorkovac", "files"), Path.Combine(Work, "files"));
            Copy(Path.Combine(repo, "Vzorkovac", "scenes"), Path.Combine(Work, "scenes"));
            Copy(Path.Combine(repo, "stubs", "platform"), Path.Combine(Root, "stubs", "platform"));
            Data = new EngineData(Path.Combine(Root, "stubs", "platform"));

            Directory.SetCurrentDirectory(Work);
            Form = new Form1();
            Form.Show();
            Application.DoEvents();
        }

        static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string d in Directory.GetDirectories(from))
                Copy(d, Path.Combine(to, Path.GetFileName(d)));
            foreach (string f in Directory.GetFiles(from))
                File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
        }

        /// <summary>The platform folder as the editor holds it (Form1.Resp_dir).</summary>
        public string Resp { get { return Form.Resp_dir; } }

        /// <summary>Calls one of Form1's own methods, private ones included.</summary>
        public object Call(string name, params object[] args)
        {
            MethodInfo m = typeof(Form1).GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            try { return m.Invoke(Form, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Runs a handler as its control's event does.</summary>
        public void Click(string handler)
        {
            Call(handler, null, EventArgs.Empty);
            Application.DoEvents();
        }

        /// <summary>
        /// Runs a handler whose modal dialog (the first shown form that which accepts) a timer,
        /// started before the handler, answers inside the dialog's loop as its user does; gives
        /// the dialog.
        /// </summary>
        public Form ClickAnswering(string handler, string what, Func<Form, bool> which, Action<Form> answer)
        {
            Form shown = null;
            Exception err = null;
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form && f.Visible && which(f));
                if (d == null) return;
                t.Stop();
                shown = d;
                try { answer(d); }
                catch (Exception x) { err = x; d.Close(); }
            };
            t.Start();
            try { Click(handler); }
            finally { t.Stop(); t.Dispose(); }
            if (err != null) throw err;
            Assert.True(shown != null, handler + " showed no " + what);
            return shown;
        }

        /// <summary>
        /// Runs a handler whose file dialog is answered as its user does: path (in Mono's form,
        /// with '/') is typed into the file name box and Open is pressed.
        /// </summary>
        public void ClickOpening(string handler, string path)
        {
            Func<Form, Button> open = f => f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Open");
            ClickAnswering(handler, "file dialog", f => open(f) != null, d =>
            {
                d.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                open(d).PerformClick();
            });
        }

        /// <summary>Moves the time bar (hScrollBar10) to pos, as its user does.</summary>
        public void Scroll(int pos)
        {
            Get<HScrollBar>("hScrollBar10").Value = pos;
            Call("hScrollBar10_Scroll", null, null);
        }

        /// <summary>A field of Form1 (a control or a value).</summary>
        public T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(Form, value);
        }

        /// <summary>Closes the editor as its user does, which saves the settings and the scene.</summary>
        public void Close()
        {
            Form.Close();
            Application.DoEvents();
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
            {
                Form.Close();
                Form.Dispose();
            }
            Data.Panel.Dispose();
            Directory.SetCurrentDirectory(old_dir);
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }
}
