using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using Classic.Models;
using Classic.form;

namespace Classic
{
    public static partial class class_report
    {
        public partial class rpt_tik
        {
            private decimal dxy;
        }

        /// <summary>
        /// Average price of one item's remaining stock: the remaining value of its invoice lines
        /// over their remaining quantity (0 when nothing remains).
        /// </summary>
        private static dynamic mandeh_motevaset_kala<TKey, TRow>(IGrouping<TKey, TRow> res, List<TRow> all)
        {
            decimal mandeh = 0, mablagh = 0;
            foreach (dynamic row in res)
            {
                mandeh += (decimal?)row.mandeh ?? 0;
                mablagh += (decimal?)row.mablagh_mandeh ?? 0;
            }
            return new { price = (decimal?)(mandeh == 0 ? 0 : mablagh / mandeh) };
        }

        /// <summary>
        /// Activation number of this machine, taken from its processor id; frm_faal_sazii shows it
        /// and frm_login compares func.Dll with a code made from it.
        /// </summary>
        public static int cod_faal_sazii()
        {
            return StableNumber("cpu:" + GetCPUId());
        }

        /// <summary>
        /// The demo counterpart of cod_faal_sazii: another number of the same processor id.
        /// </summary>
        public static int GetCPUIdDemo()
        {
            return StableNumber("demo:" + GetCPUId());
        }

        /// <summary>
        /// Serial of the main board (WMI on Windows, the DMI/machine id the host offers elsewhere).
        /// </summary>
        public static string GetmotherboardId()
        {
            return HostValue("Win32_BaseBoard", "SerialNumber", "/sys/class/dmi/id/board_serial", "/etc/machine-id", "/var/lib/dbus/machine-id");
        }

        private static string GetCPUId()
        {
            return HostValue("Win32_Processor", "ProcessorId", "/etc/machine-id", "/var/lib/dbus/machine-id");
        }

        private static string HostValue(string wmiClass, string property, params string[] files)
        {
            try
            {
                using (var searcher = new ManagementObjectSearcher("SELECT " + property + " FROM " + wmiClass))
                    foreach (ManagementBaseObject o in searcher.Get())
                    {
                        string v = o[property]?.ToString().Trim();
                        if (!string.IsNullOrEmpty(v)) return v;
                    }
            }
            catch (Exception) { }
            foreach (string f in files)
            {
                try
                {
                    string v = File.Exists(f) ? File.ReadAllText(f).Trim() : null;
                    if (!string.IsNullOrEmpty(v)) return v;
                }
                catch (Exception) { }
            }
            return Environment.MachineName;
        }

        private static int StableNumber(string text)
        {
            using (var md5 = MD5.Create())
                return BitConverter.ToInt32(md5.ComputeHash(Encoding.UTF8.GetBytes(text)), 0) & int.MaxValue;
        }

        /// <summary>
        /// The program's own cipher (AES with a key made from hash). The same text always gives the
        /// same result, so stored passwords are compared in encrypted form.
        /// </summary>
        public static string new_EncryptString(string text)
        {
            if (text == null) return null;
            using (var aes = CreateCipher())
            using (var enc = aes.CreateEncryptor())
            {
                byte[] plain = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(enc.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        /// <summary>
        /// Reverses new_EncryptString; text it did not make throws.
        /// </summary>
        public static string new_DecryptString(string text)
        {
            if (text == null) return null;
            using (var aes = CreateCipher())
            using (var dec = aes.CreateDecryptor())
            {
                byte[] cipher = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(dec.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        private static Aes CreateCipher()
        {
            var aes = Aes.Create();
            byte[] key = Encoding.UTF8.GetBytes(hash);
            using (var sha = SHA256.Create()) aes.Key = sha.ComputeHash(key);
            using (var md5 = MD5.Create()) aes.IV = md5.ComputeHash(key);
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            return aes;
        }

        /// <summary>
        /// Profit-and-loss account of the current fiscal year: the first tafsil under the first
        /// moien of the column set in tbl_setting_sood (tanzimat 1 holds it in cod_taraf); 0, with a
        /// message, when a link is missing.
        /// </summary>
        public static void cod_sood_or_ziyan(out decimal cod)
        {
            cod = first_tafsil_of_setting_sood(1, true, "لطفا کد سود وزیان خود را در جدول تنظیمات مشخص نمائید", "لطفا در معین سود و زیان جاری کد تفصیلی آن تعریف شود");
        }

        /// <summary>
        /// Stock (mojodi kala) account: the first tafsil under the first moien of the column set in
        /// tbl_setting_sood with tanzimat 8; 0, with a message, when a link is missing.
        /// </summary>
        public static void cod_mogodi_kala(out decimal cod)
        {
            cod = first_tafsil_of_setting_sood(8, false, "لطفا کد موجودی کالا خود را در جدول تنظیمات مشخص نمائید", "لطفا در معین موجودی کالا کد تفصیلی آن تعریف شود");
        }

        private static decimal first_tafsil_of_setting_sood(decimal tanzimat, bool by_cod_taraf, string no_col, string no_tafsil)
        {
            using (var db = new DatabaseContext())
            {
                var row = db.tbl_setting_soods.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.tanzimat == tanzimat)
                    .Select(m => new { m.cod_col, m.cod_taraf }).FirstOrDefault();
                decimal? col = row == null ? null : by_cod_taraf ? row.cod_taraf : row.cod_col;
                if (col == null || col == 0)
                {
                    Class_pelvevio.msg_mirilor_info(no_col);
                    return 0;
                }
                decimal cod = 0;
                var moien = db.tbl_moien.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_col_fk == col);
                if (moien != null)
                    cod = db.tbl_tafsil.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.id_tbl_moien_fk == moien.id_tbl_moien)
                        .Select(a => a.id_tbl_tafsil).FirstOrDefault();
                if (cod == 0)
                    Class_pelvevio.msg_mirilor_info(no_tafsil);
                return cod;
            }
        }

        /// <summary>
        /// Value of the stock left at the end of the period: for each stock item (the code range of
        /// the settings) its remaining quantity up to ta_date times the average price of
        /// mandeh_motevaset_har_sarfasl. Returns how many items have a value; mablagh is the total.
        /// </summary>
        public static int mandeh_motevaset_ok(string az_date, string ta_date, out decimal mablagh)
        {
            mablagh = 0;
            int count = 0;
            decimal az = Class_pelvevio.az_cod_anbar(), ta = Class_pelvevio.ta_cod_anbar();
            List<decimal> kalaha;
            using (var db = new DatabaseContext())
                kalaha = db.tbl_factor_item
                    .Where(fi => fi.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && fi.id_tbl_tafsili_Fk >= az && fi.id_tbl_tafsili_Fk <= ta)
                    .Select(fi => fi.id_tbl_tafsili_Fk.Value).Distinct().ToList();
            foreach (decimal cod in kalaha)
            {
                decimal mandeh = Class_pelvevio.mandeh_tedadi_kala_ta_date(ta_date, cod);
                if (mandeh <= 0) continue;
                decimal value = mandeh * mandeh_motevaset_har_sarfasl(az_date, ta_date, cod);
                if (value == 0) continue;
                mablagh += value;
                count++;
            }
            return count;
        }
    }
}
