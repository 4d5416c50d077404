/*
 * Builds sales-forecast and sales-comparison requests from invoices in the fiscal years the user
 * picks, and sends them over a message bus to an analysis service. The constructor resolves the
 * bus and serializer only when web access is active, and Load closes the form before any bus use
 * if that flag, the hub, the internet, registration or user authorisation fails. btn_ok_Click
 * turns the checked years into lst_FilterBysale_mali, and it must run before _btn_select_Click,
 * which reads that list. The lookup buttons and Leave handlers fill and normalise the code and
 * date boxes. _btn_select_Click queries invoice rows for each chosen year, then either sends a
 * forecast or a comparison request and shows the reply in a visualizer form.
 */
using Classic.AI.DTOs.MoghayeshLst;
using Classic.DTOs.AI.PishBiniForoshDtos;
using Classic.Models;
using Classic.Properties;
using Classic.Result.GetAll;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Shared.Messaging.Standard.NewtonsoftJson;
using Shared.Messaging.Standard.RabbitMq;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Classic.Class_Methode_Mirilor;

namespace Classic.form
{
    public partial class frm_selected_salemali : Form
    {
        readonly IMessageBusDynamic _bus;
        readonly ISerializer _serializer;
        public frm_selected_salemali()
        {
            // Both services stay null when no entry has ActiveWeb; Load tests the same condition
            // first and returns before touching _bus.
            if (frm_login._pelvevio.Any(n => n.ActiveWeb))
            {
                _serializer = Program.ServiceProvider.GetRequiredService<ISerializer>();
                _bus = Program.ServiceProvider.GetRequiredService<IMessageBusDynamic>();
            }
            InitializeComponent();
        }

        /// <summary>
        /// Every open fiscal year loaded in Load, kept in the same order as the names shown in
        /// listBox_sale_mali.
        /// </summary>
        List<salemali> lst_sale_mali = new List<salemali>();
        /// <summary>
        /// The years checked when btn_ok was last pressed; _btn_select_Click queries only these.
        /// </summary>
        List<salemali> lst_FilterBysale_mali = new List<salemali>();
        /// <summary>
        /// Filter bounds read from the text boxes at the start of each _btn_select_Click.
        /// </summary>
        decimal az_cod = 0, ta_cod = 0, az_cod_moshtari = 0, ta_cod_moshtari = 0, noe_factor = 0;
        /// <summary>
        /// Fallback product-code bounds, used when a product box does not parse. Both come from the
        /// setting row that select_tbl_setting(21) returns, read during construction, so that row
        /// and both its values must exist or creating the form throws.
        /// </summary>
        decimal az_cod_ = Class_pelvevio.select_tbl_setting(21).FirstOrDefault().id_tbl_tafsili_Fk.Value;
        decimal ta_cod_ = Class_pelvevio.select_tbl_setting(21).FirstOrDefault().ta_id_tbl_tafsili_FK.Value;
        /// <summary>
        /// Invoice rows gathered across all selected years; cleared at the start of each report
        /// run.
        /// </summary>
        List<class_report.rpt_entekhabi> lst_rpt_entekhabi = new List<class_report.rpt_entekhabi>();
        List<listDto> lst_rpt_Moghayeseh_dto = new List<listDto>();

