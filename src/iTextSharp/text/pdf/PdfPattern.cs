using iTextSharp.text;

/*
 * This class represents a Pattern in PDF. For this moment PdfPattern is a simple wrapper
 * for PdfStream.
 */
namespace iTextSharp.text.pdf {
    /** <CODE>PdfPattern</CODE> is a <CODE>PdfStream</CODE> object.
     */
    public partial class PdfPattern : PdfStream {
        /** Constructs a new PdfPattern-object.
         * @param painter PdfPatternPainter
         */
        internal PdfPattern(PdfPatternPainter painter) : this(painter, -1) {
        }
    }
}
