using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DocumentView.Tests
{
    public class ImageViewFormTests
    {
        /// <summary>
        /// Raises the events that Windows raises around a drag of the window's border.
        /// </summary>
        class DraggedImageViewForm : ImageViewForm
        {
            public void Drag(Size size)
            {
                OnResizeBegin(EventArgs.Empty);
                Size = size;
                OnResizeEnd(EventArgs.Empty);
            }
        }

        static string WriteImage()
        {
            string path = Path.GetTempFileName();
            using (var bitmap = new Bitmap(800, 600))
            {
                bitmap.Save(path, ImageFormat.Png);
            }
            return path;
        }

        static PictureBox PictureBox(Form form) => (PictureBox)form.Controls[0];

        /// <summary>
        /// The picture box keeps the image's 4:3 and the window is 14 by 39 larger.
        /// </summary>
        static void AssertProportions(Form form)
        {
            Size picture = PictureBox(form).Size;
            Assert.InRange(picture.Width - picture.Height * 4 / 3, -1, 1);
            Assert.Equal(new Size(picture.Width + 14, picture.Height + 39), form.Size);
        }

        [Fact]
        public void OpensImageAtItsProportions()
        {
            using (var form = new ImageViewForm { filePath = WriteImage() })
            {
                form.Show();

                Assert.Equal(new Size(800, 600), PictureBox(form).Image.Size);
                AssertProportions(form);
            }
        }

        [Fact]
        public void DragResizeFollowsTheDimensionThatChangedMore()
        {
            using (var form = new DraggedImageViewForm { filePath = WriteImage() })
            {
                form.Show();

                form.Drag(new Size(form.Width + 200, form.Height + 10));
                AssertProportions(form);
                int wide = form.Width;

                form.Drag(new Size(form.Width - 10, form.Height + 150));
                AssertProportions(form);
                Assert.True(form.Width > wide + 150);
            }
        }

        [Fact]
        public void MaximizeResizesThePictureToTheWindow()
        {
            // With no window manager Mono records a maximize only for an MDI child, whose
            // maximize it carries out itself.
            using (var parent = new Form { IsMdiContainer = true, Size = new Size(1200, 1000) })
            using (var form = new ImageViewForm { filePath = WriteImage(), MdiParent = parent })
            {
                parent.Show();
                form.Show();
                Size picture = PictureBox(form).Size;

                form.Size = new Size(900, 800);
                Assert.Equal(picture, PictureBox(form).Size);

                form.WindowState = FormWindowState.Maximized;
                Assert.Equal(form.Width - 14, PictureBox(form).Width);
                Assert.True(PictureBox(form).Height > picture.Height);
            }
        }

        [Fact]
        public void UnreadableFilesLeaveAnEmptyWindow()
        {
            string empty = Path.GetTempFileName();
            string text = Path.GetTempFileName();
            File.WriteAllText(text, "not an image");

            foreach (string path in new[] { empty, text, empty + ".missing" })
            {
                using (var form = new ImageViewForm { filePath = path })
                {
                    form.Show();

                    Assert.False(form.IsDisposed);
                    Assert.Null(PictureBox(form).Image);
                }
            }
        }
    }
}
