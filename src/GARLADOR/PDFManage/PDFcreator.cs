using PdfSharp.Pdf;

namespace PDFManage
{
    /// <summary>The PDF document that the screens add pages to and save (one at a time).</summary>
    public static class PDFcreator
    {
        public static PdfDocument document;
    }
}
