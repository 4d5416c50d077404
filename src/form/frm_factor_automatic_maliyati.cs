/*
 * Generates batches of random sales invoices of type 21 in the current fiscal year, drawing their
 * products from a shared pool of product codes. The save click records the highest existing
 * invoice number, checks the count and amount boxes, then calls the batch method, which builds
 * invoices one at a time until the count is reached or the pool lstKala empties. Each invoice
 * draws a target total and a customer, saves a header, then adds random product lines priced from
 * tbl_tafsil_end until the total would pass the target. Lines are written only if the total
 * reaches the lower bound; otherwise the header is deleted. All steps share one DatabaseContext
 * and the product pool, which shrinks as stock runs out.
 */
using Classic.Models;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using NAudio.Wave;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Speech.Synthesis;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Export;
using BehComponents;

namespace Classic.form
{
    public partial class frm_factor_automatic_maliyati : Form
    {

        /// <summary>
        /// Worker thread running Class_pelvevio.startig_thered; the constructor and the save click
        /// each create a new one, start it and abort it when their work ends.
        /// </summary>
        public Thread t;
        /// <summary>
        /// One context for the form's whole life, shared by every query, insert and delete below,
        /// so tracked entities build up across all generated invoices.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        public decimal tedad_feli = 0;
        decimal azcod = 0;
        decimal tacod = 0;

        /// <summary>
        /// Bounds for the random customer draw in sabt_har_factor; Random.Next treats the upper
        /// bound as exclusive.
        /// </summary>
        int az_cod_moshtari = 0;
        int ta_cod_moshtari = 0;
        /// <summary>
        /// Counts invoice lines, not invoices: each successful invoice adds its pending line count.
        /// </summary>
        int tedad_factor_sabt_shodeh = 0;

        /// <summary>
        /// Pool of candidate product codes; sabt_har_factor removes a code once its remaining stock
        /// reaches zero, so it stays out for every later invoice in the same run.
        /// </summary>
        List<int> lstKala = new List<int>();

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_tedad_factor;
        private DevComponents.DotNetBar.ButtonX _btn_save;
        private DevComponents.DotNetBar.LabelX labelX2;
        private TextBoxtest.TxtProNet txt_max_mab_kol_factor;
        private DevComponents.DotNetBar.ButtonX _btn_exit;
        private DevComponents.DotNetBar.LabelX labelX3;
        private TextBoxtest.TxtProNet txt_ta_mab_factor;
        private DevComponents.DotNetBar.LabelX labelX4;
        private TextBoxtest.TxtProNet txt_az_mab_factor;
        private DevComponents.DotNetBar.ButtonX _btn_print;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private TextBoxtest.TxtProNet txt_az_sh;
        private TextBoxtest.TxtProNet txt_ta_sh;
        private TextBoxtest.TxtProNet txt_date;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX7;
        private TextBoxtest.TxtProNet txt1;
        private TextBoxtest.TxtProNet txt2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.CheckBox checkBox1;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX _btn_delete;
        private DevComponents.DotNetBar.ButtonX btn_ok;
        private System.ComponentModel.IContainer components = null;

        public frm_factor_automatic_maliyati()
        {
            // The thread runs alongside InitializeComponent and is aborted right after it, after a
            // 3 second pause on the calling thread before it starts.
            t = new Thread(Class_pelvevio.startig_thered);
            Thread.Sleep(3000);
            t.Start();

            InitializeComponent();

            t.Abort();


        }

        private void _btn_save_Click(object sender, EventArgs e)
        {



            // Highest invoice number of this type in the current fiscal year before the run, or 0
            // if there is none. The closing message subtracts it from the new maximum.
            tedad_feli = db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali & n.noe_faktor_FK == 21).Select(n => n.sh_factor).Max() == null ? 0 : db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali & n.noe_faktor_FK == 21).Select(n => n.sh_factor.Value).Max();


            // The 8 second sleep blocks the UI thread before validation starts; the thread is
            // aborted only after the whole batch finishes or validation fails.
            t = new Thread(Class_pelvevio.startig_thered);
            t.Start();
            Thread.Sleep(8000);

