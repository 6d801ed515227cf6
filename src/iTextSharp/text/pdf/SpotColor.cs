using System;

namespace iTextSharp.text.pdf
{
    /// <summary>
    /// Implements a Spot Color as defined in the PDF spec
    /// Spot Color is a more specialized form of color and
    /// should be used for better results when printing (for example)
    /// to specific printers
    /// </summary>
    /// <seealso cref="BaseColor"/>
    /// <seealso cref="PdfSpotColor"/>
    public class SpotColor : ExtendedColor 
    {
        private PdfSpotColor spot;
        private float tint;

        /// <value>The Pdf Color object defining this color's details</value>
        public PdfSpotColor PdfSpotColor {
            get {
                return spot;
            }
        }

        /// <value>The tint for this color (the higher the tint, the darker the color will be)</value>
        public float Tint {
            get {
                return tint;
            }
        }

        /// <summary>
        /// Determines whether the speciefied object is equal to the current object
        /// </summary>
        /// <param name="obj">The object to compare with the current object</param>
        /// <returns>True - if the objects are equal, otherwise false</returns>
        public override bool Equals(Object obj) {
            // Only spot and tint decide equality, and the base color's RGB is not compared. A null
            // or non-SpotColor argument returns false. Tints compare with ==, so a NaN tint never
            // equals anything, itself included.
            if (obj is SpotColor) {
                if (((SpotColor)obj).spot.Equals(spot))
                    return ((SpotColor)obj).tint == tint;
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Serves as a hash function for this type.
        /// Must be overriden because we override Equals
        /// </summary>
        /// <returns>The hashcode for this object</returns>
        public override int GetHashCode() {
            // Combines the same two fields that Equals compares, so equal colors hash alike.
            return spot.GetHashCode() ^ tint.GetHashCode();
        }
    }
}
