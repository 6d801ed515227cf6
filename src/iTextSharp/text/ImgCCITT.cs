using System.Runtime.CompilerServices;
using iTextSharp.text;
using iTextSharp.text.pdf.codec;

namespace iTextSharp.text
{
	/// <summary>
	/// Created only from another Image; the base constructor supplies all state, adding nothing
	/// here.
	/// </summary>
	public class ImgCCITT : Image
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ImgCCITT(Image image) : base(image)
		{
		}
	}
}
