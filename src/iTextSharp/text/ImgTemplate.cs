/*
 * An Image subtype whose only constructor hands an existing Image to the base constructor.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace iTextSharp.text
{
	public class ImgTemplate : Image
	{
		public ImgTemplate(Image image) : base(image)
		{
		}
	}
}
