using System.Windows.Forms;

namespace DorviTec
{
    public partial class buttons_tigerHelp : Panel
    {
    }
}
