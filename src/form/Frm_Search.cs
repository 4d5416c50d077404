/*
 * Search dialog for picking an account: it loads one fiscal year's accounts
 * (frm_login.id_tbl_sale_mali) from DatabaseContext into in-memory lists, lets the user narrow
 * them by typing, and hands the picked code, name and balance back through static fields. Callers
 * set the static mode fields (id_tbl_mirilor, mahdodeh_anbar, adad_by_filter) or a prepared
 * lst_search_filter before showing the form. Load then reads the database, drops the ranges in
 * frm_main.lst_tbl_range, joins accounts with their moien and col names into lst_detail_by_cod,
 * and binds the name list to the grid. Typing filters that list; arrow keys, clicks and filtering
 * call up_and_down to refresh the side panel. The menu items switch the grid to search by phone,
 * mobile, address, barcode or specification using rpt_search_tel_adress_mob. Selecting writes
 * CodSarfaslDgvFrmSearch, NameSarfaslDgvFrmSearch and mandeh_hesab and closes; closing resets the
 * mode statics.
 */
using Classic.Models;
using NAudio.SoundFont;
using Newtonsoft.Json.Linq;
using NuGet;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class Frm_Search : Form
    {

        public Frm_Search()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns a new list of the already loaded accounts whose moien code equals the argument
        /// exactly. It reads lst_tafsil only, so it returns an empty list if LoadData has not
        /// filled that list yet.
        /// </summary>
        private List<tbl_tafsil> select_tbl_tafsili_by_id3(decimal id_tbl_moien_FK)
        {

            var lst_tafsil_moien = new List<tbl_tafsil>();
            lst_tafsil_moien.AddRange(lst_tafsil.Where(f => f.id_tbl_moien_fk == id_tbl_moien_FK).ToList());
            return lst_tafsil_moien;

        }

        /// <summary>
        /// Static mode selector that callers set before opening the form. LoadData,
        /// LoadMoienAndColData, HandleSearchByMoien, select_data and mandeh_sarfasl_in_dg branch on
        /// it. The value is static, so it outlives the form instance. select_data and FormClosing
        /// reset it to 0, and txt_search_Leave does too unless it is 1000.
        /// </summary>
        public static decimal id_tbl_mirilor = 0;

        /// <summary>
        /// Static flag that limits loading to the Const_app az_cod_anbar to ta_cod_anbar code range
        /// and shows the two rate fields. It is static and is never reset by this form, so it stays
        /// set until a caller clears it.
        /// </summary>
        public static bool mahdodeh_anbar = false;

        public static List<tbl_col> tbl_Col = new List<tbl_col>();

        /// <summary>
        /// One row per loaded account, holding its code, moien and col names, contact fields and
        /// nerkh_omdeh. SetDetailByCodList builds it. up_and_down and mandeh_sarfasl_in_dg look
        /// codes up in it.
        /// </summary>
        public List<class_report.search> lst_detail_by_cod = new List<class_report.search>();

        /// <summary>
        /// A list supplied by the caller. When it is non-empty at Load, it becomes the searched
        /// list and all database loading is skipped. mandeh_sarfasl_in_dg also returns 0 whenever
        /// it has entries.
        /// </summary>
        public List<class_report.rpt_search> lst_search_filter = new List<class_report.rpt_search>();

        /// <summary>
        /// Used only in mode 888. Its text is passed to Class_pelvevio.return_ziro and return_nine,
        /// and the results become the inclusive lower and upper account-code bounds.
        /// </summary>
        public static decimal adad_by_filter;

        /// <summary>
        /// Starting moien code for mode-driven loading. LoadData sets it, and HandleSearchByMoien
        /// reads it once and puts it back to 0. select_data and FormClosing also zero it.
        /// </summary>
        public static decimal Searching_by_moien = 0;

        /// <summary>
        /// The list that name search filters. Load sets it from lst_search_filter on the early
        /// path; otherwise HandleSearchByMoien sets it.
        /// </summary>
        public List<class_report.rpt_search> rpt_serch_List;

        /// <summary>
        /// Rows for the phone, mobile, address, barcode and specification search modes. A menu
        /// handler replaces the list only when its query finds rows; otherwise the previous
        /// contents are bound again.
        /// </summary>
        public List<class_report.rpt_search_tel_adress_mob> rpt_search_tel_adress_mob = new List<class_report.rpt_search_tel_adress_mob>();



        public List<class_report.rpt_search> rpt_serch_List2;

        private List<class_report.rpt_search> rpt_serch_List3;

        /// <summary>
        /// Output read by the caller after the dialog closes. Load resets it to 0 only on the
        /// full-load path, not on the lst_search_filter early return. select_data sets it.
        /// </summary>
        public static decimal CodSarfaslDgvFrmSearch;

        public decimal moien = 0;

        public decimal az_id = 0;

        public decimal ta_id = 0;

        /// <summary>
        /// Chooses how txt_search_TextChanged splits and matches words. Load sets it from the flags
        /// in frm_login._pelvevio.
        /// </summary>
        private bool new_search = false;

        /// <summary>
        /// Outputs set by select_data together with CodSarfaslDgvFrmSearch. mandeh_hesab is the
        /// balance already formatted by Class_pelvevio.seh_noghteh, and it stays null when
        /// id_tbl_mirilor is 1000.
        /// </summary>
        public static string NameSarfaslDgvFrmSearch, mandeh_hesab;

        /// <summary>
        /// Gathers accounts whose moien code falls in a window of 1,000,000 values that starts at
        /// the argument. For an argument of 101000 the window is 101000..1100999. Each account is
        /// projected to its code and name, and the list is ordered by code.
        /// </summary>
        private List<class_report.rpt_search> select_tbl_tafsili_by_id2(decimal id_tbl_moien_FK)
        {

            var lst_tafsil_mahdodeh = new List<class_report.rpt_search>();

            var tafsil_mahdodeh = lst_tafsil.Where(a => a.id_tbl_moien_fk >= id_tbl_moien_FK && a.id_tbl_moien_fk <= id_tbl_moien_FK + 999999).Select(a => new class_report.rpt_search() { id_tbl_tafsil = a.id_tbl_tafsil, name = a.name }).Distinct();

            lst_tafsil_mahdodeh = tafsil_mahdodeh.OrderBy(n => n.id_tbl_tafsil).ToList();

            return lst_tafsil_mahdodeh;

        }

        /// <summary>
        /// Static bitmap that up_and_down fills when an account's picture loads. Setting
        /// pic_sarfasl.Image to null does not clear it, so it keeps the last loaded picture.
        /// </summary>
        public static Bitmap imgImage_res;

        /// <summary>
        /// Context used for the whole life of the form: the loading queries, the moien and col
        /// queries, and the picture lookups.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// Open accounts loaded by LoadData, after the excluded ranges are removed. Items are only
        /// ever appended, so each form instance loads once.
        /// </summary>
        List<tbl_tafsil> lst_tafsil = new List<tbl_tafsil>();

        /// <summary>
        /// Extra per-account records (contact fields, prices, barcode, specification, picture key)
        /// loaded alongside lst_tafsil and trimmed by the same ranges.
        /// </summary>
        List<tbl_tafsil_end> lst_tafsil_end = new List<tbl_tafsil_end>();

        /// <summary>
        /// These two are deferred queries, not dictionaries. They run against the database when
        /// SetDetailByCodList enumerates them in its joins.
        /// </summary>
        IQueryable<moindto> moienDictionary;
        IQueryable<coldto> colDictionary;
        /// <summary>
        /// Maps an account code to the first tbl_tafsil_end row found for it, so a duplicate code
        /// does not make ToDictionary throw.
        /// </summary>
        Dictionary<decimal, tbl_tafsil_end> tafsilEndDictionary;
        /// <summary>
        /// Projection of a tbl_moien row. IdCol is the link SetDetailByCodList uses to join the
        /// moien to its col.
        /// </summary>
        private class moindto
        {
            public decimal Id { get; set; }

            public string Name { get; set; }

            public decimal IdCol { get; set; }
        }
        /// <summary>
        /// Projection of a tbl_col row, reduced to the id and name used for display.
        /// </summary>
        private class coldto
        {
            public decimal Id { get; set; }
            public string Name { get; set; }
        }



        /// <summary>
        /// Order matters here. LoadData fills the lists, which LoadMoienAndColData needs to build
        /// tafsilEndDictionary. SetDetailByCodList joins all three. HandleSearchByMoien binds the
        /// grid and consumes Searching_by_moien. Finally, a simulated text change applies any text
        /// the caller placed in txt_search and fills the side panel for the current row.
        /// </summary>
        private void Frm_Search_Load(object sender, EventArgs e)
        {


            // A caller-supplied list short-circuits the form. rpt_serch_List takes that list,
            // nothing is loaded or bound here, and the grid stays empty until the first keystroke
            // filters the list into it.
            if (lst_search_filter != null)
            {
                if (lst_search_filter.Any())
                {
                    rpt_serch_List = lst_search_filter;
                    return;
                }

            }


            LoadData();
            SetupDataGridView();



            // new_search turns on when any _pelvevio row has its new_search flag set.
            if (frm_login._pelvevio.Any(n => n.new_search))
            {
                new_search = true;
            }

            // The old detail list is dropped before LoadMoienAndColData and SetDetailByCodList
            // rebuild it from the freshly loaded accounts.
            if (lst_detail_by_cod.Any())
            {
                lst_detail_by_cod = null;
            }

            // Shows the rate fields only in warehouse mode, before the first panel refresh fills
            // them.
            SetupAnbarVisibility();
            // Clears the outputs so that a dialog closed without a selection leaves 0 and null for
            // the caller.
            CodSarfaslDgvFrmSearch = 0;
            NameSarfaslDgvFrmSearch = null;
            mandeh_hesab = null;

            LoadMoienAndColData();

            SetDetailByCodList();

            HandleSearchByMoien();




            // Called with null arguments to run the same filter and panel refresh that typing
            // would. In mode 33 the caller's text has already been used by LoadData to pick the
            // accounts.
            txt_search_TextChanged(null, null);
        }

        private void LoadData()
        {
            // The fiscal year id is captured once and used in every query below.
            var idSaleMali = frm_login.id_tbl_sale_mali;

            // id_tbl_mirilor selects the load mode. 0 and 100 load every open account of the year,
            // or only the warehouse range when mahdodeh_anbar is set. 888 loads the code range
            // derived from adad_by_filter. Any other value asks Get_reng_moien_ByIdMirilor for a
            // starting moien.
            if (id_tbl_mirilor != 0 && id_tbl_mirilor != 100)
            {
                if (id_tbl_mirilor == 888)
                {
                    // find_az_cod and find_ta_cod are inclusive bounds on account codes. Both
                    // lists below use the same bounds, so the two stay aligned.
                    var find_az_cod = Convert.ToDecimal(Class_pelvevio.return_ziro(adad_by_filter.ToString()));
                    var find_ta_cod = Convert.ToDecimal(Class_pelvevio.return_nine(adad_by_filter.ToString()));

                    if (mahdodeh_anbar)
                    {

                        // In warehouse mode, the lower bound plus one must fall inside the
                        // Const_app warehouse range. If it does not, the user is alerted and the
                        // method returns. Both lists then stay empty, the grid shows nothing, and
                        // the range removal is skipped.
                        decimal prtf = find_az_cod + 1;
                        if (!(prtf >= Classic.Result.ConstData.Const_app.az_cod_anbar && prtf <= Classic.Result.ConstData.Const_app.ta_cod_anbar))
                        {
                            Class_pelvevio.rad_alert("کد فیلتر شده  اشتباه است");
                            return;
                        }
                    }

                    lst_tafsil_end.AddRange(db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == idSaleMali && n.id_tbl_tafsil_FK >= find_az_cod && n.id_tbl_tafsil_FK <= find_ta_cod));

                    // Only accounts with C_closed false are kept, while tbl_tafsil_end above is
                    // not filtered that way. Joins elsewhere therefore drop extra rows belonging
                    // to closed accounts.
                    lst_tafsil.AddRange(db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == idSaleMali && n.C_closed == false && n.id_tbl_tafsil >= find_az_cod && n.id_tbl_tafsil <= find_ta_cod));

                }
                else
                {
                    // Asks for the starting moien that goes with the current mode. A result of 0
                    // means no range is known for that mode.
                    Searching_by_moien = Classic.Result.Get.Get.Get_reng_moien_ByIdMirilor(id_tbl_mirilor);

                    // A zero result loads nothing unless id_tbl_mirilor is 33. In that case the bank
                    // moien from frm_daryaft_naghd and the text already in txt_search pick the
                    // accounts.
                    if (Searching_by_moien == 0)
                    {

                        if (id_tbl_mirilor == 33)
                        {
                            Searching_by_moien = frm_daryaft_naghd.m_banks;
                            // Mode 33 picks the accounts by the bank moien from frm_daryaft_naghd
                            // together with whatever is already in txt_search. The matching
                            // tbl_tafsil_end rows are then copied in for just those accounts.
                            lst_tafsil.AddRange(Class_pelvevio.select_tbl_tafsili_by_moien_and_text2(frm_daryaft_naghd.m_banks, txt_search.Text));
                            insert_to_lst_taf_end_by_data_in_lst_tafsil(idSaleMali);
                        }
                    }
                    else 
                    {
                        // Only a lower bound on the moien is applied here. HandleSearchByMoien
                        // later cuts the upper end when it builds the visible list.
                        lst_tafsil.AddRange(db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == idSaleMali && n.C_closed == false && n.id_tbl_moien_fk >= Searching_by_moien).ToList());

                        insert_to_lst_taf_end_by_data_in_lst_tafsil(idSaleMali);
                    }

                }



            }
            else if (mahdodeh_anbar)
            {

                // Warehouse mode without a mode code loads just the account codes between the
                // Const_app warehouse bounds, in both lists.
                lst_tafsil_end.AddRange(db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == idSaleMali && n.id_tbl_tafsil_FK >= Classic.Result.ConstData.Const_app.az_cod_anbar && n.id_tbl_tafsil_FK <= Classic.Result.ConstData.Const_app.ta_cod_anbar));

                lst_tafsil.AddRange(db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == idSaleMali && n.C_closed == false && n.id_tbl_tafsil >= Classic.Result.ConstData.Const_app.az_cod_anbar && n.id_tbl_tafsil <= Classic.Result.ConstData.Const_app.ta_cod_anbar));

            }
            else
            {



                // Default mode: every tbl_tafsil_end row and every open account of the current
                // fiscal year.
                lst_tafsil_end.AddRange(db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList());

                lst_tafsil.AddRange(db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.C_closed == false).ToList());


            }

            // Runs in every branch that gets this far, so the grid and the side panel never see
            // codes inside the excluded ranges.
            checkingbyFilterSarfasl();

        }

        /// <summary>
        /// Each item in frm_main.lst_tbl_range is an inclusive code range that is removed from both
        /// lists. For a range 5001..5099, code 5050 is dropped, while 5000 and 5100 stay. Nothing
        /// happens when the range list is empty.
        /// </summary>
        private void checkingbyFilterSarfasl()
        {
            if (frm_main.lst_tbl_range.Any())
            {
                foreach (var item in frm_main.lst_tbl_range)
                {


                    lst_tafsil_end.RemoveAll(n =>
                    {
                        return n.id_tbl_tafsil_FK >= item.id_tbl_tafsili_FK && n.id_tbl_tafsil_FK <= item.ta_id_tbl_tafsili_FK;
                    });

                    lst_tafsil.RemoveAll(n =>
                    {
                        return n.id_tbl_tafsil >= item.id_tbl_tafsili_FK && n.id_tbl_tafsil <= item.ta_id_tbl_tafsili_FK;
                    });
                }
            }

        }

        /// <summary>
        /// Reads every tbl_tafsil_end row of the year once, then for each loaded account appends
        /// the rows with its code. If lst_tafsil is empty, no query is run.
        /// </summary>
        private void insert_to_lst_taf_end_by_data_in_lst_tafsil(decimal idSaleMali)
        {
            if (lst_tafsil.Any())
            {
                var lst_teinfo = db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == idSaleMali).ToList();
                if (lst_teinfo.Any())
                {
                    foreach (var tafsil in lst_tafsil)
                    {

                        lst_tafsil_end.AddRange(lst_teinfo.Where(n => n.id_tbl_tafsil_FK == tafsil.id_tbl_tafsil));
                    }
                }
            }
        }

        private void SetupDataGridView()
        {
            // With automatic generation off, binding fills only the columns declared in the
            // designer, matched by DataPropertyName. Extra properties of the bound types therefore
            // never add columns.
            dgv_search.AutoGenerateColumns = false;
            dgv_search.EndEdit();
        }

        private void SetupAnbarVisibility()
        {
            txt_nerkh_omdeh.Visible = mahdodeh_anbar;
            lbl_nerkh_omdeh.Visible = mahdodeh_anbar;
            txt_nerkh_ruz.Visible = mahdodeh_anbar;
            lbl_nerkh_ruz.Visible = mahdodeh_anbar;
        }

        /// <summary>
        /// Builds the code-to-detail lookup from the loaded tbl_tafsil_end rows and prepares the
        /// moien and col queries. In mode 888 the lookup is limited to the filter bounds, or to the
        /// warehouse bounds when mahdodeh_anbar is set. Otherwise it is limited to the warehouse
        /// bounds, or covers all loaded rows.
        /// </summary>
        private void LoadMoienAndColData()
        {
            if (id_tbl_mirilor == 888)
            {
                var find_az_cod = Convert.ToDecimal(Class_pelvevio.return_ziro(adad_by_filter.ToString()));
                var find_ta_cod = Convert.ToDecimal(Class_pelvevio.return_nine(adad_by_filter.ToString()));
                if (mahdodeh_anbar)
                {
                    tafsilEndDictionary = lst_tafsil_end
                        .Where(n => n.id_tbl_tafsil_FK >= Classic.Result.ConstData.Const_app.az_cod_anbar && n.id_tbl_tafsil_FK <= Classic.Result.ConstData.Const_app.ta_cod_anbar)
                       .GroupBy(n => n.id_tbl_tafsil_FK)
                        .ToDictionary(
                                              g => g.Key,
                                              g => g.First());
                }
                else
                {
                    tafsilEndDictionary = lst_tafsil_end
                        .Where(n => n.id_tbl_tafsil_FK >= find_az_cod && n.id_tbl_tafsil_FK <= find_ta_cod)
                       .GroupBy(n => n.id_tbl_tafsil_FK)
                        .ToDictionary(
                                              g => g.Key,
                                              g => g.First());


                }
            }
            else
            {
                if (mahdodeh_anbar)
                {

                    tafsilEndDictionary = lst_tafsil_end.Where(n => n.id_tbl_tafsil_FK >= Classic.Result.ConstData.Const_app.az_cod_anbar && n.id_tbl_tafsil_FK <= Classic.Result.ConstData.Const_app.ta_cod_anbar).GroupBy(n => n.id_tbl_tafsil_FK).ToDictionary(
                             g => g.Key,
                             g => g.First());
                }
                else
                {

                    tafsilEndDictionary = lst_tafsil_end.GroupBy(n => n.id_tbl_tafsil_FK).ToDictionary(
                                               g => g.Key,
                                               g => g.First());
                }
            }

            // Deferred queries for the year's moien and col names. SetDetailByCodList enumerates
            // them in its joins, and nothing runs against the database before that.
            moienDictionary = db.tbl_moien.Where(mm => mm.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
           .Select(n => new moindto
           {
               Id = n.id_tbl_moien,
               Name = n.name,
               IdCol= n.id_tbl_col_fk
           });
            
            colDictionary = db.tbl_col.Where(c => c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
             .Select(n => new coldto
             {
                 Id = n.id_tbl_col,
                 Name = n.name
             });


        }

        /// <summary>
        /// Both joins are inner joins. An account whose moien, or whose moien's col, is missing for
        /// the year gets no entry, and up_and_down then leaves the panel blank for it. Each Select
        /// wraps the previous anonymous object, which explains the chains of a.a.a... in the final
        /// projection. Missing detail gives "" for address, specification and phone, "0" for mobile
        /// and 0 for nerkh_omdeh. The result is ordered by code.
        /// </summary>
        private void SetDetailByCodList()
        {

            lst_detail_by_cod = lst_tafsil.Join(moienDictionary, t => t.id_tbl_moien_fk, moien => moien.Id, (t, moien) => new { t, moien })
                .Join(colDictionary, a => a.moien.IdCol, col => col.Id, (a, col) => new { a, col })
                .Select(a => new { a, tafsil_end = tafsilEndDictionary.TryGetValue(a.a.t.id_tbl_tafsil, out var te) ? te : null })
                .Select(a => new { a, address = a.tafsil_end?.adress?.ToString() ?? "" })
                .Select(a => new { a, moshakhasat_kala = a.a.tafsil_end?.moshakhasat?.ToString() ?? "" })
                .Select(a => new { a, tel = a.a.a.tafsil_end?.tel?.ToString() ?? "" })
                .Select(a => new { a, mob = a.a.a.a.tafsil_end?.mob1?.ToString() ?? "0" })
                .Select(a => new { a, nerkh_omdeh = a.a.a.a.a.tafsil_end?.price_omdeh ?? 0 })
                .Select(a => new class_report.search()
                {
                    cod = a.a.a.a.a.a.a.a.t.id_tbl_tafsil,
                    moein = a.a.a.a.a.a.a.a.moien.Name ?? "",
                    col = a.a.a.a.a.a.a.col.Name ?? "",
                    address = a.a.a.a.a.address,
                    tel = a.a.a.tel,
                    mob = a.a.mob,
                    moshakhasat_kala = a.a.a.a.moshakhasat_kala,
                    nerkh_omdeh = a.nerkh_omdeh
                }).OrderBy(n => n.cod).ToList();

        }

        /// <summary>
        /// Chooses what the grid lists. With a starting moien, the first three characters of that
        /// code are passed to Class_pelvevio.return_nine, and the result is used as the inclusive
        /// upper moien bound. Mode 1000 lists the year's col rows instead, with each col id placed
        /// in id_tbl_tafsil. Otherwise every loaded account is listed, ordered by code.
        /// </summary>
        private void HandleSearchByMoien()
        {
            if (Searching_by_moien != 0)
            {
                var str = Searching_by_moien.ToString().Substring(0, 3);
                var tt = Class_pelvevio.return_nine(str);
                var kol = Convert.ToDecimal(tt);
                rpt_serch_List = lst_tafsil.Where(n => n.id_tbl_moien_fk >= Searching_by_moien && n.id_tbl_moien_fk <= kol).Select(n => new class_report.rpt_search() { name = n.name, id_tbl_tafsil = n.id_tbl_tafsil }).OrderBy(n => n.id_tbl_tafsil).ToList();


            }
            else if (id_tbl_mirilor == 1000)
            {
                rpt_serch_List = new List<class_report.rpt_search>();


                rpt_serch_List = db.tbl_col.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(n => new class_report.rpt_search() { id_tbl_tafsil = n.id_tbl_col, name = n.name }).ToList();

            }
            else
            {
                rpt_serch_List = lst_tafsil.Select(n => new class_report.rpt_search() { name = n.name, id_tbl_tafsil = n.id_tbl_tafsil }).OrderBy(n => n.id_tbl_tafsil).ToList();

            }
            dgv_search.DataSource = rpt_serch_List;
            // Consumed here so that a later form instance does not reuse this moien.
            Searching_by_moien = 0;
        }

        /// <summary>
        /// Refreshes the side panel for one code. The panel is always cleared first, so an unknown
        /// code or a code of 0 leaves it blank.
        /// </summary>
        private void up_and_down(decimal cod)
        {
            ClearData();
            if (lst_detail_by_cod.Any() == true)
            {
                if (cod == 0)
                {
                    return;
                }
                // lst_detail_by_cod is already ordered by code, so this finds the single entry for
                // the code or null.
                var joziyat_sarfasl = lst_detail_by_cod.OrderBy(n => n.cod).FirstOrDefault(c => c.cod == cod);

                if (joziyat_sarfasl != null)
                {
                    {
                        // The balance comes from Class_pelvevio for this code and is formatted
                        // with seh_noghteh before display.
                        txt_mandeh.Text = Class_pelvevio.seh_noghteh(Class_pelvevio.selected_mandeh_hesab_by_cod_sarfasl(cod));
                        txt_name_moien.Text = joziyat_sarfasl.moein;
                        txt_name_col.Text = joziyat_sarfasl.col;

                        // Warehouse items, or any row while mahdodeh_anbar is set, reuse the same
                        // boxes for other values. The address box shrinks to 145x30 and shows the
                        // last purchase, the mobile box shows the count balance, and the phone box
                        // shows the retail price. The rate fields are filled from the item's
                        // tbl_tafsil_end row.
                        if ((joziyat_sarfasl.cod >= Classic.Result.ConstData.Const_app.az_cod_anbar && joziyat_sarfasl.cod <= Classic.Result.ConstData.Const_app.ta_cod_anbar) || mahdodeh_anbar)
                        {
                            txt_adress.Width = 145;
                            txt_adress.Height = 30;
                            txt_adress.Location = new Point() { X = 3, Y = 183 };
                            labelX4.Text = "آخرین خرید";
                            txt_adress.Text = Class_pelvevio.seh_noghteh(class_report.mandeh_akharin_harcod(cod));
                            labelX2.Text = "مانده تعدادی ";
                            txt_mob.Text = Class_pelvevio.seh_noghteh(Class_pelvevio.mandeh_tedadi_kala(joziyat_sarfasl.cod));
                            labelX3.Text = "نرخ خرده :";
                            var te = lst_tafsil_end.FirstOrDefault(m => m.id_tbl_tafsil_FK == joziyat_sarfasl.cod);
                            if (te != null)
                            {
                                txt_tel.Text = Class_pelvevio.seh_noghteh(te.price_khordeh.Value);
                                txt_nerkh_omdeh.Text = Class_pelvevio.seh_noghteh(te.price_omdeh.Value);
                                txt_nerkh_ruz.Text = Class_pelvevio.seh_noghteh(te.price_ruz);
                            }
                            else
                            {
                                // Items without a tbl_tafsil_end row show 0 in all three price
                                // boxes instead of keeping the previous item's prices.
                                txt_tel.Text = "0";
                                txt_nerkh_omdeh.Text = "0";
                                txt_nerkh_ruz.Text = "0";
                            }
                            // Unless the "tala" feature is active, an item with a non-blank
                            // specification pops an alert with its name and specification each
                            // time it is shown. This includes moving onto it with the arrow keys.
                            if (!Class_pelvevio.isActiveword("tala") && !string.IsNullOrEmpty(joziyat_sarfasl.moshakhasat_kala) && !string.IsNullOrWhiteSpace(joziyat_sarfasl.moshakhasat_kala))
                            {
                                string name = Class_pelvevio.name_by_id_in_tbl_tafsili(joziyat_sarfasl.cod);
                                Class_pelvevio.rad_alert("توضیحات مربوط به کالا " + name + "\n " + joziyat_sarfasl.moshakhasat_kala);
                            }
                        }
                        else
                        {
                            // Restores the labels and the 242x136 address box, because an earlier
                            // warehouse row may have relabelled and resized them.
                            labelX2.Text = " موبایل : ";
                            txt_mob.Text = joziyat_sarfasl.mob;
                            txt_adress.Width = 242;
                            txt_adress.Height = 136;
                            txt_adress.Location = new Point() { X = 3, Y = 183 };
                            labelX4.Text = "آدرس :";
                            txt_adress.Text = joziyat_sarfasl.address;
                            labelX3.Text = "تلفن :";
                            txt_tel.Text = joziyat_sarfasl.tel;

                        }

                        #region نمایس عکس سرفصل

                        // Cleared first, so an account without a picture never shows the previous
                        // account's image.
                        pic_sarfasl.Image = null;
                        tbl_tafsil_end taf_end = lst_tafsil_end.FirstOrDefault(m => m.id_tbl_tafsil_FK == joziyat_sarfasl.cod);


                        if (taf_end != null)
                        {
                            // A picture key of 0 means the account has no picture.
                            if (taf_end.id_tbl_pic_sarfasl_yekta_FK != 0)
                            {
                                tbl_pic_sarfasl p = db.tbl_pic_sarfasl.SingleOrDefault(n => n.id_tbl_pic_sarfasl_yekta == taf_end.id_tbl_pic_sarfasl_yekta_FK);
                                if (p != null)
                                {
                                    string path = string.Empty;
                                    // path_pic_sarfasl.txt in the startup folder holds the picture
                                    // folder. The image path is that folder plus name_file and
                                    // pasvand_file.
                                    using (FileStream fs = new FileStream(Application.StartupPath + @"/path_pic_sarfasl.txt", FileMode.Open, FileAccess.ReadWrite))
                                    {

                                        path = fs.ReadToEnd();



                                    }
                                    var masir_aks = ((path + "\\" + p.name_file + p.pasvand_file));
                                    // The picture is loaded only if that file exists. The settings
                                    // file is then read again, and its first line, trimmed, gives
                                    // the folder used to open the image.
                                    if (File.Exists(masir_aks))
                                    {
                                        string f = Application.StartupPath + @"\path_pic_sarfasl.txt";
                                        if (System.IO.File.Exists(f))
                                        {
                                            System.IO.StreamReader file = new System.IO.StreamReader(f);

                                            {
                                                using (FileStream fs = new FileStream(file.ReadLine().Trim() + "\\" + p.name_file + p.pasvand_file, FileMode.Open, FileAccess.ReadWrite))
                                                {
                                                    // Copying into a new Bitmap keeps the shown image
                                                    // usable after the stream is disposed at the end of
                                                    // the using block.
                                                    Bitmap bs = new Bitmap(System.Drawing.Image.FromStream(fs));

                                                    pic_sarfasl.Image = bs;
                                                    imgImage_res = new Bitmap(System.Drawing.Image.FromStream(fs));

                                                }
                                            }


                                            file.Close();

                                        }
                                        else
                                        {

                                            pic_sarfasl.Image = null;
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                }

                else
                {
                    ClearData();
                }
            }
            else
            {
                ClearData();
            }
        }

        /// <summary>
        /// Blanks the six detail boxes. The picture and the rate fields are reset in up_and_down.
        /// </summary>
        private void ClearData()
        {
            txt_name_moien.Text = "";
            txt_name_col.Text = "";
            txt_mandeh.Text = "";
            txt_tel.Text = "";
            txt_mob.Text = "";
            txt_adress.Text = "";
        }

        /// <summary>
        /// Takes the id of the current grid row. A DBNull id does nothing. If
        /// Class_pelvevio.filtering_cod_sarfasl rejects the code, nothing is set and the dialog
        /// stays open.
        /// </summary>
        private void select_data()
        {
            dgv_search.Focus();
            if (!((dgv_search["id_tbl_tafsil", dgv_search.CurrentRow.Index].Value == DBNull.Value)))
            {
                decimal id_tbl_sarfasl = Convert.ToDecimal(dgv_search["id_tbl_tafsil", dgv_search.CurrentRow.Index].Value.ToString());
                if (Class_pelvevio.filtering_cod_sarfasl(id_tbl_sarfasl))
                    return;

                // The cast needs the cell to hold a boxed decimal. The bound lists expose
                // id_tbl_tafsil as decimal values.
                CodSarfaslDgvFrmSearch = (dgv_search["id_tbl_tafsil", dgv_search.CurrentRow.Index].Value != null) ? (decimal)dgv_search["id_tbl_tafsil", dgv_search.CurrentRow.Index].Value : 0;

                NameSarfaslDgvFrmSearch = dgv_search["name", dgv_search.CurrentRow.Index].Value.ToString();

                if (id_tbl_mirilor != 1000)
                {

                    // Skipped in mode 1000, where the rows are cols. mandeh_sarfasl_in_dg also
                    // fills the moien and col name boxes as a side effect.
                    mandeh_hesab = Class_pelvevio.seh_noghteh(mandeh_sarfasl_in_dg(CodSarfaslDgvFrmSearch));
                }

                // The mode statics are reset before closing, so the next dialog starts in default
                // mode unless its caller sets them again.
                Searching_by_moien = 0;
                id_tbl_mirilor = 0;
                Close();
            }

        }

        private void btn_select_Click(object sender, EventArgs e)
        {
            select_data();
        }

        /// <summary>
        /// The search mode is chosen by whichever optional column is visible, checked in the order
        /// tel, mob1, adress, barcode, moshakhasat. The menu handlers make one of them visible.
        /// With none visible, the text searches account names.
        /// </summary>
        private void txt_search_TextChanged(object sender, EventArgs e)
        {

            decimal id_tbl_sarfasl = 0;

            if (dgv_search.Columns["tel"].Visible)
            {

                FilterByColumn("tel");
            }
            else if (dgv_search.Columns["mob1"].Visible)
            {

                FilterByColumn("mob1");
            }
            else if (dgv_search.Columns["adress"].Visible)
            {

                FilterByColumn("adress");
            }
            else if (dgv_search.Columns["barcode"].Visible)
            {

                FilterByColumn("barcode");
            }
            else if (dgv_search.Columns["moshakhasat"].Visible)
            {

                // Only the search text is trimmed and lowercased; the stored specification is
                // compared as it is, with ordinal Contains.
                var matches = rpt_search_tel_adress_mob.Where(a => a.moshakhasat.Contains(txt_search.Text.Trim().ToLower())).ToList();
                if (matches.Any())
                {
                    // Matches inside any excluded range are removed before binding.
                    if (frm_main.lst_tbl_range.Any())
                    {

                        foreach (var item in matches)
                        {
                            foreach (var range in frm_main.lst_tbl_range)
                            {
                                if (item.id_tbl_tafsil >= range.id_tbl_tafsili_FK && item.id_tbl_tafsil <= range.ta_id_tbl_tafsili_FK)
                                {
                                    matches.Remove(item);

                                }
                            }
                        }


                    }
                    dgv_search.EndEdit();
                    // The grid is rebound only when something matched, so text with no match
                    // leaves the previous rows on screen.
                    dgv_search.DataSource = matches;

                }
            }
            else
            {
                try
                {
                    if (rpt_serch_List != null)
                    {
                        string search_text = txt_search.Text.Trim().ToLower();
                        // Empty text returns at once, leaving the grid and the side panel as they
                        // were.
                        if (search_text == "")
                            return;
                        var words = search_text.Split(' ');


                        List<class_report.rpt_search> searchrpt = new List<class_report.rpt_search>();
                        if (new_search)
                        {
                            // Empty entries are dropped so that repeated spaces yield no empty
                            // words. In the other branch an empty word is harmless, because
                            // Contains("") is true for every name.
                            words = search_text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);


                            // Each word narrows the result of the previous word, so a name must
                            // contain every word, in any order. "reza ali" matches "ali reza".
                            searchrpt = words.Aggregate(rpt_serch_List.AsEnumerable(), (currentResults, word) =>
                                     currentResults.Where(r => r.name.EndsWith(word) || r.name.Contains(word) || r.name.StartsWith(word))).ToList();

                        }
                        else
                        {
                            searchrpt = words.Aggregate(rpt_serch_List.AsEnumerable(), (currentResults, word) =>
                                currentResults.Where(r => r.name.Contains(word))).ToList();
                        }

                        // The excluded ranges are applied again here because a caller-supplied
                        // lst_search_filter never went through checkingbyFilterSarfasl.
                        if (frm_main.lst_tbl_range.Any())
                        {

                            var ranges = frm_main.lst_tbl_range;

                            // Filter the search results to exclude those in the specified ranges
                            searchrpt = searchrpt.Where(rpt =>
                                !ranges.Any(range =>
                                    rpt.id_tbl_tafsil >= range.id_tbl_tafsili_FK &&
                                    rpt.id_tbl_tafsil <= range.ta_id_tbl_tafsili_FK)).ToList();



                        }

                        // Only a non-empty result replaces the grid contents, re-sorted by code,
                        // so a typo does not empty the grid.
                        if (searchrpt.Any())
                        {
                            dgv_search.EndEdit();
                            dgv_search.DataSource = searchrpt.OrderBy(n => n.id_tbl_tafsil.Value).ToList();

                        }
                    }

                    // After any filtering the side panel follows the current row. A row whose id
                    // is DBNull or null gives 0 here, and the panel is left unchanged.
                    if (dgv_search.Rows.Count != 0)
                    {

                        dgv_search.EndEdit();
                        dgv_search.Refresh();

                        dgv_search.BeginEdit(true);
                        id_tbl_sarfasl = (dgv_search["id_tbl_tafsil", dgv_search.CurrentRow.Index].Value != DBNull.Value && dgv_search["id_tbl_tafsil", dgv_search.CurrentRow.Index].Value != null) ? decimal.Parse(dgv_search["id_tbl_tafsil", dgv_search.CurrentRow.Index].Value.ToString()) : 0;
                        if (id_tbl_sarfasl != 0)
                        {
                            up_and_down(id_tbl_sarfasl);
                        }
                        id_tbl_sarfasl = 0;

                    }

                    dgv_search.EndEdit();
                    dgv_search.AutoGenerateColumns = false;
                    // Focus goes back to the search box so typing can continue. ProcessCmdKey
                    // handles the arrow keys and Enter from there.
                    txt_search.Focus();
                }
                catch
                {

                }


            }
        }

        /// <summary>
        /// Keeps the rows whose property named like the column contains the trimmed, lowercased
        /// search text. The column names tel, mob1, adress and barcode must therefore match
        /// property names of rpt_search_tel_adress_mob. A barcode of 1234 matches the text "23"
        /// because the number is compared through ToString.
        /// </summary>
        private void FilterByColumn(string columnName)
        {
            // The stored values are not lowercased here; only the search text is.
            var matches = rpt_search_tel_adress_mob.Where(a => GetPropertyValue(a, columnName).ToString().Contains(txt_search.Text.Trim().ToLower())).ToList();
            if (matches.Any())
            {
                dgv_search.EndEdit();
                dgv_search.DataSource = matches;
                dgv_search.AutoGenerateColumns = false;
            }
        }

        /// <summary>
        /// Reads a public property by name through reflection. GetProperty returns null for a name
        /// the type does not have.
        /// </summary>
        private object GetPropertyValue(object obj, string propertyName)
        {
            return obj.GetType().GetProperty(propertyName).GetValue(obj, null);
        }

        private void dgv_search_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            select_data();
        }

        #region مشخصات فنی
        /// <summary>
        /// Fills the address, mobile and phone boxes and the picture for one code, from the current
        /// year's tbl_tafsil_end rows. An unknown code blanks all four. If no picture record is
        /// found, the current image is left as it is.
        /// </summary>
        public void moshakhasatbyid(decimal id)
        {
            var q = lst_tafsil_end.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(n => n.id_tbl_tafsil_FK == id).Select(a => new { a.id_tbl_tafsil_FK, a.adress, a.tel, a.mob1, id_tbl_pic_sarfasl_yekta_FK = a.id_tbl_pic_sarfasl_yekta_FK }).FirstOrDefault();

            if (q != null)
            {
                txt_adress.Text = q.adress;
                txt_mob.Text = q.mob1;
                txt_tel.Text = q.tel;

                #region نمایش عکس سرصل براساس موبایل، تلفن و آدرس


                // Looks up the picture record by its key, then loads the file using the same two
                // reads of path_pic_sarfasl.txt as up_and_down.
                tbl_pic_sarfasl p = db.tbl_pic_sarfasl.SingleOrDefault(n => n.id_tbl_pic_sarfasl_yekta == q.id_tbl_pic_sarfasl_yekta_FK);
                if (p != null)
                {
                    string path = string.Empty;
                    using (FileStream fs = new FileStream(Application.StartupPath + @"/path_pic_sarfasl.txt", FileMode.Open, FileAccess.ReadWrite))
                    {

                        path = fs.ReadToEnd();



                    }
                    var masir_aks = ((path + "\\" + p.name_file + p.pasvand_file));
                    if (File.Exists(masir_aks))
                    {
                        string f = Application.StartupPath + @"\path_pic_sarfasl.txt";
                        if (System.IO.File.Exists(f))
                        {
                            System.IO.StreamReader file = new System.IO.StreamReader(f);

                            {
                                using (FileStream fs = new FileStream(file.ReadLine().Trim() + "\\" + p.name_file + p.pasvand_file, FileMode.Open, FileAccess.ReadWrite))
                                {
                                    Bitmap bs = new Bitmap(System.Drawing.Image.FromStream(fs));

                                    pic_sarfasl.Image = bs;

                                }
                            }


                            file.Close();

                        }
                        else
                        {

                            pic_sarfasl.Image = null;
                        }
                    }
                }
                #endregion
            }
            else
            {
                txt_adress.Text = "";
                txt_mob.Text = "";
                txt_tel.Text = "";
                pic_sarfasl.Image = null;
            }
            
        }


        #endregion

        /// <summary>
        /// Enter in the grid picks the current row, the same as a double-click or the select
        /// button.
        /// </summary>
        private void dgv_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {

                select_data();
            }
        }

        /// <summary>
        /// This runs before the focused control sees a key. Enter, Up and Down typed in the search
        /// box are therefore handled here, and returning true stops the box from also acting on
        /// them. Every other key falls through to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            dgv_search.AutoGenerateColumns = false;
            if (keyData == (Keys.Enter))
            {

                if (txt_search.Focused)
                {
                    // Enter in the search box always closes the dialog, with whatever outputs
                    // select_data set.
                    select_data();

                    Close();
                    return true;
                }
            }
            else if (keyData == (Keys.Up))
            {
                Class_pelvevio.pelvevio_tr();

                if (txt_search.Focused)
                {
                    // Moves the current cell to the previous row's id cell and refreshes the
                    // panel, but stops at the first row. Focus then returns to the search box so
                    // typing continues.
                    if (dgv_search.CurrentRow.Index > 0)
                    {
                        dgv_search.CurrentCell = dgv_search.Rows[dgv_search.CurrentRow.Index - 1].Cells["id_tbl_tafsil"];
                        var id_tbl_sarfasl = (dgv_search.CurrentRow.Cells["id_tbl_tafsil"] != null) ? decimal.Parse(dgv_search.CurrentRow.Cells["id_tbl_tafsil"].Value.ToString()) : 0;
                        if (id_tbl_sarfasl > 0)
                        {
                            up_and_down(id_tbl_sarfasl);
                        }
                    }

                    

                    txt_search.Focus();
                    return true;
                }
            }
            else if (keyData == (Keys.Down))
            {
                if (txt_search.Focused)
                {
                    // Returning false when there is no current row lets the key go on to normal
                    // processing.
                    if (dgv_search.CurrentRow == null) return false;
                    // Moves down one row unless the current row is the last one (RowCount - 1),
                    // then refreshes the panel for the new row.
                    if (dgv_search.CurrentRow.Index < dgv_search.RowCount - 1)
                    {
                        dgv_search.CurrentCell = dgv_search.Rows[dgv_search.CurrentRow.Index + 1].Cells["id_tbl_tafsil"];
                        var id_tbl_sarfasl = (dgv_search.CurrentRow.Cells["id_tbl_tafsil"] != null) ? decimal.Parse(dgv_search.CurrentRow.Cells["id_tbl_tafsil"].Value.ToString()) : 0;
                        if (id_tbl_sarfasl > 0)
                        {
                            up_and_down(id_tbl_sarfasl);
                        }
                    }

                    
                    txt_search.Focus();
                    return true;
                }
                else if (txt_search.Focused)
                {
                    txt_search.Focus();
                    return true;
                }

            }

            return base.ProcessCmdKey(ref msg, keyData);

        }
 

        /// <summary>
        /// Opens the account form modally. The loaded lists are not refreshed afterwards, so a new
        /// account appears only when the search dialog is opened again.
        /// </summary>
        private void _btn_add_Click(object sender, EventArgs e)
        {
            var f = new frm_sarfasl();
            f.ShowDialog();
        }

        /// <summary>
        /// Leaving the search box drops the mode back to 0, except for mode 1000, so select_data
        /// still skips the balance for col rows.
        /// </summary>
        private void txt_search_Leave(object sender, EventArgs e)
        {
            if (id_tbl_mirilor != 1000)
                id_tbl_mirilor = 0;

        }

        /// <summary>
        /// Cells[0] is the id column, which the designer adds first. The panel is refreshed, then
        /// the balance box is overwritten with the value from mandeh_sarfasl_in_dg.
        /// </summary>
        private void dgv_search_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            var id_tbl_sarfasl = (dgv_search.CurrentRow.Cells[0].Value != null) ? decimal.Parse(dgv_search.CurrentRow.Cells[0].Value.ToString()) : 0;
            up_and_down(id_tbl_sarfasl);
            txt_mandeh.Text = Class_pelvevio.seh_noghteh(mandeh_sarfasl_in_dg(id_tbl_sarfasl));
        }

        /// <summary>
        /// Returns the balance for a code and fills the moien and col name boxes as a side effect.
        /// The result is 0 when a caller-supplied list is in use, in mode 1000, or when the code is
        /// 0. Otherwise it is the value from Class_pelvevio.selected_mandeh_hesab_by_cod_sarfasl,
        /// and a zero balance stays 0. The id parameter is reused to hold the result.
        /// </summary>
        private decimal mandeh_sarfasl_in_dg(decimal id)
        {
            txt_name_col.Text = string.Empty;
            txt_name_moien.Text = string.Empty;
            if (lst_search_filter.Count > 0)
            {
                return 0;
            }
            else
            {

                if (id != 0)
                {
                    if (id_tbl_mirilor == 1000)
                    {
                        return 0;
                    }
                    // The code is expected to be in lst_detail_by_cod. That holds for rows that
                    // came from the loaded accounts and passed both joins.
                    txt_name_moien.Text = lst_detail_by_cod.FirstOrDefault(n => n.cod == id).moein;
                    txt_name_col.Text = lst_detail_by_cod.FirstOrDefault(n => n.cod == id).col.ToString();
                    decimal hh = Class_pelvevio.selected_mandeh_hesab_by_cod_sarfasl(id);
                    if (hh != 0)
                    {
                        id = hh;
                    }
                    else
                    {
                        id = 0;
                    }
                }
                else
                {
                    id = 0;
                }

                return id;
            }
        }

        #region جستجو براساس تلفن و آدرس
        /// <summary>
        /// Switches to search by phone. It hides the other optional columns, shows tel, and
        /// rebuilds the source list from the loaded accounts outside the warehouse range that have
        /// a phone. Typed text then goes through FilterByColumn("tel").
        /// </summary>
        private void براساستلفنToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_search.Columns["adress"].Visible)
            {
                dgv_search.Columns["adress"].Visible = false;
            }
            if (dgv_search.Columns["mob1"].Visible)
            {
                dgv_search.Columns["mob1"].Visible = false;
            }
            if (dgv_search.Columns["moshakhasat"].Visible)
            {
                dgv_search.Columns["moshakhasat"].Visible = false;
            }
            if (dgv_search.Columns["barcode"].Visible)
            {
                dgv_search.Columns["barcode"].Visible = false;
            }

            decimal az_cod_anbar = 0;
            decimal ta_cod_anbar = 0;
            // The warehouse bounds here come from Class_pelvevio, not from the Const_app values
            // LoadData uses.
            az_cod_anbar = Class_pelvevio.az_cod_anbar();
            ta_cod_anbar = Class_pelvevio.ta_cod_anbar();


            dgv_search.Columns["tel"].Visible = true;
            dgv_search.AutoGenerateColumns = false;

            dgv_search.EndEdit();

            // Inner join on the account code, so only accounts present in both loaded lists
            // appear. Both sides must also belong to the current fiscal year.
            var matches = lst_tafsil_end
                .Join(lst_tafsil, te => te.id_tbl_tafsil_FK, t => t.id_tbl_tafsil, (te, t) => new { te, t })
                .Where(a => a.t.id_tbl_tafsil < az_cod_anbar || a.t.id_tbl_tafsil > ta_cod_anbar) 
                .Where(a => a.te.tel != null)
                .Where(a => a.te.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                .Where(a => a.t.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                .Select(a => new class_report.rpt_search_tel_adress_mob
                {
                    id_tbl_tafsil = a.te.id_tbl_tafsil_FK,
                    mob1 = a.te.mob1 != null ? a.te.mob1 : null,
                    mob2 = a.te.mob2 != null ? a.te.mob2 : null,
                    adress = a.te.adress != null ? a.te.adress : null,
                    tel = a.te.tel != null ? a.te.tel : null,
                    name = a.t.name != null ? a.t.name : null,
                })
                .ToList();

            // Names are lowercased as they are copied. If nothing matched, the previous list is
            // kept and bound again below.
            if (matches.Count > 0)
            {
                rpt_search_tel_adress_mob = new List<class_report.rpt_search_tel_adress_mob>();
                foreach (var tok in matches)
                {
                    class_report.rpt_search_tel_adress_mob r = new class_report.rpt_search_tel_adress_mob
                    {
                        id_tbl_tafsil = tok.id_tbl_tafsil,
                        name = tok.name.ToLower(),
                        tel = tok.tel != null ? tok.tel : null,
                        adress = tok.adress != null ? tok.adress : null,
                        mob1 = tok.mob1 != null ? tok.mob1 : null,
                        mob2 = tok.mob2 != null ? tok.mob2 : null,

                    };
                    rpt_search_tel_adress_mob.Add(r);
                }
            }
            if (rpt_search_tel_adress_mob != null)
            {
                // Clearing DataSource first makes the grid drop its old rows before the new list
                // is bound.
                dgv_search.DataSource = null;
                dgv_search.DataSource = class_report.Gaurd_rpt_search_tel_adress_mob(rpt_search_tel_adress_mob);

            }
        }
        /// <summary>
        /// Hides every optional column and resets the moien and mode statics, so the next opening
        /// starts with name search in default mode unless the caller sets a mode.
        /// </summary>
        private void Frm_Search_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dgv_search.Columns["tel"].Visible)
            {
                dgv_search.AutoGenerateColumns = false;
                dgv_search.Columns["tel"].Visible = false;
            }
            if (dgv_search.Columns["adress"].Visible)
            {
                dgv_search.AutoGenerateColumns = false;
                dgv_search.Columns["adress"].Visible = false;
            }
            if (dgv_search.Columns["moshakhasat"].Visible)
            {
                dgv_search.Columns["moshakhasat"].Visible = false;
            }
            if (dgv_search.Columns["barcode"].Visible)
            {
                dgv_search.Columns["barcode"].Visible = false;
            }
            if (dgv_search.Columns["mob1"].Visible)
            {
                dgv_search.Columns["mob1"].Visible = false;
            }
            Searching_by_moien = 0;
            id_tbl_mirilor = 0;
        }
        /// <summary>
        /// Switches to search by address. Only accounts outside the warehouse range with a non-null
        /// address are listed, and typing filters through FilterByColumn("adress").
        /// </summary>
        private void براساسآدرسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_search.Columns["tel"].Visible)
            {
                dgv_search.Columns["tel"].Visible = false;
                dgv_search.EndEdit();
                dgv_search.AutoGenerateColumns = false;
            }
            if (dgv_search.Columns["mob1"].Visible)
            {
                dgv_search.Columns["mob1"].Visible = false;
            }
            if (dgv_search.Columns["moshakhasat"].Visible)
            {
                dgv_search.Columns["moshakhasat"].Visible = false;
            }
            if (dgv_search.Columns["barcode"].Visible)
            {
                dgv_search.Columns["barcode"].Visible = false;
            }
            dgv_search.Columns["adress"].Visible = true;
            dgv_search.EndEdit();
            dgv_search.AutoGenerateColumns = false;
            decimal az_cod_anbar = 0;
            decimal ta_cod_anbar = 0;
            az_cod_anbar = Class_pelvevio.az_cod_anbar();
            ta_cod_anbar = Class_pelvevio.ta_cod_anbar();



            dgv_search.AutoGenerateColumns = false;
            dgv_search.EndEdit();

            // Same join and year filters as the phone search, with the range check made on the
            // tbl_tafsil_end code.
            var matches = lst_tafsil_end
              .Join(lst_tafsil, te => te.id_tbl_tafsil_FK, t => t.id_tbl_tafsil, (te, t) => new { te, t })
              .Where(a => a.te.id_tbl_tafsil_FK < az_cod_anbar || a.te.id_tbl_tafsil_FK > ta_cod_anbar)
              .Where(a => a.te.adress != null)
              .Where(a => a.te.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
              .Where(a => a.t.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
              .Select(a => new class_report.rpt_search_tel_adress_mob
              {
                  id_tbl_tafsil = a.te.id_tbl_tafsil_FK,
                  mob1 = a.te.mob1 != null ? a.te.mob1 : null,
                  mob2 = a.te.mob2 != null ? a.te.mob2 : null,
                  adress = a.te.adress != null ? a.te.adress : null,
                  tel = a.te.tel != null ? a.te.tel : null,
                  name = a.t.name != null ? a.t.name : null,
              })
              .ToList();
            if (matches.Count > 0)
            {
                rpt_search_tel_adress_mob = new List<class_report.rpt_search_tel_adress_mob>();
                foreach (var tok in matches)
                {
                    class_report.rpt_search_tel_adress_mob r = new class_report.rpt_search_tel_adress_mob
                    {
                        id_tbl_tafsil = tok.id_tbl_tafsil,
                        name = tok.name.ToLower(),
                        tel = tok.tel != null ? tok.tel : null,
                        adress = tok.adress != null ? tok.adress : null,
                        mob1 = tok.mob1 != null ? tok.mob1 : null,
                        mob2 = tok.mob2 != null ? tok.mob2 : null,

                    };
                    rpt_search_tel_adress_mob.Add(r);
                }
            }

            if (rpt_search_tel_adress_mob != null)
            {
                dgv_search.DataSource = null;
                dgv_search.DataSource = class_report.Gaurd_rpt_search_tel_adress_mob(rpt_search_tel_adress_mob);

            }
        }

        /// <summary>
        /// Switches to search by mobile, listing accounts outside the warehouse range that have at
        /// least one mobile number.
        /// </summary>
        private void براساسموبایلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_search.Columns["tel"].Visible)
            {
                dgv_search.Columns["tel"].Visible = false;
                dgv_search.EndEdit();
                dgv_search.AutoGenerateColumns = false;
            }
            if (dgv_search.Columns["adress"].Visible)
            {
                dgv_search.Columns["adress"].Visible = false;
            }
            if (dgv_search.Columns["moshakhasat"].Visible)
            {
                dgv_search.Columns["moshakhasat"].Visible = false;
            }
            if (dgv_search.Columns["barcode"].Visible)
            {
                dgv_search.Columns["barcode"].Visible = false;
            }
            dgv_search.Columns["mob1"].Visible = true;
            dgv_search.EndEdit();
            dgv_search.AutoGenerateColumns = false;

            decimal az_cod_anbar = 0;
            decimal ta_cod_anbar = 0;
            az_cod_anbar = Class_pelvevio.az_cod_anbar();
            ta_cod_anbar = Class_pelvevio.ta_cod_anbar();

            dgv_search.AutoGenerateColumns = false;
            dgv_search.EndEdit();

           // mob1 is used unless it is empty or exactly "0"; then mob2 is taken. For mob1 "0" and
           // mob2 "555", the row shows "555". Typing then filters this merged value through
           // FilterByColumn("mob1").
           var matches = lst_tafsil_end
             .Join(lst_tafsil, te => te.id_tbl_tafsil_FK, t => t.id_tbl_tafsil, (te, t) => new { te, t })
             .Where(a => a.te.id_tbl_tafsil_FK < az_cod_anbar || a.te.id_tbl_tafsil_FK > ta_cod_anbar)
             .Where(a => a.te.mob1 != null || a.te.mob2 != null)
             .Where(a => a.te.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
             .Where(a => a.t.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
             .Select(a => new class_report.rpt_search_tel_adress_mob
                           {

                               id_tbl_tafsil = a.te.id_tbl_tafsil_FK,
                               mob1 = (a.te.mob1 != null && a.te.mob1 != "" && !(a.te.mob1.Length == 1 && a.te.mob1 == "0")) ? a.te.mob1 : (a.te.mob2 != null ? a.te.mob2 : null),
                               adress = a.te.adress != null ? a.te.adress : null,
                               tel = a.te.tel != null ? a.te.tel : null,
                               name = a.t.name != null ? a.t.name : null,
                           }).ToList();
            if (matches.Count > 0)
            {
                rpt_search_tel_adress_mob = new List<class_report.rpt_search_tel_adress_mob>();
                foreach (var tok in matches)
                {
                    class_report.rpt_search_tel_adress_mob r = new class_report.rpt_search_tel_adress_mob
                    {
                        id_tbl_tafsil = tok.id_tbl_tafsil,
                        name = tok.name.ToLower(),
                        tel = tok.tel != null ? tok.tel : null,
                        adress = tok.adress != null ? tok.adress : null,
                        mob1 = tok.mob1 != null ? tok.mob1 : null,


                    };
                    rpt_search_tel_adress_mob.Add(r);
                }
            }
            if (rpt_search_tel_adress_mob != null)
            {
                dgv_search.DataSource = null;

                dgv_search.DataSource = class_report.Gaurd_rpt_search_tel_adress_mob(rpt_search_tel_adress_mob);

            }
        }
        #endregion

        #region جستجو براساس بارکد

        /// <summary>
        /// Switches to search by barcode, listing only codes inside the warehouse range that have a
        /// barcode. The barcode becomes a plain number, and typed text is matched against its
        /// digits.
        /// </summary>
        private void براساسبارکدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_search.Columns["tel"].Visible)
            {
                dgv_search.Columns["tel"].Visible = false;
                dgv_search.EndEdit();
                dgv_search.AutoGenerateColumns = false;
            }
            if (dgv_search.Columns["mob1"].Visible)
            {
                dgv_search.Columns["mob1"].Visible = false;
            }
            if (dgv_search.Columns["adress"].Visible)
            {
                dgv_search.Columns["adress"].Visible = false;
            }
            if (dgv_search.Columns["moshakhasat"].Visible)
            {
                dgv_search.Columns["moshakhasat"].Visible = false;
            }
            dgv_search.Columns["barcode"].Visible = true;
            dgv_search.EndEdit();
            dgv_search.AutoGenerateColumns = false;


            decimal az_cod_anbar = 0;
            decimal ta_cod_anbar = 0;
            az_cod_anbar = Class_pelvevio.az_cod_anbar();
            ta_cod_anbar = Class_pelvevio.ta_cod_anbar();

            dgv_search.AutoGenerateColumns = false;
            dgv_search.EndEdit();


            var matches = lst_tafsil_end
             .Join(lst_tafsil, te => te.id_tbl_tafsil_FK, t => t.id_tbl_tafsil, (te, t) => new { te, t })              
              .Where(a => a.te.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
              .Where(a => a.t.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
              .Where(a => a.te.id_tbl_tafsil_FK >= az_cod_anbar)
              .Where(a => a.te.id_tbl_tafsil_FK <= ta_cod_anbar)
              .Where(a => a.te.barcode !=null)
              .Select(a => new class_report.rpt_search_tel_adress_mob
                            {

                                id_tbl_tafsil = a.te.id_tbl_tafsil_FK,
                                mob1 = a.te.mob1 != null ? a.te.mob1 : null,
                                mob2 = a.te.mob2 != null ? a.te.mob2 : null,
                                adress = a.te.adress != null ? a.te.adress : null,
                                tel = a.te.tel != null ? a.te.tel : null,
                                name = a.t.name != null ? a.t.name : null,
                                barcode = (a.te.barcode.HasValue ? a.te.barcode : 0).Value

                            }).ToList();
            if (matches.Count > 0)
            {
                rpt_search_tel_adress_mob = new List<class_report.rpt_search_tel_adress_mob>();
                foreach (var tok in matches)
                {
                    class_report.rpt_search_tel_adress_mob r = new class_report.rpt_search_tel_adress_mob
                    {
                        id_tbl_tafsil = tok.id_tbl_tafsil,
                        name = tok.name.ToLower(),
                        tel = tok.tel != null ? tok.tel : null,
                        adress = tok.adress != null ? tok.adress : null,
                        mob1 = tok.mob1 != null ? tok.mob1 : null,
                        mob2 = tok.mob2 != null ? tok.mob2 : null,
                        barcode = tok.barcode != 0 ? tok.barcode : 0,


                    };
                    rpt_search_tel_adress_mob.Add(r);
                }
            }
            if (rpt_search_tel_adress_mob != null)
            {
                dgv_search.DataSource = null;

                dgv_search.DataSource = class_report.Gaurd_rpt_search_tel_adress_mob(rpt_search_tel_adress_mob);

            }
        }
        #endregion

        #region جستجو براساس مشخصات فنی
        /// <summary>
        /// Switches to search by specification for codes inside the warehouse range with a non-null
        /// specification. Typing then goes through the moshakhasat branch of
        /// txt_search_TextChanged.
        /// </summary>
        private void براساسمشخصاتفنیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            decimal az_cod_anbar = 0;
            decimal ta_cod_anbar = 0;
            if (dgv_search.Columns["tel"].Visible)
            {
                dgv_search.Columns["tel"].Visible = false;
                dgv_search.EndEdit();
                dgv_search.AutoGenerateColumns = false;
            }
            if (dgv_search.Columns["mob1"].Visible)
            {
                dgv_search.Columns["mob1"].Visible = false;
            }
            if (dgv_search.Columns["tel"].Visible)
            {
                dgv_search.Columns["tel"].Visible = false;
            }
            if (dgv_search.Columns["barcode"].Visible)
            {
                dgv_search.Columns["barcode"].Visible = false;
            }

            dgv_search.Columns["moshakhasat"].Visible = true;
            dgv_search.EndEdit();
            dgv_search.AutoGenerateColumns = false;

            az_cod_anbar = Class_pelvevio.az_cod_anbar();
            ta_cod_anbar = Class_pelvevio.ta_cod_anbar();

            dgv_search.AutoGenerateColumns = false;
            dgv_search.EndEdit();


            // Same join and year filters as the other modes. The barcode defaults to 0 so the row
            // type's numeric barcode can always be set.
            var matches = lst_tafsil_end
.Join(lst_tafsil, te => te.id_tbl_tafsil_FK, t => t.id_tbl_tafsil, (te, t) => new { te, t })
.Where(a => a.te.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
.Where(a => a.t.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
             .Where(a => a.te.id_tbl_tafsil_FK >= az_cod_anbar)
             .Where(a => a.te.id_tbl_tafsil_FK <= ta_cod_anbar)
             .Where(a => a.te.moshakhasat != null)
             .Select(a => new class_report.rpt_search_tel_adress_mob
             {

                 id_tbl_tafsil = a.te.id_tbl_tafsil_FK,
                 mob1 = a.te.mob1 != null ? a.te.mob1 : null,
                 mob2 = a.te.mob2 != null ? a.te.mob2 : null,
                 adress = a.te.adress != null ? a.te.adress : null,
                 tel = a.te.tel != null ? a.te.tel : null,
                 name = a.t.name != null ? a.t.name : null,
                 barcode = (a.te.barcode == null ? 0 : a.te.barcode).Value,
                 moshakhasat = a.te.moshakhasat != null ? a.te.moshakhasat : null,
             }).ToList();
            if (matches.Count > 0)
            {
                rpt_search_tel_adress_mob = new List<class_report.rpt_search_tel_adress_mob>();
                foreach (var tok in matches)
                {
                    class_report.rpt_search_tel_adress_mob r = new class_report.rpt_search_tel_adress_mob
                    {
                        id_tbl_tafsil = tok.id_tbl_tafsil,
                        name = tok.name.ToLower(),
                        tel = tok.tel != null ? tok.tel : null,
                        adress = tok.adress != null ? tok.adress : null,
                        mob1 = tok.mob1 != null ? tok.mob1 : null,
                        mob2 = tok.mob2 != null ? tok.mob2 : null,
                        barcode = tok.barcode,
                        moshakhasat = tok.moshakhasat != null ? tok.moshakhasat : null,
                    };
                    rpt_search_tel_adress_mob.Add(r);
                }
            }
            if (rpt_search_tel_adress_mob != null)
            {
                dgv_search.DataSource = null;

                dgv_search.DataSource = class_report.Gaurd_rpt_search_tel_adress_mob(rpt_search_tel_adress_mob);

            }
        }

        #endregion

        /// <summary>
        /// Opens frm_rpt_show_Image modally only when an account picture is on screen; otherwise it
        /// shows an alert instead.
        /// </summary>
        private void نمایشعکسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pic_sarfasl.Image != null)
            {
                frm_rpt_show_Image frm = new frm_rpt_show_Image();
                frm.ShowDialog();
            }
            else
            {
                Class_pelvevio.rad_alert("فاقد عکس");
            }
        }

        /// <summary>
        /// Clicking the picture box does the same as the picture menu item.
        /// </summary>
        private void pic_sarfasl_Click(object sender, EventArgs e)
        {
            if (pic_sarfasl.Image != null)
            {
                frm_rpt_show_Image frm = new frm_rpt_show_Image();
                frm.ShowDialog();
            }
            else
            {
                Class_pelvevio.rad_alert("فاقد عکس");
            }
        }
    }
}
