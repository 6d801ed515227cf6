using System.Windows.Forms;

namespace swftopdf
{
    // The About form that My.Forms names, in its plainest form.
    public class About : Form
    {
    }
}
