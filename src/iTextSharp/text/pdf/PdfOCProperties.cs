namespace iTextSharp.text.pdf
{
	/** Optional content properties dictionary. Not all the entries
	 * in the dictionary are implemented.
	 */
	public class PdfOCProperties : PdfDictionary {
		/** Creates a new instance of the optional content properties dictionary.
		 */
        public PdfOCProperties() {
        }
	}
}
