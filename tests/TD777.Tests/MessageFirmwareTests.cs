/*
 * Drives the message box and the firmware download on the program's pages through App, and checks
 * what reached a Display through files such as messages.txt and firmware.bin. Each test opens a
 * Display and then an App in nested using blocks, so both are disposed in reverse order when the
 * test ends. Send and Insert set a control and click it inside App.Answer, returning the message
 * texts it collects as an array. WaitForMessages waits with App.WaitFor until messages.txt is at
 * least as long as expected, then compares it byte for byte. Each instance makes its own temp
 * folder for firmware images and Dispose removes it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BradeDex;
using Xunit;

namespace TD777.Tests
{
    /// <summary>
    /// Sending test messages (Character Color page) and updating the firmware (Advanced page).
    /// </summary>
    public class MessageFirmwareTests : IDisposable
    {
        /// <summary>
        /// The exact texts the tests expect from the program; Congrats spans two lines through its
        /// \n.
        /// </summary>
        const string Congrats = "Congrats!\nFirmware Update finished!!", ConnectError = "Connect Error !!";

        /// <summary>
        /// xUnit builds one instance per test, so the GUID gives every test its own folder and
        /// repeated runs never share files.
        /// </summary>
        readonly string temp = Path.Combine(Path.GetTempPath(), "td777-fw-" + Guid.NewGuid().ToString("N"));

        public MessageFirmwareTests()
        {
            Directory.CreateDirectory(temp);
        }

        public void Dispose()
        {
            // The recursive delete also removes every image Firmware wrote into the folder.
            Directory.Delete(temp, true);
        }

        static byte[] Latin1(string text)
        {
            // Each char is cast to one byte, so é (U+00E9) becomes 0xE9; a char above U+00FF would
            // keep only its low byte.
            return text.Select(c => (byte)c).ToArray();
        }

        static string[] Send(ProjectForm P, string text, bool enter = false)
        {
            P.FontColor.MessageBox.Text = text;
            // Sending by clicking SendMessage is the default; with enter set, a Return key-up on
            // the box is raised instead.
            Action send = () => App.Click(P.FontColor.SendMessage);
            if (enter)
                send = () => App.Raise(P.FontColor.MessageBox, "OnKeyUp", new KeyEventArgs(Keys.Return));
            return App.Answer(send).ToArray();
        }

        // messages.txt once it holds exactly the given lines; a stray or merged send shows as a difference.
        static void WaitForMessages(Display display, params string[] lines)
        {
            // Every line gets a trailing \n, so the lines "A" and "ok" expect the bytes of
            // "A\nok\n".
            byte[] expected = Latin1(string.Concat(lines.Select(line => line + "\n")));
            string path = display["messages.txt"];
            // The wait ends as soon as the file is long enough, so an extra or merged send makes
            // the comparison fail rather than time out.
            App.WaitFor(() => File.Exists(path) && File.ReadAllBytes(path).Length >= expected.Length);
            Assert.Equal(expected, File.ReadAllBytes(path));
        }

        // A firmware file of the given name in the temp folder: 64 KiB of varied bytes.
        string Firmware(string name)
        {
            string path = Path.Combine(temp, name);
            // The fixed seed 7 makes every call write the same 0x10000 (65536) bytes, whatever the
            // file name.
            var rng = new Random(7);
            var image = new byte[0x10000];
            rng.NextBytes(image);
            File.WriteAllBytes(path, image);
            return path;
        }

        static string[] Insert(ProjectForm P, string path)
        {
            // The path is the reply given to the file dialog; the tests pass null to cancel it.
            return App.Answer(() => App.Click(P.Advice.InsFirFil), path).ToArray();
        }

        [Fact]
        public void TextGoesOutWithSendAndWithEnter()
        {
            using (var display = new Display())
            using (var app = new App())
            {
                // A successful send shows no message; é checks that a byte above 0x7F goes out
                // unchanged.
                Assert.Empty(Send(app.P, "Hello 1,50 \u00e9"));
                WaitForMessages(display, "Hello 1,50 \u00e9");

                // Typing raises KeyUp for every key; only Return sends.
                app.P.FontColor.MessageBox.Text = "Typed";
                // A key-up for T must not send, or messages.txt would hold an extra line before
                // "Typed".
                App.Raise(app.P.FontColor.MessageBox, "OnKeyUp", new KeyEventArgs(Keys.T));
                Assert.Empty(Send(app.P, "Typed", enter: true));
                WaitForMessages(display, "Hello 1,50 \u00e9", "Typed");

                App.Click(app.P.FontColor.ClearMessage);
                Assert.Equal("", app.P.FontColor.MessageBox.Text);
            }
        }

        [Fact]
        public void HexSendsThePairsAsBytesAndNothingWhenNotHex()
        {
            using (var display = new Display())
            using (var app = new App())
            {
                App.Click(app.P.FontColor.CheckHEX);
                Assert.True(app.P.FontColor.CheckHEX.Checked);
                Assert.Empty(Send(app.P, "1B 40 41"));
                // Of 1B 40 41 the display logs the first two bytes as a reset, so only 41, the
                // letter A, lands in messages.txt.
                WaitForMessages(display, "A");
                Assert.True(display.Has("reset"));

                // A digit that is not hex, and an odd count of digits: nothing of either goes out.
                Assert.Equal(new[] { ConnectError }, Send(app.P, "41 4G"));
                Assert.Equal(new[] { ConnectError }, Send(app.P, "41 424", enter: true));
                // Lower and upper case digits are both read: 6f 6B gives "ok".
                Assert.Empty(Send(app.P, "6f6B"));
                // Listing "A" again proves the two refused sends added nothing to the file.
                WaitForMessages(display, "A", "ok");
            }
        }

        [Fact]
        public void OnlyA7firmFileIsAcceptedForDownload()
        {
            using (new Display())
            using (var app = new App())
            {
                var advice = app.P.Advice;
                // Download stays disabled until a firmware file has been accepted.
                Assert.False(advice.DowFW.Enabled);
                string good = Firmware("td777.7firm");
                Assert.Empty(Insert(app.P, good));
                Assert.Equal("File path : " + good, advice.FWFilepath.Text);
                Assert.True(advice.DowFW.Enabled);

                // Cancelling the dialog keeps the file chosen before.
                Assert.Empty(Insert(app.P, null));
                Assert.Equal("File path : " + good, advice.FWFilepath.Text);
                Assert.True(advice.DowFW.Enabled);

                // A file named .bin is refused, and the refusal also clears the path accepted
                // before and disables Download.
                Assert.Equal(new[] { "File Error!!" }, Insert(app.P, Firmware("td777.bin")));
                Assert.Equal("File path : ", advice.FWFilepath.Text);
                Assert.False(advice.DowFW.Enabled);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void DownloadWritesTheImageToTheDisplay(bool ignoreDisplayError)
        {
            using (var display = new Display())
            using (var app = new App())
            {
                var advice = app.P.Advice;
                string file = Firmware("update.7firm");
                Insert(app.P, file);
                // Checking VFDerror selects the recovered mode that the comment below refers to.
                if (ignoreDisplayError)
                    App.Click(advice.VFDerror);
                Assert.Equal(ignoreDisplayError, advice.VFDerror.Checked);

                Assert.Equal(new[] { Congrats }, App.Answer(() => App.Click(advice.DowFW)));
                // The test waits for the report's prefix first, then checks the complete word
                // count.
                App.WaitFor(() => display.Has("firmware:"));
                Assert.True(display.Has("firmware: 14849 words written"));
                // Only the normal mode first moves the display to 115200 (recovered mode assumes it is there).
                Assert.Equal(!ignoreDisplayError, display.Has("rate 115200"));
                byte[] image = File.ReadAllBytes(file), written = File.ReadAllBytes(display["firmware.bin"]);
                // Only bytes from offset 0x17FC onward are compared; the bytes before it are left
                // unchecked.
                Assert.Equal(image.Skip(0x17FC), written.Skip(0x17FC));
                // After a download the progress bar is full and panel1 is enabled again.
                Assert.Equal(advice.FirmwareUpdateStatuBar.Maximum, advice.FirmwareUpdateStatuBar.Value);
                Assert.True(app.P.panel1.Enabled);
            }
        }

        [Fact]
        public void NoDisplayOnThePortIsAConnectError()
        {
            using (var display = new Display())
            using (var app = new App())
            {
                string file = Firmware("update.7firm");
                // The file is inserted before the display stops, so DowFW is enabled and its click
                // reaches the port.
                Insert(app.P, file);
                display.Stop();

                Assert.Equal(new[] { ConnectError }, Send(app.P, "Hello"));
                // Enter on an empty box does not even try the port.
                Assert.Empty(Send(app.P, "", enter: true));
                Assert.Equal(new[] { ConnectError }, App.Answer(() => App.Click(app.P.Advice.DowFW)));
                // A failed download still leaves panel1 enabled.
                Assert.True(app.P.panel1.Enabled);
            }
        }
    }
}
