using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CNCReportPlus;
using CNCReportPlus.Properties;
using Mastercam.StandIn;
using Mastercam.Support;

namespace CNCReportPlus.Tests
{
    /// <summary>
    /// Starts the add-in the way the host does, over a sample part and a fresh user folder, and
    /// answers the dialogs it opens.
    /// </summary>
    static class Try
    {
        public static readonly string Repo = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(new Uri(typeof(Try).Assembly.CodeBase).LocalPath), "../../../../.."));

        /// <summary>Texts of the modal forms answered since the last Start.</summary>
        public static readonly List<string> Dialogs = new List<string>();

        /// <summary>How a modal form is answered; it may work the form, which is then closed with the result (None: ask again later).</summary>
        public static Func<Form, DialogResult> Answer = form => DialogResult.Yes;

        static readonly Timer answering = new Timer { Interval = 50 };

        static Try()
        {
            answering.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    string shown = form.Text + ": " + text(form);
                    DialogResult result = Answer(form);
                    if (result == DialogResult.None)
                    {
                        continue;
                    }
                    Dialogs.Add(shown);
                    if (!form.IsDisposed && form.Visible)
                    {
                        form.DialogResult = result;
                        form.Close();
                    }
                }
            };
            answering.Start();
        }

        /// <summary>Host state of a fresh start: the part loaded, the user type set by this call.</summary>
        public static Main Start(string part = "mill_part.mcam", UserType user = UserType.Reseller, string language = "EN")
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Host.UserDirectory = Path.Combine(Path.GetTempPath(), "cncreport-tests", Guid.NewGuid().ToString("N")) + "/";
            Host.Load(Path.Combine(Repo, "stubs/parts", part));
            Host.UserType = user;
            Dialogs.Clear();
            Answer = form => DialogResult.Yes;
            Settings.Default.Reset();
            Settings.Default.CurrencyFeed = Path.Combine(Repo, "stubs/eurofxref-daily.xml");
            globalvars.MR = false;
            globalvars.onlyGetDims = false;
            using (var key = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64).CreateSubKey(RegistryManager.MastercamKey()))
                key.SetValue("ApplicationLocaleName", language);
            var main = new Main();
            main.Init(0);
            return main;
        }

        public static MainView Dialog => (MainView)Application.OpenForms["MainView"];

        public static T Control<T>(string name) where T : Control => (T)Dialog.Controls[name];

        /// <summary>The page's copy of a control, as the user sees it.</summary>
        public static T Page<T>(string name) where T : Control => (T)Dialog.Controls["panel2"].Controls.Find(name, true).First();

        public static void Open(string node)
        {
            var tree = (TreeView)Dialog.Controls["panel1"].Controls["treeView2"];
            tree.SelectedNode = tree.Nodes[node];
            Application.DoEvents();
        }

        /// <summary>A click on a page button, answered dialogs included.</summary>
        public static void Click(string name) => Page<Button>(name).PerformClick();

        /// <summary>Answers a file dialog with this file.</summary>
        public static Func<Form, DialogResult> ChooseFile(string path) => form =>
        {
            // Mono's file dialog deadlocks when closed while it still makes thumbnails, so it is
            // given a second first.
            if (!(form.Tag is DateTime seen))
            {
                form.Tag = DateTime.Now;
                return DialogResult.None;
            }
            if (DateTime.Now - seen < TimeSpan.FromSeconds(1))
            {
                return DialogResult.None;
            }
            Label label = form.Controls.OfType<Label>().First(l => l.Text == "File name:");
            form.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => Math.Abs(c.Top - label.Top)).First().Text = path;
            form.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            return DialogResult.OK;
        };

        /// <summary>Answers a folder dialog with this folder.</summary>
        public static Func<Form, DialogResult> ChooseFolder(string path) => form =>
        {
            ((FolderBrowserDialog)form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).SelectedPath = path;
            return DialogResult.OK;
        };

        public static void ToolbarClick(string name) => ((ToolStripButton)((ToolStrip)Dialog.Controls["toolStrip1"]).Items[name]).PerformClick();

        /// <summary>The report dialog's Generate Report button.</summary>
        public static void Generate() => ((Button)Dialog.Controls["Pbutton_tamam"]).PerformClick();

        public static string Report(string extension) => Path.Combine(Control<TextBox>("reportdirbox").Text, Control<TextBox>("textbox_reportname").Text + extension);

        static string text(Form form)
        {
            var field = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return field != null ? (string)field.GetValue(form) : string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text));
        }
    }
}
