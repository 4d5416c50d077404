using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using BehComponents;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_rpt_moshahedeh_asnad
    {
        #region "Properties"
        #endregion

        #region "Events"
        private void ButtonX6_Click(object sender, EventArgs e)
        {
            frm_main.taviz_tarikh = false;
            new frm_taviz_tarikh().ShowDialog();
            txt_az_date_check.Text = frm_taviz_tarikh.date;
        }


        private void ButtonX4_Click(object sender, EventArgs e)
        {
            frm_main.taviz_tarikh = false;
            new frm_taviz_tarikh().ShowDialog();
            txt_ta_date_rooz.Text = frm_taviz_tarikh.date;
        }

        private void ButtonX5_Click(object sender, EventArgs e)
        {
            frm_main.taviz_tarikh = false;
            new frm_taviz_tarikh().ShowDialog();
            txt_ta_date_check.Text = frm_taviz_tarikh.date;
        }

        private void Btn_az_grouh_Click(object sender, EventArgs e)
        {
            frm_search_groups.gourp_aslli = true;
            new frm_search_groups().ShowDialog();
            id = frm_search_groups.id;
            name = frm_search_groups.name;
            if (id != 0 && name != string.Empty)
            {
                lbl_az_grouh.Text = name;
                txt_az_grouh.Text = id.ToString();
                txt_ta_grouh.Text = id.ToString();
                lbl_ta_grouh.Text = name;
            }

            frm_search_groups.gourp_aslli = false;
        }

        private void Btn_ta_grouh_Click(object sender, EventArgs e)
        {
            frm_search_groups.gourp_aslli = true;
            new frm_search_groups().ShowDialog();
            id = frm_search_groups.id;
            name = frm_search_groups.name;
            if (id != 0 && name != string.Empty)
            {
                txt_ta_grouh.Text = id.ToString();
                lbl_ta_grouh.Text = name;
            }

            frm_search_groups.gourp_aslli = false;
        }

        private void Txt_az_cod_sarfasl_Leave(object sender, EventArgs e)
        {
            txt_az_cod_sarfasl.Text = Class_pelvevio.return_az_cod(txt_az_cod_sarfasl.Text);
        }

        private void Txt_az_code_taraf_Leave(object sender, EventArgs e)
        {
            var num = Class_pelvevio.return_az_cod(txt_az_code_taraf.Text);
            txt_az_code_taraf.Text = num;
        }

        private void Txt_ta_cod_sarfasl_Leave(object sender, EventArgs e)
        {
            var num = Class_pelvevio.return_ta_cod(txt_ta_cod_sarfasl.Text);
            txt_ta_cod_sarfasl.Text = num;
        }

        private void Txt_ta_code_taraf_Leave(object sender, EventArgs e)
        {
            txt_ta_code_taraf.Text = Class_pelvevio.return_ta_cod(txt_ta_code_taraf.Text);
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            new Frm_Search().ShowDialog();
            txt_az_cod_sarfasl.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            txt_ta_cod_sarfasl.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            new Frm_Search().ShowDialog();
            txt_ta_cod_sarfasl.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }

        private void btn_az_cod_Click(object sender, EventArgs e)
        {
            new Frm_Search().ShowDialog();
            txt_az_code_taraf.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            txt_ta_code_taraf.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }

        private void btn_ta_cod_Click(object sender, EventArgs e)
        {
            new Frm_Search().ShowDialog();
            txt_ta_code_taraf.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }

        //mahiat faktor
        private void btn_noe_factor_Click(object sender, EventArgs e)
        {
            txt_noe_factor.Text = string.Empty;
            lbl_name_noe_factor.Text = string.Empty;
            using (var db = new DatabaseContext())
            {
                Frm_Search frm_search_ = new Frm_Search();

                var groupedResult3 =
                        (from a in db.tbl_setting
                        where a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                        where a.noe_faktor >= 0
                        select new class_report.rpt_search
                        {
                            id_tbl_tafsil = a.noe_faktor,
                            name = a.name_vorodi_or_khoroji
                        }).ToList();

                if (groupedResult3.Any())
                {
                    frm_search_.lst_search_filter.Clear();
                    frm_search_.lst_search_filter.AddRange(groupedResult3);

                    frm_search_.dgv_search.DataSource = null;
                    frm_search_.dgv_search.DataSource = groupedResult3;
                    frm_search_.dgv_search.AutoGenerateColumns = false;
                    frm_search_.dgv_search.EndEdit();
                    frm_search_.ShowDialog();
                    frm_search_.lst_search_filter.Clear();

                    if (Frm_Search.CodSarfaslDgvFrmSearch != 0)
                    {

                        var name = Frm_Search.NameSarfaslDgvFrmSearch;
                        lbl_name_noe_factor.Text = name;
                        txt_noe_factor.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();


                    }
                }
                else
                {
                    Class_pelvevio.rad_alert("جدول تنظیمات با اشکال مواجه است \nلطفا با تیم پشتبانی هماهنگ کنید");
                }
            }
            if (chk__mali.Checked) chk__mali.Checked = false;

        }

        private void txt_noe_factor_Leave(object sender, EventArgs e)
        {
            if (txt_noe_factor.Text != String.Empty)
            {
                decimal sh = 0;
                if (!decimal.TryParse(txt_noe_factor.Text, out sh))
                {
                    lbl_name_noe_factor.Text = string.Empty;
                    btn_noe_factor.Focus();
                    return;
                }
                var cc = Class_pelvevio.select_tbl_setting(sh);
                if (cc.Any())
                {
                    lbl_name_noe_factor.Text = cc.SingleOrDefault().name_vorodi_or_khoroji;
                    _btn_select.Focus();
                }
                else
                {
                    lbl_name_noe_factor.Text = string.Empty;
                    btn_noe_factor.Focus();
                }
            }
            else
            {
                lbl_name_noe_factor.Text = string.Empty;
                btn_noe_factor.Focus();
            }
        }

        private void chk__mali_CheckValueChanged(object sender, EventArgs e)
        {
            if (chk__mali.Checked)
            {
                if (!string.IsNullOrEmpty(txt_noe_factor.Text))
                {
                    chk__mali.Checked = false;
                    Class_pelvevio.msg_mirilor_info("ابتدا نوع فاکتور را پاک کنید");
                    txt_noe_factor.Focus();
                    txt_noe_factor.SelectAll();
                }

            }
        }
        private void ذخیرهبصورتجیسونToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Class_pelvevio.isActiveword("json"))
            {
                Class_pelvevio.msg_mirilor_info("آیتم مورد نظر برای شما فعال نیست");
                return;
            }
            if (lst == null || !lst.Any())
            {
                frm_example.message_empty_data();
                return;
            }

            if (MessageBoxFarsi.Show("آیا اطلاعات موجود ذخیره شوند؟", "هشدار", MessageBoxFarsiButtons.YesNo) ==
                DialogResult.Yes)
            {

                var path = string.Empty;
                var savefile = new SaveFileDialog();
                savefile.Title = @"ذخیره فایل  ...";
                savefile.Filter = "فایل جیسون یا HTML (*.json, *.html)|*.json;*.html|All files (*.*)|*.*";
                savefile.FilterIndex = 1;
                savefile.InitialDirectory = System.Windows.Forms.Application.StartupPath + "logs\\Acc\\Rpt\\";
                if (savefile.ShowDialog() == DialogResult.OK)
                {
                    path = savefile.FileName;
                }

                if (!string.IsNullOrEmpty(path) && lst != null && lst.Any())
                {
                    string getDirectoryName = System.IO.Path.ChangeExtension(path, ".json");
                    string getDirectoryNamee = System.IO.Path.ChangeExtension(path, ".html");
                    List<class_report.hesabWithkhazanehDTO> lst2 = new List<class_report.hesabWithkhazanehDTO>();
                    var lst5 = db.tbl_hesab
                        .Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                        .ToList();

                    var lstSh_Sanad = lst.Select(n => n.sh_sanad).ToArray().Distinct();
                    List<Classic.DTOs.FactorDto.Dtos.tbl_hesab_Dto> lstchild3 = new List<Classic.DTOs.FactorDto.Dtos.tbl_hesab_Dto>();
                    List<Classic.DTOs.FactorDto.Dtos.tbl_khazaneh_Dto> tbl_Khazaneh_ = new List<Classic.DTOs.FactorDto.Dtos.tbl_khazaneh_Dto>();
                    var khazaneh = db.tbl_khazaneh
                        .Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                    foreach (var sh in lstSh_Sanad)
                    {
                        var x = lst5.Where(n => n.sh_sanad == sh).ToList();
                        if (x.Any())
                        {
                            foreach (var he in x)
                            {
                                var hesab = new Classic.DTOs.FactorDto.Dtos.tbl_hesab_Dto()
                                {
                                    shomare_check = he.shomare_check,
                                    cod_karbar = he.cod_karbar,
                                    cod_shobeh = he.cod_shobeh,
                                    cod_taraf = he.cod_taraf,
                                    cod_tarafinmulticod = he.cod_tarafinmulticod,
                                    dar_vajhe_shobeh = he.dar_vajhe_shobeh,
                                    date_check = he.date_check,
                                    date_rooz_jari = he.date_rooz_jari,
                                    date_sanad = he.date_sanad,
                                    des = he.des,
                                    des_shobeh = he.des_shobeh,
                                    id_tbl_factor_Fk = he.id_tbl_factor_Fk,
                                    id_tbl_factor_multicod = he.id_tbl_factor_multicod,
                                    id_tbl_faktor_item_FK = he.id_tbl_faktor_item_FK,
                                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                    id_tbl_tafsili_FK = he.id_tbl_tafsili_FK,
                                    id_yekta_tbl_hesab = he.id_yekta_tbl_hesab,
                                    in_active = he.in_active,
                                    mab_bed = he.mab_bed,
                                    mab_bes = he.mab_bes,
                                    mandeh = he.mandeh,
                                    name_shobeh = he.name_shobeh,
                                    noe_sanad = he.noe_sanad,
                                    sh_sanad = he.sh_sanad,
                                    tasvieh = he.tasvieh,
                                    tbl_khazaneh = null,

                                };
                                lstchild3.Add(hesab);
                                var h_den = khazaneh
                                    .FirstOrDefault(n => n.id_yekta_tbl_hesab_FK == he.id_yekta_tbl_hesab);
                                if (h_den != null)
                                {
                                    var khazaneh_ = new Classic.DTOs.FactorDto.Dtos.tbl_khazaneh_Dto()
                                    {
                                        id_yekta_tbl_khazaneh = h_den.id_yekta_tbl_khazaneh,
                                        id_yekta_tbl_hesab_FK = h_den.id_yekta_tbl_hesab_FK,
                                        cod_tar = h_den.cod_tar,
                                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                        mahiyat_hesab_FK = h_den.mahiyat_hesab_FK,
                                        sanad_khoroji = h_den.sanad_khoroji,
                                        sanad_vorodi = h_den.sanad_vorodi,
                                        shomare_check = h_den.shomare_check,
                                        vosol_shodeh = h_den.vosol_shodeh,
                                        tbl_hesab = he
                                    };
                                    tbl_Khazaneh_.Add(khazaneh_);
                                }


                            }



                        }

                    }
                    lst2.Add(new class_report.hesabWithkhazanehDTO() { tbl_hesabs = lstchild3, tbl_khazaneh = tbl_Khazaneh_ });
                    Class_pelvevio.SaveToJsonAndHtml(getDirectoryNamee, getDirectoryName, lst2, true);
                    frm_example.message_save();
                }
                else
                {
                    frm_example.message_empty_data();
                }
            }
            else
            {
                frm_example.message_laghv();
            }
        }
        private void تبدیلبهفایلاکسلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_pelvevio.ExportToExcelRTL(dg_);
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
