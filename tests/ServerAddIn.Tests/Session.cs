using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.HomeServer.Extensibility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ServerAddIn.Tests
{
    /// <summary>
    /// One run of the add-in as the host console starts it, with data and share folders of its own.
    /// Modal dialogs are answered, in order, by the actions given to Answer; any other dialog is
    /// closed and fails the test.
    /// </summary>
    sealed class Session : IConsoleServices, IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "addin-" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Urls = new List<string>();
        public TabExtender Tab;
        private Form _Host;
        private readonly Queue<Action<Form>> _Answers = new Queue<Action<Form>>();
        private readonly List<string> _Unexpected = new List<string>();
        private readonly HashSet<Form> _Seen = new HashSet<Form>();
        private readonly System.Windows.Forms.Timer _Timer = new System.Windows.Forms.Timer { Interval = 100 };

        public Session()
        {
            Directory.CreateDirectory(Path.Combine(Shares, "Public"));
            Environment.SetEnvironmentVariable("IMSERVE_DATA", Path.Combine(Dir, "data"));
            Environment.SetEnvironmentVariable("WHS_SHARES", Shares);
            // Mono's file dialog opens in the folder it last showed, kept in the user's settings;
            // one deleted since leaves it in a folder that refuses the typed path, so start it here.
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue")
                .Invoke(null, new object[] { "FileDialog", "LastFolder", Dir });
            _Timer.Tick += AnswerDialog;
            _Timer.Start();
        }

        public string Shares { get { return Path.Combine(Dir, "shares"); } }
        public string SettingsFile { get { return Path.Combine(Dir, "data", "settings.txt"); } }
        public string Settings { get { return File.ReadAllText(SettingsFile); } }

        public void OpenUrl(string url)
        {
            Urls.Add(url);
        }

        /// <summary>
        /// Writes the engine's settings before the start: a trial begun today, then the lines given.
        /// </summary>
        public void Write(params string[] lines)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            File.WriteAllText(SettingsFile, "trialstart=" + DateTime.Today.ToString("yyyy-MM-dd") + "\n" + string.Join("\n", lines));
        }

        public string Iso(string name, int size = 2048)
        {
            string path = Path.Combine(Dir, name);
            byte[] bytes = new byte[size];
            new Random(size).NextBytes(bytes);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, bytes);
            return path;
        }

        /// <summary>
        /// Creates the tab as the host does and shows its panel; the registration dialog offered at
        /// the first load is answered by atLogin, else closed by its trial button.
        /// </summary>
        public void Start(Action<Form> atLogin = null)
        {
            Answer(atLogin ?? Ui.Click("Trial Mode"));
            Tab = new TabExtender(985, 570, this);
            _Host = new Form();
            _Host.Controls.Add(Tab.TabControl);
            _Host.Show();
        }

        public void Answer(params Action<Form>[] answers)
        {
            foreach (Action<Form> answer in answers)
            {
                _Answers.Enqueue(answer);
            }
        }

        private void AnswerDialog(object sender, EventArgs e)
        {
            Form dialog = null;
            foreach (Form form in Application.OpenForms)
            {
                if (form.Modal && form.Visible && !_Seen.Contains(form))
                {
                    dialog = form;
                }
            }
            if (dialog == null)
            {
                return;
            }
            _Seen.Add(dialog);
            if (_Answers.Count > 0)
            {
                // Run after this tick, so that a dialog the answer opens is answered in turn.
                dialog.BeginInvoke(_Answers.Dequeue(), dialog);
            }
            else
            {
                _Unexpected.Add(dialog.Text);
                dialog.Close();
            }
        }

        public T Find<T>(string name) where T : Control
        {
            return Ui.Find<T>(Tab.TabControl, name);
        }

        public ListView List(string name)
        {
            return Find<ListView>(name);
        }

        public void Click(string toolName)
        {
            foreach (Control control in Tab.TabControl.Controls)
            {
                ToolStrip bar = control as ToolStrip;
                if (bar != null && bar.Items.ContainsKey(toolName))
                {
                    bar.Items[toolName].PerformClick();
                    return;
                }
            }
            throw new ArgumentException(toolName);
        }

        public void Dispose()
        {
            _Timer.Stop();
            if (_Host != null)
            {
                _Host.Close();
            }
            Directory.Delete(Dir, true);
            Assert.Empty(_Unexpected);
            Assert.Empty(_Answers);
        }
    }

    static class Ui
    {
        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        public static Button Button(Control root, string text)
        {
            foreach (Control control in root.Controls)
            {
                Button button = control as Button ?? Button(control, text);
                if (button != null && button.Text == text)
                {
                    return button;
                }
            }
            return null;
        }

        public static Action<Form> Click(string text)
        {
            return form => Button(form, text).PerformClick();
        }

        /// <summary>
        /// Answers a message box with its one button, keeping its text.
        /// </summary>
        public static Action<Form> Read(Action<string> text)
        {
            return box =>
            {
                text((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                ((Button)box.AcceptButton).PerformClick();
            };
        }

        /// <summary>
        /// Answers a file dialog by typing the path into its file name box.
        /// </summary>
        public static Action<Form> Pick(string path)
        {
            return form =>
            {
                foreach (Control control in form.Controls)
                {
                    ComboBox box = control as ComboBox;
                    if (box != null && box.GetType() == typeof(ComboBox) && box.DropDownStyle == ComboBoxStyle.DropDown)
                    {
                        box.Text = path;
                    }
                }
                ((Button)form.AcceptButton).PerformClick();
            };
        }

        /// <summary>
        /// Answers a folder browser with the folder given.
        /// </summary>
        public static Action<Form> PickFolder(string path)
        {
            return form =>
            {
                object dialog = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                ((FolderBrowserDialog)dialog).SelectedPath = path;
                ((Button)form.AcceptButton).PerformClick();
            };
        }

        public static void ClickLink(Control root, string name)
        {
            LinkLabel link = Find<LinkLabel>(root, name);
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        public static void Pump(int milliseconds)
        {
            DateTime until = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static List<string> Rows(ListView list)
        {
            List<string> rows = new List<string>();
            foreach (ListViewItem item in list.Items)
            {
                rows.Add(item.Text);
            }
            return rows;
        }
    }
}
