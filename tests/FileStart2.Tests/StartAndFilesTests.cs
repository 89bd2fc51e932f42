using System.Drawing;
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
            using (var form = Ui.Start())
            {
                Ui.Get<RichTextBox>(form, "textBox1").Text = "/bin/sleep";
                Ui.Get<RichTextBox>(form, "rtb1").Text = "30";
                Ui.Get<CheckBox>(form, "logCheck").Checked = true;
            }
            Settings.Default.Reload();
            using (var form = Ui.Start())
            {
                Assert.Equal("/bin/sleep", Ui.Get<RichTextBox>(form, "textBox1").Text);
                Assert.Equal("30", Ui.Get<RichTextBox>(form, "rtb1").Text);
                Assert.True(Ui.Get<CheckBox>(form, "logCheck").Checked);
            }
        }

        [Fact]
        public void Job1_OnAFreshStoreTheMissingPortLeavesTheWindowOpenWithItsError()
        {
            Ui.Fresh();
            using (var form = Ui.Start())
            {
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
                path.Text = "";
                pick.Checked = true;
                Assert.False(pick.Checked);

                path.Text = "/bin/sleep";
                pick.Checked = true;
                Assert.True(pick.Checked);
                Assert.Equal(Color.LightGreen, path.BackColor);
                Assert.Equal("/bin/sleep", Settings.Default.fileFolder2);
            }
        }

        [Fact]
        public void Job14_HoveringShowsAControlsHelpAndTheLinkHoldsTheHelpPage()
        {
            using (var form = Ui.Start())
            {
                var help = Ui.Get<TextBox>(form, "helpLine");
                var link = Ui.Get<LinkLabel>(form, "helpLink");
                Ui.Raise(Ui.Get<Button>(form, "reset"), "OnMouseHover");
                Assert.StartsWith("Use RESET button to clear files", help.Text);
                Ui.Raise(link, "OnMouseHover");
                Assert.Equal("Click to view help page", help.Text);
                Ui.Raise(link, "OnMouseLeave");
                Assert.Equal("", help.Text);
                Assert.Equal("http://www.fs2-docs.example/fs2Help.html", link.Links[0].LinkData);
            }
        }
    }
}
