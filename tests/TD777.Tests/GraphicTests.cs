using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using BradeDex;
using MeldeVio;
using Xunit;

namespace TD777.Tests
{
    // The graphic page. Its list is beside the program: each test starts and ends without it.
    public class GraphicTests : IDisposable
    {
        const int Black = unchecked((int)0xFF000000);
        const string Done = "Congrats!\nGraphic Download finished!!";
        static readonly string ListFolder = Path.Combine(App.Folder, "GraphicList"), ListFile = ListFolder + ".txt";
        // A quartered picture's quarters (left to right, top to bottom); the list's a, b, c, d.
        static readonly Color[] Colours = { Color.FromArgb(200, 100, 50), Color.FromArgb(20, 180, 90), Color.FromArgb(60, 30, 220), Color.FromArgb(250, 240, 230) };
        readonly string pictures = Path.Combine(Path.GetTempPath(), "td777-pictures-" + Guid.NewGuid().ToString("N"));

        public GraphicTests()
        {
            Dispose();
            Directory.CreateDirectory(pictures);
        }

        public void Dispose()
        {
            foreach (string folder in new[] { ListFolder, pictures }.Where(Directory.Exists))
                Directory.Delete(folder, true);
            File.Delete(ListFile);
        }

        // Starts the display stand-in, then the program, and runs the steps.
        static void Run(Action<Display, App, ProjectGraphic> steps)
        {
            using (var display = new Display())
            using (var app = new App())
                steps(display, app, app.P.Graphic);
        }

        // Makes a picture and inserts it through the page's file dialog.
        void Insert(App app, string name, int w, int h, Func<int, int, Color> colour)
        {
            using (var bmp = new Bitmap(w, h))
            {
                for (int i = 0; i < w * h; i++)
                    bmp.SetPixel(i % w, i / w, colour(i % w, i / w));
                bmp.Save(Path.Combine(pictures, name), ImageFormat.Png);
            }
            Assert.Empty(App.Answer(() => App.Click(app.P.Graphic.InsertGraphic), Path.Combine(pictures, name)));
        }

        static Func<int, int, Color> Quartered(int w, int h) => (x, y) => Colours[(y < h / 2 ? 0 : 2) + (x < w / 2 ? 0 : 1)];

        // The page's picture of the display, 480 x 234, row after row.
        static int[] Window(App app)
        {
            var bmp = (Bitmap)app.P.Graphic.ShowImage.Image;
            Assert.Equal(new Size(480, 234), bmp.Size);
            return Enumerable.Range(0, 480 * 234).Select(i => bmp.GetPixel(i % 480, i / 480).ToArgb()).ToArray();
        }

        // The display's picture expected: cut black rows, then colour(x, row under the cut).
        static int[] Screen(int cut, Func<int, int, Color> colour) =>
            Enumerable.Range(0, 480 * 234).Select(i => i / 480 < cut ? Black : colour(i % 480, i / 480 - cut).ToArgb()).ToArray();

        // The pixels of a picture the stand-in keeps, after its 15-byte header "P6\n480 234\n255\n".
        static int[] Ppm(string path)
        {
            byte[] b = File.ReadAllBytes(path);
            return Enumerable.Range(0, 480 * 234).Select(i => Black | b[15 + 3 * i] << 16 | b[16 + 3 * i] << 8 | b[17 + 3 * i]).ToArray();
        }

        // A colour as the display shows it: 5-6-5, each part widened by repeating its top bits.
        static int Q(int argb)
        {
            int r = argb >> 19 & 31, g = argb >> 10 & 63, b = argb >> 3 & 31;
            return Black | (r << 3 | r >> 2) << 16 | (g << 2 | g >> 4) << 8 | (b << 3 | b >> 2);
        }

        // Adds a.png, b.png ... in Colours[0], [1] ..., filling the area under the default cut line.
        void Add(App app, string names)
        {
            foreach (string name in names.Split(' '))
            {
                Insert(app, name + ".png", 480, 134, (x, y) => Colours[name[0] - 'a']);
                App.Click(app.P.Graphic.AddGraphicList);
            }
        }

        static List<string> Press(Button button, params object[] answers) => App.Answer(() => App.Click(button), answers);

