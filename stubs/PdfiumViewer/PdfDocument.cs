// Stands in for the PdfiumViewer package, which NuGet does not serve: Docnet.Core opens and
// renders the file.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Docnet.Core;
using Docnet.Core.Converters;
using Docnet.Core.Models;

namespace PdfiumViewer
{
    public class PdfDocument : IDisposable
    {
        private readonly string path;

        private PdfDocument(string path, int width)
        {
            this.path = path;
            Width = width;
        }

        /// <summary>
        /// Width in points of the widest page.
        /// </summary>
        internal int Width { get; }

        /// <summary>
        /// Opens a PDF file. Throws when the file is missing or isn't a PDF.
        /// </summary>
        public static PdfDocument Load(IWin32Window owner, string path)
        {
            using (var reader = DocLib.Instance.GetDocReader(path, new PageDimensions(1d)))
            {
                int width = 0;
                for (int i = 0; i < reader.GetPageCount(); i++)
                {
                    using (var page = reader.GetPageReader(i))
                    {
                        width = Math.Max(width, page.GetPageWidth());
                    }
                }
                return new PdfDocument(path, width);
            }
        }

        /// <summary>
        /// Renders every page on white at the given scale, one bitmap a page.
        /// </summary>
        internal Bitmap[] Render(double scale)
        {
            using (var reader = DocLib.Instance.GetDocReader(path, new PageDimensions(scale)))
            {
                var pages = new Bitmap[reader.GetPageCount()];
                for (int i = 0; i < pages.Length; i++)
                {
                    using (var page = reader.GetPageReader(i))
                    {
                        byte[] bgra = page.GetImage(new NaiveTransparencyRemover(255, 255, 255));
                        var bitmap = new Bitmap(page.GetPageWidth(), page.GetPageHeight(), PixelFormat.Format32bppArgb);
                        BitmapData data = bitmap.LockBits(new Rectangle(Point.Empty, bitmap.Size), ImageLockMode.WriteOnly, bitmap.PixelFormat);
                        Marshal.Copy(bgra, 0, data.Scan0, bgra.Length);
                        bitmap.UnlockBits(data);
                        pages[i] = bitmap;
                    }
                }
                return pages;
            }
        }

        public void Dispose()
        {
        }
    }
}
