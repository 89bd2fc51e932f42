/*
 * Drives Form1's setup panel through four features: FTP upload of the log, total and notes files
 * to a local pyftpdlib server, dated notes, saving and loading twelve fields, and keeping totals,
 * ticks and the log drive in Settings. The constructor gives each test an empty settings store and
 * a new working folder before the form is built, and Dispose closes the form. The two FTP tests
 * fill the panel through SendByTest, which stores a note, calls timerSecs_Tick once and presses
 * Test. They then compare the files under Ui.Month and Ui.Year with what reached the server.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using FileStarter;
using FileStarter.Properties;
using Xunit;

namespace FileStart2.Tests
{
    public class FtpNotesAndSetupTests : IDisposable
    {
        /// <summary>
        /// xUnit builds one instance of this class per test, so each test gets its own window.
        /// </summary>
        readonly Form1 form;

        public FtpNotesAndSetupTests()
        {
            // Fresh comes before Start so that the new form finds an empty store and an empty
            // working folder.
            Ui.Fresh();
            form = Ui.Start();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        // Debian's pyftpdlib on a free port of 127.0.0.1, user fs2, password secret, with the
        // folder "site" to upload into.
        sealed class FtpServer : IDisposable
        {
            public readonly int Port;
            public readonly string Site;
            readonly Process server;

            public FtpServer()
            {
                // Binding to port 0 lets the system pick a free port. Its number is read, and the
                // listener is stopped so pyftpdlib can take the port.
                var free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                Port = ((IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
                // The path is relative to the working folder, which Ui.Fresh made new for this
                // test, so "site" starts empty.
                var root = Path.GetFullPath("ftp");
                Site = Directory.CreateDirectory(Path.Combine(root, "site")).FullName;
                // The flags set the interface, the port, write permission, the only user and
                // password, and the served folder. UseShellExecute is false so python3 runs
                // directly.
                server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                    "-m pyftpdlib -i 127.0.0.1 -p " + Port + " -w -u fs2 -P secret -d " + root) { UseShellExecute = false });
                // Polls until the server accepts a connection. The filter catches tries 0 to 99,
                // about 10 seconds of sleeps in all, and the next failure escapes and fails the
                // test.
                for (var i = 0; ; i++)
                {
                    try
                    {
                        // The connection is closed at once, because it only checks that something
                        // is listening.
                        new TcpClient("127.0.0.1", Port).Close();
                        return;
                    }
                    catch (SocketException) when (i < 100)
                    {
                        Thread.Sleep(100);
                    }
                }
            }

            public void Dispose()
            {
                // The uploaded files stay in Site after the kill.
                server.Kill();
            }
        }

        // The setup panel's FTP fields, with AutoFTP ticked and a monthly total to log, then a
        // note stored and the Test button pressed while the port reads low.
        void SendByTest(FtpServer server, string password)
        {
            // The setup button shows the panel that holds these fields (Job12 checks ftpBox).
            Ui.Get<Button>(form, "setup").PerformClick();
            Ui.Get<TextBox>(form, "userNameBox").Text = "fs2";
            Ui.Get<TextBox>(form, "passBox").Text = password;
            // The URL carries the chosen port and the served "site" folder, which Site points to
            // on disk.
            Ui.Get<TextBox>(form, "webBox1").Text = "ftp://127.0.0.1:" + server.Port + "/site";
            Ui.Get<CheckBox>(form, "logCheck").Checked = true;
            Ui.Get<CheckBox>(form, "ftpCheck").Checked = true;
            // An hours total of 1 is what Job9 later finds as "1 Hrs  : 0 Mins  " on the server.
            Ui.Get<TextBox>(form, "hrsTot").Text = "1";
            Ui.Get<RichTextBox>(form, "noteBox").Text = "new antenna";
            Ui.Get<Button>(form, "NoteBut").PerformClick();
            // The handler is called by reflection, as the form's own seconds timer would call it.
            Ui.Call(form, "timerSecs_Tick");
            Ui.Get<Button>(form, "TestFTP").PerformClick();
        }

        [Fact]
        public void Job9_TheLogTotalsAndNotesArriveOnTheFtpServer()
        {
            // The using block kills the server even when an assertion throws.
            using (var server = new FtpServer())
            {
                SendByTest(server, "secret");
                var year = DateTime.Today.Year.ToString();
                // Four files are checked: the month's log and total, and the year's total and
                // notes, whose names start with the year.
                foreach (var local in new[] { Path.Combine(Ui.Month, "logFileFS2.txt"), Path.Combine(Ui.Month, "totalFS2.txt"),
                    Path.Combine(Ui.Year, year + "totalFS2.txt"), Path.Combine(Ui.Year, year + "notesFS2.txt") })
                {
                    // The server holds each file flat in Site under its own name, so the local and
                    // remote names match.
                    Assert.Equal(File.ReadAllText(local), File.ReadAllText(Path.Combine(server.Site, Path.GetFileName(local))));
                }
                Assert.Equal("1 Hrs  : 0 Mins  ", File.ReadAllLines(Path.Combine(server.Site, "totalFS2.txt")).Single());
            }
        }

        [Fact]
        public void Job9_AFailedUploadShowsItsErrorInTheHelpLine()
        {
            using (var server = new FtpServer())
            {
                // A wrong password makes the server refuse the login, so the upload fails.
                SendByTest(server, "wrong");
                Assert.StartsWith("Log file/totals file upload error.", Ui.Get<TextBox>(form, "helpLine").Text);
                // The failed login leaves no file on the server.
                Assert.Empty(Directory.GetFiles(server.Site));
            }
        }

        [Fact]
        public void Job10_AStoredNoteIsAppendedWithItsDateAndAnEmptyOneIsNot()
        {
            var notes = Path.Combine(Ui.Year, DateTime.Today.Year + "notesFS2.txt");
            Ui.Get<Button>(form, "setup").PerformClick();
            var note = Ui.Get<RichTextBox>(form, "noteBox");
            // Storing an empty note must not even create the notes file.
            note.Text = "";
            Ui.Get<Button>(form, "NoteBut").PerformClick();
            Assert.False(File.Exists(notes));

            note.Text = "new antenna";
            Ui.Get<Button>(form, "NoteBut").PerformClick();
            // The note line is the short date, a colon and the text, with no space. Single also
            // shows that the empty note added no line.
            Assert.Equal(DateTime.Now.ToShortDateString() + ":new antenna", File.ReadAllLines(notes).Single());
            // After storing, the box is replaced by a confirmation text.
            Assert.Equal("data stored on HDD", note.Text);
        }

        [Fact]
        public void Job11_LoadBringsBackTheTwelveFieldsThatSaveWrote()
        {
            // The twelve fields are the FTP login and URL, three file paths, three totals and
            // three option boxes.
            var fields = new[] { "userNameBox", "passBox", "webBox1", "textBox1", "textBox2", "textBox3",
                "minsTot", "hrsTot", "YHrTot", "rtb1", "rtb2", "rtb3" };
            Ui.Get<Button>(form, "setup").PerformClick();
            // A load before any save fails with a message in the help line.
            Ui.Get<Button>(form, "button2").PerformClick();
            Assert.StartsWith("FTP file load process failed", Ui.Get<TextBox>(form, "helpLine").Text);
            for (var i = 0; i < fields.Length; i++)
            {
                // The values 10 to 21 are all different, so a field restored into the wrong box
                // fails the comparison.
                Ui.Get<Control>(form, fields[i]).Text = (i + 10).ToString();
            }
            Ui.Get<Button>(form, "button3").PerformClick();
            foreach (var field in fields)
            {
                // Every field is overwritten with "0", so only the load can bring back the saved
                // values.
                Ui.Get<Control>(form, field).Text = "0";
            }

            Ui.Get<Button>(form, "button2").PerformClick();
            // Range(10, 12) yields 10 through 21, in the same order as fields.
            Assert.Equal(Enumerable.Range(10, 12).Select(n => n.ToString()), fields.Select(field => Ui.Get<Control>(form, field).Text));
        }

        [Fact]
        public void Job12_SetupShowsAndHidesThePanelAndEditedTotalsAndTicksAreSaved()
        {
            Ui.Get<Button>(form, "setup").PerformClick();
            Assert.True(Ui.Get<GroupBox>(form, "ftpBox").Visible);
            Ui.Get<Button>(form, "ftpOKbut").PerformClick();
            Assert.False(Ui.Get<GroupBox>(form, "ftpBox").Visible);

            // Clearing first makes "7" a real change even if the box already held 7. The Text
            // setter raises TextChanged only when the text differs.
            Ui.Get<TextBox>(form, "hrsTot").Text = "";
            Ui.Get<TextBox>(form, "hrsTot").Text = "7";
            Ui.Get<CheckBox>(form, "ftpCheck").Checked = true;
            // Reload rereads the saved store, so the asserts pass only if the values were saved,
            // not just held in memory.
            Settings.Default.Reload();
            Assert.Equal(7, Settings.Default.ttlHrs);
            Assert.True(Settings.Default.ftptik);
        }

        [Fact]
        public void Job12_FindLogSetsTheDriveAndTheUploadFileAndOkKeepsTheDrive()
        {
            // The drive is everything up to and including the first colon of the full path,
            // whatever GetFullPath put in front of it.
            var log = Path.GetFullPath(Path.Combine("D:\\FS2-" + DateTime.Today.Year, DateTime.Today.ToString("MMMM"), "logFileFS2.txt"));
            var drive = log.Substring(0, log.IndexOf(':') + 1);
            Directory.CreateDirectory(Path.GetDirectoryName(log));
            // An empty log file has to exist so the dialog can open it.
            File.WriteAllText(log, "");
            Ui.Get<Button>(form, "setup").PerformClick();

            Ui.Choose(form, "findLogBut", log);
            Assert.Equal("Drive " + drive + " selected", Ui.Get<TextBox>(form, "helpLine").Text);
            Assert.Equal(log, Ui.Get<TextBox>(form, "fileUp1Box").Text);
            Ui.Get<Button>(form, "ftpOKbut").PerformClick();
            Settings.Default.Reload();
            // OK saves the drive taken from the chosen log path into logStore.
            Assert.Equal(drive, Settings.Default.logStore);

            Ui.Get<Button>(form, "setup").PerformClick();
            // A cancelled dialog must leave the drive saved before unchanged.
            Ui.Choose(form, "findLogBut", "", "Cancel");
            Ui.Get<Button>(form, "ftpOKbut").PerformClick();
            Settings.Default.Reload();
            Assert.Equal(drive, Settings.Default.logStore);
        }
    }
}
