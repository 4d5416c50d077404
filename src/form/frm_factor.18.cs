using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_factor : Form
    {
    }
}
