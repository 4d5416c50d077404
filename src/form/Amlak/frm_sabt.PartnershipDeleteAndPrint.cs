/*
 * Deletes and prints the partnership record shown on the form. The delete handler asks for
 * confirmation and turns the file-number box into a number. It looks up the matching property row
 * for the logged-in fiscal year, stages removal of its attached files, the row itself and its
 * follow-up rows, then commits them with a single save and clears the form. The print routine
 * checks for the report template, loads and compiles it, and copies the form's fields into report
 * variables. It then renders the report and either prints it directly or opens a viewer, depending
 * on a stored setting.
 */
#region

using System;
using System.Linq;
using System.Windows.Forms;
using BehComponents;
using Classic.Models;
using Stimulsoft.Report;

#endregion

namespace Classic.form.Amlak
{
       public partial class frm_sabt : Form
       {
              private void btn_k_delete_Click(object sender, EventArgs e)
              {
                     if(MessageBoxFarsi.Show("آیا اطمینان به حذف کامل اطلاعات این فایل دارید ؟",
                                             "هشدار",MessageBoxFarsiButtons.YesNo,MessageBoxFarsiIcon.Question,MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                     {
                            // Blank or whitespace-only text becomes file number 0; any other text
                            // goes through decimal.Parse, which throws on non-numeric input.
                            z_sh_file = (string.IsNullOrEmpty(txt_k_sh_file.Text) || string.IsNullOrWhiteSpace(txt_k_sh_file.Text)) ? 0
                                    : decimal.Parse(txt_k_sh_file.Text);

                            // The lookup is limited to the current fiscal year and type code 1003;
                            // when nothing matches, nothing is removed and no message appears.
                            var q = db.tbl_amlak.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                                                     n.sh_file == z_sh_file && n.noe_faktor_FK == 1003);

                            if (q != null)
                            {
                                   //file
                                   var qf = db.tbl_file.Where(n => n.id_yekta_tbl_amlak_fk == q.id_yekta_tbl_amlak).ToList();
                                   if (qf.Count > 0)
                                   {
                                          // Attached file rows are removed along with their parent
                                          // row; every removal here is only staged until
                                          // SaveChanges runs.
                                          db.tbl_file.RemoveRange(qf);
                                   }

                                   db.tbl_amlak.Remove(q);

                                   // Follow-up rows are matched by comparing their id_tbl_amlak_FK
                                   // with the parsed file number, within the same fiscal year.
                                   var qp = db.tbl_Amlak_peigiri.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                                                            && n.id_tbl_amlak_FK == z_sh_file).ToList();
                                   if (qp !=null)
                                   {
                                          db.tbl_Amlak_peigiri.RemoveRange(qp);
                                   }

                                   // One SaveChanges call commits the file, record and follow-up
                                   // deletions together.
                                   db.SaveChanges();
                                   frm_example.message_delete();

                                   // The form is cleared only after a record was found and
                                   // deleted.
                                   clear_mosharekat();
                            }
                     }
                     else
                     {
                            // Answering No shows a cancellation notice and leaves the data
                            // untouched.
                            Class_pelvevio.msg_mirilor_info( "عملیات حذف لغو شد" );
                     }
              }

