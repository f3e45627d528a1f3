// Stand-in for Microsoft Word (a host program reached through Microsoft.Office.Interop.Word):
// the open documents of one application.
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Word
{
    public class Documents
    {
        private readonly List<Document> open = new List<Document>();

        /// <summary>Opens a plain-text or RTF file and lays it out in letter-size pages. Only the
        /// file name is read; the other arguments are Word's options and are accepted as given.</summary>
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly,
            ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate,
            ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate,
            ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            string path = System.Convert.ToString(FileName);
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("This file could not be found: " + path, path);
            }
            Document document = new Document(path, this);
            open.Add(document);
            return document;
        }

        internal void Remove(Document document)
        {
            open.Remove(document);
        }

        internal void CloseAll()
        {
            open.Clear();
        }
    }
}
