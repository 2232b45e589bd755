// Stands in for the PdfiumViewer package, which NuGet does not serve: a toolbar above the
// document's pages, laid one under another and scrolled vertically.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PdfiumViewer
{
    public class PdfViewer : UserControl
    {
        private readonly FlowLayoutPanel pages = new FlowLayoutPanel
        {
            AutoScroll = true,
            Dock = DockStyle.Fill,
            FlowDirection = FlowDirection.TopDown,
            WrapContents = false
        };
        private PdfDocument document;
        private PdfViewerZoomMode zoomMode;

        public PdfViewer()
        {
            Controls.Add(pages);
            Controls.Add(new ToolStrip { Name = "_toolStrip" });
            pages.Resize += (sender, e) => LayOutPages();
        }

        public PdfDocument Document
        {
            get => document;
            set { document = value; LayOutPages(); }
        }

        public PdfViewerZoomMode ZoomMode
        {
            get => zoomMode;
            set { zoomMode = value; LayOutPages(); }
        }

        /// <summary>
        /// Renders the pages again; FitWidth scales the widest page to the width left beside the
        /// scroll bar.
        /// </summary>
        private void LayOutPages()
        {
            foreach (PictureBox page in pages.Controls.OfType<PictureBox>().ToArray())
            {
                page.Image.Dispose();
                page.Dispose();
            }

            int width = pages.ClientSize.Width - SystemInformation.VerticalScrollBarWidth;
            if (document == null || document.Width == 0 || width <= 0)
            {
                return;
            }

            double scale = zoomMode == PdfViewerZoomMode.FitWidth ? (double)width / document.Width : 1d;
            foreach (Bitmap bitmap in document.Render(scale))
            {
                pages.Controls.Add(new PictureBox
                {
                    Image = bitmap,
                    SizeMode = PictureBoxSizeMode.AutoSize,
                    Margin = new Padding(0, 0, 0, 4)
                });
            }
        }
    }
}