        /// <summary>
        /// Fills the rpt_mosharekat template from the current form values, then prints it or shows
        /// it on screen.
        /// </summary>
        private void print_mosharekat()
        {
            string repname = "rpt_mosharekat";

            string report_name = repname+ ".mrt";

            // When any_print returns false for the template name, a message names the expected
            // file and nothing is loaded.
            if (!Class_pelvevio.any_print(report_name))
            {
                Class_pelvevio.msg_mirilor_info("لطفا فایل زیر را در مسیر برنامه و در فولدر ریپورت قرار دهید\n" + report_name);
            }
            else
            {
                StiReport stireport = new StiReport();



                // The template is read from the Report subfolder of the application's startup
                // directory.
                stireport.Load(Application.StartupPath + @"\Report\" + repname + ".mrt");

                frm_print_selected.sh_chap = String.Empty; /* هر بار فرم پرینت بدون نمایش صفحه چاپ شود باید خالی گذاشته شود */

                // Variables are assigned after Compile and before Render, so the rendered pages
                // use the current form values.
                stireport.Compile();

                // Only empty text maps to 0 here; any other text, whitespace included, is passed
                // to decimal.Parse.
                stireport["sh_file"] = (!string.IsNullOrEmpty(txt_k_sh_file.Text)) ? decimal.Parse(txt_k_sh_file.Text) : 0;
                stireport["date_sanad"] = txt_date.Text;
                stireport["cod_karbar"] = txt_cod_karbar.Text;
                stireport["name_karbar"] = txt_name_karbar.Text;
                stireport["name_malek"] = txt_k_name_malek.Text;
                stireport["mob_malek"] = txt_k_mob_malek.Text;
                stireport["tel_malek"] = txt_k_tel_malek.Text;
                stireport["adress_malek"] = txt_k_adress_malek.Text;
                stireport["_close"] = chk_k_close.Checked;
                stireport["malekiat"] = cmb_k_mizan_malekiat.Text;
                stireport["waziyat_sanad"] = cmb_z_vaziat_sanad.Text;
                stireport["nahveh_mosharekat"] = txt_k_nahveh_mosharekat.Text;
                stireport["tanzim_konandeh"] = txt_k_tanzimkonandeh.Text;

                stireport["noe_zamin"] = cmb_k_noe_zamin.Text;
                stireport["noe_melk"] = cmb_k_noe_melk.Text;
                stireport["sath_eshghal_be_darsad"] = txt_k_sath_eshghal.Text;
                stireport["darsad_mosharekat_sazandeh"] = txt_k_darsad_mosharekat_sazandeh.Text;
                stireport["darsad_mosharekat_malek_zamin"] = txt_k_darsad_mosharekat_malek_zamin.Text;

                stireport["marahel_sakht"] = cmb_k_marahel_sakht.Text;
                stireport["javaz_sakht"] = cmb_k_noe_javaz_sakht.Text;
                stireport["marahel_javaz_sakht"] = cmb_k_marahel_javaz_sakht.Text;
                stireport["metrazh_javaz_sakht"] = txt_k_metrazh_javaz_sakht.Text;
                stireport["jahat_joghrafi"] = cmb_k_jahat_joghrafiyaei.Text;

                stireport["tool_shomali"] = txt_k_tul_shomali.Text;
                stireport["tool_jonobi"] = txt_k_tul_jonubi.Text;
                stireport["tool_sharghi"] = txt_k_tul_sharghi.Text;
                stireport["tool_gharbi"] = txt_k_tul_gharbi.Text;

                stireport["noe_bana_mojod"] = txt_k_noe_bana_mojod.Text;
                stireport["masahat_bana_mojod"] = txt_k_masahat_bana_mojod.Text;
                // zirbana is sent as a decimal and is 0 when blank, while the neighbouring
                // measurements are passed as raw text.
                stireport["zirbana"] = (string.IsNullOrEmpty(txt_k_metrazh_zirbana.Text) || string.IsNullOrWhiteSpace(txt_k_metrazh_zirbana.Text)) ? 0 : Convert.ToDecimal(txt_k_metrazh_zirbana.Text);
                stireport["masahat_zamin"] = txt_k_masahat_zamin.Text;
                stireport["metrazh_mazad_tarakom"] = txt_k_metrazh_mazad_tarakom.Text;



                // The fiscal-year id, company value and logo come from shared state rather than
                // from this form's controls.
                stireport["id_tbl_sale_mali_FK"] = frm_login.id_tbl_sale_mali;
                stireport["company"] = Class_pelvevio.Co();
                stireport["logo"] = Class_pelvevio.show_logo();



                stireport.Render();


                // Only the first settings row is read; when print_bedun_pish is true, the report
                // goes straight to the printer without a print dialog, and otherwise the ribbon
                // viewer opens.
                if (frm_login._pelvevio.FirstOrDefault().print_bedun_pish)
                {
                    stireport.Print(false);
                }
                else
                {
                    stireport.ShowWithRibbonGUI();
                }
            }
        }

        /// <summary>
        /// The print button hands all of the work to print_mosharekat.
        /// </summary>
        private void btn_k_print_Click(object sender, EventArgs e)
              {
                     print_mosharekat();
              }
       }
}
