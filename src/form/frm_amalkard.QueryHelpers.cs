using Classic.Models;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_amalkard : Form
    {
        #region methord
        // این متد شماره فاکتور مربوط به حساب را در سال مالی جاری پیدا می‌کند و همراه خود حساب باز می‌گرداند
        private jh<tbl_hesab, decimal> drg(tbl_hesab c)
        {
            var GetFactor = db.tbl_factor
            .FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_factor == c.id_tbl_factor_Fk);

            decimal sh_factor;

            // Zero stands in for a missing invoice, so a row whose invoice is in another fiscal
            // year reads the same as one with no invoice.
            if (GetFactor == null)
                sh_factor = decimal.Zero;
            else
                sh_factor = db.tbl_factor
                    .FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_factor == c.id_tbl_factor_Fk)
                .sh_factor
                .Value;


            var merge = new jh<tbl_hesab, decimal>(c, sh_factor);
            return merge;
        }

        // این متد بررسی می‌کند که شناسه یکتای حساب در جدول حساب‌های سرفصل وجود دارد یا نه
        private ji<jh<tbl_hesab, decimal>, bool> drh(jh<tbl_hesab, decimal> a)
        {
            // True if any heading lists this row's unique id, even more than once.
            var dataLoad = db.tbl_IdYekta_hesabBySarfasl.Any(n => n.IdYekta_tbl_hesab == a.c.id_yekta_tbl_hesab);

            var res = new ji<jh<tbl_hesab, decimal>, bool>(a, dataLoad);

            return res;
        }
        #endregion
    }
}
