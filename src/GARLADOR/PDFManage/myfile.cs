namespace PDFManage
{
    /// <summary>A picture file that goes into the PDF as a page, with the line written above it.</summary>
    public class myfile
    {
        public string filename;
        public string AppendText;
    }
}
