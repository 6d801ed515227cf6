// Stand-in for the obfuscator's runtime that the original build carried: the hidden-string
// lookup and the start-up hook. The lookup decodes nothing: it returns a neutral marker made
// from the id alone ("S" + id), the same for the same id and distinct for each id.
namespace btFy13pd5uf4WC4h18
{
    public static class kgbOBx7BanbFa22Hp9
    {
        public static string ol99ukmDA(int id)
        {
            return "S" + id;
        }
    }
}

namespace cJxwT5Abi5ieaPFhYb
{
    public static class VGBw0HDkD6ecRxNgrT
    {
        // The start-up hook: nothing to do here.
        public static void XxZFmJ0zMIcGS()
        {
        }
    }
}
