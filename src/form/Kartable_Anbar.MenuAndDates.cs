/*
 * Handlers for the Kartable_Anbar form's menu items and date buttons. One reloads the
 * _tbl_moadiyan settings after the settings dialog closes. Another gathers the checked sh_factor
 * numbers from grid dg and passes them to frm_estelam. Two fill the date text boxes from the value
 * frm_taviz_tarikh leaves in its static date field. The export handler reads the lists lst_,
 * lst_tbl_factor, lst_tbl_factor_item and lst_tbl_hesab, which must already be loaded, and writes
 * each matched factor with its items and hesab rows to a JSON file and an HTML file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BehComponents;
using Classic.form;
using Classic.DTOs.kartable_anbar;
using Classic.Models;
using static Classic.class_report;
using Stimulsoft.Base.Json.Linq;
using Telerik.WinControls.UI;
using Classic.DTOs.FactorDto.Dtos;

namespace Classic.form
{
    public partial class Kartable_Anbar : Form
    {
        #region MainCode

        /// <summary>
        /// The settings dialog runs modally first, so whatever it saved is in the database before
        /// the row is read back here.
        /// </summary>
        private void تنظیماتسامانهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frm_setting_moadiyan().ShowDialog();

            // A fresh instance replaces the old one, so if no row matches, _tbl_moadiyan ends up
            // with default values rather than keeping earlier settings.
            _tbl_moadiyan = new tbl_moadiyan();
            using (DatabaseContext context = new DatabaseContext())
            {
                // Only the first row whose id_tbl_sale_mali_FK equals frm_login.id_tbl_sale_mali
                // is used; any further matching rows are ignored.
                tbl_moadiyan mo = context.tbl_moadiyan.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                if (mo != null)
                {
                    // Fields are copied one by one into the detached object, so _tbl_moadiyan
                    // keeps its values after the context is disposed at the end of the using
                    // block.
                    _tbl_moadiyan.id_tbl_sale_mali_FK = mo.id_tbl_sale_mali_FK;
                    _tbl_moadiyan.CertificatePath = mo.CertificatePath;
                    _tbl_moadiyan.CLIENT_ID_Sandbox = mo.CLIENT_ID_Sandbox;
                    _tbl_moadiyan.Privatekey = mo.Privatekey;
                    _tbl_moadiyan.publick_key = mo.publick_key;
                    _tbl_moadiyan.ApiUrl = mo.ApiUrl;
                    _tbl_moadiyan.ApiUrlSandbox = mo.ApiUrlSandbox;
                    _tbl_moadiyan.CLIENT_ID = mo.CLIENT_ID;
                    _tbl_moadiyan.BaEmza = mo.BaEmza;
                    _tbl_moadiyan.FakeData = mo.FakeData;
                }
            }
        }

        /// <summary>
        /// Collects the sh_factor of every checked grid row and opens frm_estelam with that list;
        /// the form opens even when nothing is checked or the grid is empty, receiving an empty
        /// list.
        /// </summary>
        private void استعلاموضعیتفاکتورهایارسالشدهبهسامانهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<int> lst_selected_sh_factor = new List<int>();

            if (dg != null && dg.Rows.Count > 0)
            {
                // Commits any pending cell edit, so a checkbox the user has just toggled is read
                // with its new value.
                dg.EndEdit();
                for (int i = 0; i < dg.ChildRows.Count; i++)
                {
                    int sh_factor = 0;

                    // A null selected_factor cell converts to false, so rows with no value in that
                    // cell are skipped.
                    if (Convert.ToBoolean(dg.ChildRows[i].Cells["selected_factor"].Value))
                    {

                        // A null sh_factor becomes 0, and the check below drops zero and negative
                        // numbers, so only positive numbers are passed on; two checked rows with
                        // the same number both add it.
                        sh_factor = dg.ChildRows[i].Cells["sh_factor"].Value != null ? Convert.ToInt32(dg.ChildRows[i].Cells["sh_factor"].Value) : 0;
                        if (sh_factor > 0)
                        {
                            lst_selected_sh_factor.Add(sh_factor);
                        }

                    }
                }
            }

            frm_estelam frm = new frm_estelam();
            frm.lst_selected_sh_factor = lst_selected_sh_factor;
            frm.ShowDialog();
        }

        /// <summary>
        /// Sets both the start and end date boxes to the single date chosen in frm_taviz_tarikh;
        /// the boxes receive whatever that static field holds when the dialog closes.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            // The flag on frm_main is cleared before the dialog opens.
            frm_main.taviz_tarikh = false;
            new frm_taviz_tarikh().ShowDialog();
            txt_az_date.Text = frm_taviz_tarikh.date;
            txt_ta_date.Text = frm_taviz_tarikh.date;
        }

        /// <summary>
        /// Same flow as buttonX3_Click, but only the end date box is changed.
        /// </summary>
        private void buttonX7_Click(object sender, EventArgs e)
        {
            frm_main.taviz_tarikh = false;
            new frm_taviz_tarikh().ShowDialog();
            txt_ta_date.Text = frm_taviz_tarikh.date;
        }


        /// <summary>
        /// Exports every factor listed in lst_ to a JSON file and an HTML file, after a feature
        /// check, a non-empty check, a confirmation and a file choice; each of these can end the
        /// handler early.
        /// </summary>
        private void ذخیرهفاکتورهایانتخابیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Class_pelvevio.isActiveword("json") == false)
            {
                Class_pelvevio.msg_mirilor_info("آیتم مورد نظر برای شما فعال نیست");
                return;
            }
            // lst_ supplies only the factor numbers and the factor type; the data written comes
            // from lst_tbl_factor, lst_tbl_factor_item and lst_tbl_hesab.
            if (lst_ == null || !lst_.Any())
            {
                frm_example.message_empty_data();
                return;
            }

            if (MessageBoxFarsi.Show("آیا فاکتور های انتخابی ذخیره شوند؟", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
            {

                string filePath = string.Empty;
                // The dialog opens in logs\Acc\Rpt under the application folder; the chosen
                // extension does not matter, because both output paths are derived from the name
                // later.
                SaveFileDialog saveFileDialog = new SaveFileDialog
                {
                    Title = "ذخیره فایل  ...",
                    Filter = "فایل جیسون یا HTML (*.json, *.html)|*.json;*.html|All files (*.*)|*.*",
                    FilterIndex = 1,
                    InitialDirectory = Path.Combine(Application.StartupPath, @"logs\Acc\Rpt\")
                };

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    filePath = saveFileDialog.FileName;
                }

                // A cancelled save dialog leaves filePath empty, which leads to the cancel message
                // below.
                if (!string.IsNullOrEmpty(filePath))
                {
                    List<tbl_factor_Dto> lstFactors = new List<tbl_factor_Dto>();
                    List<Classic.DTOs.FactorDto.Dtos.tbl_factor_item_Dto> lstFactorItems = new List<Classic.DTOs.FactorDto.Dtos.tbl_factor_item_Dto>();

                    // Distinct numbers, so a factor appearing in several lst_ entries is exported
                    // once per matching lst_tbl_factor row, not once per entry.
                    var shFactors = lst_.Select(n => n.sh_factor).Distinct().ToArray();
                    // The type comes from the first lst_ entry only, so every factor is matched
                    // against that one type; numbers whose rows in lst_tbl_factor have a different
                    // type yield nothing.
                    var findNOEfACTOR = lst_.FirstOrDefault()?.noe_faktor_FK;

                    foreach (var sh in shFactors)
                    {
                        // Numeric fields go through TruncateDecimal; tbl_factor_item is left null
                        // because the items travel separately in
                        // FactorWithFactorItemsDTO.FactorItems.
                        var lst_dt_tbl_server_factor = lst_tbl_factor.Where(n => n.sh_factor == sh && n.noe_faktor_FK == findNOEfACTOR)
                          .Select(n => new tbl_factor_Dto
                          {
                              barnameh_IsActive = n.barnameh_IsActive,
                              cod_karbar = n.cod_karbar,
                              cod_visitor = Class_pelvevio.TruncateDecimal(n.cod_visitor),
                              date_factor = n.date_factor,
                              date_tasvieh = n.date_tasvieh,
                              des_factor_bedun_sanad = n.des_factor_bedun_sanad,
                              des_kol = n.des_kol,
                              des_movaghat = n.des_movaghat,
                              factor_movaghat = n.factor_movaghat,
                              haml_kala = Class_pelvevio.TruncateDecimal(n.haml_kala),
                              id_baskool_FK = Class_pelvevio.TruncateDecimal(n.id_baskool_FK),
                              id_tbl_factor = Class_pelvevio.TruncateDecimal(n.id_tbl_factor),
                              id_tbl_sale_mali_FK = Class_pelvevio.TruncateDecimal(n.id_tbl_sale_mali_FK),
                              id_tbl_tafsili_Fk = Class_pelvevio.TruncateDecimal(n.id_tbl_tafsili_Fk),
                              IsFinally = n.IsFinally,
                              karmozd = Class_pelvevio.TruncateDecimal(n.karmozd),
                              maliyat = Class_pelvevio.TruncateDecimal(n.maliyat),
                              noe_faktor_FK = Class_pelvevio.TruncateDecimal(n.noe_faktor_FK),
                              old_factor_forosh_by_bargashti = Class_pelvevio.TruncateDecimal(n.old_factor_forosh_by_bargashti),
                              shomareh_tolid = Class_pelvevio.TruncateDecimal(n.shomareh_tolid),
                              sh_barnameh = n.sh_barnameh,
                              sh_factor = Class_pelvevio.TruncateDecimal(n.sh_factor),
                              system_cod = Class_pelvevio.TruncateDecimal(n.system_cod),
                              takhfifat = Class_pelvevio.TruncateDecimal(n.takhfifat),
                              tbl_factor_item = null,
                              Time = n.Time,
                          });
                        // AddRange enumerates the deferred query right away, so each query is
                        // evaluated with the sh of its own iteration.
                        lstFactors.AddRange(lst_dt_tbl_server_factor);
                    }

                    // If no lst_tbl_factor row matched any number and type, nothing is written and
                    // the empty-data message is shown.
                    if (lstFactors.Any())
                    {
                        List<class_report.FactorWithFactorItemsDTO> dtos = new List<class_report.FactorWithFactorItemsDTO>();
                        foreach (var factor in lstFactors)
                        {
                            // Items are matched by id_tbl_factor_FK against the already truncated
                            // factor.id_tbl_factor.
                            var factorItems = lst_tbl_factor_item.Where(n => n.id_tbl_factor_FK == factor.id_tbl_factor).Select(fi => new Classic.DTOs.FactorDto.Dtos.tbl_factor_item_Dto
                            {
                                avarez_behdasht = fi.avarez_behdasht,
                                avarez_tolid = fi.avarez_tolid,
                                des_record = fi.des_record,
                                id_tbl_anbar_FK = Class_pelvevio.TruncateDecimal(fi.id_tbl_anbar_FK),
                                id_tbl_factor_FK = Class_pelvevio.TruncateDecimal(fi.id_tbl_factor_FK),
                                id_tbl_faktor_item = Class_pelvevio.TruncateDecimal(fi.id_tbl_faktor_item),
                                id_tbl_sale_mali_FK = Class_pelvevio.TruncateDecimal(fi.id_tbl_sale_mali_FK),
                                id_tbl_tafsili_Fk = Class_pelvevio.TruncateDecimal(fi.id_tbl_tafsili_Fk),
                                mab_takh = fi.mab_takh,
                                maliyat = fi.maliyat,
                                nerkh = fi.nerkh,
                                tbl_factor = fi.tbl_factor,
                                tedad = fi.tedad,
                                tedad_joz = fi.tedad_joz
                            }).ToList();
                            lstFactorItems.AddRange(factorItems);

                            // A hesab row belongs to the factor if either id_tbl_factor_Fk or
                            // id_tbl_factor_multicod equals its id; Where tests each row once, so
                            // a row matching both fields is still included only once.
                            var afs = lst_tbl_hesab.Where(n => n.id_tbl_factor_Fk == factor.id_tbl_factor || n.id_tbl_factor_multicod == factor.id_tbl_factor).Select(he => new Classic.DTOs.FactorDto.Dtos.tbl_hesab_Dto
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
                                id_tbl_sale_mali_FK = he.id_tbl_sale_mali_FK,
                                id_tbl_tafsili_FK = he.id_tbl_tafsili_FK,
                                id_yekta_tbl_hesab = he.id_yekta_tbl_hesab,
                                in_active = he.in_active,
                                mab_bed = he.mab_bed,
                                mab_bes = he.mab_bes,
                                mandeh = he.mandeh,
                                name_shobeh = he.name_shobeh,
                                noe_sanad = he.noe_sanad,

                                sh_sanad = he.sh_sanad,
                                tasvieh = he.tasvieh
                            }).ToList();

                            // One bundle per factor pairs it with its own items and hesab rows;
                            // this list is what both files are written from.
                            dtos.Add(new class_report.FactorWithFactorItemsDTO
                            {
                                Factor = factor,
                                FactorItems = factorItems,
                                tbl_hesabs = afs
                            });
                        }
                        // The JSON name is first given a .json extension and then passed through
                        // AddJsonSuffixToFileName; for example, picking out.html produces out.json
                        // before that call, and the HTML file becomes out.html.
                        string jsonPath = Class_pelvevio.AddJsonSuffixToFileName(Path.ChangeExtension(filePath, ".json"));
                        Class_pelvevio.SaveToJson(dtos, jsonPath);
                        string htmlPath = Path.ChangeExtension(filePath, ".html");
                        Class_pelvevio.SabtFactorToHtml(dtos, htmlPath);
                        frm_example.message_save();

                    }
                    else
                    {
                        frm_example.message_empty_data();
                        return;
                    }

                }
                else
                {
                    // Reached when the save dialog was cancelled or returned no file name.
                    frm_example.message_laghv();
                    return;
                }
            }
            else
            {
                return;
            }

        }
        #endregion MainCode
    }
}
