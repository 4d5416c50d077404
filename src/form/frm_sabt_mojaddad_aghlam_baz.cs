/*
 * Rebuilds this fiscal year's tbl_khazaneh check records from the account rows cached when the
 * form loads. Load copies the tbl_hesab and tbl_cod_asnad rows of frm_login.id_tbl_sale_mali into
 * fields, and every button handler reads those copies. The delete handler removes all tbl_khazaneh
 * rows of the year. The two add handlers create one open entry per one-sided account row, with
 * nature 1 for debit-only rows and nature 2 for credit-only rows. The two settle handlers close an
 * entry when they find an opposite-side row with the same check number, detail account and amount,
 * so the order is delete, then add, then settle.
 */
using BehComponents;
using DevComponents.DotNetBar.Rendering;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;
using System.Threading;

namespace Classic.form
{
    public partial class frm_sabt_mojaddad_aghlam_baz : Form
    {
        /// <summary>
        /// Thread running Class_pelvevio.startig_thered, started in the constructor and aborted in
        /// FormClosing.
        /// </summary>
        public Thread t;
        
        public frm_sabt_mojaddad_aghlam_baz()
        {
            // The thread is started before InitializeComponent, and the constructor then blocks
            // the UI thread for 3000 ms before the form can be shown.
            t = new Thread(Class_pelvevio.startig_thered);
            t.Start();
            InitializeComponent();
            Thread.Sleep(3000);
            
        }

