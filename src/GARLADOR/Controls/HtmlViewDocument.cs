namespace GARLADOR.Controls
{
    /// <summary>The document of an HtmlView: what is written to it is shown.</summary>
    public class HtmlViewDocument
    {
        private readonly HtmlView view;

        internal HtmlViewDocument(HtmlView view)
        {
            this.view = view;
        }

        public void Write(string html)
        {
            view.DocumentText = html;
        }
    }
}
