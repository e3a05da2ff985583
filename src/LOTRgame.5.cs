using System.Windows.Forms;

namespace LOTRgame
{
    public partial class LOTRgame : Form
    {

    }
}