        static void Scroll(ScrollBar bar, int value)
        {
            bar.Value = value;
            App.Raise(bar, "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, value));
        }

        // A drag on the slider raises Scroll at each step, and the page takes no notice of the
        // first Scroll it gets (its first-event rule): the last steps of a drag to value.
        static void Brightness(ProjectGraphic g, int value)
        {
            g.GraphicColorCtrl.Value = 255 + value;
            App.Raise(g.GraphicColorCtrl, "OnScroll");
            App.Raise(g.GraphicColorCtrl, "OnScroll");
        }

        static void Mouse(ProjectGraphic g, string on, int x, int y) => App.Raise(g.ShowImage, "OnMouse" + on, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));

        // The list in the box, in its file and in its folder; "a b" stands for a.png, b.png.
        static void ListIs(ProjectGraphic g, int selected, string names)
        {
            string[] files = names.Split(' ').Where(n => n != "").Select(n => n + ".png").ToArray();
            Assert.Equal(files, g.GraphicList.Items.Cast<string>());
            Assert.Equal(selected, g.GraphicList.SelectedIndex);
            Assert.Equal(files, File.ReadAllLines(ListFile));
            Assert.Equal(files.Distinct().OrderBy(n => n), Directory.GetFiles(ListFolder).Select(Path.GetFileName).OrderBy(n => n));
        }

        [Fact]
        public void InsertedPictureShowsAndDraggingOrScrollingMovesItsWindow() => Run((display, app, g) =>
        {
            // Each pixel's colour tells where it is; the area is 480 x 134 under the default 100 cut rows.
            Func<int, int, Color> coded = (x, y) => Color.FromArgb(x % 256, y % 256, 128 + x / 256 * 40 + y / 256 * 20);
            Insert(app, "coded.png", 600, 300, coded);
            Action<int, int> shows = (h, v) =>
            {
                Assert.Equal(new[] { h, v }, new[] { g.hScrollBar1.Value, g.vScrollBar1.Value });
                Assert.Equal(Screen(100, (x, y) => coded(h + x, v + y)), Window(app));
            };
            shows(0, 0);
            Mouse(g, "Down", 100, 50);
            Mouse(g, "Move", 80, 40);    // the box is 2/3 of the display's size
            shows(30, 15);
            Mouse(g, "Move", -300, -300);
            shows(120, 166);
            Mouse(g, "Move", 300, 300);
            shows(0, 0);
            Mouse(g, "Up", 300, 300);
            Mouse(g, "Move", -300, -300);
            shows(0, 0);
            Scroll(g.hScrollBar1, 50);
            Scroll(g.vScrollBar1, 7);
            shows(50, 7);
        });

        [Fact]
        public void SizeModeCutLineAndBrightnessChangeWhatTheDisplayGets() => Run((display, app, g) =>
        {
            Insert(app, "quarters.png", 960, 300, Quartered(960, 300));
            g.GraphicMode.SelectedIndex = 1;        // Fix the Window: 480 x (234 - 52)
            app.P.Basic.VFDMode.SelectedIndex = 0;  // cut line "2": 2 * 24 + 4 = 52 blank rows
            Brightness(g, 45);
            Color[] lit = { Color.FromArgb(245, 145, 95), Color.FromArgb(65, 225, 135), Color.FromArgb(105, 75, 255), Color.White };
            int[] expected = Screen(52, (x, y) => lit[(y < 91 ? 0 : 2) + (x < 240 ? 0 : 1)]);
            Assert.Equal(expected, Window(app));
            Assert.Equal(new[] { Done }, Press(g.PreviewFile));
            Assert.Equal(expected.Select(Q), Ppm(display["preview.ppm"]));

            Brightness(g, -100);
            Assert.Equal(Color.FromArgb(100, 0, 0).ToArgb(), Window(app)[52 * 480]);
        });

