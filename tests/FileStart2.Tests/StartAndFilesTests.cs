/*
 * Checks Form1 without the serial port through several features: settings that survive a restart,
 * the error for a missing port on a fresh store, the pick ticks and file dialogs for the three
 * paths, the port list after reset, and hover help. Each form is made with Ui.Start and disposed
 * by its using block. Tests that need a store with nothing saved call Ui.Fresh first.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FileStarter.Properties;
using Xunit;

namespace FileStart2.Tests
{
    public class StartAndFilesTests
    {
        [Fact]
        public void Job1_ValuesSavedThroughTheWindowAreBackAfterARestart()
        {
            // Values are set through the controls and must be saved by the time this form is
            // disposed.
            using (var form = Ui.Start())
            {
                Ui.Get<RichTextBox>(form, "textBox1").Text = "/bin/sleep";
                Ui.Get<RichTextBox>(form, "rtb1").Text = "30";
                Ui.Get<CheckBox>(form, "logCheck").Checked = true;
                Ui.Get<NumericUpDown>(form, "UpDown1").Value = 10;
                Ui.Get<NumericUpDown>(form, "UpDown2").Value = 20;
                Ui.Get<NumericUpDown>(form, "UpDown3").Value = 12;
                Ui.Get<NumericUpDown>(form, "UpDown4").Value = 40;
            }
            // Reload makes the second form read the stored values, not those cached in memory.
            Settings.Default.Reload();
            using (var form = Ui.Start())
            {
                Assert.Equal("/bin/sleep", Ui.Get<RichTextBox>(form, "textBox1").Text);
                Assert.Equal("30", Ui.Get<RichTextBox>(form, "rtb1").Text);
                Assert.True(Ui.Get<CheckBox>(form, "logCheck").Checked);
                Assert.Equal(new decimal[] { 10, 20, 12, 40 }, new[] { "UpDown1", "UpDown2", "UpDown3", "UpDown4" }.Select(name => Ui.Get<NumericUpDown>(form, name).Value));
            }
        }

        [Fact]
        public void Job1_OnAFreshStoreTheMissingPortLeavesTheWindowOpenWithItsError()
        {
            // A fresh store leaves the port setting at its default COM1, which is not present
            // here.
            Ui.Fresh();
            using (var form = Ui.Start())
            {
                // The tick with the port missing must keep the window open and show COM1 in the
                // error.
                Ui.Call(form, "timerSecs_Tick");
                Assert.True(form.Visible);
                Assert.Equal("COM1", Settings.Default.port);
                Assert.Contains("ERROR:           COM1", Ui.Get<TextBox>(form, "helpLine").Text);
            }
        }

        [Fact]
        public void Job2_AUseTickNeedsAPathAndTurnsItGreen()
        {
            using (var form = Ui.Start())
            {
                var path = Ui.Get<RichTextBox>(form, "textBox2");
                var pick = Ui.Get<CheckBox>(form, "pick2");
                // With an empty path, the tick is undone.
                path.Text = "";
                pick.Checked = true;
                Assert.False(pick.Checked);

                path.Text = "/bin/sleep";
                pick.Checked = true;
                Assert.True(pick.Checked);
                // A valid pick turns the path green, and fileFolder2 holds the path at once.
                Assert.Equal(Color.LightGreen, path.BackColor);
                Assert.Equal("/bin/sleep", Settings.Default.fileFolder2);
            }
        }

        [Fact]
        public void Job2_TheFileDialogSetsAndStoresThePath()
        {
            Ui.Fresh();
            using (var form = Ui.Start())
            {
                Ui.Choose(form, "setFile3", "/bin/sleep");
                Assert.Equal("/bin/sleep", Ui.Get<RichTextBox>(form, "textBox3").Text);
                // Cancelling the dialog keeps the earlier path.
                Ui.Choose(form, "setFile3", "", "Cancel");
                Assert.Equal("/bin/sleep", Ui.Get<RichTextBox>(form, "textBox3").Text);
                // Reload shows that the chosen path was saved, not only shown.
                Settings.Default.Reload();
                Assert.Equal("/bin/sleep", Settings.Default.fileFolder3);
            }
        }

        [Fact]
        public void Job13_ResetWithThePortAbsentKeepsTheWindowAndListsEachPortOnce()
        {
            Ui.Fresh();
            using (var form = Ui.Start())
            {
                Ui.Get<Button>(form, "reset").PerformClick();
                var ports = Ui.Get<ComboBox>(form, "portSelector").Items.Cast<string>().ToList();
                // A list equal to its Distinct form holds no port twice after reset lists the
                // ports again.
                Assert.Equal(ports.Distinct(), ports);
                Assert.Contains("/dev/ttyUSB0", ports);
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void Job14_HoveringShowsAControlsHelpAndTheLinkHoldsTheHelpPage()
        {
            using (var form = Ui.Start())
            {
                var help = Ui.Get<TextBox>(form, "helpLine");
                var link = Ui.Get<LinkLabel>(form, "helpLink");
                // Hovering over a control shows its help in the help line.
                Ui.Raise(Ui.Get<Button>(form, "reset"), "OnMouseHover");
                Assert.StartsWith("Use RESET button to clear files", help.Text);
                Ui.Raise(link, "OnMouseHover");
                Assert.Equal("Click to view help page", help.Text);
                // Leaving the link clears the help line.
                Ui.Raise(link, "OnMouseLeave");
                Assert.Equal("", help.Text);
                // The help page address is kept as the first link's data.
                Assert.Equal("http://www.fs2-docs.example/fs2Help.html", link.Links[0].LinkData);
            }
        }
    }
}
