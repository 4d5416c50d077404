/*
 * Static fields shared by all frm_radyabi instances: two date strings, both starting empty, and a
 * flag starting false.
 */
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_radyabi : Form
    {

        public static string az_date = string.Empty;
        public static string ta_date = string.Empty;
        public static bool IndexedStart = false;

    }
}
