using System;
using iTextSharp.text;

namespace iTextSharp.text.pdf {
    /**
     * PdfSpotColor
     */

    public class PdfSpotColor {

        /** the color name. */
        public PdfName name;
        /** the alternative colour space. */
        public BaseColor altcs;

        /**
         * Creates a spot color dictionary.
         * @param name name of the spot color
         * @param altcs the backup color if the spot color is not supported
         */
        public PdfSpotColor(String name, BaseColor altcs) {
            // The string is wrapped once as a PdfName here, so name holds the PDF name form.
            this.name = new PdfName(name);
            this.altcs = altcs;
        }
        
        /** Retrieves the alternative colour space in use for this color.*/
        public BaseColor AlternativeCS {
            get {
                return altcs;
            }
        }
        
        /** Checks if the object is a PdfSpotColor equal to this.*/
        public override bool Equals(Object obj) {
            // Null or other types fail the type test; name and altcs must both be equal by value.
            if (obj is PdfSpotColor && ((PdfSpotColor)obj).name.Equals(name) && ((PdfSpotColor)obj).altcs.Equals(altcs))
                return true;
            return false;
        }

        public override int GetHashCode() {
            return name.GetHashCode() ^ altcs.GetHashCode();
        }
    }
}
