/*
 * An Image subclass holding two byte arrays, exposed through read-only properties that return the
 * stored array references, not copies.
 */
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.security;

namespace iTextSharp.text
{
    public class ImgJBIG2: iTextSharp.text.Image
    {
        private byte[] globals;
        private byte[] globalHash;
        /// <summary>
        /// Hands an existing image to the base constructor, whereas the public constructor passes
        /// null.
        /// </summary>
        private ImgJBIG2(iTextSharp.text.Image image) : base(image)
        {
        }
        public ImgJBIG2() : base((iTextSharp.text.Image) null)
        {
        }
        public byte[] GlobalBytes
        {
            get
            {
                return globals;
            }
        }
        public byte[] GlobalHash
        {
            get
            {
                return globalHash;
            }
        }
    }
}
