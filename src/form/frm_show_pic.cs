/*
 * On load, finds the picture file for cod_sarfasl through the logged-in year's tbl_tafsil_end row
 * and its tbl_pic_sarfasl record, then shows a copy of the image in the picture box. Any missing
 * link (list file, row, record or picture file) ends with the empty-data message. The copied image
 * is disposed when the form closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Shows the picture of a heading (cod_sarfasl): the tbl_pic_sarfasl file named by its
    /// tbl_tafsil_end row, in the folder written in path_pic_sarfasl.txt beside the program.
    /// </summary>
    public partial class frm_show_pic : Form
    {
        /// <summary>
        /// Load reads this once, so it must be set before the form is shown.
        /// </summary>
        public decimal cod_sarfasl { get; set; }

        public frm_show_pic()
        {
            InitializeComponent();
        }

        private void frm_show_pic_Load(object sender, EventArgs e)
        {
            string file = find_file();
            if (file == null)
            {
                frm_example.message_empty_data();
                return;
            }
            Text = cod_sarfasl + " - " + Path.GetFileName(file);
            using (var stream = new FileStream(file, FileMode.Open, FileAccess.Read))
            using (var image = Image.FromStream(stream))
            {
                // Copying into a new Bitmap detaches the image from the stream, which is disposed
                // right after; Image.FromStream needs its stream to stay open for the image's
                // lifetime.
                pic_.Image = new Bitmap(image);
            }
        }

        private string find_file()
        {
            string list = Path.Combine(Application.StartupPath, "path_pic_sarfasl.txt");
            if (!File.Exists(list))
            {
                return null;
            }
            string folder = File.ReadAllText(list).Trim();
            using (var db = new DatabaseContext())
            {
                // Values are copied into locals so the query lambdas capture plain decimals rather
                // than the static field and the property.
                decimal sale_mali = frm_login.id_tbl_sale_mali;
                decimal cod = cod_sarfasl;
                var tafsil = db.tbl_tafsil_end.FirstOrDefault(n => n.id_tbl_sale_mali_FK == sale_mali && n.id_tbl_tafsil_FK == cod);
                if (tafsil == null)
                {
                    return null;
                }
                decimal pic = tafsil.id_tbl_pic_sarfasl_yekta_FK;
                var g = db.tbl_pic_sarfasl.FirstOrDefault(n => n.id_tbl_pic_sarfasl_yekta == pic);
                if (g == null)
                {
                    return null;
                }
                string name = g.name_file + g.pasvand_file;
                string file = Path.Combine(folder, name);
                // Tries the Path.Combine result first, then the folder and name joined with a
                // backslash, and returns null when neither file exists.
                return File.Exists(file) ? file : File.Exists(folder + "\\" + name) ? folder + "\\" + name : null;
            }
        }

        private void frm_show_pic_FormClosed(object sender, FormClosedEventArgs e)
        {
            pic_.Image?.Dispose();
        }
    }
}
