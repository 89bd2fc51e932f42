/*
 * Checks what ending a session writes when the make-log tick is set: a line in the month's log,
 * the month total and the year's hour total. Session raises CTS and ticks, then moves the form's
 * public dtStart back by the given minutes before it lowers CTS and ticks again. That way the
 * session seems to have lasted that long.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FileStart2.Tests
{
    public class SessionLogTests : OnThePort
    {
        // CTS high starts the picked file, CTS low ends the session, which began the given minutes ago.
        void Session(int minutes)
        {
            Cts(true);
            Tick();
            form.dtStart = DateTime.Now.AddMinutes(-minutes);
            Cts(false);
            Tick();
        }

        [Fact]
        public void Job8_ASessionIsAppendedToTheLogAndAddedToTheTotals()
        {
            Directory.CreateDirectory(Ui.Month);
            File.WriteAllText(Path.Combine(Ui.Month, "logFileFS2.txt"), "earlier session" + Environment.NewLine);
            Ui.Get<TextBox>(form, "hrsTot").Text = "2";
            Ui.Get<TextBox>(form, "minsTot").Text = "50";
            Ui.Get<TextBox>(form, "YHrTot").Text = "10";
            Ui.Get<CheckBox>(form, "logCheck").Checked = true;
            Pick(1);

            // 85 minutes is 1h25m. Added to the month's 2h50m this gives 4h15m, and here it raises
            // the year's 10 hours to 11.
            Session(85);
            var log = File.ReadAllLines(Path.Combine(Ui.Month, "logFileFS2.txt"));
            Assert.Equal(2, log.Length);
            Assert.Matches(@" Start:.+ End:.+ Length = 1h\.25m$", log.Last());
            Assert.Equal("4 Hrs  : 15 Mins  ", File.ReadAllLines(Path.Combine(Ui.Month, "totalFS2.txt")).Single());
            Assert.Equal("11", File.ReadAllLines(Path.Combine(Ui.Year, DateTime.Today.Year + "totalFS2.txt")).Single());
            Assert.Equal("11", Ui.Get<TextBox>(form, "YHrTot").Text);

            // The minutes timer puts the new month totals back into their boxes.
            Ui.Call(form, "timerMins_Tick");
            Assert.Equal("4", Ui.Get<TextBox>(form, "hrsTot").Text);
            Assert.Equal("15", Ui.Get<TextBox>(form, "minsTot").Text);
        }

        [Fact]
        public void Job8_WithZeroTotalsOrWithMakeLogUntickedASessionWritesNothing()
        {
            Ui.Get<CheckBox>(form, "logCheck").Checked = true;
            Pick(1);
            // A session of zero length writes nothing, so the C: folder tree is never created.
            Session(0);
            Assert.False(Directory.Exists("C:\\FS2-" + DateTime.Today.Year));

            Ui.Get<CheckBox>(form, "logCheck").Checked = false;
            // With the tick cleared, even an 85-minute session writes nothing.
            Session(85);
            Assert.False(Directory.Exists("C:\\FS2-" + DateTime.Today.Year));
        }
    }
}
