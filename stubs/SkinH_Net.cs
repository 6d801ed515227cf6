// Stand-in for the native skin engine (a renderer, not rebuilt): attaching a skin leaves the
// standard Windows Forms look in place.
namespace SkinSharp
{
    public class SkinH_Net
    {
        public int AttachEx(string skinFile, string password)
        {
            return 0;
        }
    }
}
