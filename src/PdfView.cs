/*
 * Opens a PDF file in a PdfiumViewer control with its toolbar hidden and zoom fitted to width.
 * Load opens filePath. If that fails, the form sets DialogResult to Abort and closes, so a caller
 * showing it as a dialog can detect the failure.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PdfiumViewer;

namespace DocumentView
{
    public partial class PdfView : Form
    {
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        public string filePath = "";

        public PdfView()
        {
            InitializeComponent();
        }

        private void PdfView_Load(object sender, EventArgs e)
        {
            // Disposes any document already held before the new one replaces it.
            pdfViewer1.Document?.Dispose();

            pdfViewer1.Document = OpenDocument(filePath);
            if (pdfViewer1.Document == null)
            {
                this.DialogResult = DialogResult.Abort;
                this.Close();
            }
            else
            {
                // Hides the viewer's built-in toolbar by finding its child control by name.
                foreach (Control controll in pdfViewer1.Controls)
                {
                    if (controll.Name.Equals("_toolStrip"))
                    {
                        controll.Visible = false;
                    }
                }
                pdfViewer1.ZoomMode = PdfViewerZoomMode.FitWidth;
            }

            SetForegroundWindow(this.Handle);
        }

        private void pdfViewer1_Load(object sender, EventArgs e)
        {

        }

        private void PdfView_ResizeEnd(object sender, EventArgs e)
        {
            // Copies the form's outer size onto the viewer after each drag resize.
            pdfViewer1.Size = this.Size;
            pdfViewer1.ResumeLayout();
        }

        private void PdfView_Resize(object sender, EventArgs e)
        {

        }

        private PdfDocument OpenDocument(string fileName)
        {
            try
            {
                // Any exception from loading becomes null, which PdfView_Load treats as failure.
                return PdfDocument.Load(this, fileName);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
