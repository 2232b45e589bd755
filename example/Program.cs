using System;
using System.IO;
using System.Windows.Forms;
using DocumentView;

namespace Example
{
    static class Program
    {
        /// <summary>
        /// Opens the file named on the command line in PdfView or ImageViewForm and prints the
        /// dialog's result.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            DialogResult result;
            if (Path.GetExtension(args[0]).Equals(".pdf", StringComparison.OrdinalIgnoreCase))
            {
                result = new PdfView { filePath = args[0] }.ShowDialog();
            }
            else
            {
                result = new ImageViewForm { filePath = args[0] }.ShowDialog();
            }
            Console.WriteLine(result);
        }
    }
}
