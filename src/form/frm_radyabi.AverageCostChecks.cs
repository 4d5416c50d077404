/*
 * Checks the first loaded settings record before average-cost work and, if every check passes,
 * copies a code range and an expense code into form fields. CheckIsSuccess reads FindNoeFactors as
 * one of its checks, and both methods switch on the same forosh_mavad_avaleh flag of that record.
 */
using Classic.Models;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using TaxCollectData.Library.Enums;
using Telerik.WinControls.UI;

namespace Classic.form
{
    public partial class frm_radyabi : Form
    {
        #region private
        /// <summary>
        /// Returns false at the first failing check, after showing its message, and leaves the
        /// fields unchanged; the fields are set only when it returns true.
        /// </summary>
        private bool CheckIsSuccess()
        {
            tbl_pelvevio pelvevio = frm_login._pelvevio.FirstOrDefault();

            if (FindNoeFactors().Length == 0)
            {
                Class_pelvevio.msg_mirilor_info("تایپ نوع فاکتور جدول تنظیمات شما هیچ کدام در حالت موجودی کالا نمی‌باشد");
                return false;
            }
            else if (!pelvevio.tolidi)
            {
                Class_pelvevio.msg_mirilor_info("تنظیمات برنامه شما در حالت تولید نمی‌باشد");
                return false;
            }
            else if (pelvevio.cod_hazineh_mavad_masrafi.GetValueOrDefault() == 0)
            {
                Class_pelvevio.msg_mirilor_info("برای اینکه سند حسابداری درست شود لطفاً کد هزینه مواد مصرفی را در تیبل ایمان تعریف کنید");
                return false;
            }
            else if (pelvevio.az_cod_mavad.GetValueOrDefault() == 0)
            {
                Class_pelvevio.msg_mirilor_info("برای اینکه سند حسابداری درست شود لطفاً از کد مواد مصرفی را در تیبل ایمان تعریف کنید");
                return false;
            }
            else if (pelvevio.ta_cod_mavad.GetValueOrDefault() == 0)
            {
                Class_pelvevio.msg_mirilor_info("برای اینکه سند حسابداری درست شود لطفاً تا کد مواد مصرفی را در تیبل ایمان تعریف کنید");
                return false;
            }

            // When the flag is set, the range comes from the record's two validated codes;
            // otherwise it comes from Class_pelvevio.
            if (pelvevio.forosh_mavad_avaleh)
            {
                az_cod_anbar = pelvevio.az_cod_mavad.Value;
                ta_cod_anbar = pelvevio.ta_cod_mavad.Value;
            }
            else
            {
                az_cod_anbar = Class_pelvevio.az_cod_anbar();
                ta_cod_anbar = Class_pelvevio.ta_cod_anbar();
            }

            // The earlier check rejected null, so Value cannot throw here.
            cod_hazineh_mavad_masrafi = pelvevio.cod_hazineh_mavad_masrafi.Value;

            return true;
        }

        private decimal[] FindNoeFactors()
        {
            tbl_pelvevio pelvevio = frm_login._pelvevio.FirstOrDefault();
            // With the flag set, the result is {24, 21, 2}; without it, the result is {24}.
            if (pelvevio.forosh_mavad_avaleh)
            {
                return new decimal[] { 24, 21, 2 };
            }
            else
            {
                return new decimal[] { 24 };
            }
        }
        #endregion
    }
}
