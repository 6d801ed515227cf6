/*
 * Narrows text to content tagged with one marked-content id; images keep the base default of being
 * allowed.
 */
using iTextSharp.text.pdf.parser;

namespace iTextSharp.text.pdf.parser
{
	public class MarkedContentRenderFilter : RenderFilter
	{
		private int mcid;

		public override bool AllowText(TextRenderInfo renderInfo)
		{
			return renderInfo.HasMcid(mcid);
		}
	}
}