        [Fact]
        public void FilePreviewShowsTheWindowPackedAs565() => Run((display, app, g) =>
        {
            // Every value of red and green, so each bit of the packing shows.
            Insert(app, "ramp.png", 700, 400, (x, y) => Color.FromArgb(x % 256, y % 256, (x + y) % 256));
            Scroll(g.hScrollBar1, 123);
            Scroll(g.vScrollBar1, 45);
            Assert.Equal(new[] { Done }, Press(g.PreviewFile));
            App.WaitFor(() => display.Has("graphic shown (preview)"));
            Assert.Equal("preview\n", File.ReadAllText(display["shown.txt"]));
            Assert.Equal(Window(app).Select(Q), Ppm(display["preview.ppm"]));
        });

        [Fact]
        public void GraphicListAddsMovesDeletesClearsAndComesBackAfterARestart() => Run((display, app, g) =>
        {
            Add(app, "a b c");
            ListIs(g, 2, "a b c");
            App.Click(g.GraphicListUp);
            ListIs(g, 1, "a c b");
            g.GraphicList.SelectedIndex = 0;
            App.Click(g.GraphicListDown);
            ListIs(g, 1, "c a b");
            Press(g.DeleteGraphicList, DialogResult.No);
            ListIs(g, 1, "c a b");
            Assert.Equal(new[] { "Are you sure you want to delete graphic?" }, Press(g.DeleteGraphicList, DialogResult.Yes));
            ListIs(g, 0, "c b");

            app.Dispose();
            using (var again = new App())
            {
                g = again.P.Graphic;
                ListIs(g, 0, "c b");
                Add(again, "d");
                for (int n = 4; n <= 14; n++)
                    App.Click(g.AddGraphicList);
                // The display has 14 slots.
                Assert.Equal(new[] { "The graphic list is full (14 graphics) !!" }, Press(g.AddGraphicList));
                Assert.Equal(new[] { "Are you sure you want to clear list?" }, Press(g.ClearGraphicList, DialogResult.Yes));
                ListIs(g, -1, "");
                Assert.False(g.DownloadGraphic.Enabled || g.PreviewGraphicList.Enabled);
            }
        });

        [Fact]
        public void DownloadGraphicNoStoresTheSelectedEntryInItsSlot() => Run((display, app, g) =>
        {
            Add(app, "a b");
            Insert(app, "c.png", 480, 134, (x, y) => Colours[2]);  // shown, but not in the list
            Assert.Equal(new[] { Done }, Press(g.DownloadGraphic));
            App.WaitFor(() => display.Has("graphic stored in slot 1"));
            Assert.Equal(Screen(100, (x, y) => Colours[1]).Select(Q), Ppm(display["graphic_01.ppm"]));
            Assert.False(File.Exists(display["graphic_00.ppm"]));
        });

        [Fact]
        public void DownloadEntireListStoresEveryEntryInListOrder() => Run((display, app, g) =>
        {
            Add(app, "a b");
            App.Click(g.GraphicListUp);
            Assert.Equal(new[] { Done }, Press(g.DownloadGraphicList));  // b, then a
            App.WaitFor(() => display.Has("graphic stored in slot 1"));
            Assert.Equal(Screen(100, (x, y) => Colours[1]).Select(Q), Ppm(display["graphic_00.ppm"]));
            Assert.Equal(Screen(100, (x, y) => Colours[0]).Select(Q), Ppm(display["graphic_01.ppm"]));
            Assert.Equal(new[] { 2 * 224640, 2 * 224640 }, new[] { g.GraphicSendStatuBar.Value, g.GraphicSendStatuBar.Maximum });
        });

        // At 19200 the display's normal rate is 19200: a send on a new port, as the page makes
        // one, leaves it there once the display is back from the fast rate.
        [Fact]
        public void SendsAt19200ReturnTo19200() => Run((display, app, g) =>
        {
            var com = new COMMONCOM();
            g.GraphicSendStatuBar.Maximum = 3 * 224640;
            var port = new SerialPort();
            Assert.True(com.ImageFileSend(port, app.P.groupBox.ComPort.Text, 1, g.GraphicSendStatuBar, new byte[224640], true, 0));
            Assert.Equal(19200, port.BaudRate);
            port = new SerialPort();
            Assert.True(com.ImageListSend(port, app.P.groupBox.ComPort.Text, 1, g.GraphicSendStatuBar, new byte[2, 224640], true, 2));
            Assert.Equal(19200, port.BaudRate);
        });

