using System.Windows.Forms;
using System.Timers;

namespace LOTRgame
{
    //BASE FORM OBJECT
    public partial class LOTRgame : Form
    {
    }
}