        /// <summary>
        /// The gates run in order and each one closes and disposes the form, then returns. Only
        /// after all of them pass are the default dates set and the year list filled.
        /// </summary>
        private void frm_selected_salemali_Load(object sender, EventArgs e)
        {
            if (!frm_login._pelvevio.Any(n => n.ActiveWeb))
            {
                Class_pelvevio.msg_mirilor_info("شما این ماژول را خریداری نکرده اید");
                this.Close();
                this.Dispose();
                return;
            }
            // .Result blocks the UI thread until the hub check completes.
            if (_bus.RebbitIsExistByOnline().Result == false)
            {
                MessageBox.Show("سیستم هاب در دسترس نیست با پشتیبانی تماس بگیرید");
                this.Close();
                this.Dispose();
                return;
            }

            if (!Class_pelvevio.ConnectedInternet.IsActiveOnlineServerMirilor())
            {
                Class_pelvevio.msg_mirilor_info("اینترنت خود را بررسی کنید");
                Close();
                Dispose();
                return;
            }

            // An empty address id opens the registration dialog first; the form then closes
            // whatever that dialog does.
            if (Class_pelvevio.AddressIdIsExist() == String.Empty)
            {
                Class_pelvevio.msg_mirilor_info("شما ابتدا باید ثبت نام کنید ");
                new Classic.AI.Forms.frm_Register().ShowDialog();
                Close();
                Dispose();
                return;
            }
            // A current user id containing "---" is refused.
            if (frm_login.CurrentUserId.Contains("---"))
            {
                Class_pelvevio.msg_mirilor_info("متاسفانه شما مجاز نیستید و باید  توسط کابر ادمین  ، احراز هویت  شده و بعد  یکبار مجددا برنامه را راه اندازی کنید");
                Close();
                Dispose();
                return;
            }

            // Puts the current fiscal year's name into the checkbox caption.
            chk_.Text = "سال های انتخابی قبل هم بر مبنای سال " + frm_login.name_tbl_sale_mali + " بازه وارد شده محاسبه شود";

            if (_bus.RebbitIsExistByOnline().Result == false)
            {
                MessageBox.Show("سیستم هاب در دسترس نیست با پشتیبانی تماس بگیرید");
                Close();
                Dispose();
                return;
            }

            txt_az_date.Text = Class_pelvevio.az_date();
            txt_ta_date.Text = Class_pelvevio.ta_date();
            txt_az_cod_kala.Focus(); txt_az_cod_kala.SelectAll();

            using (var db = new DatabaseContext())
            {
                // Only years with colsed == false are listed. Their names go into the checked list
                // box in the same order as lst_sale_mali.
                lst_sale_mali = db.tbl_sale_mali.Where(n => n.colsed == false).Select(n => new salemali() { id = n.id_tbl_sale_mali, name = n.name_sale_mali }).ToList();
                listBox_sale_mali.Items.AddRange(lst_sale_mali.Select(n => n.name).ToArray());
            }

        }
        /// <summary>
        /// Pairs a fiscal year id with its display name.
        /// </summary>
        class salemali { public decimal id { get; set; } public string name { get; set; } }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Rebuilds lst_FilterBysale_mali from the checked entries and echoes their names. For
        /// example, checking "1401" and "1402" shows "1401,1402". With nothing checked it only
        /// shows a hint, and the previous selection stays.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.CheckedListBox.CheckedItemCollection SelectedItems = listBox_sale_mali.CheckedItems;     // names in an array 
            string[] SelectedItems2 = new string[SelectedItems.Count];

            if (listBox_sale_mali.CheckedItems.Count == 0)
            {
                Class_pelvevio.msg_mirilor_info("حداقل یه سال مالی انتخاب کنید و بعد از فیلتر کردن اعم از نوع فاکتور و کدسرفصل و غیره از دکمه تولید گزارش استفاده کنید");
            }
            else
            {
                lst_FilterBysale_mali.Clear();
                for (int i = 0; i < SelectedItems.Count; i++)
                {
                    SelectedItems2[i] = listBox_sale_mali.CheckedItems[i].ToString();

                    // The id is taken from the first loaded year whose name contains the checked
                    // text.
                    lst_FilterBysale_mali.AddRange(new List<salemali>() { new salemali() { id = lst_sale_mali.FirstOrDefault(n => n.name.Contains(SelectedItems2[i])).id, name = SelectedItems2[i] } });
                }

                string str = string.Join(",", SelectedItems2);
                Class_pelvevio.msg_mirilor_info(str);
            }

        }