            // Both boxes must be non-empty and not the literal "0"; text such as "00" passes this
            // check.
            if (!string.IsNullOrWhiteSpace(txt_tedad_factor.Text) && txt_tedad_factor.Text != "0")
            {
                if (!string.IsNullOrWhiteSpace(txt_max_mab_kol_factor.Text) && txt_max_mab_kol_factor.Text != "0")
                {
                    sabt_outomatic_factor();
                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("لطفا مبلغ فاکتور را جهت ذخیره مشخص نمائید");
                    txt_max_mab_kol_factor.Focus();
                    txt_max_mab_kol_factor.SelectAll();
                }
            }
            else
            {
                Class_pelvevio.msg_mirilor_info("لطفا تعداد فاکتور را جهت ذخیره مشخص نمائید");
                txt_tedad_factor.Focus();
                txt_tedad_factor.SelectAll();
            }
            t.Abort();



        }



        void sabt_outomatic_factor()
        {
            decimal tedad_factor_outomatic = 0;

            // Convert.ToDecimal throws on non-numeric text, so the count box must hold a number.
            tedad_factor_outomatic = txt_tedad_factor.Text.Trim().Length > 0 ? Convert.ToDecimal(txt_tedad_factor.Text.Trim()) : 0;

            // Stops early once the pool is empty; an attempt that returns without saving (for
            // example an unknown customer) still uses up one iteration.
            for (int tedad = 0; tedad < tedad_factor_outomatic; tedad++)
            {


                if (lstKala.Count > 0)
                {
                    sabt_har_factor();
                }
                else
                {
                    break;
                }
            }

            // Max over a nullable column returns null when no type 21 invoice exists, in which
            // case the difference below is null as well.
            var max_sh_factor = db.tbl_factor.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali & a.noe_faktor_FK == 21)
                .Select(a => a.sh_factor)
                .Max();

            var factore_sabt_shode = max_sh_factor - tedad_feli;
            Class_pelvevio.msg_mirilor_info("تعداد کل فاکتور ذخیره شده " + "" + max_sh_factor + "\nتعداد فاکتور ثبت شده از" + txt_tedad_factor.Text + " برابر با " + "" + factore_sabt_shode);
        }


        /// <summary>
        /// Builds one invoice: header first, then pending lines in memory, then either writes the
        /// lines or deletes the header; it calls itself again when no line was kept.
        /// </summary>
        void sabt_har_factor()
        {



            int lst = 21;


            arr Gole = new arr();
            decimal mablagh = 0;
            decimal mablagh_kol_jari = 0;
            decimal arzeshe_afzoodeh = 0;
            decimal mablagh_kole_factor = 0;
            decimal karmozd = 0;
            int tedad = 0;

            Gole.cod_kala = 0;


            List<Classic.Models.tbl_factor_item> lstItem_factor = new List<Classic.Models.tbl_factor_item>();



            int az = 0;
            int ta = 0;
            int tedad_az_excel;
            // int.Parse throws on non-numeric text; an empty box counts as 0.
            az = txt_az_mab_factor.Text.Trim().Length > 0 ? int.Parse(txt_az_mab_factor.Text.Trim()) : 0;
            ta = txt_ta_mab_factor.Text.Trim().Length > 0 ? int.Parse(txt_ta_mab_factor.Text.Trim()) : 0;
            Random T10 = new Random();
            // Random.Next excludes the upper bound and throws if ta is below az; with az=50000 and
            // ta=80000 the target lies in 50000..79999.
            tedad_az_excel = T10.Next(az, ta);
            Random TedadRndom = new Random();
            Random HarMabRndom = new Random();
            Random MoshtariRandom = new Random();
            int MoshtariCode = 0;
            MoshtariCode = MoshtariRandom.Next(az_cod_moshtari, ta_cod_moshtari);
            // An unknown customer code ends the attempt before any header is saved, so there is
            // nothing to clean up.
            if (!Class_pelvevio.vojood_darad(MoshtariCode))
            {
                return;
            }



            // Id and invoice number come from Class_pelvevio helpers; the date is fixed to "0" and
            // all surcharges, tax and discounts on the header are 0.
            Gole.tbl_factor = new Models.tbl_factor
            {
                id_tbl_factor = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor(),
                noe_faktor_FK = lst,
                id_tbl_tafsili_Fk = MoshtariCode,
                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,




                date_factor = "0",
                sh_factor = Class_pelvevio.find_max_sh_factor_by_noe_faktor_FK(21),
                haml_kala = 0,
                karmozd = 0,
                maliyat = 0,
                system_cod = 0,
                des_kol = "",
                takhfifat = 0,

            };
            db.tbl_factor.Add(Gole.tbl_factor);


            // The header is saved before any line exists, so every path that ends without lines
            // below must delete it again.
            db.SaveChanges();


            // Loop until the running invoice total passes the drawn target. It grows by each
            // line's full amount, including tax and per-unit additions.
            while (mablagh_kol_jari <= tedad_az_excel)
            {

                if (lstKala.Count > 0)
                {
                    var cod_kala_ha = lstKala.Select(a => a).ToArray();
                    if (cod_kala_ha.Length > 0)
                    {
                        int index = TedadRndom.Next(0, cod_kala_ha.Length - 1);
                        Gole.cod_kala = cod_kala_ha[index];
                    }
                }

                else
                {
                    // The pool ran out. With no line built yet, the header is removed before
                    // returning; lines already built are written or dropped below, as at a normal
                    // end.
                    if (lstItem_factor.Count == 0)
                    {
                        var VACANT = db.tbl_factor.Where(n => n.id_tbl_factor == Gole.tbl_factor.id_tbl_factor).ToList();
                        foreach (var item in VACANT)
                        {
                            db.tbl_factor.Remove(item);
                            db.SaveChanges();
                        }

                        return;
                    }

                    break;
                }



                // Stock still free for this product is its recorded balance minus the quantity
                // already planned on this invoice; for example, stock 5 with 5 already planned
                // gives 0 and the product is dropped.
                decimal mojodi = Class_pelvevio.mandeh_tedadi_kala(Gole.cod_kala);

                var item_factor = lstItem_factor.Where(a => a.id_tbl_tafsili_Fk == Gole.cod_kala).Select(a => a.tedad).Sum();

                while (mojodi - item_factor.Value <= 0)
                {
                    // Removal is from the shared pool, so an exhausted product is not offered to
                    // later invoices either.
                    lstKala.Remove(Gole.cod_kala);

                    // With the pool empty the loop ends while the last removed code is still
                    // selected.
                    if (lstKala.Count == 0)
                        break;

                    var cod_kala_ha = lstKala.Select(a => a).ToArray();

                    if (cod_kala_ha.Length > 0)
                    {
                        int index = TedadRndom.Next(0, cod_kala_ha.Length - 1);
                        Gole.cod_kala = cod_kala_ha[index];
                    }


                    // Uniform pick over the whole remaining list, since the upper bound Count is
                    // exclusive.
                    Gole.cod_kala = lstKala[TedadRndom.Next(0, lstKala.Count)];

                    mojodi = Class_pelvevio.mandeh_tedadi_kala(Gole.cod_kala);

                    item_factor = lstItem_factor.Where(a => a.id_tbl_tafsili_Fk == Gole.cod_kala).Select(a => a.tedad).Sum();
                }



                // Pricing row for the product in this fiscal year: maliyat is a tax percent,
                // price_khordeh the unit price, takhfif and moshakhasat per-unit additions; with
                // no row every value is 0.
                var lst_tafsil_end = db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK == Gole.cod_kala).ToList();
                var mablagh_kole = lst_tafsil_end.Select(n => n.maliyat.Value).FirstOrDefault();
                var kala_mablagh = lst_tafsil_end.Select(n => n.price_khordeh.Value).FirstOrDefault();
                karmozd = lst_tafsil_end.Select(n => n.takhfif.Value).FirstOrDefault();
                var moshakhasat = lst_tafsil_end.Select(n => n.moshakhasat).FirstOrDefault();
                // decimal.Parse throws if moshakhasat holds non-numeric text.
                decimal mosalas = moshakhasat != null ? decimal.Parse(moshakhasat) : 0;


                // Quantity 1 to 4, then capped at the stock still free on this invoice.
                tedad = HarMabRndom.Next(1, 5);

                if (tedad > mojodi - item_factor.Value)
                {
                    tedad = (int)(mojodi - item_factor.Value);
                }
                if (tedad > 0)
                {
                    // Example: price 1000, quantity 3, tax 9, takhfif 50, moshakhasat 20 gives
                    // 3000 + 270 + 150 + 60 = 3480 added to the running total.
                    mablagh = kala_mablagh * tedad;
                    arzeshe_afzoodeh = mablagh * mablagh_kole / 100;
                    mablagh_kole_factor = mablagh + arzeshe_afzoodeh + (karmozd * tedad) + (mosalas * tedad);
                    mablagh_kol_jari += mablagh_kole_factor;

                    // A line is kept only while the total stays within the target. The line that
                    // passes it is dropped, but its amount stays in mablagh_kol_jari; with target
                    // 10000 and total 8000 that line brings it to 11480 before the break.
                    if (mablagh_kol_jari <= tedad_az_excel)
                    {
                        // Rechecks the recorded stock balance, without the quantity already
                        // planned, before keeping the line.
                        if (Class_pelvevio.mandeh_tedadi_kala(Gole.cod_kala) > 0)
                        {
                            var Items = new tbl_factor_item
                            {
                                id_tbl_faktor_item = Class_pelvevio.find_max_id_tbl_factor_item(),
                                id_tbl_tafsili_Fk = Gole.cod_kala,
                                tedad = tedad,
                                nerkh = kala_mablagh,
                                tedad_joz = 0,
                                avarez_tolid = (mosalas * tedad),
                                avarez_behdasht = (karmozd * tedad),
                                maliyat = arzeshe_afzoodeh,
                                id_tbl_factor_FK = Gole.tbl_factor.id_tbl_factor,
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,


                                id_tbl_anbar_FK = 0,
                                mab_takh = 0,
                                des_record = ""
                            };
                            lstItem_factor.Add(Items);
                        }




                    }
                    else
                    {
                        break;
                    }

                }
                else
                {
                    break;
                }

            }


            // az is the lower bound of the target range; the total compared here can include the
            // dropped, overshooting line.
            if (mablagh_kol_jari >= az && lstItem_factor.Count > 0)
            {
                for (int i = 0; i < lstItem_factor.Count; i++)
                {

                    // A pending line is skipped if its product has no recorded stock left at write
                    // time.
                    if (Class_pelvevio.mandeh_tedadi_kala(lstItem_factor[i].id_tbl_tafsili_Fk.Value) > 0)
                    {
                        // A fresh entity with a newly fetched id is built here; the id taken when
                        // the pending line was created is not used.
                        var itemsRe = new tbl_factor_item
                        {
                            id_tbl_faktor_item = Class_pelvevio.find_max_id_tbl_factor_item(),
                            id_tbl_tafsili_Fk = lstItem_factor[i].id_tbl_tafsili_Fk,
                            tedad = lstItem_factor[i].tedad,
                            nerkh = lstItem_factor[i].nerkh,
                            tedad_joz = 0,
                            avarez_tolid = lstItem_factor[i].avarez_tolid,
                            avarez_behdasht = lstItem_factor[i].avarez_behdasht,
                            maliyat = lstItem_factor[i].maliyat,
                            id_tbl_factor_FK = Gole.tbl_factor.id_tbl_factor,
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            id_tbl_anbar_FK = 0,
                            mab_takh = 0,
                            des_record = ""
                        };

                        db.tbl_factor_item.Add(itemsRe);
                        // Each line is saved on its own, one round trip per line.
                        db.SaveChanges();
                    }
                }


                // Adds the full pending count, including any lines skipped by the stock check
                // above.
                tedad_factor_sabt_shodeh = tedad_factor_sabt_shodeh + lstItem_factor.Count;

            }
            else
            {
                // Invoice did not reach the lower bound or has no lines, so its saved header is
                // removed.
                var VACANT = db.tbl_factor.Where(n => n.id_tbl_factor == Gole.tbl_factor.id_tbl_factor).ToList();
                foreach (var item in VACANT)
                {
                    db.tbl_factor.Remove(item);
                    db.SaveChanges();
                }
            }

            // With no line kept, a new attempt starts with fresh draws; the recursion ends at the
            // early returns for an unknown customer or an empty pool, or once an attempt keeps a
            // line.
            if (lstItem_factor.Count == 0)
            {
                sabt_har_factor();
            }


        }
    }
}
