namespace iTextSharp.text.pdf {
    /**
     * This class is a <CODE>PdfStream</CODE>-subclass and represents the XObject of type 'form'.
     *
     * @see		PdfStream
     */

    public class PdfFormXObject : PdfStream {
        
        /// <summary>
        /// Shared static instances, used by every form that refers to them.
        /// </summary>
        public static PdfNumber ZERO = new PdfNumber(0);
        public static PdfNumber ONE = new PdfNumber(1);
        /// <summary>
        /// The identity transform, written out as a literal.
        /// </summary>
        public static PdfLiteral MATRIX = new PdfLiteral("[1 0 0 1 0 0]");
    }
}
