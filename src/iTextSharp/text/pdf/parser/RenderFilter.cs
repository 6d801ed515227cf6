/*
 * Base filter deciding which text and image render events pass; both checks default to true, so
 * subclasses override only what they restrict.
 */
using iTextSharp.text.pdf.parser;

namespace iTextSharp.text.pdf.parser
{
	public abstract class RenderFilter
	{
		public virtual bool AllowText(TextRenderInfo renderInfo)
		{
			return true;
		}

		public virtual bool AllowImage(ImageRenderInfo renderInfo)
		{
			return true;
		}

		protected RenderFilter()
		{
		}
	}
}
