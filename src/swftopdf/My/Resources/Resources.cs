using System.Drawing;

namespace swftopdf.My.Resources
{
    // The program's images. The original pictures are not part of this source: each is a
    // blank placeholder of the size the thumbnails use.
    internal static class Resources
    {
        internal static Bitmap _Error
        {
            get { return new Bitmap(150, 130); }
        }

        internal static Bitmap Tem
        {
            get { return new Bitmap(150, 130); }
        }
    }
}
