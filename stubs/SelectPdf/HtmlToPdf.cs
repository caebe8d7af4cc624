// Stand-in for SelectPdf (not served here): hands the HTML to Debian's wkhtmltopdf.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace SelectPdf
{
    public enum PdfPageOrientation { Portrait, Landscape }

    public class HtmlToPdfOptions
    {
        public PdfPageOrientation PdfPageOrientation { get; set; }
        public bool KeepImagesTogether { get; set; }
        public bool KeepTextsTogether { get; set; }
    }

    public class HtmlToPdf
    {
        public HtmlToPdfOptions Options { get; } = new HtmlToPdfOptions();
        public PdfDocument ConvertHtmlString(string html) => new PdfDocument(html, Options.PdfPageOrientation);
    }

    public class PdfDocument
    {
        readonly string html;
        readonly PdfPageOrientation orientation;
        internal PdfDocument(string html, PdfPageOrientation orientation) { this.html = html; this.orientation = orientation; }

        /// <summary>Runs `wkhtmltopdf -q [-O Landscape] in.html out.pdf`; '\' in the path becomes '/'.</summary>
        public void Save(string path)
        {
            path = path.Replace('\\', '/');
            var input = Path.Combine(Path.GetTempPath(), "selectpdf-" + Guid.NewGuid().ToString("N") + ".html");
            File.WriteAllText(input, html, Encoding.UTF8); // BOM: wkhtmltopdf reads it as UTF-8
            try
            {
                if (File.Exists(path)) File.Delete(path);
                var args = "-q " + (orientation == PdfPageOrientation.Landscape ? "-O Landscape " : "") + $"\"{input}\" \"{path}\"";
                var psi = new ProcessStartInfo("wkhtmltopdf", args) { UseShellExecute = false, RedirectStandardError = true };
                using (var p = Process.Start(psi))
                {
                    var err = p.StandardError.ReadToEnd();
                    p.WaitForExit();
                    if (p.ExitCode != 0 && !File.Exists(path)) throw new Exception($"wkhtmltopdf failed ({p.ExitCode}): {err}");
                }
            }
            finally { File.Delete(input); }
        }

        /// <summary>Nothing stays held: Save's temporary HTML file is already deleted.</summary>
        public void Close() { }
    }
}
