using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FileStarter;
using FileStarter.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FileStart2.Tests
{
    // Starts Form1 as Program does, with the working folder and the settings store in a
    // temporary folder, and reaches its controls by Name and its handlers by reflection. The log
    // files land in the working folder, under "C:\FS2-<year>".
    static class Ui
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "fs2-tests-" + Guid.NewGuid().ToString("N"));

        static Ui()
        {
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Folder, "settings"));
            Environment.CurrentDirectory = Folder;
        }

        // Empties the settings store and moves to a new working folder, as on a machine where the
        // program never ran.
        public static void Fresh()
        {
            if (Directory.Exists(Path.Combine(Folder, "settings")))
            {
                Directory.Delete(Path.Combine(Folder, "settings"), true);
            }
            Settings.Default.Reload();
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Folder, Guid.NewGuid().ToString("N"))).FullName;
        }

        // The log folders <drive>\FS2-<year>\<Month> and <drive>\FS2-<year>\<year>, drive "C:".
        public static string Month
        {
            get { return Path.Combine("C:\\FS2-" + DateTime.Today.Year, DateTime.Today.ToString("MMMM")); }
        }

        public static string Year
        {
            get { return Path.Combine("C:\\FS2-" + DateTime.Today.Year, DateTime.Today.Year.ToString()); }
        }

        public static Form1 Start()
        {
            var form = new Form1();
            form.Show();
            return form;
        }

        public static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static T Field<T>(Form form, string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(form);
        }

        // What the user does to a control: "OnClick" (which also ticks or unticks a check box),
        // "OnMouseHover", "OnMouseLeave".
        public static void Raise(Control control, string on)
        {
            typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        // Clicks the button and answers the file dialog that it opens as a user would: types the
        // file's name and clicks Open (or the button named by click).
        public static void Choose(Form form, string button, string file, string click = "Open")
        {
            using (var answer = new Timer { Interval = 200 })
            {
                answer.Tick += (sender, e) =>
                {
                    var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open.Text == "Open");
                    if (dialog != null)
                    {
                        answer.Stop();
                        dialog.Controls.OfType<ComboBox>().Single(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                        dialog.Controls.OfType<Button>().Single(open => open.Text == click).PerformClick();
                    }
                };
                answer.Start();
                Get<Button>(form, button).PerformClick();
            }
        }

        public static void Call(Form form, string handler)
        {
            typeof(Form1).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }
    }
}
