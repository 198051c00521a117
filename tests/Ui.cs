using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace upg.Tests
{
    // Drives the real forms: a new working directory for config.txt, private controls by
    // reflection, and a timer that answers the modal dialogs a click opens.
    static class Ui
    {
        public static readonly string Here = AppDomain.CurrentDomain.BaseDirectory;

        // config == null copies the config.txt that ships with the program.
        public static string NewWorkDir(string config = null)
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            if (config == null) File.Copy(Path.Combine(Here, "config.txt"), "config.txt");
            else File.WriteAllText("config.txt", config);
            return dir;
        }

        public static Main Start()
        {
            Main m = new Main();
            m.Show();
            return m;
        }

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        public static string[] Log(Main m)
        {
            return Get<ListBox>(m, "listBox1").Items.Cast<string>().ToArray();
        }

        // Runs action; each modal dialog it opens is answered in turn: a file dialog takes the
        // next of files, any other is confirmed. Returns the text of each message box and the
        // title of each other form, not of the file dialogs.
        public static List<string> Answer(Action action, params string[] files)
        {
            List<string> shown = new List<string>();
            Queue<string> names = new Queue<string>(files);
            HashSet<Form> done = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !done.Contains(x));
                if (f == null) return;
                done.Add(f);
                List<Control> all = Controls(f).ToList();
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                ComboBox name = all.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (text != null) shown.Add((string)text.GetValue(f));
                else if (name != null) name.Text = names.Dequeue();
                else shown.Add(f.Text);
                Button ok = all.OfType<Button>().First(b => new[] { "OK", "Yes", "Save", "Open" }.Contains(b.Text.Replace("&", "")));
                // Clicked after the tick returns, so a dialog that the click opens is answered too.
                f.BeginInvoke((Action)ok.PerformClick);
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return shown;
        }

        static IEnumerable<Control> Controls(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in Controls(x)) yield return y;
            }
        }
    }
}
