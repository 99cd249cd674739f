/*
 * Loads an image from a file dialog, the clipboard, a web link, a dropped file or the first
 * command-line argument into the picture box, then scans its pixels on a background thread and
 * lists each distinct colour with its hex, OLE, ARGB, hue, brightness and saturation values.
 * colorList and listView are kept parallel, so entry i of the list is row i of the view, and both
 * the click-to-select and the sort handlers rely on that. Each loader first stops a running scan,
 * then swaps in the new image and disposes the old one. New colours reach the UI through AddColor,
 * which uses Invoke when called off the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Net;
using System.IO;

namespace ColorsFinder
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Holds one FoundColor per listView row in the same order; code on both threads locks this
        /// list itself.
        /// </summary>
        List<FoundColor> colorList = new List<FoundColor>();
        /// <summary>
        /// Created once with the main form and shown again on each About click.
        /// </summary>
        FormAbout formAbout = new FormAbout();

        public FormMain(string[] args)
        {
            InitializeComponent();
            // Drag events are wired on both the split container and the picture box, so a drop
            // over the image reaches the same handlers.
            panelDrop.AllowDrop = true;
            pictureImage.AllowDrop = true;

            // Only the first argument is used, and LoadImage ignores it unless its extension is
            // allowed.
            if (args.Length > 0)
            {
                LoadImage(args[0]);
            }
        }

        /// <summary>
        /// isRunning is true while a scan should go on; listingThread is the latest scan thread,
        /// and an older thread that is no longer current returns on its next pixel.
        /// </summary>
        private bool isRunning = false;
        private Thread listingThread;

        private void buttonLoadImage_Click(object sender, EventArgs e)
        {
            if (isRunning) StopFinding();

            OpenFileDialog openFileDialog = new OpenFileDialog();
            // These extensions match allowedExtensions, which filters dropped files.
            openFileDialog.Filter = "All images (*.bmp, *.jpg, *.png, *.gif, *.tiff)|*.bmp;*.jpg;*.jpeg;*.png;*.gif;*.tiff";
            openFileDialog.Title = "Open an image";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The old image is disposed only after the new one loads, so a failed load
                    // leaves the previous image shown.
                    Image oldImage = pictureImage.Image;
                    pictureImage.Image = Image.FromFile(openFileDialog.FileName);
                    if (oldImage != null) oldImage.Dispose();
                    buttonStartFinding.Enabled = true;
                }
                catch (Exception exception)
                {
                    MessageBox.Show("An error has occured: " + exception.Message, "Color Finder", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void buttonImageClipboard_Click(object sender, EventArgs e)
        {
            if (isRunning) StopFinding();

            // With no image on the clipboard, nothing happens and no message is shown.
            if (Clipboard.ContainsImage())
            {
                try
                {
                    Image oldImage = pictureImage.Image;
                    pictureImage.Image = Clipboard.GetImage();
                    if (oldImage != null) oldImage.Dispose();
                    buttonStartFinding.Enabled = true;
                }
                catch (Exception exception)
                {
                    MessageBox.Show("An error has occured: " + exception.Message, "Color Finder", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void LoadImageFromLink()
        {
            if (isRunning) StopFinding();

            if (String.IsNullOrWhiteSpace(textLink.Text))
            {
                MessageBox.Show("You must enter a link", "Color Finder", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textLink.Focus();
            }
            else
            {
                try
                {
                    Image oldImage = pictureImage.Image;
                    // Any network or image-format error from reading the link's stream lands in
                    // the catch below.
                    pictureImage.Image = new Bitmap(new WebClient().OpenRead(textLink.Text));
                    if (oldImage != null) oldImage.Dispose();
                    buttonStartFinding.Enabled = true;
                }
                catch (Exception exception)
                {
                    MessageBox.Show("An error has occured: " + exception.Message, "Color Finder", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void textLink_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter loads; other keys just edit the link text.
            if (e.KeyCode == Keys.Return) LoadImageFromLink();
        }

        private void PrepareListing()
        {
            // Both collections are emptied together so their indexes stay aligned.
            lock (colorList) colorList.Clear();
            listView.Items.Clear();
            // StopFinding and the loaders clear this flag, and a new scan replaces listingThread.
            // Both are checked before every pixel, so a stop ends the scan at the next pixel. The
            // flag is set here, before the thread starts, so a Stop pressed at once still counts.
            isRunning = true;
            listingThread = new Thread(new ThreadStart(ListColors));
            listingThread.Start();
        }

        /// <summary>
        /// Scans column by column, x outer and y inner, so colours are listed in order of first
        /// appearance down each column. For a 2x2 image with red at (0,0) and (1,1) and blue
        /// elsewhere, the list is red then blue.
        /// </summary>
        private void ListColors()
        {
            bool isExist;              

            if (pictureImage.Image != null)
            {
                isExist = false;                

                try
                {
                    Bitmap image = null;
                    // The copy is made on the UI thread, and the scan reads that copy, not the
                    // bitmap the picture box holds.
                    MethodInvoker safeCallImage = () => {
                        image = (Bitmap)pictureImage.Image.Clone();
                    };
                    
                    if(this.InvokeRequired) this.Invoke(safeCallImage);
                    else image = (Bitmap)pictureImage.Image;

                    for (int x = 0; x < image.Width; x++)
                    {
                        for (int y = 0; y < image.Height; y++)
                        {
                            if (isRunning == false || listingThread != Thread.CurrentThread) return;

                            Color pixelColor = image.GetPixel(x, y);

                            // Each pixel is compared with every colour found so far, so the cost
                            // grows with the number of distinct colours. The UI thread changes
                            // colorList only under this lock.
                            lock (colorList)
                            foreach (FoundColor color in colorList)
                            {
                                if (color.DrawColor == pixelColor)
                                {
                                    isExist = true;
                                    break;
                                }
                            }

                            // AddColor waits for the UI thread through Invoke, so the next pixel's
                            // comparison already sees this colour and a run of equal pixels adds
                            // it once.
                            if (isExist == false) AddColor(pixelColor);

                            isExist = false;
                        }
                    }
                }
                catch (Exception exception)
                {
                    // After an error the button reset below still runs.
                    MessageBox.Show("An error has occured: " + exception.Message, "Color Finder", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // A scan that returned early on stop skips this reset; StopFinding has already set the
            // buttons.
            MethodInvoker safeCallColorEnd =
                () =>
                {
                    if (pictureImage.Image != null) buttonStartFinding.Enabled = true;
                    buttonStopFinding.Enabled = false;
                };
            if (this.InvokeRequired) this.Invoke(safeCallColorEnd);
            else
            {
                if (pictureImage.Image != null) buttonStartFinding.Enabled = true;
                buttonStopFinding.Enabled = false;
            }
        }

        /// <summary>
        /// This runs on the listing thread or the UI thread. colorList, the ListView and the label
        /// are changed on the UI thread, so the two lists stay in step.
        /// </summary>
        private void AddColor(Color color)
        {
            // Alpha is dropped here: a pixel read as opaque red gives "#FF0000", and ToOle gives
            // 255 because OLE colours store red in the low byte.
            string hexadecimalColor = ColorTranslator.ToHtml(color);
            string oleColor = ColorTranslator.ToOle(color).ToString();
            FoundColor newColor = new FoundColor(color, hexadecimalColor, oleColor);

            // The first cell has no text; its BackColor shows the swatch, which needs
            // UseItemStyleForSubItems false or the item style would cover sub-item colours.
            string[] values = { "", newColor.HexadecimalColor, newColor.OleColor, newColor.ColorA, newColor.ColorR, newColor.ColorG, newColor.ColorB, newColor.Hue, newColor.Brightness, newColor.Saturation };
            ListViewItem lineAdded = new ListViewItem(values);
            lineAdded.SubItems[0].BackColor = color;
            lineAdded.UseItemStyleForSubItems = false;

            MethodInvoker safeCall = () => {
                lock (colorList) colorList.Add(newColor);
                listView.Items.Add(lineAdded);
                labelCount.Text = colorList.Count.ToString() + " colors found";
            };
            
            if(this.InvokeRequired) this.Invoke(safeCall);
            else
            {
                lock (colorList) colorList.Add(newColor);
                listView.Items.Add(lineAdded);
                labelCount.Text = colorList.Count.ToString() + " colors found";
            }
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            isRunning = false;
            // Ending the process also ends the listing thread, which is a foreground thread and
            // would otherwise keep the process alive.
            Environment.Exit(0);
        }

        /// <summary>
        /// Any click stops a scan; only a left click reads the pixel. AutoSize keeps the picture
        /// box the same size as the image, so click coordinates are pixel coordinates.
        /// </summary>
        private void pictureImage_MouseClick(object sender, MouseEventArgs e)
        {
            if (isRunning) StopFinding();

            if (e.Button == MouseButtons.Left && pictureImage.Image != null)
            {
                // A Bitmap copy lets GetPixel work whatever Image type the box holds, and it is
                // disposed right after the read.
                Bitmap bitmap = new Bitmap(pictureImage.Image);
                Color pixelColor = bitmap.GetPixel(e.X, e.Y);
                bitmap.Dispose();

                // The matching index in colorList is the row to select in listView; a colour not
                // yet listed is added instead.
                for (int i = 0; i < colorList.Count; i++)
                {
                    if (colorList[i].DrawColor == pixelColor)
                    {
                        listView.Focus();
                        listView.Items[i].Selected = true;
                        listView.Items[i].EnsureVisible();
                        return;
                    }
                }

                AddColor(pixelColor);
            }
        }

        private void buttonStartFinding_Click(object sender, EventArgs e)
        {
            // Start is disabled at once so a second click cannot start a second scan.
            buttonStartFinding.Enabled = false;
            buttonStopFinding.Enabled = true;
            PrepareListing();
        }

        private void buttonStopFinding_Click(object sender, EventArgs e)
        {
            StopFinding();
        }

        /// <summary>
        /// Does not wait for the thread; it ends at its next pixel check.
        /// </summary>
        private void StopFinding()
        {
            isRunning = false;
            buttonStopFinding.Enabled = false;

            if (pictureImage.Image != null) buttonStartFinding.Enabled = true;
        }

        private void listView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Sorts a copied array, so the sort does not enumerate colorList while it is cleared
            // and refilled below.
            IOrderedEnumerable<FoundColor> sortedColorList = null;
            FoundColor[] colorListArray = new FoundColor[colorList.Count];
            colorList.CopyTo(colorListArray);

            // Cases match header text in upper case, so renaming a header changes which sort
            // applies; "Color" matches no case and leaves sortedColorList null, so the list is
            // untouched. Each sort is ascending, and clicking again gives the same order.
            switch (listView.Columns[e.Column].Text.ToUpper())
            {
                // Numeric columns sort by value, so 20 comes before 100.
                case "HEXADECIMAL": sortedColorList = colorListArray.OrderBy(p => p.HexadecimalColor); break;
                case "OLE": sortedColorList = colorListArray.OrderBy(p => ColorTranslator.ToOle(p.DrawColor)); break;
                case "A": sortedColorList = colorListArray.OrderBy(p => p.DrawColor.A); break;
                case "R": sortedColorList = colorListArray.OrderBy(p => p.DrawColor.R); break;
                case "G": sortedColorList = colorListArray.OrderBy(p => p.DrawColor.G); break;
                case "B": sortedColorList = colorListArray.OrderBy(p => p.DrawColor.B); break;
                case "HUE": sortedColorList = colorListArray.OrderBy(p => p.DrawColor.GetHue()); break;
                case "BRIGHTNESS": sortedColorList = colorListArray.OrderBy(p => p.DrawColor.GetBrightness()); break;
                case "SATURATION": sortedColorList = colorListArray.OrderBy(p => p.DrawColor.GetSaturation()); break;
            }

            // The scan thread waits on this lock, so it never reads the list half rebuilt.
            lock (colorList)
            if (sortedColorList != null)
            {
                listView.Items.Clear();
                colorList.Clear();

                // OrderBy runs over the array copy, not colorList. AddColor rebuilds each row and
                // the count label; its own lock on colorList is taken again by this same thread,
                // so it does not block.
                foreach (FoundColor sc in sortedColorList)
                {
                    AddColor(sc.DrawColor);
                }
            }
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            lock (colorList) colorList.Clear();
            listView.Items.Clear();
            // This text differs in form from the "N colors found" label AddColor writes.
            labelCount.Text = "0 color found";
        }

        private void labelAbout_Click(object sender, EventArgs e)
        {
            formAbout.Show();
        }

        private void panelDrop_DragEnter(object sender, DragEventArgs e)
        {
            // Only the first dropped path is checked; the drop is offered as Copy only when it has
            // an allowed extension.
            if (e.Data.GetDataPresent(DataFormats.FileDrop) && IsImage(((string[])e.Data.GetData(DataFormats.FileDrop))[0]))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private static string[] allowedExtensions = { ".bmp", ".jpg", ".jpeg", ".png", ".gif", ".tiff" };

        private bool IsImage(string filename)
        {
            // Lower-casing lets ".PNG" match; a name with no extension gives an empty string and
            // is rejected.
            string extension = Path.GetExtension(filename).ToLower().Trim();

            for (int i = 0; i < allowedExtensions.Length; i++)
            {
                if (allowedExtensions[i] == extension) return true;
            }

            return false;
        }

        private void LoadImage(string filename)
        {
            // Files with other extensions are ignored without a message.
            if (IsImage(filename))
            {
                if (isRunning) StopFinding();

                try
                {
                    Image oldImage = pictureImage.Image;
                    pictureImage.Image = Image.FromFile(filename);
                    if (oldImage != null) oldImage.Dispose();
                    buttonStartFinding.Enabled = true;
                }
                catch (Exception e)
                {
                    MessageBox.Show("An error has occured: " + e.Message, "Color Finder", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void panelDrop_DragDrop(object sender, DragEventArgs e)
        {
            // Loads only the first dropped file; LoadImage checks the extension again.
            LoadImage(((string[])e.Data.GetData(DataFormats.FileDrop))[0]);
        }
    }
}