        /// <summary>
        /// Deletes every tbl_khazaneh row of the current fiscal year, whatever its nature or
        /// settled flag, after a Yes/No confirmation.
        /// </summary>
        private void _btn_delete_Click(object sender, EventArgs e)
        {
            if (BehComponents.MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "هشدار",
                MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question,
                MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
            {
                // Refills lst_tbl_khazaneh from a context that is already disposed, so these
                // entities reach the new context detached.
                Add_lst_khazaneh();
                if (lst_tbl_khazaneh.Any())
                {
                    using (DatabaseContext db = new DatabaseContext())
                    {
                        foreach (var khazaneh in lst_tbl_khazaneh)
                        {
                            // Setting the state to Deleted attaches each detached entity to this
                            // context and marks it for removal; SaveChanges then issues one delete
                            // per row.
                            db.Entry(khazaneh).State = EntityState.Deleted;
                            db.tbl_khazaneh.Remove(khazaneh);
                        }
                        db.SaveChanges();
                    }
                    // The count comes from the list loaded before the delete, so it is the number
                    // of rows that were removed.
                    Class_pelvevio.msg_mirilor_info("اسناد ثبت شده شما در سیستم خزانه به درستی حذف گردید\nلطفا دکمه های ثبت  و وصول را بزنید تا اطلاعات مجددا ثبت گردد \nتعداد رکورد های حذف شده " + lst_tbl_khazaneh.Count);
                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("اسنادی برای حذف در این سال مالی وجود ندارد");
                }
           }
        }

        /// <summary>
        /// Entries of the current year, reloaded from the database by the delete handler and by
        /// both settle handlers before they use it.
        /// </summary>
        private List<tbl_khazaneh> lst_tbl_khazaneh;
        /// <summary>
        /// Entries built by the add handlers; it is reset on each click and saved in a single
        /// AddRange.
        /// </summary>
        private List<tbl_khazaneh> lst_khazaneh;
        /// <summary>
        /// tbl_hesab rows of the current fiscal year, cached at Load; rows posted after the form
        /// opened are not seen.
        /// </summary>
        private List<tbl_hesab> lst_hesab;
        /// <summary>
        /// Document codes of the current year; mahiyat_cod 1 or 2 picks which detail accounts each
        /// handler scans.
        /// </summary>
        private List<tbl_cod_asnad> lst_tbl_cod_asnad;
        private int count = 0;

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Creates an open treasury entry (nature 1) for every debit-only account row under detail
        /// accounts whose document code has mahiyat_cod 1. Existing entries are not checked, so
        /// running this twice inserts every entry twice; this is why the form text asks for the
        /// delete button first.
        /// </summary>
        private void _btn_add_Click(object sender, EventArgs e)
        {
            lst_khazaneh = new List<tbl_khazaneh>();
            var cont = 0;
            _btn_add.Enabled = false;
            // Distinct detail-account ids, so each group of account rows is scanned only once even
            // when several codes point to it.
            var lst_sarfasl = lst_tbl_cod_asnad.Where(n => n.mahiyat_cod == 1).Select(n => n.id_tbl_tafsil_FK).Distinct().ToList();
            if (lst_sarfasl.Any())
            {
                decimal max_id_khazaneh = 0;
                using (DatabaseContext db = new DatabaseContext())
                {
                    foreach (var sarfal in lst_sarfasl)
                    {
                        // Only one-sided debit rows qualify: mab_bed nonzero and mab_bes zero. A
                        // row carrying both amounts is skipped.
                        var add_in_khazaneh = lst_hesab.Where(a => a.id_tbl_tafsili_FK == sarfal).Where(a => a.mab_bed != 0).Where(a => a.mab_bes == 0).ToList();

                        if (add_in_khazaneh.Any())
                        {
                            // Zero marks "not fetched yet", so the max-id helper is called only
                            // when the first non-empty group is found. Ids then rise by one per
                            // entry; for example, if the helper returns 100 and three rows
                            // qualify, the entries get 100, 101 and 102.
                            if (max_id_khazaneh == 0)
                            {
                                max_id_khazaneh = Class_pelvevio.find_max_id_yekta_in_tbl_khazane();
                            }
                            foreach (var khazaneh in add_in_khazaneh)
                            {
                                // The entry starts open: sanad_vorodi is the posting document,
                                // sanad_khoroji is 0 and vosol_shodeh is false. The settle
                                // handlers rely on those values to find it.
                                tbl_khazaneh tbl_khazaneh = new tbl_khazaneh
                                {
                                    id_yekta_tbl_khazaneh = max_id_khazaneh,
                                    id_tbl_sale_mali_FK = khazaneh.id_tbl_sale_mali_FK,
                                    id_yekta_tbl_hesab_FK = khazaneh.id_yekta_tbl_hesab,
                                    mahiyat_hesab_FK = 1,
                                    sanad_vorodi = khazaneh.sh_sanad,
                                    sanad_khoroji = 0,
                                    shomare_check = khazaneh.shomare_check,
                                    vosol_shodeh = false,
                                    cod_tar = khazaneh.cod_taraf
                                };
                                lst_khazaneh.Add(tbl_khazaneh);
                                max_id_khazaneh++;
                                cont++;
                            }
                        }
                    }
                    // All new entries go in with one SaveChanges, so nothing is written if no row
                    // qualified.
                    if (lst_khazaneh.Any())
                    {
                        db.tbl_khazaneh.AddRange(lst_khazaneh);
                        db.SaveChanges();
                    }

                }
            }

            // Both the count and the message are shown even when no detail account has mahiyat_cod
            // 1; the count is then 0.
            _btn_add.Enabled = true;
            Class_pelvevio.msg_mirilor_info("تعداد چک های اضافه شده در خزانه با ماهیت بدهکار  \n" + cont.ToString() + " عدد");

        }

        /// <summary>
        /// Mirror of the debit add handler for nature 2: detail accounts with mahiyat_cod 2 and
        /// credit-only rows (mab_bes nonzero, mab_bed zero).
        /// </summary>
        private void Btn_add_bes_Click(object sender, EventArgs e)
        {
            lst_khazaneh = new List<tbl_khazaneh>();
            var cont = 0;
            this.btn_add_bes.Enabled = false;
            var lst_sarfasl = lst_tbl_cod_asnad.Where(n => n.mahiyat_cod == 2).Select(n => n.id_tbl_tafsil_FK).Distinct().ToList();
            if (lst_sarfasl.Any())
            {
                decimal max_id_khazaneh = 0;
                using (DatabaseContext db = new DatabaseContext())
                {
                    foreach (var sarfal in lst_sarfasl)
                    {
                        // The fiscal-year filter matches the one already applied when lst_hesab
                        // was loaded.
                        var add_in_khazaneh = lst_hesab.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.id_tbl_tafsili_FK == sarfal).Where(a => a.mab_bes != 0).Where(a => a.mab_bed == 0).ToList();

                        if (add_in_khazaneh.Any())
                        {
                            if (max_id_khazaneh == 0)
                            {
                                max_id_khazaneh = Class_pelvevio.find_max_id_yekta_in_tbl_khazane();
                            }
                            foreach (var khazaneh in add_in_khazaneh)
                            {

                                tbl_khazaneh tbl_khazaneh = new tbl_khazaneh
                                {
                                    id_yekta_tbl_khazaneh = max_id_khazaneh,
                                    id_tbl_sale_mali_FK = khazaneh.id_tbl_sale_mali_FK,
                                    id_yekta_tbl_hesab_FK = khazaneh.id_yekta_tbl_hesab,
                                    mahiyat_hesab_FK = 2,
                                    sanad_vorodi = khazaneh.sh_sanad,
                                    sanad_khoroji = 0,
                                    shomare_check = khazaneh.shomare_check,
                                    vosol_shodeh = false,
                                    cod_tar = khazaneh.cod_taraf
                                };
                                lst_khazaneh.Add(tbl_khazaneh);
                                max_id_khazaneh++;
                                cont++;
                            }
                        }
                    }
                    if (lst_khazaneh.Any())
                    {
                        db.tbl_khazaneh.AddRange(lst_khazaneh);
                        db.SaveChanges();
                    }
                }
            }

            btn_add_bes.Enabled = true;
            Class_pelvevio.msg_mirilor_info("تعداد چک های اضافه شده در خزانه با ماهیت بستانکار  \n" + cont.ToString() + " عدد");

        }

