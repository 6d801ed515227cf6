/*
 * An Image subtype whose only constructor hands an existing Image to the base constructor.
 */
using iTextSharp.text;
using iTextSharp.text.pdf.codec;

namespace iTextSharp.text
{
	public class ImgCCITT : Image
	{
		public ImgCCITT(Image image) : base(image)
		{
		}
	}
}
