using System.IO;
using System.Linq;
using System.Windows.Forms;
using BradeDex;
using Xunit;

namespace TD777.Tests
{
    /// <summary>
    /// The Basic page and the Fullscreen Font Scroll page: text and hex boxes, screensaver and VFD
    /// modes, and the scroll text download.
    /// </summary>
    public class BasicPageTests
    {
        /// <summary>
        /// The order matters: the two main lines come first, then the nine scroll lines, matching
        /// HexBoxes index for index; the download test skips the first two to get the nine.
        /// </summary>
        static TextBox[] Lines(ProjectBasic b)
        {
            return new[] { b.Line1_String, b.Line2_String, b.Line9_Textbox1, b.Line9_Textbox2, b.Line9_Textbox3, b.Line9_Textbox4, b.Line9_Textbox5, b.Line9_Textbox6, b.Line9_Textbox7, b.Line9_Textbox8, b.Line9_Textbox9 };
        }

        static TextBox[][] HexBoxes(ProjectBasic b)
        {
            return new[] { b.Textx, b.Textx2, b.Line9_Textx1, b.Line9_Textx2, b.Line9_Textx3, b.Line9_Textx4, b.Line9_Textx5, b.Line9_Textx6, b.Line9_Textx7, b.Line9_Textx8, b.Line9_Textx9 };
        }

        /// <summary>
        /// The page converts on Leave, so raising it after setting Text is what makes these tests
        /// see converted boxes.
        /// </summary>
        static void Type(TextBox box, string text)
        {
            box.Text = text;
            App.Raise(box, "OnLeave");
        }

        static string[] Hex(TextBox[] boxes)
        {
            return boxes.Select(box => box.Text).ToArray();
        }

        [Fact]
        public void LeavingATextLineFillsItsHexBoxes()
        {
            // App.Dispose asserts that no handler threw, so an exception in the page fails the
            // test even when every assertion passed.
            using (new Display())
            using (var app = new App())
            {
                TextBox[][] hex = HexBoxes(app.P.Basic);
                TextBox[] lines = Lines(app.P.Basic);
                for (int i = 0; i < lines.Length; i++)
                {
                    // For i = 2 this types "Ab2", giving boxes "0041", "0062", "0032", then an
                    // empty fourth box because the text has only three characters.
                    Type(lines[i], "Ab" + (char)('0' + i));
                    Assert.Equal(new[] { "0041", "0062", (0x30 + i).ToString("X4"), "" }, Hex(hex[i]).Take(4));
                }
            }
        }

        [Fact]
        public void LeavingAHexBoxChangesTheTextAndOnlyHexDigitsGetIn()
        {
            using (new Display())
            using (var app = new App())
            {
                ProjectBasic b = app.P.Basic;
                // Entering a hex box clears it, so the user types a fresh value.
                App.Raise(b.Textx[0], "OnEnter");
                Assert.Equal("", b.Textx[0].Text);
                Type(b.Textx[0], "41");
                Assert.Equal("0041", b.Textx[0].Text);
                Assert.Equal("A CUSTOMER DISPLAY *", b.Line1_String.Text);

                // A box left empty gets its value back.
                App.Raise(b.Textx2[1], "OnEnter");
                App.Raise(b.Textx2[1], "OnLeave");
                Assert.Equal("002A", b.Textx2[1].Text);
                Assert.Equal("**HAVE A NICE DAY AND THANK YOU**       ", b.Line2_String.Text);

                // Hex digits of either case and backspace pass through (Handled stays false); any
                // other key, such as g, Z, space or minus, is swallowed.
                foreach (char key in "0aF\b")
                {
                    var press = new KeyPressEventArgs(key);
                    App.Raise(b.Textx[1], "OnKeyPress", press);
                    Assert.False(press.Handled);
                }
                foreach (char key in "gZ -")
                {
                    var press = new KeyPressEventArgs(key);
                    App.Raise(b.Textx[1], "OnKeyPress", press);
                    Assert.True(press.Handled);
                }
            }
        }

        [Fact]
        public void FullAndEmptyLinesConvertBothWays()
        {
            using (new Display())
            using (var app = new App())
            {
                ProjectBasic b = app.P.Basic;
                // Twenty characters fill boxes 0 to 19; a character beyond ASCII becomes its own
                // UTF-16 code unit, so é gives "00E9".
                Type(b.Line1_String, "12345678901234567\u00e9\u4e2dZ");
                Assert.Equal("00E9", b.Textx[17].Text);
                Assert.Equal("4E2D", b.Textx[18].Text);
                Assert.Equal("005A", b.Textx[19].Text);
                // Leaving an empty line empties every one of its hex boxes.
                Type(b.Line9_Textbox5, "");
                Assert.All(b.Line9_Textx5, box => Assert.Equal("", box.Text));

                // Rebuilt from the non-empty boxes, in order.
                b.Textx[0].Text = "";
                // With box 0 emptied the leading '1' drops out, and "0021" turns the last
                // character into '!', leaving nineteen characters.
                Type(b.Textx[19], "0021");
                Assert.Equal("2345678901234567\u00e9\u4e2d!", b.Line1_String.Text);
            }
        }