        /// <summary>
        /// Settles nature-1 entries. Each credit-only row under a mahiyat_cod 1 detail account is
        /// matched to open entries with the same check number and detail account whose source row's
        /// debit equals the credit. Example: check 123 posted as a debit of 5,000,000 in document
        /// 40 is closed by a 5,000,000 credit in document 57, giving sanad_khoroji 57; a 4,000,000
        /// credit on the same check leaves it open.
        /// </summary>
        private void Btn_vosol_bed_Click(object sender, EventArgs e)
        {
            using (DatabaseContext db = new DatabaseContext())
            {
                lst_tbl_khazaneh = new List<tbl_khazaneh>();

                // Entries are loaded through this context, so it tracks them; the a.tbl_hesab
                // navigation below can load here, and SaveChanges writes the edits made in the
                // loop.
                var lst_khazaneh1 = db.tbl_khazaneh.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                if (lst_khazaneh1.Any())
                {
                    lst_tbl_khazaneh.AddRange(lst_khazaneh1);
                }

                var cont = 0;
                this.btn_vosol_bed.Enabled = false;
                var lst_sarfasl = lst_tbl_cod_asnad.Where(n => n.mahiyat_cod == 1).Select(n => n.id_tbl_tafsil_FK).Distinct().ToList();
                if (lst_sarfasl.Any())
                {
                    foreach (var sarfal in lst_sarfasl)
                    {
                        // The opposite side of the add handler: credit-only rows are the settling
                        // entries for debit-nature checks.
                        var add_in_khazaneh = lst_hesab.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.id_tbl_tafsili_FK == sarfal).Where(a => a.mab_bes != 0).Where(a => a.mab_bed == 0).ToList();
                        if (add_in_khazaneh.Any())
                        {
                            foreach (var add in add_in_khazaneh)
                            {
                                // sanad_khoroji == 0 keeps only open entries. Because a match sets
                                // sanad_khoroji in the shared list, a later row with the same
                                // check number within this run no longer matches it, as long as
                                // that row's sh_sanad is nonzero.
                                var lst_v_khazaneh = lst_tbl_khazaneh.Where(a => a.shomare_check == add.shomare_check).Where(a => a.sanad_khoroji == 0).Where(a => a.tbl_hesab.id_tbl_tafsili_FK == add.id_tbl_tafsili_FK).Where(a => a.mahiyat_hesab_FK == 1).Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                                if (lst_v_khazaneh.Any())
                                {
                                    foreach (var selected in lst_v_khazaneh)
                                    {
                                        // SingleOrDefault throws if two cached rows share the id.
                                        var hes = lst_hesab.SingleOrDefault(n => n.id_yekta_tbl_hesab == selected.id_yekta_tbl_hesab_FK);
                                        // The amounts must be equal; the row that settles the
                                        // entry is the credit row, and its own credit is compared
                                        // with the debit of the entry's source row.
                                        if (hes.mab_bed != add.mab_bes)
                                        {
                                            continue;
                                        }

                                        // This case can only be reached by an entry that is
                                        // flagged as settled but still has sanad_khoroji 0.
                                        if (selected.vosol_shodeh == true)
                                        {
                                            Class_pelvevio.msg_mirilor_info("چک شماره " + selected.shomare_check + "بیش از یکبار وصول شده است ");
                                            continue;
                                        }

                                        selected.vosol_shodeh = true;
                                        selected.sanad_khoroji = add.sh_sanad;
                                        // The entry's party code is replaced by the settling row's
                                        // party.
                                        selected.cod_tar = add.cod_taraf;
                                        db.Entry(selected).State = EntityState.Modified;
                                        cont++;
                                    }
                                }
                            }
                            // Saves after each detail-account group that had candidate rows, so
                            // groups already processed stay saved if a later group throws.
                            db.SaveChanges();
                        }
                    }
                }
                Class_pelvevio.msg_mirilor_info("تعداد چک های وصول شده در خزانه با ماهیت بدهکار  \n" + cont.ToString() + " عدد");
                btn_vosol_bed.Enabled = true;
            }
        }

