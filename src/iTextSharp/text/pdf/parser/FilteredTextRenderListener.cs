/*
 * Lets a filtered render listener act as a text extraction strategy by handing text requests to a
 * wrapped strategy.
 */
namespace iTextSharp.text.pdf.parser
{
    public class FilteredTextRenderListener : FilteredRenderListener, ITextExtractionStrategy, IRenderListener
    {
        private ITextExtractionStrategy _wrapped;
        public virtual string GetResultantText()
        {
            // Returns the wrapped strategy's result unchanged.
            return _wrapped.GetResultantText();
        }
    }
}
