using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanvoTo.Tests
{
    /// <summary>
    /// Builds the main window as Program does, on its own STA thread, and reaches its controls by
    /// name. Answer closes a dialog that a handler opens.
    /// </summary>
    public class Window
    {
        public readonly Form Form;

        private Window(Form form)
        {
            Form = form;
        }

        public static void Run(Action<Window> test)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                Form form = new ralnodexForm();
                try
                {
                    form.Show();
                    Application.DoEvents();
                    test(new Window(form));
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                finally
                {
                    form.Close();
                    form.Dispose();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(2)))
            {
                throw new TimeoutException("The window did not finish within two minutes.");
            }
            if (failure != null)
            {
                throw new Exception(failure.Message, failure);
            }
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        public void Type(string name, string text)
        {
            Get<Control>(name).Text = text;
        }

        /// <summary>
        /// Brings the button's tab to the front, as a user would, and clicks it.
        /// </summary>
        public void Click(string name)
        {
            Button button = Get<Button>(name);
            Control page = button;
            while (!(page is TabPage))
            {
                page = page.Parent;
            }
            Get<TabControl>("tabControl1").SelectedTab = (TabPage)page;
            Application.DoEvents();
            button.PerformClick();
        }

        public object Field(string name)
        {
            return Form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Call(string method, params object[] args)
        {
            Form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);
        }

        /// <summary>
        /// Runs action while a timer hands each window that was not open before to answer, once
        /// it has been shown for a few ticks and again while it stays open, and returns what each
        /// showed (a message box's text, or its title).
        /// </summary>
        public List<string> Answer(Action action, Action<Form> answer)
        {
            List<string> shown = new List<string>();
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            Dictionary<Form, int> ticks = new Dictionary<Form, int>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.Visible);
                if (dialog == null)
                {
                    return;
                }
                int count;
                ticks.TryGetValue(dialog, out count);
                ticks[dialog] = ++count;
                if (count == 3 || count % 20 == 0)
                {
                    timer.Stop();
                    if (count == 3)
                    {
                        shown.Add(MessageText(dialog) ?? dialog.Text);
                    }
                    answer(dialog);
                    timer.Start();
                }
            };
            timer.Start();
            action();
            timer.Stop();
            timer.Dispose();
            return shown;
        }

        /// <summary>
        /// A path in a new empty folder, so that a file dialog opened on it has little to list.
        /// </summary>
        public static string NewFile(string name)
        {
            return Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "lanvoto-" + Guid.NewGuid())).FullName, name);
        }

        /// <summary>
        /// Clicks button and answers the save dialog it opens with path.
        /// </summary>
        public void SaveThrough(string dialogField, string button, string path)
        {
            ((SaveFileDialog)Field(dialogField)).FileName = path;
            Answer(() => Click(button), dialog => Press(dialog, "Save"));
        }

        public static string MessageText(Form dialog)
        {
            FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text == null ? null : (string)text.GetValue(dialog);
        }

        public static void Press(Form dialog, string buttonText)
        {
            Button button = All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == buttonText);
            button.PerformClick();
        }

        public static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                {
                    yield return d;
                }
            }
        }
    }
}
