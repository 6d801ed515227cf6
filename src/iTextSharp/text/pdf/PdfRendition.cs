/*
 * Declares a rendition type that adds no members to PdfDictionary.
 */
using iTextSharp.text;

namespace iTextSharp.text.pdf {
    /// <summary>
    /// Every behavior, including storing entries, comes from PdfDictionary unchanged.
    /// </summary>
    public class PdfRendition : PdfDictionary {
    }
}
