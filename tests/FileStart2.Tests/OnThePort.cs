/*
 * Base for tests that need the serial port. Each test gets fresh settings, CTS written low, and a
 * form opened on /dev/ttyUSB0. Cts writes "1" or "0" to the file named by FS2_CTS. Pick makes a
 * file run /bin/sh with options that ignore TERM and exec sleep, so Started can wait for "sleep
 * 600" in /proc and Gone can see the process end. Dispose kills the three processes and swallows
 * the error for any that never started.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using FileStarter;
using Xunit;

namespace FileStart2.Tests
{
    // Needs the serial stand-in (stubs/serial/run.sh): /dev/ttyUSB0, with CTS read from $FS2_CTS.
    public abstract class OnThePort : IDisposable
    {
        // A child that outlives the close request that comes before each Kill.
        const string Lasting = "-c \"trap '' TERM; exec sleep 600\"";

        protected readonly Form1 form;

        protected OnThePort()
        {
            Ui.Fresh();
            // CTS is set low before the form opens, so nothing starts at once.
            Cts(false);
            form = Ui.Start();
            Ui.Get<ComboBox>(form, "portSelector").SelectedItem = "/dev/ttyUSB0";
        }

        public void Dispose()
        {
            foreach (var name in new[] { "process1", "process2", "process3" })
            {
                try { Ui.Field<Process>(form, name).Kill(); } catch { }
            }
            form.Dispose();
        }

        protected static void Cts(bool high)
        {
            File.WriteAllText(Environment.GetEnvironmentVariable("FS2_CTS"), high ? "1" : "0");
        }

        protected void Tick()
        {
            Ui.Call(form, "timerSecs_Tick");
        }

        protected void Pick(int file)
        {
            Ui.Get<RichTextBox>(form, "textBox" + file).Text = "/bin/sh";
            Ui.Get<RichTextBox>(form, "rtb" + file).Text = Lasting;
            Ui.Raise(Ui.Get<CheckBox>(form, "pick" + file), "OnClick");
        }

        // Waits until the program that file 1..3 started runs with its options, and gives its id.
        protected int Started(int file)
        {
            var cmdline = "/proc/" + Ui.Field<Process>(form, "process" + file).Id + "/cmdline";
            // Waits up to 50 × 100 ms for the shell to exec sleep.
            for (var i = 0; i < 50 && File.ReadAllText(cmdline) != "sleep\0600\0"; i++)
            {
                Thread.Sleep(100);
            }
            Assert.Equal("sleep\0600\0", File.ReadAllText(cmdline));
            return Ui.Field<Process>(form, "process" + file).Id;
        }

        protected static bool Gone(int id)
        {
            return !Directory.Exists("/proc/" + id);
        }
    }
}
