using System.IO;
using System.Windows.Forms;
using PdfiumViewer;
using Xunit;

namespace DocumentView.Tests
{
    public class PdfViewTests
    {
        const string OnePagePdf = "%PDF-1.4\n"
            + "1 0 obj <</Type/Catalog/Pages 2 0 R>> endobj\n"
            + "2 0 obj <</Type/Pages/Kids[3 0 R]/Count 1>> endobj\n"
            + "3 0 obj <</Type/Page/Parent 2 0 R/MediaBox[0 0 200 100]>> endobj\n"
            + "trailer <</Root 1 0 R>>\n%%EOF\n";

        [Fact]
        public void OpensPdfFittedToWidthWithoutToolbar()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, OnePagePdf);

            using (var form = new PdfView { filePath = path })
            {
                form.Show();
                var viewer = (PdfViewer)form.Controls[0];

                Assert.NotNull(viewer.Document);
                Assert.False(viewer.Controls["_toolStrip"].Visible);
                Assert.Equal(PdfViewerZoomMode.FitWidth, viewer.ZoomMode);
                Assert.NotEqual(DialogResult.Abort, form.DialogResult);
            }
        }

        [Fact]
        public void FileThatCantBeShownAborts()
        {
            string text = Path.GetTempFileName();
            File.WriteAllText(text, "not a pdf");

            foreach (string path in new[] { text, text + ".missing" })
            {
                using (var form = new PdfView { filePath = path })
                {
                    Assert.Equal(DialogResult.Abort, form.ShowDialog());
                }
            }
        }
    }
}