        /// <summary>
        /// Credit-side mirror of the debit settle handler: for mahiyat_cod 2 detail accounts,
        /// debit-only rows settle nature-2 entries whose source row's credit equals the debit.
        /// </summary>
        private void Btn_vosol_bes_Click(object sender, EventArgs e)
        {
            using (DatabaseContext db = new DatabaseContext())
            {
                lst_tbl_khazaneh = new List<tbl_khazaneh>();

                var lst_khazaneh1 = db.tbl_khazaneh.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                if (lst_khazaneh1.Any())
                {
                    lst_tbl_khazaneh.AddRange(lst_khazaneh1);
                }

                var cont = 0;
                this.btn_vosol_bes.Enabled = false;
                var lst_sarfasl = lst_tbl_cod_asnad.Where(n => n.mahiyat_cod == 2).Select(n => n.id_tbl_tafsil_FK).Distinct().ToList();
                if (lst_sarfasl.Any())
                {
                    foreach (var sarfal in lst_sarfasl)
                    {
                        var add_in_khazaneh = lst_hesab.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.id_tbl_tafsili_FK == sarfal).Where(a => a.mab_bes == 0).Where(a => a.mab_bed != 0).ToList();
                        if (add_in_khazaneh.Any())
                        {
                            foreach (var add in add_in_khazaneh)
                            {

                                var lst_v_khazaneh = lst_tbl_khazaneh.Where(a => a.shomare_check == add.shomare_check).Where(a => a.sanad_khoroji == 0).Where(a => a.tbl_hesab.id_tbl_tafsili_FK == add.id_tbl_tafsili_FK).Where(a => a.mahiyat_hesab_FK == 2).Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                                if (lst_v_khazaneh.Any())
                                {
                                    foreach (var selected in lst_v_khazaneh)
                                    {
                                        // Unlike the debit settle handler, this one saves only
                                        // once, after every group has been processed.
                                        var hes = lst_hesab.SingleOrDefault(n => n.id_yekta_tbl_hesab == selected.id_yekta_tbl_hesab_FK);
                                        if (hes.mab_bes != add.mab_bed)
                                        {
                                            continue;
                                        }
                                        if (selected.vosol_shodeh == true)
                                        {
                                            Class_pelvevio.msg_mirilor_info("چک شماره " + selected.shomare_check + "بیش از یکبار وصول شده است ");
                                            continue;
                                        }

                                        selected.vosol_shodeh = true;
                                        selected.sanad_khoroji = add.sh_sanad;
                                        selected.cod_tar = add.cod_taraf;
                                        db.Entry(selected).State = EntityState.Modified;
                                        cont++;
                                    }
                                }
                            }
                        }
                    }
                    // Runs only when at least one mahiyat_cod 2 detail account exists, and commits
                    // every entry marked Modified in the loops above.
                    db.SaveChanges();
                }

                btn_vosol_bes.Enabled = true;
                Class_pelvevio.msg_mirilor_info("تعداد چک های وصول شده در خزانه با ماهیت بستانکار  \n" + cont.ToString() + " عدد");
            }
        }

        /// <summary>
        /// Fills the two caches for frm_login.id_tbl_sale_mali. The add and settle handlers
        /// dereference them, so they can run only after Load.
        /// </summary>
        private void Frm_sabt_mojaddad_aghlam_baz_Load(object sender, EventArgs e)
        {
            using (DatabaseContext db = new DatabaseContext())
            {
                lst_hesab = new List<tbl_hesab>();
                lst_hesab.AddRange(db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList());

                lst_tbl_cod_asnad = new List<tbl_cod_asnad>();
                lst_tbl_cod_asnad.AddRange(db.tbl_cod_asnad.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList());
            }
        }

        /// <summary>
        /// Replaces lst_tbl_khazaneh with this year's entries; an empty result leaves an empty list
        /// rather than null.
        /// </summary>
        private void Add_lst_khazaneh()
        {
            using (DatabaseContext db = new DatabaseContext())
            {
                lst_tbl_khazaneh = new List<tbl_khazaneh>();

                var lst1 = db.tbl_khazaneh.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                if (lst1.Any())
                {
                    lst_tbl_khazaneh.AddRange(lst1);
                }
            }
        }

        /// <summary>
        /// Ends the thread started in the constructor when the form closes. Thread.Abort raises a
        /// ThreadAbortException inside that thread.
        /// </summary>
        private void Frm_sabt_mojaddad_aghlam_baz_FormClosing(object sender, FormClosingEventArgs e)
        {
            t.Abort();
        }
    }
}
