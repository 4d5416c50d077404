using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_rpt_mandeh_sarfasl : Form
    {
        #region[defs]
        Models.DatabaseContext db = new Models.DatabaseContext();
        List<class_report.rpt_mandeh_sarfasl_GetAll> lst;
        public List<class_report.rpt_mandeh_sarfasl> rpt_mandeh_sarfasl;
        public decimal min_id_tafsili = 0;
        public decimal max_id_tafsili = 0;
        public decimal mandeh_sarfasl = 0;
        public decimal sum_m = 0;
        Decimal id = 0;
        String name = "";
        #endregion

        public frm_rpt_mandeh_sarfasl()
        {
            InitializeComponent();
        }

        private void sum_filter()
        {
            Decimal sum = 0;
            dg_mandeh_sarfasl.EndEdit();

            foreach (var row in dg_mandeh_sarfasl.ChildRows)
            {
                if (row == null) continue;            

                object valueObj = row.Cells["dg_mandeh"].Value;
                if (valueObj != null)
                {
                    if (Decimal.TryParse(valueObj.ToString(), out decimal numericValue))
                    {
                        sum += numericValue;
                    }
                }
            }

            txt_sum_tedad.Text = Class_pelvevio.seh_noghteh_str(sum.ToString());
        }

        private void frm_rpt_mandeh_sarfasl_Load(object sender, EventArgs e)
        {
            Class_pelvevio.DgDeActive(dg_mandeh_sarfasl);
            decimal min_id = db.tbl_tafsil.Where(t => t.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(t => (decimal?)t.id_tbl_tafsil).Min() ?? 0;
            decimal max_id = db.tbl_tafsil.Where(t => t.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(t => (decimal?)t.id_tbl_tafsil).Max() ?? 0;
            if (min_id != 0)
            {
                min_id_tafsili = min_id;
            }
            if (max_id != 0)
            {
                max_id_tafsili = max_id;
            }

            txt_az_date.Text = Class_pelvevio.az_date();
            txt_ta_date.Text = Class_pelvevio.ta_date();
            txt_az_code_sarfasl.Focus();
            txt_az_code_sarfasl.SelectAll();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }

        private void عملکردحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg_mandeh_sarfasl.CurrentRow.Cells["dg_cod_sarfasl"].Value != null)
            {
                frm_amalkard.id = decimal.Parse(dg_mandeh_sarfasl.CurrentRow.Cells["dg_cod_sarfasl"].Value.ToString());
            }
            else
            {
                frm_rpt_kardex.id = 0;
            }

            new frm_amalkard().Show();
        }

        private void ماشینحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frm_cal().Show();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            new Frm_Search().ShowDialog();
            txt_az_code_sarfasl.Text=Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            txt_ta_code_sarfasl.Text=Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }

        private void buttonX6_Click(object sender, EventArgs e)
        {
            new Frm_Search().ShowDialog();            
            txt_ta_code_sarfasl.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }

        private void dg_mandeh_sarfasl_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            txt_sum_tedad.Text = String.Empty;
            sum_m = 0;
            sum_filter();

        }

        private void dg_mandeh_sarfasl_CellMouseMove(object sender, MouseEventArgs e)
        {
            txt_sum_tedad.Text = String.Empty;
            sum_m = 0;
            sum_filter();
        }

        private void txt_az_code_sarfasl_Leave(object sender, EventArgs e)
        {
            if (Class_pelvevio.filtering_cod_sarfasl(id))
                return;
            txt_az_code_sarfasl.Text = Class_pelvevio.return_az_cod(txt_az_code_sarfasl.Text);
        }

        private void txt_ta_code_sarfasl_Leave(object sender, EventArgs e)
        {
            if (Class_pelvevio.filtering_cod_sarfasl(id))
                return;

            txt_ta_code_sarfasl.Text = Class_pelvevio.return_ta_cod(txt_ta_code_sarfasl.Text);
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            frm_main.taviz_tarikh = false;
            new frm_taviz_tarikh().ShowDialog();
            txt_az_date.Text = frm_taviz_tarikh.date;
        }

        private void buttonX7_Click(object sender, EventArgs e)
        {

            frm_main.taviz_tarikh = false;
            new frm_taviz_tarikh().ShowDialog();
            txt_ta_date.Text = frm_taviz_tarikh.date;
        }

        private void Txt_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData==Keys.Return)
            {
                _btn_select.Focus();
            }
        }

        private void _btn_print_Click(object sender, EventArgs e)
        {
            if (dg_mandeh_sarfasl.RowCount > 0)
            {
                rpt_mandeh_sarfasl = new List<class_report.rpt_mandeh_sarfasl>();

                dg_mandeh_sarfasl.EndEdit();
                foreach (Telerik.WinControls.UI.GridViewRowInfo rows in dg_mandeh_sarfasl.ChildRows)
                {
                    if (rows == null) continue;
                    decimal _id_row = 0;
                    if (rows.Cells["dg_cod_sarfasl"]?.Value != null)
                    {
                        decimal.TryParse(rows.Cells["dg_cod_sarfasl"].Value.ToString(), out _id_row);
                    }
                    if (_id_row == 0)
                    {
                        continue;
                    }

                    decimal _mandeh = 0;
                    if (rows.Cells["dg_mandeh"]?.Value != null)
                    {
                        decimal.TryParse(rows.Cells["dg_mandeh"].Value.ToString(), out _mandeh);
                    }

                    rpt_mandeh_sarfasl.Add(new class_report.rpt_mandeh_sarfasl()
                    {
                        id_tbl_tafsil = _id_row,
                        name= rows.Cells["dg_name_sarfasl"]?.Value?.ToString() ?? String.Empty,
                        mandeh = _mandeh,
                        mob1= rows.Cells["mob1"]?.Value?.ToString() ?? String.Empty,
                        adress= rows.Cells["adress"]?.Value?.ToString() ?? String.Empty,
                        end_date= rows.Cells["end_date"]?.Value?.ToString() ?? String.Empty,
                        flag_bed_or_bes =   _mandeh > 0 ? true : false
                    });
                }

                if (rpt_mandeh_sarfasl.Any())
                {
                    Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
                    stiReport.Load(Application.StartupPath + @"\Report\" + "Report_mandeh_sarfasl.mrt");
                    stiReport.Compile();
                    stiReport["co"] = Class_pelvevio.Co();
                    stiReport["az_date_factor"] = txt_az_date.Text;
                    stiReport["ta_date_factor"] = txt_ta_date.Text;
                    Class_pelvevio.print(stiReport, rpt_mandeh_sarfasl.AsQueryable() , null);
                }
            }
            else
            {
                Class_pelvevio.msg_mirilor_info("اطلاعاتی برای پرینت پافت نشد !!!...");
            }


        }

        private void Txt_az_code_sarfasl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txt_ta_code_sarfasl.Focus();
            }
        }

        private void Txt_ta_code_sarfasl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txt_az_date.Focus();
            }
        }

        private void Txt_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txt_ta_date.Focus();
            }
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

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (dg_mandeh_sarfasl.ChildRows.Count > 0)
            {
                if (!class_report.CheckForInternetConnection())
                {
                    Class_pelvevio.rad_alert("سیستم شما دسترسی به اینترنت ندارد لطفا از داشتن اینترنت در سیستم خود اطمینان حاصل کنید");
                }
                else
                {
                    if (BehComponents.MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟" + "\nتعداد پیامک برای ارسال\n" + dg_mandeh_sarfasl.ChildRows.Count.ToString(),
                                  "هشدار",
                                  BehComponents.MessageBoxFarsiButtons.YesNo,
                                  BehComponents.MessageBoxFarsiIcon.Question,
                                  BehComponents.MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                    {
                        string s = Class_pelvevio.GetTblSmsSetting().ersal_mandeh_hesab;        

                        for (int i = 0; i < dg_mandeh_sarfasl.ChildRows.Count; i++)
                        {
                            decimal mandeh_hesab = dg_mandeh_sarfasl.ChildRows[i].Cells["dg_mandeh"].Value != null ? Convert.ToDecimal(dg_mandeh_sarfasl.ChildRows[i].Cells["dg_mandeh"].Value.ToString()) : 0;
                            if ((bool)dg_mandeh_sarfasl.ChildRows[i].Cells["selected_row"].Value && mandeh_hesab != 0)
                            {
                                string namehesab = dg_mandeh_sarfasl.ChildRows[i].Cells["dg_name_sarfasl"].Value != null ? dg_mandeh_sarfasl.ChildRows[i].Cells["dg_name_sarfasl"].Value.ToString() : string.Empty;
                                string matn = namehesab + "*" + Class_pelvevio.seh_noghteh(mandeh_hesab);

                                string mob1 = dg_mandeh_sarfasl.ChildRows[i].Cells["mob1"].Value != null ? dg_mandeh_sarfasl.ChildRows[i].Cells["mob1"].Value.ToString() : "";
                                string error = string.Empty;
                                if (!string.IsNullOrEmpty(mob1) && (mob1.Length == 11) && (mob1.Substring(0, 2) == "09"))
                                {
                                    class_report.sendAsync(mob1, matn, frm_main.start_date, s, 0, true);
                                    dg_mandeh_sarfasl.ChildRows[i].Cells["status"].Value = error;
                                }
                                else
                                {
                                    dg_mandeh_sarfasl.ChildRows[i].Cells["status"].Value = "شماره مبهم";
                                }
                            }
                        }



                    }
                }

            }
            else
            {
                Class_pelvevio.rad_alert("ابتدا لیست اشخاص را مشخص نمائید و با زدن \nدکمه تولید گزارش در گرید لیست نمائید");
            }
        }

        private void راهنمایارسالپیامکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_pelvevio.msg_mirilor_info("قالب پیامک باید بگونه ای تنظیم شود که پارام اول باید نام سرفصل باشد و پارام دوم مانده حساب باشد");
        }

        private void btn_search__Click(object sender, EventArgs e)
        {
            new frm_search_visitor().ShowDialog();
            txt_code_visitor.Text = frm_search_visitor._visitor.ToString();
        }
    }
}
