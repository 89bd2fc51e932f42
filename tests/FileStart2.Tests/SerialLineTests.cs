/*
 * Checks Form1 with the port on /dev/ttyUSB0 through several features: opening and saving the
 * port, starting and stopping picked files as CTS rises and falls, the off delay, the clock-set
 * start time and day buttons, kill buttons and reset. Each test writes CTS through Cts and then
 * calls timerSecs_Tick by hand, because the form reads the line only on a tick.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using FileStarter.Properties;
using Xunit;

namespace FileStart2.Tests
{
    public class SerialLineTests : OnThePort
    {
        [Fact]
        public void Job3_ChoosingThePortOpensItAndSavesItsName()
        {
            // The base constructor already chose the port, and choosing it opens it.
            Assert.True(Ui.Field<SerialPort>(form, "sPort1").IsOpen);
            Settings.Default.Reload();
            Assert.Equal("/dev/ttyUSB0", Settings.Default.port);
        }

        [Fact]
        public void Job4_CtsHighStartsThePickedFilesWithTheirOptionsAndLowStopsThem()
        {
            // On this system "\temp" is a folder named with a backslash inside the working folder.
            // With delTemp ticked, it is emptied when the files stop.
            Directory.CreateDirectory("\\temp");
            File.WriteAllText(Path.Combine("\\temp", "old.tmp"), "");
            Ui.Get<CheckBox>(form, "delTemp").Checked = true;
            Pick(1);
            Pick(3);

            Cts(true);
            Tick();
            Tick();
            // The label shows H for a high line and L for a low one.
            Assert.Equal("H", Ui.Get<Label>(form, "portState").Text);
            var first = Started(1);
            var third = Started(3);
            Assert.Equal(Color.LightGreen, Ui.Get<Button>(form, "kill1").BackColor);
            Assert.Equal(Color.LightSalmon, Ui.Get<RichTextBox>(form, "textBox1").BackColor);
            Assert.Equal(Color.LightSalmon, Ui.Get<RichTextBox>(form, "textBox3").BackColor);

            Cts(false);
            Tick();
            Assert.Equal("L", Ui.Get<Label>(form, "portState").Text);
            // Both processes end even though they ignore TERM, so stopping goes past a close
            // request.
            Assert.True(Gone(first));
            Assert.True(Gone(third));
            Assert.Equal(Color.LightGreen, Ui.Get<RichTextBox>(form, "textBox1").BackColor);
            Assert.Empty(Directory.GetFiles("\\temp"));
        }

        [Fact]
        public void Job5_AfterCtsDropsTheFileRunsUntilTheOffDelayIsCountedDown()
        {
            Pick(1);
            Ui.Get<CheckBox>(form, "delayTicked").Checked = true;
            // Sets an off delay of one minute.
            Ui.Get<NumericUpDown>(form, "delayUpDown").Value = 1;
            Cts(true);
            Tick();
            var id = Started(1);
            Cts(false);
            Tick();
            Tick();
            // During the delay the file keeps running and the progress bar shows.
            Assert.False(Gone(id));
            Assert.True(Ui.Get<ProgressBar>(form, "pBar").Visible);

            // One minute tick counts the delay down to 0, and the next seconds tick stops the
            // file.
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
            Ui.Raise(Ui.Get<MaskedTextBox>(form, "timeBox"), "OnClick");
            // UpDown1 and UpDown2 hold START's hour and minute, and UpDown4 holds END's minute one
            // later, wrapping with % 60. For example, a click at 14:58 gives START 14:59 and END
            // minute 0.
            Assert.Equal(start.Hour, Ui.Get<NumericUpDown>(form, "UpDown1").Value);
            Assert.Equal(start.Minute, Ui.Get<NumericUpDown>(form, "UpDown2").Value);
            Assert.Equal((start.Minute + 1) % 60, Ui.Get<NumericUpDown>(form, "UpDown4").Value);

            while (DateTime.Now.Minute != start.Minute)
            {
                Thread.Sleep(100);
            }
            // With the timer unticked, reaching START starts nothing.
            Tick();
            Assert.False(Ui.Field<bool>(form, "process1Flag"));
            Ui.Get<CheckBox>(form, "timerTicked").Checked = true;
            // DayOfWeek counts from Sunday as 0, matching the order of the names.
            var today = Ui.Get<Button>(form, new[] { "Su", "M", "Tu", "W", "Th", "F", "Sa" }[(int)DateTime.Today.DayOfWeek]);
            // The first click turns today off, so the tick starts nothing, and the second click
            // turns it back on.
            today.PerformClick();
            Tick();
            Assert.False(Ui.Field<bool>(form, "process1Flag"));
            today.PerformClick();
            Tick();
            var id = Started(1);
            // The line is low: the timer's run lasts until END, not one tick.
            Tick();
            Assert.False(Gone(id));
        }

        [Fact]
        public void Job6_WithNoDayLitTheClockClickIsRefused()
        {
            // flipDays leaves no day lit, so the clock click is refused.
            Ui.Get<Button>(form, "flipDays").PerformClick();
            Ui.Raise(Ui.Get<MaskedTextBox>(form, "timeBox"), "OnClick");
            Assert.Equal("No days selected ! ", Ui.Get<TextBox>(form, "helpLine").Text);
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
            Directory.CreateDirectory("\\temp");
            File.WriteAllText(Path.Combine("\\temp", "keep.tmp"), "");

            Ui.Get<Button>(form, "kill1").PerformClick();
            Assert.True(Gone(first));
            Assert.False(Gone(second));
            // Killing one file leaves \temp alone.
            Assert.True(File.Exists(Path.Combine("\\temp", "keep.tmp")));
        }

        [Fact]
        public void Job13_ResetClearsFilesPicksAndTicksAndReopensThePort()
        {
            Pick(1);
            Ui.Get<CheckBox>(form, "timerTicked").Checked = true;
            Ui.Get<CheckBox>(form, "delayTicked").Checked = true;

            // Reset clears the paths, picks and ticks, and opens the port again.
            Ui.Get<Button>(form, "reset").PerformClick();
            Assert.Equal("", Ui.Get<RichTextBox>(form, "textBox1").Text);
            Assert.False(Ui.Get<CheckBox>(form, "pick1").Checked);
            Assert.False(Ui.Get<CheckBox>(form, "timerTicked").Checked);
            Assert.False(Ui.Get<CheckBox>(form, "delayTicked").Checked);
            Assert.True(Ui.Field<SerialPort>(form, "sPort1").IsOpen);
        }
    }
}