        [Fact]
        public void ScreensaverModesSetThePanelsTheScrollPageAndTheirHints()
        {
            using (new Display())
            using (var app = new App())
            {
                ProjectForm P = app.P;
                // mode: screen panel, scroll page, VFD mode forced to index 2, hint
                var expected = new[]
                {
                    new { Mode = 1, Panel = true, Scroll = false, Vfd = false, Hint = false },
                    new { Mode = 0, Panel = false, Scroll = false, Vfd = false, Hint = true },
                    new { Mode = 2, Panel = true, Scroll = false, Vfd = false, Hint = true },
                    new { Mode = 3, Panel = false, Scroll = true, Vfd = true, Hint = false },
                    new { Mode = 4, Panel = false, Scroll = false, Vfd = true, Hint = false },
                };
                foreach (var mode in expected)
                {
                    // Resetting to index 0 before each mode makes a forced change to index 2
                    // visible.
                    P.Basic.VFDMode.SelectedIndex = 0;
                    // Answer collects each message box raised by the change and answers it OK, so
                    // the count tells whether a hint was shown.
                    var shown = App.Answer(() => P.Basic.standbymode.SelectedIndex = mode.Mode);
                    Assert.Equal(mode.Panel, P.Basic.ScreenSet_panel.Enabled);
                    Assert.Equal(mode.Scroll, P.Menu.Line9ScrollSetting.Enabled);
                    Assert.Equal(mode.Vfd ? 2 : 0, P.Basic.VFDMode.SelectedIndex);
                    Assert.Equal(mode.Hint ? 1 : 0, shown.Count);
                }
            }
        }

        [Fact]
        public void TheEndGraphicFollowsTheStartAndACompoundWordLocksTheLanguage()
        {
            using (new Display())
            using (var app = new App())
            {
                ProjectBasic b = app.P.Basic;
                // Start entry k is graphic k+1; the end list runs from entry k+1 ("k+1") to 14.
                Assert.Equal(Enumerable.Range(1, 14).Select(n => n.ToString()), b.welcome_Graphic_end.Items.Cast<string>());
                // Start index 3 is graphic 4, so the end list becomes "4" to "14", eleven entries,
                // with the first one chosen.
                b.welcome_Graphic_start.SelectedIndex = 3;
                Assert.Equal(Enumerable.Range(4, 11).Select(n => n.ToString()), b.welcome_Graphic_end.Items.Cast<string>());
                Assert.Equal("4", b.welcome_Graphic_end.Text);
                b.welcome_Graphic_start.SelectedIndex = 13;
                Assert.Equal(new[] { "14" }, b.welcome_Graphic_end.Items.Cast<string>());

                // CompoundWord index 2 disables the font choice, and index 0 enables it again.
                b.CompoundWord.SelectedIndex = 2;
                Assert.False(b.Ifont.Enabled);
                b.CompoundWord.SelectedIndex = 0;
                Assert.True(b.Ifont.Enabled);
            }
        }

        [Fact]
        public void VfdModeShowsOnBothPagesAndSetsTheCutLine()
        {
            using (new Display())
            using (var app = new App())
            {
                ProjectForm P = app.P;
                Assert.Equal("VFD Mode : 24*48 (2) (Default)", P.Graphic.VFDMode.Text);
                Assert.Equal(4, P.Graphic.CutLine.SelectedIndex);
                P.Basic.VFDMode.SelectedIndex = 1;
                Assert.Equal("VFD Mode : 24*24 (4)", P.Graphic.VFDMode.Text);
                Assert.Equal("VFD Mode : 24*24 (4)", P.FontColor.VFDMode.Text);
                Assert.Equal(2, P.Graphic.CutLine.SelectedIndex);
            }
        }

        [Fact]
        public void DownloadScrollTextGivesTheDisplayTheNineLines()
        {
            using (var display = new Display())
            using (var app = new App())
            {
                TextBox[] lines = Lines(app.P.Basic).Skip(2).ToArray();
                for (int i = 0; i < 9; i++)
                    Type(lines[i], i == 4 ? "" : "Line " + (i + 1) + new string('*', 3 * i) + "\u00c5");
                var shown = App.Answer(() => App.Click(app.P.Basic.Line9_Downloadsetbtn));
                Assert.Equal(new[] { "Download Scroll Text Success!!!" }, shown);
                App.WaitFor(() => display.Has("scroll text"));
                // The file holds the nine lines in order, the empty one included.
                Assert.Equal(lines.Select(line => line.Text), File.ReadAllLines(display["scroll.txt"]));
            }
        }
    }
}
