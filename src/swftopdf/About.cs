using System.Windows.Forms;

namespace swftopdf
{
    // The About form that My.Forms names.
    public class About : Form
    {
    }
}
