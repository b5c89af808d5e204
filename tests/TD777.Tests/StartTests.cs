/*
 * Checks the window as the program starts it and the controls that need no port traffic: start
 * values, dragging by the title, closing, one-click help, the side menu and painting character
 * colours. Every test except the last opens a Display and an App. The colour test reads the
 * program's colour buffers through the SampleColor and pSetColor pointers, which is why it is
 * marked unsafe. The last test calls CommonEvent.GetColor directly, with no window.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BradeDex;
using RenteTo;
using Xunit;

namespace TD777.Tests
{
    /// <summary>
    /// The window as the program starts it: defaults, title bar, side menu and character colours.
    /// </summary>
    public class StartTests
    {
        static MouseEventArgs Mouse(int x, int y)
        {
            // A single left click at (x, y) with no wheel movement.
            return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
        }

        [Fact]
        public void WindowOpensWithItsDefaults()
        {
            using (new Display())
            using (var app = new App())
            {
                ProjectForm P = app.P;
                Assert.Equal("TD777 Setup Utility", app.Form.Text);
                Assert.Equal("Connection Setting ( USB / Serial )", P.groupBox1.Text);
                Assert.Equal(new[] { "9600,n,8,1", "19200,n,8,1" }, P.groupBox.Baud.Items.Cast<string>());
                Assert.Equal(0, P.groupBox.Baud.SelectedIndex);
                Assert.Equal(0, P.ProjectTabControl1.SelectedIndex);
                Assert.Equal(Color.Blue, P.Menu.MenuBasicSetting.ForeColor);
                // The combo box lists the Language file's lines one for one, in file order.
                Assert.Equal(File.ReadAllLines(Path.Combine(App.Folder, "Language")), P.Basic.Ifont.Items.Cast<string>());
                Assert.Equal(0, P.Basic.Ifont.SelectedIndex);
                Assert.Equal("* CUSTOMER DISPLAY *", P.Basic.Line1_String.Text);
                Assert.Equal(new[] { "002A", "0020", "0043" }, P.Basic.Textx.Take(3).Select(box => box.Text));
                Assert.Equal(255, P.Graphic.GraphicColorCtrl.Value);
                // On tab 2 the colour page starts in mode 2, with the character panel shown and
                // the line panel hidden.
                P.ProjectTabControl1.SelectedIndex = 2;
                Assert.Equal(2, P.FontColor.FontMode);
                Assert.True(P.FontColor.CharModepanel.Visible);
                Assert.False(P.FontColor.LineModepanel.Visible);
            }
        }

        [Fact]
        public void DraggingTheTitleMovesTheWindowByTheMousesTravel()
        {
            using (new Display())
            using (var app = new App())
            {
                int left = app.Form.Left, top = app.Form.Top;
                // A press at (40, 10) and a move to (55, 30) should shift the form by 15 and 20.
                App.Raise(app.P.Title, "OnMouseDown", Mouse(40, 10));
                App.Raise(app.P.Title, "OnMouseMove", Mouse(55, 30));
                App.Raise(app.P.Title, "OnMouseUp", Mouse(55, 30));
                // This move after mouse up must not shift the form again, or the offsets checked
                // below would be larger.
                App.Raise(app.P.Title, "OnMouseMove", Mouse(90, 90));
                Assert.Equal(left + 15, app.Form.Left);
                Assert.Equal(top + 20, app.Form.Top);
            }
        }

        [Fact]
        public void CloseAsksAndClosesOnlyOnYes()
        {
            using (new Display())
            using (var app = new App())
            {
                // OnMouseUp on Cls acts as the close click; the question comes first whichever
                // reply is given.
                var shown = App.Answer(() => App.Raise(app.P.Cls, "OnMouseUp", Mouse(5, 5)), DialogResult.No);
                Assert.Equal(new[] { "Are you sure you want to exit?" }, shown);
                Assert.False(app.Form.IsDisposed);

                App.Answer(() => App.Raise(app.P.Cls, "OnMouseUp", Mouse(5, 5)), DialogResult.Yes);
                Assert.True(app.Form.IsDisposed);
                Assert.False(app.P.ExitForm);
            }
        }

        [Fact]
        public void HelpExplainsTheNextClickInsteadOfRunningIt()
        {
            using (new Display())
            using (var app = new App())
            {
                ProjectForm P = app.P;
                // Mouse down on Help starts help mode, seen in HelpFlag and the help cursor.
                App.Raise(P.Help, "OnMouseDown", Mouse(5, 5));
                Assert.True(P.HelpFlag);
                Assert.Same(Cursors.Help, app.Form.Cursor);

                P.FontColor.MessageBox.Text = "abc";
                // In help mode the click shows the control's explanation, leaves the text as it
                // was and ends help mode.
                var shown = App.Answer(() => App.Click(P.FontColor.ClearMessage));
                Assert.Equal(new[] { "Clear all the data in the message box." }, shown);
                Assert.Equal("abc", P.FontColor.MessageBox.Text);
                Assert.False(P.HelpFlag);
                Assert.Same(Cursors.Default, app.Form.Cursor);

                // Help mode lasts one click: the next one runs the control.
                Assert.Empty(App.Answer(() => App.Click(P.FontColor.ClearMessage)));
                Assert.Equal("", P.FontColor.MessageBox.Text);
            }
        }

        [Fact]
        public void SideMenuSelectsEachPageAndHighlightsItAlone()
        {
            using (new Display())
            using (var app = new App())
            {
                ProjectMenu menu = app.P.Menu;
                Label[] labels = { menu.MenuBasicSetting, menu.MenuGraphicSetting, menu.MenuFontColorSetting, menu.MenuAdvancedSetting, menu.Line9ScrollSetting };
                // Pages 1, 2 and 0 open without a question; the advanced page 3 is checked
                // separately below.
                foreach (int page in new[] { 1, 2, 0 })
                {
                    App.Click(labels[page]);
                    Assert.Equal(page, app.P.ProjectTabControl1.SelectedIndex);
                    // After each click exactly one label is blue, the one for the chosen page.
                    Assert.Equal(new[] { page }, Enumerable.Range(0, 5).Where(i => labels[i].ForeColor == Color.Blue));
                }

                var shown = App.Answer(() => App.Click(menu.MenuAdvancedSetting), DialogResult.No);
                Assert.Equal(new[] { "This page is for advanced settings.\nAre you sure to continue?" }, shown);
                // No keeps tab 0, where the loop left it.
                Assert.Equal(0, app.P.ProjectTabControl1.SelectedIndex);
                App.Answer(() => App.Click(menu.MenuAdvancedSetting), DialogResult.Yes);
                Assert.Equal(3, app.P.ProjectTabControl1.SelectedIndex);

                // Line9ScrollSetting follows standbymode: enabled at index 3, disabled again at
                // index 1.
                Assert.False(menu.Line9ScrollSetting.Enabled);
                app.P.Basic.standbymode.SelectedIndex = 3;
                Assert.True(menu.Line9ScrollSetting.Enabled);
                App.Click(menu.Line9ScrollSetting);
                Assert.Equal(4, app.P.ProjectTabControl1.SelectedIndex);
                app.P.Basic.standbymode.SelectedIndex = 1;
                Assert.False(menu.Line9ScrollSetting.Enabled);
            }
        }

        [Fact]
        public unsafe void ColoursGoToTheSampleAndPaintPageLineAndCell()
        {
            using (new Display())
            using (var app = new App())
            {
                ProjectFontColor colour = app.P.FontColor;
                // The program's buffers hold font first and ground second, unlike colors.bin,
                // which keeps ground first and one below; cells uses font at 2i and ground at
                // 2i+1.
                byte* sample = (byte*)app.P.SampleColor;
                byte* cells = (byte*)app.P.pSetColor;

                App.Click(colour.labelCB3);
                App.Click(colour.labelCG5);
                Assert.Equal(colour.labelCB3.BackColor, colour.Sample.ForeColor);
                Assert.Equal(colour.labelCG5.BackColor, colour.Sample.BackColor);
                // labelCB3 sets font code 3 and labelCG5 sets ground code 5 in the sample bytes.
                Assert.Equal(new byte[] { 3, 5 }, new[] { sample[0], sample[1] });

                App.Click(colour.FontPageMode);
                // In page mode one click paints all 270 cells with the sample.
                App.Click(colour.aColorPageSet);
                Assert.All(Enumerable.Range(0, 270), i =>
                {
                    Assert.Equal(colour.Sample.BackColor, colour.aColorSet[i].BackColor);
                    Assert.Equal(3, cells[i * 2]);
                    Assert.Equal(5, cells[i * 2 + 1]);
                });

                App.Click(colour.labelM2);
                Assert.Equal(colour.labelM2.ForeColor, colour.Sample.ForeColor);
                Assert.Equal(colour.labelM2.BackColor, colour.Sample.BackColor);
                // labelM2 sets both colours at once: font 16 and ground 10.
                Assert.Equal(new byte[] { 16, 10 }, new[] { sample[0], sample[1] });
                App.Click(colour.FontLineMode);
                App.Click(colour.aColorLineSet[2]);
                Assert.Equal(new byte[] { 3, 3 }, new[] { cells[59 * 2], cells[90 * 2] });
                Assert.All(Enumerable.Range(60, 30), i =>
                {
                    Assert.Equal(colour.labelM2.BackColor, colour.aColorSet[i].BackColor);
                    Assert.Equal(16, cells[i * 2]);
                    Assert.Equal(10, cells[i * 2 + 1]);
                });

                App.Click(colour.labelCB1);
                App.Click(colour.FontCharMode);
                // In char mode only cell 31 changes: font 1 from labelCB1 and ground 10 still left
                // from labelM2.
                App.Click(colour.aColorSet[31]);
                Assert.Equal(colour.labelCB1.BackColor, colour.aColorSet[31].ForeColor);
                // Bytes 62 and 63 are cell 31; bytes 64 and 65 are cell 32, which keeps the page
                // colours 3 and 5.
                Assert.Equal(new byte[] { 1, 10, 3, 5 }, new[] { cells[62], cells[63], cells[64], cells[65] });
            }
        }

        [Fact]
        public void ColourCodesMapToTheirColours()
        {
            var common = new CommonEvent();
            // Codes 1, 2 and 16 are what the one-below colour bytes in SettingTests become after
            // adding one.
            Assert.Equal(Color.Cyan, common.GetColor(1));
            Assert.Equal(Color.Black, common.GetColor(2));
            Assert.Equal(Color.Yellow, common.GetColor(16));
            // Both 0 and 17 come back as White.
            Assert.Equal(Color.White, common.GetColor(0));
            Assert.Equal(Color.White, common.GetColor(17));
        }
    }
}
