// Stands in for the PdfiumViewer package, which NuGet does not serve.
namespace PdfiumViewer
{
    public enum PdfViewerZoomMode
    {
        ActualSize,
        FitWidth
    }
}
