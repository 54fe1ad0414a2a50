// Stand-in for the PDF viewer control PDFExecuter shows its previews in (the control can't be had
// here): it lists each opened file's name and its page count, read from the PDF itself.
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PdfViewer
{
    public class PdfViewer : ListBox
    {
        /// <summary>
        /// Counts the page objects (/Type /Page, not /Pages) of the file.
        /// </summary>
        public static int GetPageCount(string path)
        {
            string text = Encoding.GetEncoding("ISO-8859-1").GetString(File.ReadAllBytes(path));
            return Regex.Matches(text, @"/Type\s*/Page(?![A-Za-z])").Count;
        }

        public void Open(string path)
        {
            Items.Add(Path.GetFileName(path) + " - " + GetPageCount(path) + " page(s)");
        }
    }
}