        [Fact]
        public void PreviewGraphicNoShowsThatSlot() => Run((display, app, g) =>
        {
            Add(app, "a b");
            Assert.Equal(new[] { "Please wait VFD display (5 ~ 10 seconds)" }, Press(g.PreviewGraphicList));
            App.WaitFor(() => display.Has("show graphic 1"));
            Assert.Equal("graphic 1\n", File.ReadAllText(display["shown.txt"]));
        });

        [Fact]
        public void EachModeSizesASmallerAndALargerPictureAndSetsTheScrollRange() => Run((display, app, g) =>
        {
            // VFD mode (3: 100 cut rows; 2: none), picture, size mode: the size it gets, how far it scrolls.
            foreach (string c in new[] {
                "3 160 67 0: 160 67 0 0", "3 160 67 1: 480 134 0 0", "3 160 67 2: 480 201 0 67", "3 160 67 3: 320 134 0 0",
                "3 1440 201 0: 1440 201 960 67", "3 1440 201 1: 480 134 0 0", "3 1440 201 2: 480 67 0 0", "3 1440 201 3: 960 134 480 0",
                "2 1440 201 1: 480 234 0 0" })
            {
                int[] n = c.Replace(":", "").Split(' ').Select(int.Parse).ToArray();
                int cut = n[0] == 2 ? 0 : 100;
                app.P.Basic.VFDMode.SelectedIndex = n[0];
                g.GraphicMode.SelectedIndex = n[3];
                Insert(app, n[1] + ".png", n[1], n[2], Quartered(n[1], n[2]));
                int right = g.hScrollBar1.Maximum, down = g.vScrollBar1.Maximum;
                Scroll(g.hScrollBar1, right);
                Scroll(g.vScrollBar1, down);
                // At the far end: how much of the picture shows before black, and its last pixel.
                int[] end = Window(app);
                int w = Enumerable.Range(0, 480).Count(x => end[cut * 480 + x] != Black);
                int h = Enumerable.Range(cut, 234 - cut).Count(y => end[y * 480] != Black);
                Assert.Equal(c, string.Join(" ", c.Remove(c.IndexOf(':') + 1), right + w, down + h, right, down));
                Assert.Equal(Colours[3].ToArgb(), end[(cut + h - 1) * 480 + w - 1]);
            }
        });

        [Fact]
        public void WithNoPictureInsertedThePageAndTheDisplayAreBlack() => Run((display, app, g) =>
        {
            int[] black = Enumerable.Repeat(Black, 480 * 234).ToArray();
            Assert.Equal(black, Window(app));
            g.GraphicMode.SelectedIndex = 2;
            Brightness(g, 100);
            Assert.Equal(black, Window(app));
            Assert.Equal(new[] { Done }, Press(g.PreviewFile));
            Assert.Equal(black, Ppm(display["preview.ppm"]));
        });

        [Fact]
        public void AnEntryWhoseFileIsGoneIsReportedAndNothingIsSent() => Run((display, app, g) =>
        {
            Add(app, "a b");
            g.GraphicList.SelectedIndex = 0;
            File.Delete(Path.Combine(ListFolder, "b.png"));
            string[] gone = { "Graphic file not found !!" };
            Assert.Equal(gone, App.Answer(() => g.GraphicList.SelectedIndex = 1));
            Assert.Equal(gone, Press(g.DownloadGraphic));
            // Choosing each entry loads it, and so does the download: the message may come twice.
            Assert.Equal(gone, Press(g.DownloadGraphicList).Distinct());
            Assert.True(app.P.panel1.Enabled);
            Assert.False(display.Has("rate"));
        });

        [Fact]
        public void WithNoDisplayOnThePortEverySendSaysConnectErrorAndFreesThePage() => Run((display, app, g) =>
        {
            Add(app, "a");
            display.Stop();
            foreach (Button send in new[] { g.PreviewFile, g.DownloadGraphic, g.DownloadGraphicList, g.PreviewGraphicList })
            {
                Assert.Equal(new[] { "Connect Error !!" }, Press(send));
                Assert.True(app.P.panel1.Enabled);
            }
        });
    }
}
