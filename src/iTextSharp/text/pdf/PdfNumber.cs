/*
 * Stores a PDF number as a double, converts it to int, long, double or float on demand, and can
 * increment it while keeping its serialized text in step.
 */
using iTextSharp.text;
namespace iTextSharp.text.pdf
{
    /// <summary> A <CODE>PdfNumber</CODE>-object is an object that
    /// represents a decimal number.</summary>
    public partial class PdfNumber : PdfObject
    {
        public PdfNumber(float value) : this((double) value) { }
        private double value;
        /// <summary>
        /// The cast truncates toward zero, so 2.9 gives 2 and -2.9 gives -2.
        /// </summary>
        public int IntValue => (int)value;
        public long LongValue => (long)value;
        public double DoubleValue => value;
        public float FloatValue => (float)value;
        public void Increment()
        {
            value += 1;
            // Content is reformatted after each increment so the written bytes match the new
            // value.
            Content = ByteBuffer.FormatDouble(value);
        }
    }
}
