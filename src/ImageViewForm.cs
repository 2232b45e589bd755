/*
 * Shows one image file in a window that keeps the image's aspect ratio. On load the file is read
 * into bytes and decoded. The form keeps its height and takes a width that follows the image
 * ratio, and the picture box is set to Zoom mode. ResizeBegin records the form size, and ResizeEnd
 * compares against it to snap the form back to the ratio along whichever axis the user changed
 * more. Resize reacts only to window-state changes, by refitting the picture box. The bInit flag
 * holds both resize handlers back until an image has loaded.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DocumentView
{
    public partial class ImageViewForm : Form
    {
        /// <summary>
        /// Form size recorded at the end of load and at each ResizeBegin; ResizeEnd and Resize
        /// measure the user's change against it.
        /// </summary>
        int nWidthSource = 0;
        int nHeightSource = 0;
        /// <summary>
        /// Last seen window state; Resize acts only when WindowState differs from this, and then
        /// updates it.
        /// </summary>
        FormWindowState LastWindowState = FormWindowState.Normal;
        /// <summary>
        /// Decoded image whose Width and Height give the ratio for every later resize; stays null
        /// if loading fails.
        /// </summary>
        Image bgImage = null;

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        public string filePath = "";

        float bau = 1f;

        /// <summary>
        /// Stays true until an image loads, so both resize handlers return early and never read a
        /// null bgImage.
        /// </summary>
        bool bInit = true;

        public ImageViewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Scales a width to a new height at the same ratio, truncating to int; for an 800x600
        /// image and height 421, 800/600*421 = 561.33 gives 561.
        /// </summary>
        private int GetConvertWidth(float width, float height, float newHeight)
        {
            return (int)((width / height) * newHeight);
        }

        /// <summary>
        /// Scales a height to a new width at the same ratio, truncating to int; for 800x600 and
        /// width 561, 0.75*561 = 420.75 gives 420.
        /// </summary>
        private int GetConvertHeight(float width, float height, float newWidth)
        {
            return (int)((height / width) * newWidth);
        }

        private void ImageViewForm_Load(object sender, EventArgs e)
        {
            byte[] bytes = FileToByteArray(filePath);

            if (bytes != null)
            {
                // An empty file skips decoding, leaving bInit true and the form at its designer
                // size.
                if (bytes.Count() > 0)
                {
                    try
                    {
                        MemoryStream ms = new MemoryStream(bytes);
                        Image img = Image.FromStream(ms);

                        bgImage = img;
                        // Keeps the current form height and derives the width, then re-derives the
                        // height from that width, so truncation can shrink it: for 800x600, height
                        // 421 gives 561 wide and 420 high, and a 575x459 form.
                        int nNewWidth = GetConvertWidth(img.Width, img.Height, this.Size.Height);
                        int nNewHeight = GetConvertHeight(img.Width, img.Height, nNewWidth);

                        this.Size = new Size(nNewWidth + 14, nNewHeight + 39);
                        nWidthSource = this.Size.Width;
                        nHeightSource = this.Size.Height;

                        // The picture box takes the form size minus the same 14 and 39 just added,
                        // so it matches the computed image size.
                        pictureBox_images.Size = new Size(this.Size.Width - 14, this.Size.Height - 39);
                        pictureBox_images.SizeMode = PictureBoxSizeMode.Zoom;
                        pictureBox_images.Image = img;

                        // Only reached after a successful decode, which arms the resize handlers.
                        bInit = false;

                    }
                    catch (Exception ex)
                    {

                    }
                }
            }

            // Brings the window to the front whether or not the image loaded.
            SetForegroundWindow(this.Handle);
        }

        private void ImageViewForm_ResizeEnd(object sender, EventArgs e)
        {
            if (bInit)
            {
                return;
            }

            int nWidth_chng = 0;
            int nHeight_chng = 0;

            // Absolute difference on each axis between the current size and the size saved at
            // ResizeBegin.
            if (this.Size.Width > nWidthSource)
            {
                nWidth_chng = this.Size.Width - nWidthSource;
            }
            else
            {
                nWidth_chng = nWidthSource - this.Size.Width;
            }

            if (this.Size.Height > nHeightSource)
            {
                nHeight_chng = this.Size.Height - nHeightSource;
            }
            else
            {
                nHeight_chng = nHeightSource - this.Size.Height;
            }

            // Moving the window without resizing also ends with ResizeEnd; equal sizes leave
            // nothing to refit.
            if (nHeight_chng == 0 && nWidth_chng == 0)
            {
                return;
            }

            // The axis that changed more drives the result. Dragging a 575x459 form to 575x559 for
            // an 800x600 image: height wins, width 800/600*559 = 745, height 0.75*745 = 558, form
            // 759x597.
            if (nHeight_chng > nWidth_chng)
            {
                int nNewWidth = GetConvertWidth(bgImage.Width, bgImage.Height, this.Size.Height);
                int nNewHeight = GetConvertHeight(bgImage.Width, bgImage.Height, nNewWidth);

                this.Size = new Size(nNewWidth + 14, nNewHeight + 39);
            }
            else
            {
                // Ties and larger width changes come here: the new width sets the height, and the
                // width is then re-derived from that height.
                int nNewHeight = GetConvertHeight(bgImage.Width, bgImage.Height, this.Size.Width);
                int nNewWidth = GetConvertWidth(bgImage.Width, bgImage.Height, nNewHeight);

                this.Size = new Size(nNewWidth + 14, nNewHeight + 39);
            }

            // Refits the picture box with the same offsets and repaints it at once.
            pictureBox_images.Size = new Size(this.Size.Width - 14, this.Size.Height - 39);
            pictureBox_images.Update();


        }

        private void ImageViewForm_Resize(object sender, EventArgs e)
        {
            if (bInit)
            {
                return;
            }

            // Resize also fires throughout a drag; returning while the window state is unchanged
            // leaves drags to ResizeEnd, so only maximize, minimize and restore get past here.
            if (LastWindowState == this.WindowState)
            {
                return;
            }

            LastWindowState = this.WindowState;

            int nWidth_chng = 0;
            int nHeight_chng = 0;

            if (this.Size.Width > nWidthSource)
            {
                nWidth_chng = this.Size.Width - nWidthSource;
            }
            else
            {
                nWidth_chng = nWidthSource - this.Size.Width;
            }

            if (this.Size.Height > nHeightSource)
            {
                nHeight_chng = this.Size.Height - nHeightSource;
            }
            else
            {
                nHeight_chng = nHeightSource - this.Size.Height;
            }

            if (nHeight_chng > nWidth_chng)
            {
                int nNewWidth = GetConvertWidth(bgImage.Width, bgImage.Height, this.Size.Height);
                int nNewHeight = GetConvertHeight(bgImage.Width, bgImage.Height, nNewWidth);
            }
            else
            {
                int nNewHeight = GetConvertHeight(bgImage.Width, bgImage.Height, this.Size.Width);
                int nNewWidth = GetConvertWidth(bgImage.Width, bgImage.Height, nNewHeight);
            }

            // The picture box follows the form size minus the offsets; the form itself is not
            // resized here, and Zoom mode keeps the image ratio inside the box.
            pictureBox_images.Size = new Size(this.Size.Width - 14, this.Size.Height - 39);
            pictureBox_images.Update();
        }

        private void ImageViewForm_ResizeBegin(object sender, EventArgs e)
        {
            // Snapshot taken before the user drags, for ResizeEnd to compare against.
            nWidthSource = this.Size.Width;
            nHeightSource = this.Size.Height;
        }

        /// <summary>
        /// Reads the whole file into memory. A missing or unreadable file returns null.
        /// </summary>
        public byte[] FileToByteArray(string fileName)
        {

            byte[] fileData = null;

            try
            {
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                using (BinaryReader reader = new BinaryReader(fs))
                {
                    // Length comes from FileInfo and is cast to int for ReadBytes; an empty file
                    // yields an empty array, not null.
                    FileInfo info = new FileInfo(fileName);
                    long size = info.Length;
                    fileData = reader.ReadBytes((int)size);
                }
            }
            catch (Exception)
            {
                return null;
            }

            return fileData;
        }



    }
}
