using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono does not take two forms driven from two threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XMLApp.Tests
{
    /// <summary>
    /// Opens the Main form as the program does and works its controls by name, as a user would.
    /// </summary>
    public sealed class MainDriver : IDisposable
    {
        public readonly Main Form = new Main();

        public MainDriver()
        {
            Form.Show();
            Check("chkUseFile", false);
            Application.DoEvents();
        }

        /// <summary>
        /// A control on a tab is brought in front first, as a user sees it before typing in it.
        /// </summary>
        public T Get<T>(string name) where T : Control
        {
            T c = (T)Form.Controls.Find(name, true).Single();
            if (c.Parent is TabPage page)
                ((TabControl)page.Parent).SelectedTab = page;
            return c;
        }

        public void Set(string name, string text)
        {
            Get<Control>(name).Text = text;
        }

        public void Check(string name, bool on)
        {
            Get<CheckBox>(name).Checked = on;
        }

        public void Click(string name)
        {
            Get<Button>(name).PerformClick();
        }

        /// <summary>
        /// Raises an event of a control that the test cannot cause through a window manager, such
        /// as Leave or KeyUp.
        /// </summary>
        public void Raise(string name, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Get<Control>(name), new object[] { e });
        }

        public string Result
        {
            get { return Get<TextBox>("txtResult").Text; }
        }

        public string Status
        {
            get { return Get<Label>("lblStatus").Text; }
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
