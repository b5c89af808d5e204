/*
 * Checks the connection box: the port list, reading and writing the display's settings and
 * colours, saving and loading a settings file, restoring defaults and reloading the Language file.
 * Block builds the 157-byte settings.bin block and Colours builds the 540 bytes of colors.bin, so
 * a test can seed a Display or compare what the Display received. Shown reads the selected index
 * of eleven combo boxes in the order of Block's list bytes, so one array serves both sides. Each
 * test opens a Display, sometimes with a callback that writes its files first, then an App, and
 * reads outcomes from the texts App.Answer collects.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using BradeDex;
using Xunit;

namespace TD777.Tests
{
    /// <summary>
    /// The connection box: ports, Get, Download, Load, Save, Default and Reload.
    /// </summary>
    public class SettingTests
    {
        // The settings block as the program lays it out: 170, the selected entries of language,
        // compound word, screensaver mode, start and end graphic, speed, VFD mode, command set,
        // baud rate, screensaver time and passthru, the two scroll boxes, then Line 1 (20
        // characters) and Line 2 (40), two bytes a character, high byte first.
        static byte[] Block(int[] lists, bool scroll1, bool scroll2, string line1, string line2)
        {
            var block = new byte[157];
            block[0] = 170;
            for (int i = 0; i < lists.Length; i++)
                block[1 + i] = (byte)lists[i];
            block[12] = (byte)(scroll1 ? 1 : 0);
            block[13] = (byte)(scroll2 ? 1 : 0);
            for (int i = 0; i < line1.Length; i++)
                block[15 + i * 2] = (byte)line1[i];
            for (int i = 0; i < line2.Length; i++)
                block[55 + i * 2] = (byte)line2[i];
            return block;
        }

        /// <summary>
        /// Eleven indexes in Shown's order, written into the seeded block and compared with Shown
        /// after a Get.
        /// </summary>
        static readonly int[] Lists = { 2, 0, 2, 3, 2, 5, 1, 4, 1, 6, 2 };

        static int[] Shown(ProjectForm P)
        {
            // The order matches block bytes 1 to 11, so Shown(P) can be handed straight to Block.
            return new[] { P.Basic.Ifont, P.Basic.CompoundWord, P.Basic.standbymode, P.Basic.welcome_Graphic_start, P.Basic.welcome_Graphic_end, P.Basic.welcome_speed, P.Basic.VFDMode, P.Advice.Command, P.Advice.BaudRate, P.Advice.standby, P.Advice.Passthru }.Select(list => list.SelectedIndex).ToArray();
        }

        // Colour bytes as the display keeps them: per cell the ground code, then the font code,
        // each one below the program's code. Cell 5 is Cyan on Red, the rest Yellow on Black.
        static byte[] Colours()
        {
            // 270 cells at two bytes each gives 540; cell i keeps its ground at 2i and its font at
            // 2i+1.
            var colours = new byte[540];
            for (int i = 0; i < 270; i++)
            {
                // By the one-below rule, ground 1 and font 15 are codes 2 and 16, which GetColor
                // maps to Black and Yellow.
                colours[i * 2] = 1;
                colours[i * 2 + 1] = 15;
            }
            // Cell 5 sits at bytes 10 and 11; its font 0 is code 1, which GetColor maps to Cyan.
            colours[10] = 11;
            colours[11] = 0;
            return colours;
        }

        static void Get(ProjectForm P, string expected)
        {
            // Get expects exactly one message from the GetSetVFD click, and only the given one.
            Assert.Equal(new[] { expected }, App.Answer(() => App.Click(P.groupBox.GetSetVFD)));
        }

        [Fact]
        public void StartSelectsTheDisplaysPortAndClickingListsThePortsAgain()
        {
            using (new Display())
            using (var app = new App())
            {
                ComboBox ports = app.P.groupBox.ComPort;
                Assert.Equal(Display.Port, ports.Text);
                // COM9 is added before the click, so the equality below proves the click rebuilds
                // the list from SerialPort.GetPortNames instead of appending to it.
                ports.Items.Add("COM9");
                App.Click(ports);
                Assert.Equal(SerialPort.GetPortNames(), ports.Items.Cast<string>());
                Assert.Equal(Display.Port, ports.Text);
            }
        }

        [Fact]
        public void GetShowsTheDisplaysSettingsAndColours()
        {
            using (new Display(dir =>
            {
                // Both files are written in the folder the Display passes to the callback, so Get
                // reads these values.
                File.WriteAllBytes(Path.Combine(dir, "settings.bin"), Block(Lists, false, true, "HELLO", "WORLD"));
                File.WriteAllBytes(Path.Combine(dir, "colors.bin"), Colours());
            }))
            using (var app = new App())
            {
                ProjectForm P = app.P;
                // Screensaver mode 3 has a hint, which loading does not show.
                Get(P, "Get Setting Success!!!");
                Assert.Equal(Lists, Shown(P));
                Assert.False(P.Basic.Line1_scroll.Checked);
                Assert.True(P.Basic.Line2_scroll.Checked);
                Assert.Equal("HELLO", P.Basic.Line1_String.Text);
                Assert.Equal("WORLD", P.Basic.Line2_String.Text);
                // Cell 5's ground 11 and font 0 come back as Red and Cyan, and cell 6 keeps the
                // Yellow default.
                Assert.Equal(Color.Red, P.FontColor.aColorSet[5].BackColor);
                Assert.Equal(Color.Cyan, P.FontColor.aColorSet[5].ForeColor);
                Assert.Equal(Color.Yellow, P.FontColor.aColorSet[6].ForeColor);
                Assert.Equal(2, P.FontColor.FontMode);
            }
        }

        [Fact]
        public void DownloadGivesTheDisplayTheControlsAndAGetBringsThemBack()
        {
            using (var display = new Display())
            using (var app = new App())
            {
                ProjectForm P = app.P;
                P.Basic.CompoundWord.SelectedIndex = 3;
                P.Advice.Command.SelectedIndex = 7;
                P.Basic.Line2_scroll.Checked = false;
                P.Basic.Line1_String.Text = "ABC";
                App.Raise(P.Basic.Line1_String, "OnLeave");
                App.Click(P.FontColor.labelCB12);
                // labelCB12 picks a font colour and the click on cell 3 paints it.
                App.Click(P.FontColor.aColorSet[3]);
                int[] lists = Shown(P);

                Assert.Equal(new[] { "Download Setting Success!!!" }, App.Answer(() => App.Click(P.groupBox.DowSetToVFD)));
                App.WaitFor(() => display.Has("settings write"));
                Assert.Equal(Block(lists, true, false, "ABC", "**HAVE A NICE DAY AND THANK YOU**       "), File.ReadAllBytes(display["settings.bin"]));
                byte[] colours = File.ReadAllBytes(display["colors.bin"]);
                // Bytes 6 to 9 are cells 3 and 4: cell 3's font is 11, one below the picked code,
                // while cell 4 keeps the default 15; both grounds are 1.
                Assert.Equal(new byte[] { 1, 11, 1, 15 }, colours.Skip(6).Take(4));

                // These changes made before Get show that Get overwrites the controls with what
                // the display holds.
                P.Advice.Command.SelectedIndex = 0;
                P.Basic.Line1_String.Text = "XYZ";
                App.Raise(P.Basic.Line1_String, "OnLeave");
                Get(P, "Get Setting Success!!!");
                Assert.Equal(lists, Shown(P));
                Assert.Equal("ABC", P.Basic.Line1_String.Text);
                Assert.Equal(Color.Red, P.FontColor.aColorSet[3].ForeColor);
            }
        }

        [Fact]
        public void SavedSettingsComeBackOnLoadAndGoToTheDisplay()
        {
            // A unique temp path, so the finally block deletes only this test's file.
            string file = Path.Combine(Path.GetTempPath(), "td777-" + Guid.NewGuid().ToString("N") + ".set");
            try
            {
                using (var display = new Display())
                using (var app = new App())
                {
                    ProjectForm P = app.P;
                    P.Basic.welcome_Graphic_start.SelectedIndex = 5;
                    P.Basic.welcome_Graphic_end.SelectedIndex = 4;
                    P.Advice.Passthru.SelectedIndex = 1;
                    App.Click(P.FontColor.labelCG3);
                    App.Click(P.FontColor.aColorSet[40]);
                    int[] lists = Shown(P);
                    Color ground = P.FontColor.aColorSet[40].BackColor;
                    // Answering the save dialog with the path writes the settings to that file.
                    App.Answer(() => App.Click(P.groupBox.SaveSetFile), file);

                    // Each reset touches something the file holds, including a page fill that
                    // repaints cell 40, so Load has to restore all of it.
                    P.Basic.welcome_Graphic_start.SelectedIndex = 0;
                    P.Advice.Passthru.SelectedIndex = 0;
                    App.Click(P.FontColor.labelCG5);
                    App.Click(P.FontColor.FontPageMode);
                    App.Click(P.FontColor.aColorPageSet);
                    Assert.Empty(App.Answer(() => App.Click(P.groupBox.LoadSetFile), file));
                    Assert.Equal(lists, Shown(P));
                    Assert.Equal(ground, P.FontColor.aColorSet[40].BackColor);

                    App.Answer(() => App.Click(P.groupBox.DowSetToVFD));
                    App.WaitFor(() => display.Has("settings write"));
                    // The saved file is the settings block followed by the colour bytes, 157 + 540
                    // = 697 bytes, the same bytes the download sends.
                    Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(display["settings.bin"]).Concat(File.ReadAllBytes(display["colors.bin"])));
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void DefaultSettingRestoresTheStartValuesOnlyOnYes()
        {
            using (new Display())
            using (var app = new App())
            {
                ProjectForm P = app.P;
                int[] start = Shown(P);
                P.Advice.standby.SelectedIndex = 4;
                P.Basic.Line1_String.Text = "CHANGED";
                App.Click(P.FontColor.labelCG5);
                App.Click(P.FontColor.aColorSet[0]);

                // Answering No leaves every control as it was.
                var shown = App.Answer(() => App.Click(P.groupBox.SetAllDef), DialogResult.No);
                Assert.Equal(new[] { "Are you sure back to default setting?" }, shown);
                Assert.Equal(4, P.Advice.standby.SelectedIndex);
                Assert.Equal("CHANGED", P.Basic.Line1_String.Text);

                shown = App.Answer(() => App.Click(P.groupBox.SetAllDef), DialogResult.Yes);
                // Yes brings a second message after the question, so only the last one is checked.
                Assert.Equal("Setting Default Success!!!", shown.Last());
                Assert.Equal(start, Shown(P));
                Assert.Equal("* CUSTOMER DISPLAY *", P.Basic.Line1_String.Text);
                Assert.Equal(Color.Black, P.FontColor.aColorSet[0].BackColor);
                // Restoring defaults keeps the display's port selected and panel1 enabled.
                Assert.Equal(Display.Port, P.groupBox.ComPort.Text);
                Assert.True(P.panel1.Enabled);
            }
        }

        [Fact]
        public void ReloadReadsTheLanguageFileAgain()
        {
            // StartTests also reads this file, so its text is saved here and written back in
            // finally.
            string file = Path.Combine(App.Folder, "Language");
            string saved = File.ReadAllText(file);
            try
            {
                using (new Display())
                using (var app = new App())
                {
                    File.AppendAllText(file, "Testland, 999\n");
                    App.Click(app.P.groupBox.Reload);
                    Assert.Equal("Testland, 999", app.P.Basic.Ifont.Items.Cast<string>().Last());
                    // After Reload the selection returns to the first entry.
                    Assert.Equal(0, app.P.Basic.Ifont.SelectedIndex);
                }
            }
            finally
            {
                File.WriteAllText(file, saved);
            }
        }

        [Fact]
        public void NoDisplayAnUnmarkedAnswerOrAWrongFileChangeNothing()
        {
            string file = Path.Combine(Path.GetTempPath(), "td777-" + Guid.NewGuid().ToString("N") + ".set");
            try
            {
                using (var display = new Display())
                using (var app = new App())
                {
                    ProjectForm P = app.P;
                    int[] start = Shown(P);
                    // With the display stopped, both Get and Download report a connect error.
                    display.Stop();
                    Get(P, "Connect Error !!");
                    Assert.Equal(new[] { "Connect Error !!" }, App.Answer(() => App.Click(P.groupBox.DowSetToVFD)));

                    // A block whose first byte is not 170 is no answer.
                    File.WriteAllBytes(display["settings.bin"], Block(Lists, false, false, "NO", "NO").Skip(1).Concat(new byte[1]).ToArray());
                    display.Start();
                    Get(P, "Connect Error !!");
                    Assert.Equal(start, Shown(P));
                    Assert.Equal("* CUSTOMER DISPLAY *", P.Basic.Line1_String.Text);
                    Assert.True(P.panel1.Enabled);

                    // A file of 100 zero bytes is refused as a settings file and changes no
                    // control.
                    File.WriteAllBytes(file, new byte[100]);
                    Assert.Equal(new[] { "File Error!!" }, App.Answer(() => App.Click(P.groupBox.LoadSetFile), file));
                    Assert.Equal(start, Shown(P));
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