        /// <summary>
        /// The static mahdodeh_anbar flag is set only while the search dialog is open. The chosen
        /// code then fills both the from and to product boxes, so a single product is selected.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            Frm_Search.mahdodeh_anbar = true;
            new Frm_Search().ShowDialog();
            Frm_Search.mahdodeh_anbar = false;
            txt_az_cod_kala.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            txt_ta_cod_kala.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }
        /// <summary>
        /// Changes only the upper product bound.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            Frm_Search.mahdodeh_anbar = true;
            new Frm_Search().ShowDialog();
            Frm_Search.mahdodeh_anbar = false;
            txt_ta_cod_kala.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }

        /// <summary>
        /// id_tbl_mirilor is 100 only during this search and goes back to 0 afterwards. The result
        /// fills both customer bounds.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            Frm_Search.id_tbl_mirilor = 100;
            new Frm_Search().ShowDialog();
            Frm_Search.id_tbl_mirilor = 0;
            txt_az_code_moshtari.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            txt_ta_code_moshtari.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }
        private void buttonX6_Click(object sender, EventArgs e)
        {
            Frm_Search.id_tbl_mirilor = 100;
            new Frm_Search().ShowDialog();
            Frm_Search.id_tbl_mirilor = 0;
            txt_ta_code_moshtari.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }

        /// <summary>
        /// The picked date fills both date boxes.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            frm_main.taviz_tarikh = false;
            new frm_taviz_tarikh().ShowDialog();
            txt_az_date.Text = frm_taviz_tarikh.date;
            txt_ta_date.Text = frm_taviz_tarikh.date;
        }
        private void buttonX7_Click(object sender, EventArgs e)
        {
            frm_main.taviz_tarikh = false;
            new frm_taviz_tarikh().ShowDialog();
            txt_ta_date.Text = frm_taviz_tarikh.date;
        }

        /// <summary>
        /// Lists the factor types of the current fiscal year from tbl_setting rows with noe_faktor
        /// &gt;= 0, using noe_faktor as the id and name_vorodi_or_khoroji as the name. The list
        /// goes into the search form's filter list and grid, and the selection is read back from
        /// Frm_Search's static fields. search_defulte runs whether or not any rows were found.
        /// </summary>
        private void btn_noe_factor_Click(object sender, EventArgs e)
        {
            var f1 = new Frm_Search();

            var rpt_search_result = GetAll.tbl_setting(false)
            .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.noe_faktor >= 0)
            .Select(a => new class_report.rpt_search() { id_tbl_tafsil = a.noe_faktor, name = a.name_vorodi_or_khoroji }).ToList();

            if (rpt_search_result.Any())
            {
                f1.lst_search_filter.Clear();
                f1.lst_search_filter.AddRange(rpt_search_result);

                f1.dgv_search.DataSource = null;
                f1.dgv_search.DataSource = rpt_search_result;

                f1.dgv_search.AutoGenerateColumns = false;
                f1.dgv_search.EndEdit();
                f1.ShowDialog();
                f1.lst_search_filter.Clear();
                txt_noe_factor.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                lbl.Text = Frm_Search.NameSarfaslDgvFrmSearch;
            }
            else
            {
                Class_pelvevio.rad_alert("جدول تنظیمات با اشکال مواجه است \nلطفا با تیم پشتبانی هماهنگ کنید");
            }

            Class_pelvevio.search_defulte();
        }

        /// <summary>
        /// Each Leave handler replaces the box text with what return_ta_cod or return_az_cod
        /// returns for it.
        /// </summary>
        private void txt_ta_code_moshtari_Leave(object sender, EventArgs e)
        {
            txt_ta_code_moshtari.Text = Class_pelvevio.return_ta_cod(txt_ta_code_moshtari.Text);
        }

        private void txt_az_cod_kala_Leave(object sender, EventArgs e)
        {
            txt_az_cod_kala.Text = Class_pelvevio.return_az_cod(txt_az_cod_kala.Text);
        }
        private void txt_ta_cod_kala_Leave(object sender, EventArgs e)
        {
            txt_ta_cod_kala.Text = Class_pelvevio.return_ta_cod(txt_ta_cod_kala.Text);
        }

        private void txt_az_code_moshtari_Leave(object sender, EventArgs e)
        {
            txt_az_code_moshtari.Text = Class_pelvevio.return_az_cod(txt_az_code_moshtari.Text);
        }

        /// <summary>
        /// An empty box is skipped. Otherwise decimal.Parse throws on non-numeric text, and
        /// SingleOrDefault throws if more than one setting row matches. On a match the name goes
        /// into lbl and focus moves to the report button; otherwise the label is cleared and focus
        /// returns to the lookup button.
        /// </summary>
        private void txt_noe_factor_Leave(object sender, EventArgs e)
        {
            if (txt_noe_factor.Text != null && txt_noe_factor.Text != String.Empty)
            {
                decimal sarfaslId = 0;
                sarfaslId = decimal.Parse(txt_noe_factor.Text);

                var lst_setting = Class_pelvevio.select_tbl_setting(sarfaslId);
                if (lst_setting.Any())
                {
                    lbl.Text = lst_setting.SingleOrDefault().name_vorodi_or_khoroji;
                    _btn_select.Focus();
                }
                else
                {
                    lbl.Text = string.Empty;
                    btn_noe_factor.Focus();
                }
            }
        }

        /// <summary>
        /// Product bounds fall back to the settings values when the text does not parse. Customer
        /// and factor-type bounds fall back to 0, because TryParse writes 0 on failure. For
        /// example, an empty "from product" box makes az_cod equal az_cod_.
        /// </summary>
        private async void _btn_select_Click(object sender, EventArgs e)
        {
            az_cod = decimal.TryParse(txt_az_cod_kala.Text, out var k1) ? k1 : az_cod_; ta_cod = decimal.TryParse(txt_ta_cod_kala.Text, out var k2) ? k2 : ta_cod_;
            decimal.TryParse(txt_az_code_moshtari.Text, out az_cod_moshtari); decimal.TryParse(txt_ta_code_moshtari.Text, out ta_cod_moshtari); decimal.TryParse(txt_noe_factor.Text, out noe_factor);
            using (var db = new DatabaseContext())
            {
                lst_rpt_entekhabi.Clear();
                foreach (var salemali in lst_FilterBysale_mali)
                {
                    var salemali1 = salemali;
                    var mah_mali_dakhel_an_id = salemali1.id;

                    // The date range comes from the selected year's own start_date and end_date.
                    // FirstOrDefault().start_date throws if the id is missing from tbl_sale_mali.
                    var az_date = db.tbl_sale_mali.Where(n => n.id_tbl_sale_mali == mah_mali_dakhel_an_id).FirstOrDefault().start_date;
                    var ta_date = db.tbl_sale_mali.Where(n => n.id_tbl_sale_mali == mah_mali_dakhel_an_id).FirstOrDefault().end_date;

                    // Both date bounds are inclusive. The customer range applies only when both
                    // customer boxes have text; otherwise each half becomes a.id_tbl_tafsili_Fk >=
                    // 0. Likewise an empty factor-type box matches every noe_faktor_FK >= 0.
                    var q1 = (from a in db.tbl_factor
                              join b in db.tbl_factor_item
                              on a.id_tbl_factor equals b.id_tbl_factor_FK
                              where a.date_factor.CompareTo(az_date) >= 0 && a.date_factor.CompareTo(ta_date) <= 0
                                  && a.sh_factor >= 0 && a.noe_faktor_FK >= 0 && a.id_tbl_sale_mali_FK == salemali1.id
                                  && b.id_tbl_tafsili_Fk >= az_cod && b.id_tbl_tafsili_Fk <= ta_cod
                                  && b.id_tbl_factor_FK >= 0

                              && ((txt_az_code_moshtari.Text != "" && txt_ta_code_moshtari.Text != "" && txt_az_code_moshtari.Text != String.Empty && txt_ta_code_moshtari.Text != String.Empty) ? a.id_tbl_tafsili_Fk >= az_cod_moshtari : a.id_tbl_tafsili_Fk >= 0)
                              && ((txt_az_code_moshtari.Text != "" && txt_ta_code_moshtari.Text != "" && txt_az_code_moshtari.Text != String.Empty && txt_ta_code_moshtari.Text != String.Empty) ? a.id_tbl_tafsili_Fk <= ta_cod_moshtari : a.id_tbl_tafsili_Fk >= 0)
                              && ((txt_noe_factor.Text != String.Empty) ? a.noe_faktor_FK == noe_factor : a.noe_faktor_FK >= 0)

                              select new class_report.rpt_entekhabi
                              {
                                  id_tbl_sale_mali_FK = a.id_tbl_sale_mali_FK,
                                  sh_factor = a.sh_factor,

                                  cod_kala = b.id_tbl_tafsili_Fk,
                                  noe_faktor_FK = a.noe_faktor_FK,
                                  date_factor = a.date_factor,
                                  tedad = b.tedad,
                                  nerkh = b.nerkh,
                                  mab_takh = b.mab_takh,
                                  maliyat = b.maliyat,
                                  time = a.Time,
                                  id_tbl_tafsili_Fk = a.id_tbl_tafsili_Fk,
                              }).ToList();

                    // Rows with a negative quantity or a negative discount amount are dropped
                    // after the query runs.
                    lst_rpt_entekhabi.AddRange(q1.Where(n => n.tedad >= 0 && n.mab_takh >= 0));
                }

                //چک حاکی از پیش بینی فروش باشد
                if (rd_pishbini.Checked)
                {
                    // A null result means no rows were gathered, so the null test must come before
                    // items.Any().
                    var forcastDto = Add_Data_For_rpt_entekhabi(lst_rpt_entekhabi);
                    if (forcastDto is not null && forcastDto.items.Any())
                    {
                        var jsonSales = forcastDto.ToJson();
                        var jsonCmd = CreateCommand(Builder.ForCastSales, MessageType.Replay, PortType.ForCastSales.ToString(), jsonSales);
                        var fr = new frm_pishbini_forosh_visualizer();
                        fr.ShowTitr("تجزیه تحلیل پیش بینی فروش");

                        // Blocks in 100 ms steps until the visualizer's window handle exists,
                        // before the reply is handed to it.
                        while (fr.IsHandleCreated == false)
                            System.Threading.Thread.Sleep(100);

                        // The continuation passes the reply's out_put to SetForCast. The return
                        // that follows skips the comparison branch.
                        await _bus.SendCommand<string>(jsonCmd).ContinueWith(task => fr.SetForCast(task.Result.out_put));

                        return;
                    }
                    else
                    {
                        Shared.DateTimeSelector.msg_mirilor("در بازه مورد نظر کالاها با اطلاعات کامل در دسترس نمی باشد");
                        Application.UseWaitCursor = false;
                        Application.DoEvents();
                        return;
                    }
                }

                // Runs only when the forecast option is off. A non-empty comparison list is
                // serialised and sent; otherwise the no-data message is shown.
                if (lst_rpt_Moghayeseh_dto.Any())
                {
                    var res = await _bus.RebbitIsExistByOnline().ConfigureAwait(false);
                    // When the hub check returns false, jsonCmd is null and is still passed to
                    // SendCommand.
                    var jsonCmd = res is false ? null : CreateCommand(Builder.Moghayeseh_Foroosh, MessageType.Replay, PortType.Moghayeseh_Foroosh.ToString(), lst_rpt_Moghayeseh_dto.ToJson());
                    await _bus.SendCommand<string>(command: jsonCmd).ContinueWith(task =>
                    {
                        // Runs in the continuation. The reply's out_put is parsed as a JSON list
                        // of results, shown in the comparison visualizer, and the wait cursor is
                        // cleared.
                        List<results> results = JsonConvert.DeserializeObject<List<results>>(task.Result.out_put);

                        frm_Moghayeseh_Foroosh_Visualize frm_Moghayeseh_Foroosh_Visualize = new frm_Moghayeseh_Foroosh_Visualize(results);
                        frm_Moghayeseh_Foroosh_Visualize.ShowTitr("تجزیه تحلیل مقایسه فروش");

                        Application.UseWaitCursor = false;
                        Application.DoEvents();
                    });
                }
                else
                {
                    Shared.DateTimeSelector.msg_mirilor("در بازه مورد نظر کالاها با اطلاعات کامل در دسترس نمی باشد");
                    Application.UseWaitCursor = false;
                    Application.DoEvents();
                }
            };
        }

        /// <summary>
        /// Maps each invoice row to one forecast item. cod_kala, time and id_tbl_tafsili_Fk must
        /// all have values, since .Value on an empty nullable throws InvalidOperationException.
        /// </summary>
        private ForCastSales Add_Data_For_rpt_entekhabi(IEnumerable<class_report.rpt_entekhabi> q)
        {
            var lst = q.Select(n => new ForCastDataForoshdto(codKala: n.cod_kala.Value, date: n.date_factor,
                   time: n.time.Value, factorTypeId: n.noe_faktor_FK, tedad: n.tedad, nerkh: n.nerkh, mabTakhfif: n.mab_takh, maliyat: n.maliyat, tafsiliId: n.id_tbl_tafsili_Fk.Value)).ToList();

            // An empty input gives null rather than a ForCastSales with no items.
            if (lst.Any() != false)
                return new ForCastSales(lst);

            return null;
        }
    }
}
