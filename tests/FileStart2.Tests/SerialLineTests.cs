using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using FileStarter;
using FileStarter.Properties;
using Xunit;

namespace FileStart2.Tests
{
    // Needs the serial stand-in (stubs/serial/run.sh): /dev/ttyUSB0, with CTS read from $FS2_CTS.
    public class SerialLineTests : IDisposable
    {
        // A child that outlives the close request that comes before each Kill.
        const string Lasting = "-c \"trap '' TERM; exec sleep 600\"";

        readonly Form1 form;

        public SerialLineTests()
        {
            Ui.Fresh();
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

        static void Cts(bool high)
        {
            File.WriteAllText(Environment.GetEnvironmentVariable("FS2_CTS"), high ? "1" : "0");
        }

        void Tick()
        {
            Ui.Call(form, "timerSecs_Tick");
        }

        void Pick(int file)
        {
            Ui.Get<RichTextBox>(form, "textBox" + file).Text = "/bin/sh";
            Ui.Get<RichTextBox>(form, "rtb" + file).Text = Lasting;
            Ui.Click(Ui.Get<CheckBox>(form, "pick" + file));
        }

        // Waits until the program that file 1..3 started runs with its options, and gives its id.
        int Started(int file)
        {
            var cmdline = "/proc/" + Ui.Field<Process>(form, "process" + file).Id + "/cmdline";
            for (var i = 0; i < 50 && File.ReadAllText(cmdline) != "sleep\0600\0"; i++)
            {
                Thread.Sleep(100);
            }
            Assert.Equal("sleep\0600\0", File.ReadAllText(cmdline));
            return Ui.Field<Process>(form, "process" + file).Id;
        }

        static bool Gone(int id)
        {
            return !Directory.Exists("/proc/" + id);
        }

        [Fact]
        public void Job3_ChoosingThePortOpensItAndSavesItsName()
        {
            Assert.True(Ui.Field<SerialPort>(form, "sPort1").IsOpen);
            Settings.Default.Reload();
            Assert.Equal("/dev/ttyUSB0", Settings.Default.port);
        }

        [Fact]
        public void Job4_CtsHighStartsThePickedFilesWithTheirOptionsAndLowStopsThem()
        {
            Directory.CreateDirectory(Path.Combine(Ui.Folder, "\\temp"));
            File.WriteAllText(Path.Combine(Ui.Folder, "\\temp", "old.tmp"), "");
            Ui.Get<CheckBox>(form, "delTemp").Checked = true;
            Pick(1);
            Pick(3);

            Cts(true);
            Tick();
            Tick();
            Assert.Equal("H", Ui.Get<Label>(form, "portState").Text);
            var first = Started(1);
            var third = Started(3);
            Assert.Equal(Color.LightGreen, Ui.Get<Button>(form, "kill1").BackColor);
            Assert.Equal(Color.LightSalmon, Ui.Get<RichTextBox>(form, "textBox1").BackColor);
            Assert.Equal(Color.LightSalmon, Ui.Get<RichTextBox>(form, "textBox3").BackColor);

            Cts(false);
            Tick();
            Assert.Equal("L", Ui.Get<Label>(form, "portState").Text);
            Assert.True(Gone(first));
            Assert.True(Gone(third));
            Assert.Equal(Color.LightGreen, Ui.Get<RichTextBox>(form, "textBox1").BackColor);
            Assert.Empty(Directory.GetFiles(Path.Combine(Ui.Folder, "\\temp")));
        }

        [Fact]
        public void Job5_AfterCtsDropsTheFileRunsUntilTheOffDelayIsCountedDown()
        {
            Pick(1);
            Ui.Get<CheckBox>(form, "delayTicked").Checked = true;
            Ui.Get<NumericUpDown>(form, "delayUpDown").Value = 1;
            Cts(true);
            Tick();
            var id = Started(1);
            Cts(false);
            Tick();
            Tick();
            Assert.False(Gone(id));
            Assert.True(Ui.Get<ProgressBar>(form, "pBar").Visible);

            Ui.Call(form, "timerMins_Tick");
            Assert.Equal("0", Ui.Get<Label>(form, "label8").Text);
            Tick();
            Assert.True(Gone(id));
        }

        [Fact]
        public void Job6_TheClockSetsStartAndTheTickedTimerStartsThePickedFileThere()
        {
            // START is the next minute of this hour: the clock click does not carry the hour.
            while (DateTime.Now.Minute == 59 || DateTime.Now.Second > 50)
            {
                Thread.Sleep(200);
            }
            Pick(1);
            var start = DateTime.Now.AddMinutes(1);
            Ui.Call(form, "timeBox_Click");
            Assert.Equal(start.Hour, Ui.Get<NumericUpDown>(form, "UpDown1").Value);
            Assert.Equal(start.Minute, Ui.Get<NumericUpDown>(form, "UpDown2").Value);
            Assert.Equal((start.Minute + 1) % 60, Ui.Get<NumericUpDown>(form, "UpDown4").Value);

            while (DateTime.Now.Minute != start.Minute)
            {
                Thread.Sleep(100);
            }
            Tick();
            Assert.False(Ui.Field<bool>(form, "process1Flag"));
            Ui.Get<CheckBox>(form, "timerTicked").Checked = true;
            Tick();
            Started(1);
        }

        [Fact]
        public void Job6_WithNoDayLitTheClockClickIsRefused()
        {
            Ui.Get<Button>(form, "flipDays").PerformClick();
            Ui.Call(form, "timeBox_Click");
            Assert.Equal("No days selected ! ", Ui.Get<TextBox>(form, "helpLine").Text);
        }

        [Fact]
        public void Job6_AStartMinuteSetWithItsArrowsIsBackAfterARestart()
        {
            Ui.Get<NumericUpDown>(form, "UpDown2").Value = 30;
            Settings.Default.Reload();
            Assert.Equal(30, Settings.Default.updn2);
        }

        [Fact]
        public void Job7_AKillButtonStopsItsOwnFileAndNoOther()
        {
            Pick(1);
            Pick(2);
            Cts(true);
            Tick();
            var first = Started(1);
            var second = Started(2);

            Ui.Get<Button>(form, "kill1").PerformClick();
            Assert.True(Gone(first));
            Assert.False(Gone(second));
        }

        [Fact]
        public void Job13_ResetClearsFilesPicksAndTicksAndReopensThePort()
        {
            Pick(1);
            Ui.Get<CheckBox>(form, "timerTicked").Checked = true;
            Ui.Get<CheckBox>(form, "delayTicked").Checked = true;

            Ui.Get<Button>(form, "reset").PerformClick();
            Assert.Equal("", Ui.Get<RichTextBox>(form, "textBox1").Text);
            Assert.False(Ui.Get<CheckBox>(form, "pick1").Checked);
            Assert.False(Ui.Get<CheckBox>(form, "timerTicked").Checked);
            Assert.False(Ui.Get<CheckBox>(form, "delayTicked").Checked);
            Assert.True(Ui.Field<SerialPort>(form, "sPort1").IsOpen);
        }
    }
}
