/*
 * Runs FormMain in the test process: each test builds it with command-line style arguments, shows
 * it and pumps its message loop on the test thread. Private controls, fields and event handlers
 * are reached by reflection under their field and method names. Pictures are written to temporary
 * PNG files from given pixels. Scans are awaited by polling the Find and Stop buttons while
 * pumping, so a scan's messages run between checks, and a 60-second limit fails a test that would
 * hang.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;
using ColorsFinder;
using Xunit;

// One X display and message loop: the windows are driven one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ColorsFinder.Tests
{
    /// <summary>
    /// Drives FormMain as Program.Main creates it, reaching its controls and handlers as the
    /// designer wires them. No test closes FormMain: its FormClosing ends the process.
    /// </summary>
    public class FormMainTests
    {
        static FormMain Open(params string[] args)
        {
            // Show creates the window, and DoEvents handles the messages that queues, so the form
            // has settled before the test reads it.
            var form = new FormMain(args);
            form.Show();
            Application.DoEvents();
            return form;
        }

        static T Get<T>(object form, string field)
        {
            // A renamed field gives a null FieldInfo and so a NullReferenceException here; a field
            // of another type fails the cast.
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Call(object form, string handler, params object[] args)
        {
            // Anything the handler throws reaches the test wrapped in a TargetInvocationException.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        static void PumpUntil(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            // The condition is tested before each pump, so a condition already true costs no
            // DoEvents.
            while (!done())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(60), "timed out");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>A picture one pixel high with the given pixels, saved as PNG.</summary>
        static string Picture(string extension, params Color[] pixels)
        {
            // The width is the pixel count, so a call with no pixels makes a zero-width Bitmap,
            // which throws. The data is always PNG whatever the extension, so a ".txt" file still
            // holds a valid picture.
            return Save(new Bitmap(pixels.Length, 1), extension, (x, y) => pixels[x]);
        }

        static string Save(Bitmap bitmap, string extension, Func<int, int, Color> pixel)
        {
            // The "N" format gives 32 hex digits, making a fresh file name for each call.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
            // The using disposes the bitmap, so the caller hands over a new Bitmap that is not
            // used afterwards.
            using (bitmap)
            {
                for (int x = 0; x < bitmap.Width; x++)
                    for (int y = 0; y < bitmap.Height; y++) bitmap.SetPixel(x, y, pixel(x, y));
                bitmap.Save(path, ImageFormat.Png);
            }
            return path;
        }

        static void Find(FormMain form)
        {
            Get<ToolStripButton>(form, "buttonStartFinding").PerformClick();
            // Checking that Find is disabled proves a scan began, so AwaitScanEnd cannot pass on a
            // scan that never started.
            Assert.False(Get<ToolStripButton>(form, "buttonStartFinding").Enabled);
            AwaitScanEnd(form);
        }

        static void AwaitScanEnd(FormMain form)
        {
            // Both buttons are tested: the scan is over only when Find is back on and Stop is off.
            PumpUntil(() => Get<ToolStripButton>(form, "buttonStartFinding").Enabled && !Get<ToolStripButton>(form, "buttonStopFinding").Enabled);
        }

        /// <summary>
        /// Starts a scan of a picture whose first ten columns hold 1000 colours and whose other
        /// pixels repeat the last of them, and returns once the 1000 are listed: the scan then
        /// compares each further pixel with the whole list.
        /// </summary>
        static FormMain StartLongScan()
        {
            // Color.FromArgb(x, y, 7) is opaque with red x and green y, so the 10 by 100 block
            // gives 1000 different colours. (9, 99, 7) is the block's own pixel at column 9, row
            // 99, and adds none.
            var form = Open(Save(new Bitmap(2000, 100), ".png", (x, y) => x < 10 ? Color.FromArgb(x, y, 7) : Color.FromArgb(9, 99, 7)));
            Get<ToolStripButton>(form, "buttonStartFinding").PerformClick();
            // The scan still has most of the 200000 pixels left when this returns.
            PumpUntil(() => Get<ListView>(form, "listView").Items.Count == 1000);
            return form;
        }

        static void AssertInStep(FormMain form)
        {
            // Sorting or clearing must keep colorList and the ListView rows matched index by
            // index. The hex text of column 1 and the back colour of column 0 are compared.
            var listView = Get<ListView>(form, "listView");
            var colorList = Get<List<FoundColor>>(form, "colorList");
            Assert.Equal(colorList.Count, listView.Items.Count);
            for (int i = 0; i < colorList.Count; i++)
            {
                Assert.Equal(colorList[i].HexadecimalColor, listView.Items[i].SubItems[1].Text);
                Assert.Equal(colorList[i].DrawColor, listView.Items[i].SubItems[0].BackColor);
            }
        }

        static List<string> Column(FormMain form, int column)
        {
            var values = new List<string>();
            foreach (ListViewItem item in Get<ListView>(form, "listView").Items) values.Add(item.SubItems[column].Text);
            return values;
        }

        [Fact]
        public void CommandLinePictureIsShownAndOtherFilesAreIgnored()
        {
            var form = Open(Picture(".png", Color.Red));
            Assert.Equal(new Size(1, 1), Get<PictureBox>(form, "pictureImage").Image.Size);
            Assert.True(Get<ToolStripButton>(form, "buttonStartFinding").Enabled);

            // The file holds PNG data, yet it is refused: the extension alone decides.
            form = Open(Picture(".txt", Color.Red));
            Assert.Null(Get<PictureBox>(form, "pictureImage").Image);
            Assert.False(Get<ToolStripButton>(form, "buttonStartFinding").Enabled);
        }

        [Fact]
        public void DragAndDropOffersCopyForImagesOnlyAndLoadsThePicture()
        {
            var form = Open();
            // Each event carries one dropped path and allows every effect, starting from None, so
            // the Effect read afterwards is the one the handler set.
            Func<string, DragEventArgs> drag = path => new DragEventArgs(
                new DataObject(DataFormats.FileDrop, new[] { path }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);

            var text = drag(Picture(".txt", Color.Red));
            Call(form, "panelDrop_DragEnter", form, text);
            Assert.Equal(DragDropEffects.None, text.Effect);

            // The extension is matched whatever its case.
            var image = drag(Picture(".PNG", Color.Red, Color.Blue));
            Call(form, "panelDrop_DragEnter", form, image);
            Assert.Equal(DragDropEffects.Copy, image.Effect);

            Call(form, "panelDrop_DragDrop", form, image);
            Assert.Equal(new Size(2, 1), Get<PictureBox>(form, "pictureImage").Image.Size);
            Assert.True(Get<ToolStripButton>(form, "buttonStartFinding").Enabled);
        }

        [Fact]
        public void EnterInTheLinkBoxLoadsThePictureFromTheWeb()
        {
            byte[] png = File.ReadAllBytes(Picture(".png", Color.Red, Color.Green, Color.Blue));
            // Port 0 lets the system pick a free port. The probe is stopped so HttpListener can
            // bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                // GetContext blocks until a request comes, so the thread answers exactly one
                // request and ends.
                var server = new Thread(() =>
                {
                    var context = listener.GetContext();
                    context.Response.ContentType = "image/png";
                    context.Response.OutputStream.Write(png, 0, png.Length);
                    context.Response.Close();
                });
                server.Start();

                var form = Open();
                var textLink = Get<ToolStripTextBox>(form, "textLink");
                textLink.Text = "http://127.0.0.1:" + port + "/picture.png";
                Call(form, "textLink_KeyDown", textLink, new KeyEventArgs(Keys.Return));

                // The handler has already run by this point. Join fails the test if no request was
                // answered within 30 seconds.
                Assert.True(server.Join(TimeSpan.FromSeconds(30)));
                Assert.Equal(new Size(3, 1), Get<PictureBox>(form, "pictureImage").Image.Size);
                Assert.True(Get<ToolStripButton>(form, "buttonStartFinding").Enabled);
            }
        }

        [Fact]
        public void FindColorsListsEachDistinctColorOnce()
        {
            // Red appears three times among five pixels, giving three colours listed in the order
            // first met.
            var form = Open(Picture(".png", Color.Red, Color.Red, Color.FromArgb(0, 255, 0), Color.Red, Color.Blue));
            Find(form);

            Assert.Equal(new[] { "#FF0000", "#00FF00", "#0000FF" }, Column(form, 1));
            var red = Get<ListView>(form, "listView").Items[0];
            Assert.Equal(Color.FromArgb(255, 0, 0), red.SubItems[0].BackColor);
            // Column 0 holds no text, only the back colour. Then come hex, OLE, A, R, G, B, hue,
            // brightness and saturation, the floats formatted as FoundColor does. Red's OLE value
            // is 255 because red sits in the low byte.
            string[] expected = { "", "#FF0000", "255", "255", "255", "0", "0", 0f.ToString(), 0.5f.ToString(), 1f.ToString() };
            for (int i = 0; i < expected.Length; i++) Assert.Equal(expected[i], red.SubItems[i].Text);
            // Green's OLE value is 255 × 256 = 65280.
            Assert.Equal("65280", Column(form, 2)[1]);
            Assert.Equal(120f.ToString(), Column(form, 7)[1]);
            Assert.Equal("3 colors found", Get<ToolStripStatusLabel>(form, "labelCount").Text);
            Assert.Equal(3, Get<List<FoundColor>>(form, "colorList").Count);
        }

        [Fact]
        public void StopFindingEndsARunningScan()
        {
            // Every pixel differs, so the scan, which compares each pixel with every colour found,
            // runs far longer than the test.
            var form = Open(Save(new Bitmap(200, 200), ".png", (x, y) => Color.FromArgb(x, y, 7)));
            var find = Get<ToolStripButton>(form, "buttonStartFinding");
            var stop = Get<ToolStripButton>(form, "buttonStopFinding");
            var listView = Get<ListView>(form, "listView");

            // While the scan runs, each colour it adds is a new message, so DoEvents does not
            // return: Stop is clicked from the message loop, as a user's click would be.
            Get<ToolStripStatusLabel>(form, "labelCount").TextChanged += (sender, e) =>
            {
                // TextChanged fires as each colour is counted, so Stop is pressed once the tenth
                // is listed. The same handler also stops the later scans in this test at ten.
                if (listView.Items.Count == 10) stop.PerformClick();
            };
            find.PerformClick();
            PumpUntil(() => !stop.Enabled);
            Assert.True(find.Enabled);

            // The scan ends at the next pixel: no colour is added after the stop.
            Action settle = () => { var watch = Stopwatch.StartNew(); PumpUntil(() => watch.ElapsedMilliseconds > 500); };
            settle();
            Assert.Equal(10, listView.Items.Count);

            // A Stop pressed before the scan thread starts still ends the scan.
            find.PerformClick();
            stop.PerformClick();
            settle();
            // The list of ten is gone, so starting a scan empties the list first.
            Assert.Empty(listView.Items);

            // A Find pressed right after a Stop runs one scan, not two beside each other.
            find.PerformClick();
            stop.PerformClick();
            find.PerformClick();
            PumpUntil(() => !stop.Enabled);
            settle();
            // Two scans side by side would list colours more than once or pass ten. Ten distinct
            // rows means a single scan ran.
            Assert.Equal(10, new HashSet<string>(Column(form, 1)).Count);
            Assert.Equal(10, listView.Items.Count);
        }

        [Fact]
        public void ClickingThePictureSelectsAListedColorOrAddsIt()
        {
            var form = Open(Picture(".png", Color.Red, Color.Blue));
            var picture = Get<PictureBox>(form, "pictureImage");
            var listView = Get<ListView>(form, "listView");
            // The click is at (x, 0) in the picture box.
            Action<int> click = x => Call(form, "pictureImage_MouseClick", picture, new MouseEventArgs(MouseButtons.Left, 1, x, 0, 0));

            click(0);
            click(1);
            Assert.Equal(new[] { "#FF0000", "#0000FF" }, Column(form, 1));
            Assert.Equal("2 colors found", Get<ToolStripStatusLabel>(form, "labelCount").Text);

            // A colour already listed selects its row instead of being added again.
            click(0);
            Assert.Equal(2, listView.Items.Count);
            Assert.True(listView.Items[0].Selected);
            Assert.False(listView.Items[1].Selected);
        }

        [Fact]
        public void ColumnClickSortsTheListKeepingItsIndexesInStep()
        {
            var form = Open(Picture(".png", Color.Red, Color.Black, Color.FromArgb(128, 128, 128)));
            Find(form);
            var listView = Get<ListView>(form, "listView");

            // Column 4 is R.
            Call(form, "listView_ColumnClick", listView, new ColumnClickEventArgs(4));
            Assert.Equal(new[] { "#000000", "#808080", "#FF0000" }, Column(form, 1));
            AssertInStep(form);

            // The Color column has no sort key and leaves the order as it is.
            Call(form, "listView_ColumnClick", listView, new ColumnClickEventArgs(0));
            Assert.Equal(new[] { "#000000", "#808080", "#FF0000" }, Column(form, 1));

            // Sorting by hue while the scan reads the list neither breaks the scan nor lists a
            // colour twice.
            form = StartLongScan();
            Call(form, "listView_ColumnClick", Get<ListView>(form, "listView"), new ColumnClickEventArgs(7));
            AwaitScanEnd(form);
            Assert.Equal(1000, new HashSet<string>(Column(form, 1)).Count);
            // (7, 7, 7) is grey, and its hue of 0 is the lowest any colour here has, so the sort
            // is ascending by hue.
            Assert.Equal("#070707", Column(form, 1)[0]);
            AssertInStep(form);
        }

        [Fact]
        public void ClearEmptiesTheList()
        {
            var form = Open(Picture(".png", Color.Red, Color.Blue));
            Find(form);
            Get<ToolStripButton>(form, "buttonClear").PerformClick();
            Assert.Empty(Get<ListView>(form, "listView").Items);
            Assert.Empty(Get<List<FoundColor>>(form, "colorList"));
            // With no colours the label text is singular.
            Assert.Equal("0 color found", Get<ToolStripStatusLabel>(form, "labelCount").Text);

            // Clearing while the scan reads the list does not break it: it lists the colour it
            // meets next again.
            form = StartLongScan();
            Get<ToolStripButton>(form, "buttonClear").PerformClick();
            AwaitScanEnd(form);
            // Every pixel after the block is (9, 99, 7), and 99 is 0x63, so the one colour
            // relisted is #096307.
            Assert.Equal(new[] { "#096307" }, Column(form, 1));
            AssertInStep(form);
        }

        [Fact]
        public void AboutOpensAgainAfterItIsClosed()
        {
            var form = Open();
            var about = Get<FormAbout>(form, "formAbout");
            var label = Get<ToolStripStatusLabel>(form, "labelAbout");

            label.PerformClick();
            Application.DoEvents();
            Assert.True(about.Visible);

            // Close raises FormClosing with UserClosing, which FormAbout cancels and answers by
            // hiding itself, so the same instance stays undisposed.
            about.Close();
            Application.DoEvents();
            Assert.False(about.Visible);
            Assert.False(about.IsDisposed);

            label.PerformClick();
            Application.DoEvents();
            Assert.True(about.Visible);
            // Hiding leaves the shared About window closed for the tests that follow.
            about.Hide();
        }
    }
}
