/*
 * Carries one fiscal year's data into another year from a single click handler of the year-closing
 * form. Control runs from a check for non-final vouchers in the open year, through the login
 * dialog that leaves the chosen year in id_sale_mali_ekhtettam, to either a first-time copy of the
 * target year or a refresh of it. Both paths share the form's db context, the name_sale_mali field
 * and the static frm_main.start_date, which is swapped to the target year's start date and
 * restored on each return that follows the swap. Each return after the dialog also sets
 * id_sale_mali_ekhtettam back to zero, either in place or through the reset at the very end.
 */
using BehComponents;
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_ekhtettam : Form
    {

        /// <summary>
        /// Closes the open year (frm_login.id_tbl_sale_mali) into the year held in
        /// id_sale_mali_ekhtettam after the login dialog closes. The first run into a target year
        /// copies settings and master data and then builds voucher 1. Any later run merges a few
        /// tables and rebuilds voucher 1. Voucher 1 is always built in the same order: account
        /// balances, then uncleared cheques, then one profit-or-loss line that balances the first
        /// two. No transaction spans these calls, and each SaveChanges commits on its own. A
        /// failure partway leaves everything saved before it in place.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {

            // Closing requires every voucher in the current year to have noe_sanad 1; any other
            // value stops the run before the year dialog opens. The opening lines written here
            // also use noe_sanad 1, so they do not block a later closing of the target year.
            var asnad_movaghat = db.tbl_hesab.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.noe_sanad != 1).Select(a => a.sh_sanad).ToList();
            // asnad_movaghat holds one voucher number per offending row, so a voucher with several
            // such lines appears several times. Only whether the list is empty matters here, and
            // the list is never shown to the user.
            if (asnad_movaghat.Count > 0)
            {
                // The message asks the user to settle the temporary vouchers from the accounting
                // menu first. No row has been read from or written to the target year at this
                // point.
                Class_pelvevio.msg_mirilor_info(@"شما دارای اسناد موقت میباشد
لطفا با رفتن به منوی حسابداری و صدور سند بر روی شماره سند
از دکمه اف3 استفاده نمائید و مشخص نمائید که سند مربوطه باید حذف شود یا اینکه ذخیره شود");
                // This return comes before the login dialog. frm_login.ekhtettam and
                // id_sale_mali_ekhtettam are left as they were, and the reset at the end of the
                // method does not run.
                return;
            }


            // The target year is read from id_sale_mali_ekhtettam only after the modal login
            // dialog returns.
            frm_login.ekhtettam = true;
            // frm_login.ekhtettam is set before the dialog object is built, so the flag is already
            // true for the whole life of the dialog. This method sets it to true but never sets it
            // back to false.
            frm_login frm_2 = new frm_login();
            // ShowDialog blocks until the login dialog closes. Whatever that dialog left in
            // id_sale_mali_ekhtettam then decides the path: zero skips the whole carry-over, and
            // any other value is taken as the target year.
            frm_2.ShowDialog();

            // Zero means no target year was chosen. Nothing is carried over, and only the reset at
            // the end of the method runs.
            if (id_sale_mali_ekhtettam != 0)
            {

                // Closing into the year that is open is refused before any data is read or
                // written.
                if (id_sale_mali_ekhtettam == frm_login.id_tbl_sale_mali)
                {
                    // Shown before frm_main.start_date is swapped, so clearing the target year is
                    // the only cleanup this return needs.
                    Class_pelvevio.msg_mirilor_info("لطفا دقت فرمائید سال مالی انتخاب شده با سال مالی جاری برابر است");
                    // Cleared here because the early return skips the reset at the end of the
                    // method. The next click then starts with no target year.
                    id_sale_mali_ekhtettam = 0;
                    // Nothing has been written at this point, so leaving here changes no data in
                    // either year.
                    return;
                }


                // Distinct account ids used in the current year's vouchers, read before any
                // insert. Both branches post one opening line per id whose balance is not zero.
                // The list is List<decimal?>, so a voucher row with a null id_tbl_tafsili_FK makes
                // item.Value throw in the balance loop.
                List<decimal?> hs = db.tbl_hesab.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(n => n.id_tbl_tafsili_FK).Distinct().ToList();
                // The target year counts as already carried over once it holds any row with
                // sh_sanad 1, because every opening line below is written under voucher 1. This is
                // read before anything is written, so this run's own inserts never change which
                // branch runs. An empty list means the full first-time copy; anything else means
                // the refresh branch.
                List<tbl_hesab> tarazs = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam && n.sh_sanad == 1).ToList();


                // The target year's name is used in the description of every opening and
                // profit-or-loss line, and in the refresh branch's cheque warnings. If no row
                // matches, FirstOrDefault returns null and the member access throws before
                // anything is written.
                name_sale_mali = Class_pelvevio.selecte_tbl_sale_mali_by_id(id_sale_mali_ekhtettam).FirstOrDefault().name_sale_mali;

                // A full memory fence followed by a 20 ms pause of the UI thread. Neither call
                // changes any value that the following steps read.
                Thread.MemoryBarrier();
                Thread.Sleep(20);


                // Start date of the target year. It becomes date_sanad of every opening line and
                // the date of carried-over parts. A null date stops the run here.
                var whatsdate = db.tbl_sale_mali.Where(n => n.id_tbl_sale_mali == id_sale_mali_ekhtettam).FirstOrDefault().start_date;
                // The start_date read above uses the same FirstOrDefault pattern, so a missing
                // year row throws there. Only an existing row whose start date is null reaches
                // this message.
                if (whatsdate == null)
                {
                    // The message asks the user to set the start date of the fiscal year. The run
                    // stops before the global start date is swapped.
                    Class_pelvevio.msg_mirilor_info("لطفا تاریخ شروع سال مالی را مشخص نمائید");
                    // Cleared for the same reason as on the equal-year return: this exit does not
                    // reach the reset at the end.
                    id_sale_mali_ekhtettam = 0;
                    return;
                }

                // The global start date is swapped for the target year's while carrying over. It
                // is put back after both branches finish.
                string MemoryStartDate = frm_main.start_date;
                // From here on, any code that reads frm_main.start_date sees the target year's
                // start. That includes the fallback date for carried-over parts in both tbl_part
                // blocks.
                frm_main.start_date = whatsdate;


                // First closing into this year: copy settings and master data, then post voucher
                // 1.
                if (!tarazs.Any())
                {


                    // Called before the warning and the Yes/No question, so it has already run
                    // when the user answers No and the branch returns.
                    Class_pelvevio.pelvevio_tr();

                    // This is only an informational notice about how long the copy can take. The
                    // actual choice is made by the question that follows it.
                    Class_pelvevio.msg_mirilor_info("توجه برای بار اول این کار ممکن است حتی تا یک ساعت طول بکشد لطفا بعد از تائید با سیستم کاری نکنید");

                    // Answering No returns before any row is written.
                    if (BehComponents.MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "هشدار", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Warning) != DialogResult.Yes)
                    {
                        // Undoes the swap made above. This return skips the restore that follows
                        // both branches.
                        frm_main.start_date = MemoryStartDate;
                        // Clears the target year, since this exit also skips the reset at the end
                        // of the method.
                        id_sale_mali_ekhtettam = 0;
                        return;
                    }



                    // Each table below is copied only when the target year has none of its rows. A
                    // rerun never copies a table twice, and a table already partly present in the
                    // target year is left as it is. Every copy takes all listed fields and
                    // switches only the year key to the target year.
                    if (db.tbl_multicod_taraf_in_factors.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        // Each copy block follows the same pattern: load the current year's rows
                        // into a list, build one new entity per row with only the year key
                        // switched, then Add it. The blocks differ in the fields they carry and in
                        // when they call SaveChanges.
                        List<tbl_multicod_taraf_in_factors> multicod = db.tbl_multicod_taraf_in_factors.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                        // When the current year has no rows, nothing is added and the target stays
                        // empty for this table. The emptiness test would then let a later
                        // first-time run try the copy again.
                        if (multicod.Count > 0)
                        {
                            // One new row per source row. The source rows are read into memory
                            // first, so adding to the same DbSet inside the loop does not change
                            // the list being walked.
                            foreach (var item in multicod)
                            {
                                // The code columns are copied unchanged. Any account codes stored
                                // in these settings keep their meaning in the target year only
                                // because the chart below is also copied with unchanged codes.
                                tbl_multicod_taraf_in_factors new_multicod = new tbl_multicod_taraf_in_factors()
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    Cod1 = item.Cod1,
                                    Cod2 = item.Cod2,
                                    Cod3 = item.Cod3,
                                    Cod4 = item.Cod4,
                                    BedCod1 = item.BedCod1,
                                    BedCod2 = item.BedCod2,
                                    BedCod3 = item.BedCod3,
                                    BedCod4 = item.BedCod4,
                                    BedCod7 = item.BedCod7,
                                    BedCod8 = item.BedCod8,
                                    BedCod9 = item.BedCod9,
                                    BedCodtaraf_factorOne = item.BedCodtaraf_factorOne,
                                    BedCodtaraf_factorTwo = item.BedCodtaraf_factorTwo,
                                    Cod7 = item.Cod7,
                                    Cod8 = item.Cod8,
                                    Cod9 = item.Cod9,
                                    Moien_Codtaraf_factorOne = item.Moien_Codtaraf_factorOne,
                                    Moien_Codtaraf_factorTwo = item.Moien_Codtaraf_factorTwo,
                                    noe_faktor_FK = item.noe_faktor_FK,
                                    used_Codtaraf_factor7 = item.used_Codtaraf_factor7,
                                    used_Codtaraf_factor8 = item.used_Codtaraf_factor8,
                                    used_Codtaraf_factor9 = item.used_Codtaraf_factor9,
                                    used_Codtaraf_factorFive = item.used_Codtaraf_factorFive,
                                    used_Codtaraf_factorFour = item.used_Codtaraf_factorFour,
                                    used_Codtaraf_factorOne = item.used_Codtaraf_factorOne,
                                    used_Codtaraf_factorSix = item.used_Codtaraf_factorSix,
                                    used_Codtaraf_factorTHree = item.used_Codtaraf_factorTHree,
                                    used_Codtaraf_factorTwo = item.used_Codtaraf_factorTwo,
                                };

                                // This table is saved row by row. Several later tables save once
                                // after their loop, and others not at all in their own block.
                                db.tbl_multicod_taraf_in_factors.Add(new_multicod);
                                // Because each row is saved on its own, a failure partway through
                                // keeps the rows already stored. A rerun then finds the table
                                // non-empty and skips it, so the partial copy stays as it is.
                                db.SaveChanges();
                            }
                        }


                    }



                    // Vehicle types are copied under the same empty-target rule and saved one row
                    // at a time, like the multi-code settings above.
                    if (db.tbl_noe_khodro.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        // Reads only the current year's vehicle types. Those of any other year are
                        // never looked at.
                        List<tbl_noe_khodro> tbl_noe_khodro = db.tbl_noe_khodro.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();

                        if (tbl_noe_khodro.Count > 0)
                        {
                            foreach (var item in tbl_noe_khodro)
                            {
                                // Only cod and noe_khodro move along with the new year key.
                                tbl_noe_khodro new_tbl_noe_khodro = new tbl_noe_khodro
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    cod = item.cod,
                                    noe_khodro = item.noe_khodro,
                                };
                                db.tbl_noe_khodro.Add(new_tbl_noe_khodro);
                                // Saved row by row, so each vehicle type is committed before the
                                // next one is built.
                                db.SaveChanges();
                            }

                        }

                    }





                    // Scale connection settings, such as port name, baud rate, parity, stop and
                    // data bits and delay, are copied field by field under the same empty-target
                    // rule.
                    if (db.tbl_baskool_setting.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        List<tbl_baskool_setting> tbl_baskool_setting = db.tbl_baskool_setting.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                        if (tbl_baskool_setting.Count > 0)
                        {
                            foreach (var item in tbl_baskool_setting)
                            {
                                // read_binary and Name_baskul are carried as they stand. Nothing
                                // in the copy adapts the port settings to the new year.
                                tbl_baskool_setting new_tbl_baskool_setting = new tbl_baskool_setting
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    Baud_Rate = item.Baud_Rate,
                                    Data_Bit = item.Data_Bit,
                                    Delay_time = item.Delay_time,
                                    Name_baskul = item.Name_baskul,
                                    Parity = item.Parity,
                                    Port_Name = item.Port_Name,
                                    Stop_Bit = item.Stop_Bit,
                                    read_binary = item.read_binary
                                };

                                db.tbl_baskool_setting.Add(new_tbl_baskool_setting);
                                // Another per-row save. A failure here leaves the earlier scale
                                // rows of this run stored.
                                db.SaveChanges();
                            }

                        }
                    }




                    // The largest record copy. Every listed field of a property record moves to
                    // the target year; _close and waziyat_sanad are copied unchanged rather than
                    // reset.
                    if (db.tbl_amlak.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        // Holds every current-year property record in memory before any of the
                        // copies are built.
                        List<tbl_Amlak> tbl_Amlak = db.tbl_amlak.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                        if (tbl_Amlak.Count > 0)
                        {
                            foreach (var item in tbl_Amlak)
                            {
                                // date_sanad keeps its current-year value. Unlike the part copy,
                                // no date on these records is moved to the target year's start
                                // date.
                                tbl_Amlak newtbl_Amlak = new tbl_Amlak
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    noe_moameleh = item.noe_moameleh,
                                    divarkeshi = item.divarkeshi,
                                    sh_file = item.sh_file,
                                    name_karbar = item.name_karbar,
                                    bargeh_omran = item.bargeh_omran,
                                    javaz_sakht = item.javaz_sakht,
                                    baft = item.baft,
                                    mab_harmeter = item.mab_harmeter,
                                    noe_faktor_FK = item.noe_faktor_FK,
                                    waziyat_sanad = item.waziyat_sanad,
                                    _close = item._close,
                                    ab_home = item.ab_home,
                                    ab_zamin = item.ab_zamin,
                                    adress_malek = item.adress_malek,
                                    adress_noe_factor = item.adress_noe_factor,
                                    arze_dahaneh = item.arze_dahaneh,
                                    arze_gozar = item.arze_gozar,
                                    asansor = item.asansor,
                                    bargh_home = item.bargh_home,
                                    bargh_seh_faz_zamin = item.bargh_seh_faz_zamin,
                                    bargh_tak_faz_zamin = item.bargh_tak_faz_zamin,
                                    cod_karbar = item.cod_karbar,
                                    date_sanad = item.date_sanad,
                                    dekor_va_vitrin = item.dekor_va_vitrin,
                                    des = item.des,
                                    gaz = item.gaz,
                                    jahat_joghrafi = item.jahat_joghrafi,
                                    kafpoosh = item.kafpoosh,
                                    karbari = item.karbari,
                                    mab_ejareh = item.mab_ejareh,
                                    mab_gheste_mahiyaneh = item.mab_gheste_mahiyaneh,
                                    mab_kol = item.mab_kol,
                                    mab_rahn = item.mab_rahn,
                                    mab_vam = item.mab_vam,
                                    masahat_balkon = item.masahat_balkon,
                                    masahat_zamin = item.masahat_zamin,
                                    masahat_sakhteman = item.masahat_sakhteman,
                                    masahat_zirzamin = item.masahat_zirzamin,
                                    metrazh_maghazeh = item.metrazh_maghazeh,
                                    metrazh_teras = item.metrazh_teras,
                                    mob_malek = item.mob_malek,
                                    mogheiat = item.mogheiat,
                                    nama = item.nama,
                                    name_malek = item.name_malek,
                                    noe_melk = item.noe_melk,
                                    noe_taraf = item.noe_taraf,
                                    pakhor = item.pakhor,
                                    parking = item.parking,
                                    sabegheh_kasbi = item.sabegheh_kasbi,
                                    sen_bana = item.sen_bana,
                                    seridary = item.seridary,
                                    shofazh = item.shofazh,
                                    tabagheh = item.tabagheh,
                                    tedad_khab = item.tedad_khab,
                                    tedad_khate_tel = item.tedad_khate_tel,
                                    tedad_tabaghat = item.tedad_tabaghat,
                                    tedad_vahedha = item.tedad_vahedha,
                                    tel = item.tel,
                                    tel_malek = item.tel_malek,
                                    tool_ertefa = item.tool_ertefa,
                                    tool_gharbi = item.tool_gharbi,
                                    tool_jonobi = item.tool_jonobi,
                                    tool_sharghi = item.tool_sharghi,
                                    tool_shomali = item.tool_shomali,
                                    vahed = item.vahed,
                                    zirbana = item.zirbana,
                                    ab_melk = item.ab_melk,
                                    addrese_melk = item.addrese_melk,
                                    baft_melk = item.baft_melk,
                                    bargh_melk = item.bargh_melk,
                                    darb_zed_serghat = item.darb_zed_serghat,
                                    darsad_mosharekat_malek_zamin = item.darsad_mosharekat_malek_zamin,
                                    darsad_mosharekat_sazandeh = item.darsad_mosharekat_sazandeh,
                                    dorbin_madar_basteh = item.dorbin_madar_basteh,
                                    dozdgir = item.dozdgir,
                                    farsh = item.farsh,
                                    fazaye_sabz = item.fazaye_sabz,
                                    gaz_melk = item.gaz_melk,
                                    gheireh = item.gheireh,
                                    ifon_tasviri = item.ifon_tasviri,
                                    jahat_joghrafiyaei_melk = item.jahat_joghrafiyaei_melk,
                                    javaherat = item.javaherat,
                                    karkhaneh = item.karkhaneh,
                                    komod_divari = item.komod_divari,
                                    malekiat = item.malekiat,
                                    marahel_javaz_sakht = item.marahel_javaz_sakht,
                                    marahel_sakht = item.marahel_sakht,
                                    masahat_bana_mojod = item.masahat_bana_mojod,
                                    masaleh_sakhtemani = item.masaleh_sakhtemani,
                                    mashin_alat_sangin = item.mashin_alat_sangin,
                                    mashin_sabok = item.mashin_sabok,
                                    mavad_ghazaei = item.mavad_ghazaei,
                                    melk_tejari = item.melk_tejari,
                                    metrazh_javaz_sakht = item.metrazh_javaz_sakht,
                                    metrazh_mazad_tarakom = item.metrazh_mazad_tarakom,
                                    mobleman = item.mobleman,
                                    nahveh_mosharekat = item.nahveh_mosharekat,
                                    negahbani = item.negahbani,
                                    noe_bana_mojod = item.noe_bana_mojod,
                                    noe_zamin = item.noe_zamin,
                                    pakag = item.pakag,
                                    panjereh_do_jedareh = item.panjereh_do_jedareh,
                                    saghf_kanaf = item.saghf_kanaf,
                                    sakhteman = item.sakhteman,
                                    sang = item.sang,
                                    sath_eshghal_be_darsad = item.sath_eshghal_be_darsad,
                                    sharh_melk = item.sharh_melk,
                                    shooting = item.shooting,
                                    tanzim_konandeh = item.tanzim_konandeh,
                                    tozihat = item.tozihat,
                                    zamin = item.zamin,
                                };

                                // Only added to the context here. The single SaveChanges after the
                                // loop commits the whole table.
                                db.tbl_amlak.Add(newtbl_Amlak);



                            }
                            // A single save for the whole table. If it fails, none of these rows
                            // are stored, and the next first-time run copies the table again.
                            db.SaveChanges();

                        }
                    }




                    // In this branch drivers are copied only into a target year that has none. The
                    // refresh branch merges them instead, matching on plate number and national
                    // code.
                    if (db.tbl_add_rannandeh.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        // Loads the current year's drivers. Those of other years are never looked
                        // at.
                        List<tbl_add_rannandeh> AddRannandeh = db.tbl_add_rannandeh.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                        if (AddRannandeh.Count > 0)
                        {
                            foreach (var item in AddRannandeh)
                            {
                                // cod_meli and shomareh_mashin are copied as they stand. These are
                                // the two fields the refresh branch later compares to decide
                                // whether a driver is already present.
                                tbl_add_rannandeh newAddRannandeh = new tbl_add_rannandeh
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    adress = item.adress,
                                    cod_taraf = item.cod_taraf,
                                    mob = item.mob,
                                    name_ranandeh = item.name_ranandeh,
                                    noe_khodro = item.noe_khodro,
                                    shomareh_mashin = item.shomareh_mashin,
                                    wazn_khali = item.wazn_khali,
                                    cod_meli = item.cod_meli
                                };

                                db.tbl_add_rannandeh.Add(newAddRannandeh);

                            }
                            // Commits every driver copy in one call, and with it nothing else,
                            // because the blocks before this one have already saved.
                            db.SaveChanges();
                        }
                    }



                    // Weighing entry types, with their empty, full and two-weight flags, are
                    // copied under the same empty-target rule and saved after the loop.
                    if (db.tbl_baskool_noe_sabt.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        List<tbl_baskool_noe_sabt> tbl_baskool_noe_sabt = db.tbl_baskool_noe_sabt.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();

                        if (tbl_baskool_noe_sabt.Count > 0)
                        {
                            foreach (var item in tbl_baskool_noe_sabt)
                            {
                                // Only the year key changes. The name and every weight option keep
                                // their current-year values.
                                tbl_baskool_noe_sabt newBaskool_noe_sabt = new tbl_baskool_noe_sabt
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    first_wazn_khali = item.first_wazn_khali,
                                    first_wazn_por = item.first_wazn_por,
                                    name = item.name,
                                    noe_baskool = item.noe_baskool,
                                    two_wazn = item.two_wazn
                                };

                                db.tbl_baskool_noe_sabt.Add(newBaskool_noe_sabt);
                            }

                            // One save for all entry types, so they are either all stored or none
                            // are.
                            db.SaveChanges();
                        }

                    }




                    // In this branch parts are copied for every setup. The tolidi block further
                    // down repeats the copy only if this one left the target year without parts,
                    // for example when vojood_darad accepted none of them.
                    if (db.tbl_part.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        // Reads every part of the current year before any are filtered. The filter
                        // runs per row in the loop.
                        List<tbl_part> tbl_part_parts = db.tbl_part.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                        if (tbl_part_parts.Count > 0)
                        {
                            // This reads the same start_date column already held in whatsdate,
                            // which was checked not to be null. The result is therefore a non-null
                            // date whenever the row is unchanged.
                            string datebychargenextyear = db.tbl_sale_mali.Select(n => n).Where(n => n.id_tbl_sale_mali == id_sale_mali_ekhtettam).Select(n => n.start_date).FirstOrDefault();

                            // The fallback is frm_main.start_date, which by this point already
                            // holds the target year's start date.
                            if (datebychargenextyear == null)
                                datebychargenextyear = frm_main.start_date;

                            // Each part is tested on its own, so rejected parts are skipped while
                            // accepted ones are still added.
                            foreach (tbl_part item in tbl_part_parts)
                            {

                                // A part is carried only when vojood_darad accepts its cod_mavad.
                                // A part with a null cod_mavad makes .Value throw and stops the
                                // run here. The copy's date is set to the target year's start
                                // date.
                                if (Class_pelvevio.vojood_darad(item.cod_mavad.Value) == true)
                                {
                                    // Example: a part dated inside the current year is copied with
                                    // date set to the target year's start date. cod_mahool,
                                    // cod_mavad, sh_sanad and tedad are kept.
                                    tbl_part new_item = new tbl_part()
                                    {
                                        id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                        date = datebychargenextyear,
                                        cod_mahool = item.cod_mahool,
                                        cod_mavad = item.cod_mavad,
                                        sh_sanad = item.sh_sanad,
                                        tedad = item.tedad
                                    };
                                    // Only added here; the save after the loop commits all the
                                    // accepted parts together.
                                    db.tbl_part.Add(new_item);

                                }
                            }

                            // If vojood_darad rejects every part, nothing is added and the target
                            // year stays without parts, which lets the tolidi block try again.
                            db.SaveChanges();
                        }

                    }



                    // Commission rates per visitor and item. From this block on, several tables
                    // only add their rows, and the next SaveChanges anywhere in the run commits
                    // them.
                    if (db.tbl_add_poorsant.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        // The list holds the current year's commission rows only; those already in
                        // any other year are ignored.
                        List<tbl_add_poorsant> tbl_add_poorsant = db.tbl_add_poorsant.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                        if (tbl_add_poorsant.Count > 0)
                        {
                            foreach (var item in tbl_add_poorsant)
                            {
                                // Both the percentage and the rial fields for each of the three
                                // price levels are copied unchanged.
                                tbl_add_poorsant newtbl_add_poorsant = new tbl_add_poorsant
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    cod_visitor_FK = item.cod_visitor_FK,
                                    darsad_khordeh = item.darsad_khordeh,
                                    darsad_omdeh = item.darsad_omdeh,
                                    darsad_pakhsh = item.darsad_pakhsh,
                                    id_tafsil = item.id_tafsil,
                                    name_kala = item.name_kala,
                                    rial_khordeh = item.rial_khordeh,
                                    rial_omdeh = item.rial_omdeh,
                                    rial_pakhsh = item.rial_pakhsh
                                };

                                // Added without a save of its own. The Any() checks read the
                                // database, so until the next SaveChanges call further down these
                                // rows are neither stored nor visible to those checks.
                                db.tbl_add_poorsant.Add(newtbl_add_poorsant);
                            }
                        }
                    }



                    // Visitors are copied under the same empty-target rule. Their rows stay
                    // pending with the commission rows until a later save.
                    if (db.tbl_add_visitor.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        List<tbl_add_visitor> tbl_add_visitor = db.tbl_add_visitor.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();

                        if (tbl_add_visitor.Count > 0)
                        {
                            foreach (tbl_add_visitor item in tbl_add_visitor)
                            {
                                // cod_visitor is copied unchanged, so the commission rows above,
                                // which point at visitors through cod_visitor_FK, still match in
                                // the target year.
                                tbl_add_visitor tbl_add_visitor_new = new tbl_add_visitor
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    adress = item.adress,
                                    cod_visitor = item.cod_visitor,
                                    min_forosh = item.min_forosh,
                                    mobile = item.mobile,
                                    name_ = item.name_,
                                    noe_vaseteh = item.noe_vaseteh
                                };

                                // Pending add; no save in this block.
                                db.tbl_add_visitor.Add(tbl_add_visitor_new);

                            }
                        }
                    }





                    // Warehouses keep their id_tbl_anbar code in the target year, like the chart
                    // codes, and are not saved here.
                    if (db.tbl_anbarha.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        List<tbl_anbarha> tbl_anbarha = db.tbl_anbarha.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();

                        if (tbl_anbarha.Count > 0)
                        {
                            foreach (var item in tbl_anbarha)
                            {
                                // Only the year key changes; the warehouse code and name stay the
                                // same.
                                tbl_anbarha tbl_anbarhanew = new tbl_anbarha()
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    id_tbl_anbar = item.id_tbl_anbar,
                                    name_anbar = item.name_anbar,
                                };

                                db.tbl_anbarha.Add(tbl_anbarhanew);
                            }

                        }

                    }





                    // tbl_mirilor rows keep id_tbl_mirilor and all three moien links. They remain
                    // pending until a later save.
                    if (db.tbl_mirilor.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        List<tbl_mirilor> tbl_mirilor = db.tbl_mirilor.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();

                        if (tbl_mirilor.Count > 0)
                        {
                            foreach (var item in tbl_mirilor)
                            {
                                // reng_moien_FK, reng_moien_FK1 and reng_moien_fast keep their
                                // current-year values. They stay valid only because the moien rows
                                // are copied with unchanged codes as well.
                                tbl_mirilor new_tbl_mirilor = new tbl_mirilor
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    id_tbl_mirilor = item.id_tbl_mirilor,
                                    name_sarfasl = item.name_sarfasl,
                                    reng_moien_FK = item.reng_moien_FK,
                                    reng_moien_FK1 = item.reng_moien_FK1,
                                    reng_moien_fast = item.reng_moien_fast
                                };

                                db.tbl_mirilor.Add(new_tbl_mirilor);
                            }
                        }

                    }





                    // Voucher codes with their nature keep id_tbl_tafsil_FK, which refers to an
                    // account code carried over unchanged.
                    if (db.tbl_cod_asnad.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        List<tbl_cod_asnad> tbl_cod_asnad = db.tbl_cod_asnad.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();

                        if (tbl_cod_asnad.Count > 0)
                        {
                            foreach (var item in tbl_cod_asnad)
                            {
                                // Only the year key changes on these rows.
                                tbl_cod_asnad new_tbl_cod_asnad = new tbl_cod_asnad
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    id_tbl_tafsil_FK = item.id_tbl_tafsil_FK,
                                    mahiyat_cod = item.mahiyat_cod,
                                };

                                db.tbl_cod_asnad.Add(new_tbl_cod_asnad);
                            }
                        }

                    }







                    // The top level of the chart is copied here without a save. Its rows are
                    // committed together with the tables added since the commission block.
                    if (db.tbl_col.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        List<tbl_col> tbl_col = db.tbl_col.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();

                        if (tbl_col.Count > 0)
                        {
                            foreach (var item in tbl_col)
                            {
                                // id_tbl_col is copied unchanged, like the group, moien and tafsil
                                // codes further down. The chart therefore keeps the same codes in
                                // the new year, which lets the opening lines reuse current-year
                                // account ids.
                                tbl_col new_tbl_col = new tbl_col
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    name = item.name,
                                    id_tbl_col = item.id_tbl_col,
                                    id_tbl_group_FK = item.id_tbl_group_FK,
                                    mahiyat_hesab = item.mahiyat_hesab,
                                    noe_hesab = item.noe_hesab
                                };
                                // Pending add, committed with the others by the save in the
                                // tbl_pelvevio block when that block runs.
                                db.tbl_col.Add(new_tbl_col);
                            }
                        }

                    }







                    // Company details, including the logo, the mail fields and the password fields
                    // email_co_pass and passsamanehtejarat, are copied as they stand.
                    if (db.tbl_company.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        List<tbl_company> tbl_company = db.tbl_company.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();

                        if (tbl_company.Count > 0)
                        {
                            foreach (var item in tbl_company)
                            {
                                // Every listed company field is copied unchanged, so the target
                                // year starts with the same header data.
                                tbl_company new_itemtbl_company = new tbl_company
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    co_adress = item.co_adress,
                                    co_mob = item.co_mob,
                                    co_name = item.co_name,
                                    co_tel_1 = item.co_tel_1,
                                    co_tel_2 = item.co_tel_2,
                                    des_1 = item.des_1,
                                    des_2 = item.des_2,
                                    des_3 = item.des_3,
                                    des_4 = item.des_4,
                                    logo = item.logo,
                                    sh_eghtesadi_or_cod_meli = item.sh_eghtesadi_or_cod_meli,
                                    email_co_pass = item.email_co_pass,
                                    email_co = item.email_co,
                                    Sbc = item.Sbc,
                                    CodPosti = item.CodPosti,
                                    passsamanehtejarat = item.passsamanehtejarat,
                                    usersamanehtejarat = item.usersamanehtejarat
                                };

                                db.tbl_company.Add(new_itemtbl_company);
                            }

                        }
                    }





                    // Description rows keep both date and date_rooz_jari from the current year. No
                    // date here is moved to the target year's start.
                    if (db.tbl_des.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        List<tbl_des> tbl_des = db.tbl_des.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                        if (tbl_des.Count > 0)
                        {
                            foreach (var item in tbl_des)
                            {
                                // Sender and receiver names are copied along with the description
                                // text.
                                tbl_des new_item_tbl_des = new tbl_des
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    date = item.date,
                                    des = item.des,
                                    NameFerstandehh = item.NameFerstandehh,
                                    NameGirandeh = item.NameGirandeh,
                                    date_rooz_jari = item.date_rooz_jari,
                                };

                                db.tbl_des.Add(new_item_tbl_des);

                            }
                        }

                    }






                    // Print layouts keep their report names and numbers, so invoice printing in
                    // the target year uses the same layouts.
                    if (db.tbl_factor_print.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        List<tbl_factor_print> item_tbl_factor_print = db.tbl_factor_print.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                        if (item_tbl_factor_print.Count > 0)
                        {
                            foreach (var item in item_tbl_factor_print)
                            {
                                tbl_factor_print new_limtbl_factor_print = new tbl_factor_print
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    namegozaresh = item.namegozaresh,
                                    noe_factor = item.noe_factor,
                                    shomare_chap_factor = item.shomare_chap_factor,
                                    shomarehgozaresh = item.shomarehgozaresh,
                                    TitleForm = item.TitleForm,
                                };

                                db.tbl_factor_print.Add(new_limtbl_factor_print);
                            }

                        }
                    }








                    // Main groups keep their cod. The item rows copied later refer to groups
                    // through id_group_asli.
                    if (db.group_asli.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        List<tbl_group_asli> tbl_group_asli = db.group_asli.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                        if (tbl_group_asli.Count > 0)
                        {
                            foreach (var item in tbl_group_asli)
                            {
                                // Only name and cod are taken; the year key is the only field that
                                // changes.
                                tbl_group_asli new_tbl_group_asli = new tbl_group_asli
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    name = item.name,
                                    cod = item.cod
                                };

                                db.group_asli.Add(new_tbl_group_asli);
                            }

                        }
                    }




                    // Copies every option flag of the settings row, tolidi included. The later
                    // part copy reads tolidi from frm_login._pelvevio, which this copy does not
                    // change.
                    if (db.tbl_pelvevio.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        List<tbl_pelvevio> tbl_pelvevio = db.tbl_pelvevio.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                        if (tbl_pelvevio.Count > 0)
                        {
                            foreach (var item in tbl_pelvevio)
                            {
                                // Every listed option is copied as is. The target year therefore
                                // starts with the same behaviour settings as the current one.
                                tbl_pelvevio new_pelvevio = new tbl_pelvevio
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    des_record = item.des_record,
                                    nerkh_defulte = item.nerkh_defulte,
                                    anbar_first_factor = item.anbar_first_factor,
                                    anbar_recording = item.anbar_recording,
                                    asnad_amani = item.asnad_amani,
                                    asnad_bargashti = item.asnad_bargashti,
                                    asnad_daryafti = item.asnad_daryafti,
                                    barcod = item.barcod,
                                    cod_taraf_in_sanad = item.cod_taraf_in_sanad,
                                    contorl_anbar = item.contorl_anbar,
                                    maliyatsadugh = item.maliyatsadugh,
                                    darsad_har_record = item.darsad_har_record,
                                    des_kol = item.des_kol,
                                    net = item.net,
                                    tolidi = item.tolidi,
                                    poorsant = item.poorsant,
                                    print_bedun_pish = item.print_bedun_pish,
                                    rooz_bad_az_aghlam = item.rooz_bad_az_aghlam,
                                    show_aghlam_baz = item.show_aghlam_baz,
                                    miyangin_mozon = item.miyangin_mozon,
                                    az_cod_mavad = item.az_cod_mavad,
                                    forosh_mavad_avaleh = item.forosh_mavad_avaleh,
                                    cod_hazineh_mavad_masrafi = item.cod_hazineh_mavad_masrafi,
                                    beton = item.beton,
                                    cod_taraf_not_clear = item.cod_taraf_not_clear,
                                    mayeneh_fani = item.mayeneh_fani,
                                    new_search = item.new_search,
                                    print_entekhabi = item.print_entekhabi,
                                    ta_cod_mavad = item.ta_cod_mavad,
                                    closing_frm = item.closing_frm,
                                    deleted_sarfasl_brdun_test = item.deleted_sarfasl_brdun_test,
                                    db_name_m = item.db_name_m,
                                    baskool = item.baskool,
                                    cal_wazn_by_ton_in_baskool = item.cal_wazn_by_ton_in_baskool,
                                    date_rooz = item.date_rooz,
                                    date_system = item.date_system,
                                    new_cal_rpt_amalkard_anbar = item.new_cal_rpt_amalkard_anbar,
                                    not_show_tedad_joz = item.not_show_tedad_joz,
                                    round_number_in_baskul = item.round_number_in_baskul,
                                    show_nerkh_in_factor = item.show_nerkh_in_factor,
                                    taviz_tarikh_dasti = item.taviz_tarikh_dasti,
                                    two_wazn = item.two_wazn,
                                    wazn_khali_first = item.wazn_khali_first,
                                    shobeh = item.shobeh,
                                    round_number_in_beton = item.round_number_in_beton,
                                    calc_beton = item.calc_beton,
                                    des_in_baskul = item.des_in_baskul,
                                    moien_mahsul = item.moien_mahsul,
                                    not_insert_in_bargashti_by_ctrl_is_true = item.not_insert_in_bargashti_by_ctrl_is_true,
                                    amlak = item.amlak,
                                    fast_mion_kala = item.fast_mion_kala,
                                    hash_data = item.hash_data,
                                    fast_mion_bedehkaran = item.fast_mion_bedehkaran,
                                    active_sms = item.active_sms,
                                    alarm_etebar = item.alarm_etebar,
                                    change_nerkh_by_darsad = item.change_nerkh_by_darsad,
                                    date_tasvieh = item.date_tasvieh,
                                    not_saving_by_alarm_etebar = item.not_saving_by_alarm_etebar,
                                    ready_factor = item.ready_factor,
                                    Active_Eshterak = item.Active_Eshterak,
                                    sum_sarfasl_in_factor = item.sum_sarfasl_in_factor,
                                    counter = item.counter,
                                    NewSettings = item.NewSettings,
                                    PrintSanadRasmi = item.PrintSanadRasmi,
                                    show_MultiCodTaraf = item.show_MultiCodTaraf,
                                    @group = item.@group,

                                };

                                // Pending until the SaveChanges that closes this block.
                                db.tbl_pelvevio.Add(new_pelvevio);
                            }
                        }
                        // Saves every add still pending in the context, including the tables above
                        // that were added without a save. It runs even when the current year has
                        // no tbl_pelvevio rows, as long as the target year has none either.
                        db.SaveChanges();

                    }






                    // Picture references stay pending until the save in the property follow-up
                    // block. That save runs only when the follow-up table has rows to copy.
                    if (db.tbl_pic_sarfasl.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        List<tbl_pic_sarfasl> tbl_pic_sarfasl = db.tbl_pic_sarfasl.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                        if (tbl_pic_sarfasl.Count > 0)
                        {
                            foreach (var item in tbl_pic_sarfasl)
                            {
                                // Only the file name and extension travel; any stored file content
                                // lives elsewhere.
                                tbl_pic_sarfasl new_tbl_pic_sarfasl = new tbl_pic_sarfasl()
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    name_file = item.name_file,
                                    pasvand_file = item.pasvand_file
                                };

                                // Pending add, with no save in this block.
                                db.tbl_pic_sarfasl.Add(new_tbl_pic_sarfasl);
                            }
                        }


                    }







                    // Follow-up notes on property records keep id_tbl_amlak_FK exactly as it is in
                    // the current year.
                    if (db.tbl_Amlak_peigiri.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        List<tbl_Amlak_peigiri> tbl_Amlak_peigiri = db.tbl_Amlak_peigiri.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();


                        if (tbl_Amlak_peigiri.Count > 0)
                        {
                            foreach (var item in tbl_Amlak_peigiri)
                            {
                                // Whether id_tbl_amlak_FK matches a copied property record depends
                                // on how property keys are assigned when those copies are
                                // inserted.
                                tbl_Amlak_peigiri new_tbl_Amlak_peigiri = new tbl_Amlak_peigiri
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    date = item.date,
                                    des = item.des,
                                    id_tbl_amlak_FK = item.id_tbl_amlak_FK,
                                };

                                db.tbl_Amlak_peigiri.Add(new_tbl_Amlak_peigiri);
                            }
                            // Commits the follow-up notes and the picture references still pending
                            // from the block above.
                            db.SaveChanges();
                        }

                    }





                    // Unlike the other tables, this copy depends on users existing outside the
                    // target year, not on the target year being empty. Users named admin, or with
                    // the listed pass value, are left out both in this test and in the copy.
                    if (db.tbl_login.Where(n => n.id_tbl_sale_mali_FK != id_sale_mali_ekhtettam && n.username != "admin" && n.pass != "WbPZpeqQeio=").Any())
                    {

                        // login_ stays a query, so the foreach runs it against the database.
                        var login_ = db.tbl_login.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(n => n.username != "admin" && n.pass != "WbPZpeqQeio=");

                        // The second filter repeats the exclusions of the test above, so a current
                        // year that holds only excluded users adds nothing even though the test
                        // passed. The test looks at every year except the target, not only the
                        // current one.
                        if (login_.Any())
                        {
                            // Enumerating login_ runs the query again. It is the same filter as
                            // the Any() just above.
                            foreach (var item in login_)
                            {
                                // pass, mojavez and the access fields are copied unchanged, so
                                // each carried user keeps the same login and permissions in the
                                // target year.
                                tbl_login tbl_login = new tbl_login
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    mojavez = item.mojavez,
                                    name_karbari = item.name_karbari,
                                    pass = item.pass,
                                    username = item.username,
                                    access_name = item.access_name,
                                    access_state = item.access_state
                                };

                                // Only added here; the save after the loop commits every copied
                                // user at once.
                                db.tbl_login.Add(tbl_login);
                            }
                            // Commits the copied users together with any add still pending from
                            // the blocks before.
                            db.SaveChanges();
                        }

                    }





                    // Connection settings with API URLs, client ids, key fields and a certificate
                    // path are copied as they stand under the empty-target rule.
                    if (db.tbl_moadiyan.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        List<tbl_moadiyan> tbl_moadiyan = db.tbl_moadiyan.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();


                        if (tbl_moadiyan.Count > 0)
                        {
                            foreach (var item in tbl_moadiyan)
                            {
                                // FakeData and BaEmza keep their current-year values.
                                tbl_moadiyan new_item = new tbl_moadiyan
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    ApiUrl = item.ApiUrl,
                                    ApiUrlSandbox = item.ApiUrlSandbox,
                                    BaEmza = item.BaEmza,
                                    CertificatePath = item.CertificatePath,
                                    CLIENT_ID = item.CLIENT_ID,
                                    CLIENT_ID_Sandbox = item.CLIENT_ID_Sandbox,
                                    FakeData = item.FakeData,
                                    Privatekey = item.Privatekey,
                                    publick_key = item.publick_key,
                                };

                                db.tbl_moadiyan.Add(new_item);
                            }
                            // Saved as one batch after the loop.
                            db.SaveChanges();
                        }

                    }




                    // The moien level of the chart is added without a save. It is committed by the
                    // save in the tbl_setting block when that block runs.
                    if (db.tbl_moien.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        List<tbl_moien> tbl_moien = db.tbl_moien.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                        if (tbl_moien.Count > 0)
                        {
                            foreach (var item in tbl_moien)
                            {
                                // A moien keeps its own code and its id_tbl_col_fk, so it points
                                // at the column copied with the same code.
                                tbl_moien newtbl_moien = new tbl_moien
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    name = item.name,
                                    id_tbl_col_fk = item.id_tbl_col_fk,
                                    id_tbl_moien = item.id_tbl_moien
                                };

                                // Pending add, with no save in this block.
                                db.tbl_moien.Add(newtbl_moien);
                            }
                        }
                    }





                    // Pictures carry their binary data and background image into the target year.
                    if (db.tbl_pic.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        List<tbl_pic> tbl_pic = db.tbl_pic.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                        if (tbl_pic.Count > 0)
                        {
                            foreach (var item in tbl_pic)
                            {
                                // databinery and img_background are copied as they stand, so large
                                // images are duplicated for each year they are carried into.
                                tbl_pic new_tbl_pic = new tbl_pic
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    name = item.name,
                                    databinery = item.databinery,
                                    img_background = item.img_background
                                };

                                db.tbl_pic.Add(new_tbl_pic);
                            }

                        }
                    }




                    // Selection labels and the O and V option columns are copied per invoice type.
                    if (db.tbl_selection.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        List<tbl_selection> tbl_selection = db.tbl_selection.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();

                        if (tbl_selection.Count > 0)
                        {
                            foreach (var item in tbl_selection)
                            {
                                // noe_faktor_FK is kept, so each selection row still applies to
                                // the same invoice type.
                                tbl_selection new_tbl_selection = new tbl_selection
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    name_khordeh = item.name_khordeh,
                                    name_omdeh = item.name_omdeh,
                                    name_pakhsh = item.name_pakhsh,
                                    O1 = item.O1,
                                    O2 = item.O2,
                                    O3 = item.O3,
                                    O4 = item.O4,
                                    V1 = item.V1,
                                    V2 = item.V2,
                                    V3 = item.V3,
                                    V4 = item.V4,
                                    noe_faktor_FK = item.noe_faktor_FK
                                };

                                // Pending add.
                                db.tbl_selection.Add(new_tbl_selection);
                            }

                        }
                    }



                    // Settings rows keep their account codes, such as id_tbl_tafsili_Fk,
                    // ta_id_tbl_tafsili_FK and cod_baha_forosh_rafteh. These stay correct only
                    // because the chart keeps the same codes.
                    if (db.tbl_setting.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        List<tbl_setting> tbl_setting = db.tbl_setting.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                        if (tbl_setting.Count > 0)
                        {
                            foreach (var item in tbl_setting)
                            {
                                // date_tasvieh and the posting options, such as sanad_darad and
                                // sanad_tagamo, are copied unchanged.
                                tbl_setting newtbl_setting = new tbl_setting
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    id_tbl_tafsili_Fk = item.id_tbl_tafsili_Fk,
                                    noe_faktor = item.noe_faktor,
                                    name_vorodi_or_khoroji = item.name_vorodi_or_khoroji,
                                    ta_id_tbl_tafsili_FK = item.ta_id_tbl_tafsili_FK,
                                    sanad_darad = item.sanad_darad,
                                    increase_in_out = item.increase_in_out,
                                    sanad_tagamo = item.sanad_tagamo,
                                    system_cod = item.system_cod,
                                    type_noe_sanad = item.type_noe_sanad,
                                    cod_baha_forosh_rafteh = item.cod_baha_forosh_rafteh,
                                    cod_sayer_daramadha_tafsili = item.cod_sayer_daramadha_tafsili,
                                    kasr_va_ezafeh = item.kasr_va_ezafeh,
                                    sarmayeh = item.sarmayeh,
                                    date_tasvieh = item.date_tasvieh

                                };

                                // Only added here; the save at the end of this block commits these
                                // rows.
                                db.tbl_setting.Add(newtbl_setting);
                            }
                        }
                        // Like the save after tbl_pelvevio, this also commits pending adds from
                        // the tables between the two.
                        db.SaveChanges();
                    }






                    // Profit and balance-sheet settings keep cod_col and cod_sood_or_taraz. They
                    // remain pending until the save in the tbl_tafsil block.
                    if (db.tbl_setting_soods.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        List<tbl_setting_sood> tbl_setting_sood = db.tbl_setting_soods.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                        if (tbl_setting_sood.Count > 0)
                        {
                            foreach (var item in tbl_setting_sood)
                            {
                                // Only the year key changes on these rows.
                                tbl_setting_sood newtbl_setting_sood = new tbl_setting_sood
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    cod_col = item.cod_col,
                                    cod_sood_or_taraz = item.cod_sood_or_taraz,
                                    cod_taraf = item.cod_taraf,
                                    name_col = item.name_col,
                                    tanzimat = item.tanzimat
                                };

                                // Pending add.
                                db.tbl_setting_soods.Add(newtbl_setting_sood);
                            }

                        }
                    }





                    // Analysis groups keep id_tbl_tafkiki_group, which the copied tafsil_end rows
                    // refer to through id_tbl_tafkiki_group_FK.
                    if (db.tbl_tafkik_group.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        List<tbl_tafkik_group> tbl_tafkik_group = db.tbl_tafkik_group.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                        if (tbl_tafkik_group.Count > 0)
                        {
                            foreach (var item in tbl_tafkik_group)
                            {
                                tbl_tafkik_group newtbl_tafkik_group = new tbl_tafkik_group
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    name = item.name,
                                    cod = item.cod,
                                    id_tbl_tafkiki_group = item.id_tbl_tafkiki_group
                                };

                                // Pending add, committed by the save in the tbl_tafsil block.
                                db.tbl_tafkik_group.Add(newtbl_tafkik_group);
                            }
                        }

                    }




                    // The last chart level copied. Its save also commits the analysis-group and
                    // profit-setting rows still pending.
                    if (db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        // All current-year account codes, open or closed, are read here.
                        List<tbl_tafsil> tbl_tafsil = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                        if (tbl_tafsil.Count > 0)
                        {
                            foreach (var item in tbl_tafsil)
                            {
                                // The copy keeps id_tbl_tafsil and id_tbl_moien_fk. The opening
                                // lines and the refresh branch's code check both depend on these
                                // codes being identical in both years.
                                tbl_tafsil newitem = new tbl_tafsil
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    name = item.name,
                                    C_closed = item.C_closed,
                                    id_tbl_moien_fk = item.id_tbl_moien_fk,
                                    id_tbl_tafsil = item.id_tbl_tafsil,
                                    date = item.date
                                };
                                // Only added here; the save that follows the loop commits these
                                // rows.
                                db.tbl_tafsil.Add(newitem);
                            }
                        }
                        // This save runs whenever the target year had no tbl_tafsil rows, even if
                        // the current year had none either.
                        db.SaveChanges();
                    }




                    // Item and party details for each account code, copied under the same
                    // empty-target rule.
                    if (db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        // Only rows with id_tbl_tafsil_FK above zero are copied, and email starts
                        // as null on the copies. The refresh branch copies every row and keeps
                        // email.
                        List<tbl_tafsil_end> tbl_tafsil_end = db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Distinct().Where(n => n.id_tbl_tafsil_FK > 0).ToList();
                        if (tbl_tafsil_end.Count > 0)
                        {

                            // Rows with an id of zero or below were filtered out above, so every
                            // copy points at a real account code.
                            foreach (tbl_tafsil_end item in tbl_tafsil_end)
                            {

                                // Prices, barcode, credit limit, units and contact fields move
                                // with the code. is_Active and ActiveCod keep their current-year
                                // values.
                                tbl_tafsil_end newItem = new tbl_tafsil_end
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    id_tbl_tafsil_FK = item.id_tbl_tafsil_FK,
                                    maliyat = item.maliyat,
                                    zirvahed = item.zirvahed,
                                    price_khordeh = item.price_khordeh,
                                    price_omdeh = item.price_omdeh,
                                    takhfif = item.takhfif,
                                    noghteh_sefaresh = item.noghteh_sefaresh,
                                    moshakhasat = item.moshakhasat,
                                    barcode = item.barcode,
                                    price_pakhsh = item.price_pakhsh,
                                    id_group_asli = item.id_group_asli,
                                    id_tbl_tafkiki_group_FK = item.id_tbl_tafkiki_group_FK,
                                    adress = item.adress,
                                    etebar = item.etebar,
                                    mob1 = item.mob1,
                                    mob2 = item.mob2,
                                    sh_meli_or_eghtesadi = item.sh_meli_or_eghtesadi,
                                    tel = item.tel,
                                    vahed1 = item.vahed1,
                                    vahed2 = item.vahed2,
                                    ActiveCod = item.ActiveCod,
                                    email = null,
                                    is_Active = item.is_Active,
                                    pass = item.pass,
                                    price_ruz = item.price_ruz,
                                    darsad_Payeh = item.darsad_Payeh,
                                    CodePosti = item.CodePosti,
                                    id_tbl_pic_sarfasl_yekta_FK = item.id_tbl_pic_sarfasl_yekta_FK,
                                    shenaseh = item.shenaseh,
                                    tob = item.tob,
                                    BBc = item.BBc,
                                    naghsh_tejari = item.naghsh_tejari
                                };

                                // Only added here; the save after the loop commits these rows.
                                db.tbl_tafsil_end.Add(newItem);
                            }
                        }

                        // This save runs even when no row passed the filter, because it sits
                        // outside the count test.
                        db.SaveChanges();

                    }




                    // Warehouse units keep their id, so unit references in the copied item rows
                    // still match. The rows stay pending.
                    if (db.tbl_vahed_anbar.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        List<tbl_vahed_anbar> tbl_vahed_anbar = db.tbl_vahed_anbar.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                        if (tbl_vahed_anbar.Count > 0)
                        {
                            foreach (var item in tbl_vahed_anbar)
                            {
                                // Mu and both unit names are copied unchanged.
                                tbl_vahed_anbar newItem = new tbl_vahed_anbar
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    id = item.id,
                                    name_vahed = item.name_vahed,
                                    name_vahed2 = item.name_vahed2,
                                    Mu = item.Mu
                                };

                                db.tbl_vahed_anbar.Add(newItem);
                            }
                        }

                    }




                    // Account groups keep id_tbl_group, which the copied columns refer to through
                    // id_tbl_group_FK.
                    if (db.tblgroups.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        List<tblgroup> tblgroup = db.tblgroups.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                        if (tblgroup.Count > 0)
                        {
                            foreach (var item in tblgroup)
                            {
                                // Pending add, with no save in this block.
                                tblgroup newItem = new tblgroup
                                {
                                    id_tbl_group = item.id_tbl_group,
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    name = item.name,
                                };
                                db.tblgroups.Add(newItem);
                            }
                        }
                    }




                    // SMS settings in this branch are only added. They are committed by the next
                    // SaveChanges, which is either the save in the range block or the first
                    // opening line written below.
                    if (db.tbl_sms_setting.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        List<tbl_sms_setting> tbl_sms_setting = db.tbl_sms_setting.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();

                        if (tbl_sms_setting.Count > 0)
                        {
                            foreach (var item in tbl_sms_setting)
                            {
                                // The API key, the account credentials and every message template
                                // are copied unchanged.
                                tbl_sms_setting neww = new tbl_sms_setting
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    RestClient = item.RestClient,
                                    username = item.username,
                                    send_co_name_in_end_sms = item.send_co_name_in_end_sms,
                                    apikey = item.apikey,
                                    description_in_mab_factor = item.description_in_mab_factor,
                                    no_send_sms_in_factor_forosh = item.no_send_sms_in_factor_forosh,
                                    number_from = item.number_from,
                                    password = item.password,
                                    send_mandeh_kol_in_forosh_sms = item.send_mandeh_kol_in_forosh_sms,
                                    send_sms_automatic = item.send_sms_automatic,
                                    send_sms_by_taeid = item.send_sms_by_taeid,
                                    template = item.template,
                                    type_sms = item.type_sms,
                                    ersal_mandeh_hesab = item.ersal_mandeh_hesab,
                                    template_Ersal_matn_Entekhabi = item.template_Ersal_matn_Entekhabi,
                                    ActiveCode = item.ActiveCode,
                                    template_send_facotor_deleted = item.template_send_facotor_deleted
                                };

                                // Pending add.
                                db.tbl_sms_setting.Add(neww);
                            }
                        }

                    }



                    // Range rows are carried by reusing the loaded entities instead of building
                    // new ones.
                    if (db.tbl_range.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        // The loaded rows are tracked by db, which is what lets the reuse below
                        // turn them into inserts.
                        List<tbl_range> items = db.tbl_range.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                        if (items.Count > 0)
                        {
                            foreach (var item in items)
                            {
                                // The tracked current-year rows are re-pointed at the target year
                                // and added back instead of being rebuilt as new objects. Add on a
                                // tracked entity marks it Added, so SaveChanges inserts them under
                                // the target year. The current year's rows stay in the database.
                                item.id_tbl_sale_mali_FK = id_sale_mali_ekhtettam;
                            }

                            // AddRange works on the same objects whose year key was changed in the
                            // loop above.
                            db.tbl_range.AddRange(items);
                            // Commits the range rows and, with them, the unit, group and SMS rows
                            // added before without a save.
                            db.SaveChanges();
                        }

                    }



                    // One opening line per account. A positive mandeh_hesab result becomes a debit
                    // line and a negative one a credit line, both for the absolute value. Example:
                    // 2,500,000 gives mab_bed 2,500,000; -700,000 gives mab_bes 700,000. Zero
                    // balances, and codes for which cod_sarfasl_check_ast returns true, get no
                    // line.
                    if (hs.Count > 0)
                    {
                        // sh never changes. Every opening line lands in voucher 1, the number the
                        // branch test at the top and the refresh delete both look for.
                        decimal sh = 1;
                        // Declared outside the loop and overwritten for each account id.
                        decimal mandeh_af;
                        // hs was read before any copy above, so it lists only ids used in the
                        // current year's vouchers and is not changed by the inserts of this run.
                        foreach (var item in hs)
                        {

                            // The balance is computed before the code check, so every id in hs
                            // gets a balance even when its code is then excluded. The refresh
                            // branch runs the two tests the other way round.
                            mandeh_af = Class_pelvevio.mandeh_hesab(item.Value);
                            // Both tests must pass before a line is written: a nonzero balance,
                            // and a code that cod_sarfasl_check_ast does not flag.
                            if (mandeh_af != 0 && Class_pelvevio.cod_sarfasl_check_ast(item.Value) == false)
                            {
                                // Exactly one of the two inner branches runs, because zero was
                                // already excluded by the test above.
                                if (mandeh_af > 0)
                                {


                                    // id_yekta is fetched for each line, and that line is saved
                                    // before the next fetch. Every call therefore follows the
                                    // previous insert.
                                    tbl_hesab Newhesab = new tbl_hesab()
                                    {
                                        id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                                        sh_sanad = sh,
                                        id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                        noe_sanad = 1,
                                        id_tbl_factor_Fk = 0,
                                        id_tbl_tafsili_FK = item.Value,
                                        mab_bed = Math.Abs(mandeh_af),
                                        mab_bes = 0,
                                        mandeh = 0,
                                        des = "سند افتتاحییه سال " + name_sale_mali,
                                        date_sanad = whatsdate,
                                        cod_karbar = frm_login.cod_karbar_tbl_sale_mali
                                    };

                                    // Each opening line has noe_sanad 1 and id_tbl_factor_Fk 0, so
                                    // it is tied to no invoice and is never counted as a temporary
                                    // voucher.
                                    db.tbl_hesab.Add(Newhesab);
                                    // Any add still pending from the copy blocks, such as the unit
                                    // or SMS rows when the range block did not save, is committed
                                    // by the first of these saves.
                                    db.SaveChanges();
                                }
                                else if (mandeh_af < 0)
                                {
                                    // The credit side mirrors the debit case: mab_bed is 0 and the
                                    // absolute balance goes to mab_bes; the other fields are the
                                    // same.
                                    tbl_hesab Newhesab = new tbl_hesab()
                                    {
                                        id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                                        sh_sanad = sh,
                                        id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                        noe_sanad = 1,
                                        id_tbl_factor_Fk = 0,
                                        id_tbl_tafsili_FK = item.Value,
                                        mab_bed = 0,
                                        mab_bes = Math.Abs(mandeh_af),
                                        mandeh = 0,
                                        des = "سند افتتاحییه سال " + name_sale_mali,
                                        date_sanad = whatsdate,
                                        cod_karbar = frm_login.cod_karbar_tbl_sale_mali
                                    };

                                    db.tbl_hesab.Add(Newhesab);
                                    // Saved at once so that the next id_yekta lookup follows this
                                    // insert.
                                    db.SaveChanges();
                                }
                            }


                        }
                    }



                    // Uncleared cheques (vosol_shodeh false) of the current year are carried into
                    // voucher 1 of the target year. Each tbl_khazaneh row reaches its voucher line
                    // through id_yekta_tbl_hesab_FK.
                    IQueryable<tbl_khazaneh> ee = db.tbl_khazaneh
                       .Where(a => a.vosol_shodeh == false);
                    // Only the voucher-line ids of open current-year cheques are read. The cheque
                    // rows themselves are not changed or closed in the current year.
                    var tafsil_s = ee.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                .Select(a => a.id_yekta_tbl_hesab_FK).ToList();

                    // When there are no open cheques, this step adds nothing and voucher 1 holds
                    // only the balance lines.
                    if (tafsil_s.Count > 0)
                    {
                        // The ids are not made distinct. If several cheque rows point at the same
                        // voucher line, each occurrence is carried separately.
                        foreach (var item in tafsil_s)
                        {
                            // The lookup is by id_yekta alone, with no year filter. A cheque whose
                            // voucher row is missing is skipped without a message.
                            var hesab_ = db.tbl_hesab.FirstOrDefault(n => n.id_yekta_tbl_hesab == item);
                            // A cheque whose voucher line is missing is skipped, and the loop
                            // moves on to the next id.
                            if (hesab_ != null)
                            {

                                // Cheque lines also go under voucher 1, so the profit-or-loss step
                                // includes them in its sums.
                                decimal sh_sanad = 1;

                                // A voucher row with both a debit and a credit amount yields two
                                // opening lines and two new cheque rows. mab_bed, mab_bes and
                                // id_tbl_tafsili_FK must not be null, because .Value throws on
                                // null.
                                if (hesab_.mab_bed.Value != 0)
                                {
                                    // Debit copy. The account, amount, description and cheque
                                    // details come from the old line; the year, voucher number 1,
                                    // the date whatsdate and the current user replace the old
                                    // values.
                                    tbl_hesab barden_new = new tbl_hesab()
                                    {
                                        id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                                        sh_sanad = sh_sanad,
                                        id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                        noe_sanad = 1,
                                        id_tbl_factor_Fk = 0,
                                        id_tbl_tafsili_FK = hesab_.id_tbl_tafsili_FK.Value,
                                        mab_bed = hesab_.mab_bed.Value,
                                        mab_bes = 0,
                                        mandeh = 0,
                                        des = hesab_.des,
                                        date_sanad = whatsdate,
                                        cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                        shomare_check = hesab_.shomare_check,
                                        cod_taraf = hesab_.cod_taraf,
                                        date_check = hesab_.date_check,
                                        tasvieh = hesab_.tasvieh,
                                        des_shobeh = hesab_.des_shobeh,
                                        cod_shobeh = hesab_.cod_shobeh,
                                        name_shobeh = hesab_.name_shobeh,
                                        dar_vajhe_shobeh = hesab_.dar_vajhe_shobeh,
                                        id_tbl_faktor_item_FK = hesab_.id_tbl_faktor_item_FK,
                                        in_active = hesab_.in_active,
                                    };
                                    // Adds the carried debit line to the target year's voucher 1.
                                    db.tbl_hesab.Add(barden_new);
                                    // Saved before the cheque row is built, so
                                    // barden_new.id_yekta_tbl_hesab is already set when the new
                                    // tbl_khazaneh row copies it.
                                    db.SaveChanges();
                                    // The new cheque row belongs to the target year and is tied to
                                    // the new line through its id_yekta. It is entered as coming
                                    // in under voucher 1 (sanad_vorodi), with sanad_khoroji 0 and
                                    // vosol_shodeh false, so it stays open in the new year.
                                    tbl_khazaneh newkhaneh_bestankar = new tbl_khazaneh()
                                    {
                                        id_yekta_tbl_khazaneh = Class_pelvevio.find_max_id_yekta_in_tbl_khazane(),
                                        id_tbl_sale_mali_FK = barden_new.id_tbl_sale_mali_FK,
                                        id_yekta_tbl_hesab_FK = barden_new.id_yekta_tbl_hesab,
                                        cod_tar = barden_new.cod_taraf,
                                        mahiyat_hesab_FK = 1,
                                        sanad_khoroji = 0,
                                        sanad_vorodi = barden_new.sh_sanad,
                                        shomare_check = barden_new.shomare_check,
                                        vosol_shodeh = false,
                                    };
                                    // The cheque row gets its own id_yekta from
                                    // find_max_id_yekta_in_tbl_khazane, which is called after the
                                    // voucher line is saved.
                                    db.tbl_khazaneh.Add(newkhaneh_bestankar);
                                    // Each cheque row is saved on its own, so the next khazaneh id
                                    // lookup follows this insert.
                                    db.SaveChanges();

                                }

                                // Tested independently of the debit case. A voucher line with both
                                // amounts zero produces nothing and is not reported.
                                if (hesab_.mab_bes.Value != 0)
                                {

                                    // The credit copy carries fewer fields than the debit copy.
                                    // Branch fields, invoice item and in_active are left unset on
                                    // it.
                                    tbl_hesab bes_new = new tbl_hesab()
                                    {
                                        id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                                        sh_sanad = sh_sanad,
                                        id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                        noe_sanad = 1,
                                        id_tbl_factor_Fk = 0,
                                        id_tbl_tafsili_FK = hesab_.id_tbl_tafsili_FK.Value,
                                        mab_bed = 0,
                                        mab_bes = hesab_.mab_bes.Value,
                                        mandeh = 0,
                                        des = hesab_.des,
                                        date_sanad = whatsdate,
                                        cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                        shomare_check = hesab_.shomare_check,
                                        cod_taraf = hesab_.cod_taraf,
                                        date_check = hesab_.date_check,
                                        tasvieh = hesab_.tasvieh,
                                    };
                                    // Adds the carried credit line to the same voucher 1.
                                    db.tbl_hesab.Add(bes_new);
                                    // Saved first, so bes_new's id_yekta is set before the cheque
                                    // row refers to it.
                                    db.SaveChanges();

                                    // The cheque row for the credit side is built exactly like the
                                    // debit one, with mahiyat_hesab_FK 1 and sanad_vorodi taken
                                    // from the new line's voucher number.
                                    tbl_khazaneh bes_newkhaneh_bestankar = new tbl_khazaneh()
                                    {
                                        id_yekta_tbl_khazaneh = Class_pelvevio.find_max_id_yekta_in_tbl_khazane(),
                                        id_tbl_sale_mali_FK = bes_new.id_tbl_sale_mali_FK,
                                        id_yekta_tbl_hesab_FK = bes_new.id_yekta_tbl_hesab,
                                        cod_tar = bes_new.cod_taraf,
                                        mahiyat_hesab_FK = 1,
                                        sanad_khoroji = 0,
                                        sanad_vorodi = bes_new.sh_sanad,
                                        shomare_check = bes_new.shomare_check,
                                        vosol_shodeh = false,
                                    };
                                    // Adds the credit side's cheque row.
                                    db.tbl_khazaneh.Add(bes_newkhaneh_bestankar);
                                    // Committed at once, like the debit case.
                                    db.SaveChanges();

                                }
                            }

                        }
                    }



                    // Parts are copied here a second time only for tolidi setups. This adds rows
                    // only when the earlier tbl_part block left the target year without any.
                    if (frm_login._pelvevio.FirstOrDefault().tolidi == true)
                    {

                        // Reads the database after the earlier part block has saved, so this block
                        // copies only when that block added nothing.
                        if (db.tbl_part.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                        {
                            // Loads every current-year part again, including any that were
                            // rejected earlier.
                            List<tbl_part> tolidi_parts = db.tbl_part.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                            if (tolidi_parts.Count > 0)
                            {
                                // The same start-date lookup and fallback as the earlier part
                                // block.
                                string date_part_next_year = db.tbl_sale_mali.Where(n => n.id_tbl_sale_mali == id_sale_mali_ekhtettam).Select(n => n.start_date).FirstOrDefault();

                                if (date_part_next_year == null)
                                    date_part_next_year = frm_main.start_date;

                                // Each part is tested again on its own.
                                foreach (tbl_part item in tolidi_parts)
                                {

                                    // The same vojood_darad filter and the same behaviour on a
                                    // null cod_mavad as the earlier block.
                                    if (Class_pelvevio.vojood_darad(item.cod_mavad.Value) == true)
                                    {
                                        // Built exactly like the earlier part copies, with the
                                        // date moved to the target year's start.
                                        tbl_part new_item = new tbl_part()
                                        {
                                            id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                            date = date_part_next_year,
                                            cod_mahool = item.cod_mahool,
                                            cod_mavad = item.cod_mavad,
                                            sh_sanad = item.sh_sanad,
                                            tedad = item.tedad
                                        };
                                        // Only added here; the save after the loop commits these
                                        // parts.
                                        db.tbl_part.Add(new_item);

                                    }
                                }

                                // One save for every part accepted in this block.
                                db.SaveChanges();
                            }
                        }

                    }




                    // The profit-or-loss line closes voucher 1. It takes debits minus credits over
                    // all its lines, including the carried cheques, and posts the difference to
                    // the profit-or-loss account on the opposite side. Example: debits 10,000,000
                    // and credits 8,500,000 give tafavot 1,500,000, posted as a 1,500,000 credit,
                    // after which the voucher balances. This step must stay after the balance and
                    // cheque steps, because it reads their saved rows from the database.
                    var sood_zi_an = db.tbl_hesab.Where(a => a.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Where(a => a.sh_sanad == 1)
               .Select(a => new { a.sh_sanad, a.mab_bed, a.mab_bes }).ToList();

                    // The list is never empty here unless voucher 1 has no lines at all, for
                    // example when every balance was zero and there were no open cheques.
                    if (sood_zi_an.Count > 0)
                    {
                        // All selected rows share sh_sanad 1, so the grouping yields one group.
                        // Sum over the nullable amounts skips nulls, so tafavot always has a
                        // value. hase_s is null only for an empty list, which the count test
                        // already excludes.
                        var hase_s = sood_zi_an.GroupBy(a => a.sh_sanad)
                           .Select(res => new
                           {
                               tafavot = res.Sum(n => n.mab_bed) - res.Sum(n => n.mab_bes),
                           }).FirstOrDefault();

                        // A difference of zero means voucher 1 already balances, and no
                        // profit-or-loss line is written.
                        if (hase_s != null && hase_s.tafavot.Value != 0)
                        {
                            // Example: debits 6,000,000 and credits 6,400,000 give meghdar
                            // -400,000, which takes the negative branch.
                            decimal meghdar = hase_s.tafavot.Value;

                            // A result of zero after the call means no profit-or-loss account is
                            // configured, and the run stops below.
                            decimal cod_sood_or_ziyans = 0;
                            // The account code comes from class_report.cod_sood_or_ziyan. The line
                            // is posted with that code as its id_tbl_tafsili_FK.
                            class_report.cod_sood_or_ziyan(out cod_sood_or_ziyans);

                            // Only a configured code lets the balancing line be written.
                            if (cod_sood_or_ziyans != 0)
                            {
                                // Exactly one of the two inner branches runs, because a zero
                                // difference was excluded above.
                                if (meghdar > 0)
                                {


                                    // A positive difference (debits larger) is offset with a
                                    // credit here. The negative case below is offset with a debit
                                    // for the absolute value, e.g. -300,000 gives mab_bed 300,000.
                                    tbl_hesab Newhesab = new tbl_hesab()
                                    {
                                        id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                                        sh_sanad = 1,
                                        id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                        noe_sanad = 1,
                                        id_tbl_factor_Fk = 0,
                                        id_tbl_tafsili_FK = cod_sood_or_ziyans,
                                        mab_bes = Math.Abs(meghdar),
                                        mab_bed = 0,
                                        mandeh = 0,
                                        des = "سند افتتاحییه سال " + name_sale_mali,
                                        date_sanad = whatsdate,
                                        cod_karbar = frm_login.cod_karbar_tbl_sale_mali
                                    };

                                    // The balancing credit line is also written under voucher 1,
                                    // with noe_sanad 1.
                                    db.tbl_hesab.Add(Newhesab);
                                    // Committed on its own, which ends the first-time build of
                                    // voucher 1.
                                    db.SaveChanges();
                                }
                                else if (meghdar < 0)
                                {
                                    // Debit line used when the credits are larger than the debits.
                                    tbl_hesab Newhesab = new tbl_hesab()
                                    {
                                        id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                                        sh_sanad = 1,
                                        id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                        noe_sanad = 1,
                                        id_tbl_factor_Fk = 0,
                                        id_tbl_tafsili_FK = cod_sood_or_ziyans,
                                        mab_bed = Math.Abs(meghdar),
                                        mab_bes = 0,
                                        mandeh = 0,
                                        des = "سند افتتاحییه سال " + name_sale_mali,
                                        date_sanad = whatsdate,
                                        cod_karbar = frm_login.cod_karbar_tbl_sale_mali
                                    };

                                    db.tbl_hesab.Add(Newhesab);
                                    // Committed on its own, like the credit case.
                                    db.SaveChanges();
                                }
                            }
                            else
                            {
                                // Reached only after every copy, the opening balances and the
                                // cheque lines have been saved. They stay stored, and voucher 1
                                // lacks its balancing line. A later run takes the refresh branch,
                                // because voucher 1 now exists in the target year.
                                Class_pelvevio.msg_mirilor_info("لطفا با کمک تیم پشتیبانی ، در جدول تنظیمات کد سود و زیان خود را تنظیم کنید ");
                                // A second, general message about an error during the transfer
                                // follows the first one.
                                Class_pelvevio.msg_mirilor_info("هنگام انتقال اطلاعات خطا بوجود آمده است ");
                                // Restores the start date, since this return skips the restore
                                // that follows both branches.
                                frm_main.start_date = MemoryStartDate;
                                // Clears the target year for the same reason.
                                id_sale_mali_ekhtettam = 0;
                                // Leaves the method directly, so the memory fence and the reset at
                                // the end are not reached.
                                return;

                            }
                        }
                    }

                    // The waiting dialog is closed five times in a row before the confirmation
                    // appears.
                    WaitingDialog.CloseDialog();
                    WaitingDialog.CloseDialog();
                    WaitingDialog.CloseDialog();
                    WaitingDialog.CloseDialog();
                    WaitingDialog.CloseDialog();

                    // Confirmation for the first-time copy. The refresh branch shows
                    // message_update instead.
                    frm_example.message_save();
                }

                else
                {

                    // The refresh branch fills parts, multi-code settings, SMS settings and
                    // tafsil_end only when the target year still has none of them. Other tables
                    // copied in an earlier run are left untouched.
                    if (frm_login._pelvevio.FirstOrDefault().tolidi == true)
                    {

                        // The refresh branch copies parts only for tolidi setups, and only into a
                        // target year that has no parts yet.
                        if (db.tbl_part.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                        {
                            // Loads every current-year part; each one is filtered by vojood_darad
                            // in the loop.
                            List<tbl_part> tbl_part_parts = db.tbl_part.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                            if (tbl_part_parts.Count > 0)
                            {
                                // The same start-date lookup and fallback as in the first-time
                                // branch.
                                string datebychargenextyear = db.tbl_sale_mali.Select(n => n).Where(n => n.id_tbl_sale_mali == id_sale_mali_ekhtettam).Select(n => n.start_date).FirstOrDefault();

                                if (datebychargenextyear == null)
                                    datebychargenextyear = frm_main.start_date;

                                foreach (tbl_part item in tbl_part_parts)
                                {

                                    // A part whose cod_mavad is null throws here, as in the other
                                    // part blocks.
                                    if (Class_pelvevio.vojood_darad(item.cod_mavad.Value) == true)
                                    {
                                        // Same copy as in the first-time branch: the date becomes
                                        // the target start date and the rest is kept.
                                        tbl_part new_item = new tbl_part()
                                        {
                                            id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                            date = datebychargenextyear,
                                            cod_mahool = item.cod_mahool,
                                            cod_mavad = item.cod_mavad,
                                            sh_sanad = item.sh_sanad,
                                            tedad = item.tedad
                                        };
                                        db.tbl_part.Add(new_item);

                                    }
                                }

                                // One save for all the accepted parts.
                                db.SaveChanges();
                            }
                        }

                    }

                    // The refresh copy of the multi-code settings is field for field the same as
                    // the first-time copy, and is also saved row by row.
                    if (db.tbl_multicod_taraf_in_factors.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        List<tbl_multicod_taraf_in_factors> multicod = db.tbl_multicod_taraf_in_factors.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                        if (multicod.Count > 0)
                        {
                            foreach (var item in multicod)
                            {
                                // Every code column is kept, with only the year key switched.
                                tbl_multicod_taraf_in_factors new_multicod = new tbl_multicod_taraf_in_factors()
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    Cod1 = item.Cod1,
                                    Cod2 = item.Cod2,
                                    Cod3 = item.Cod3,
                                    Cod4 = item.Cod4,
                                    BedCod1 = item.BedCod1,
                                    BedCod2 = item.BedCod2,
                                    BedCod3 = item.BedCod3,
                                    BedCod4 = item.BedCod4,
                                    BedCod7 = item.BedCod7,
                                    BedCod8 = item.BedCod8,
                                    BedCod9 = item.BedCod9,
                                    BedCodtaraf_factorOne = item.BedCodtaraf_factorOne,
                                    BedCodtaraf_factorTwo = item.BedCodtaraf_factorTwo,
                                    Cod7 = item.Cod7,
                                    Cod8 = item.Cod8,
                                    Cod9 = item.Cod9,
                                    Moien_Codtaraf_factorOne = item.Moien_Codtaraf_factorOne,
                                    Moien_Codtaraf_factorTwo = item.Moien_Codtaraf_factorTwo,
                                    noe_faktor_FK = item.noe_faktor_FK,
                                    used_Codtaraf_factor7 = item.used_Codtaraf_factor7,
                                    used_Codtaraf_factor8 = item.used_Codtaraf_factor8,
                                    used_Codtaraf_factor9 = item.used_Codtaraf_factor9,
                                    used_Codtaraf_factorFive = item.used_Codtaraf_factorFive,
                                    used_Codtaraf_factorFour = item.used_Codtaraf_factorFour,
                                    used_Codtaraf_factorOne = item.used_Codtaraf_factorOne,
                                    used_Codtaraf_factorSix = item.used_Codtaraf_factorSix,
                                    used_Codtaraf_factorTHree = item.used_Codtaraf_factorTHree,
                                    used_Codtaraf_factorTwo = item.used_Codtaraf_factorTwo,
                                };
                                db.tbl_multicod_taraf_in_factors.Add(new_multicod);
                                // Saved per row, so a failure keeps the rows already stored and
                                // the emptiness test then skips this table on later runs.
                                db.SaveChanges();
                            }


                        }
                    }



                    // SMS settings are copied only into a target that has none. Here they are
                    // saved row by row, while the first-time copy left them pending.
                    if (db.tbl_sms_setting.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        List<tbl_sms_setting> tbl_sms_setting = db.tbl_sms_setting.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();

                        if (tbl_sms_setting.Count > 0)
                        {
                            foreach (var item in tbl_sms_setting)
                            {
                                // The same fields as the first-time copy, listed in a different
                                // order.
                                tbl_sms_setting neww = new tbl_sms_setting
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    RestClient = item.RestClient,
                                    username = item.username,
                                    send_co_name_in_end_sms = item.send_co_name_in_end_sms,
                                    apikey = item.apikey,
                                    description_in_mab_factor = item.description_in_mab_factor,
                                    no_send_sms_in_factor_forosh = item.no_send_sms_in_factor_forosh,
                                    number_from = item.number_from,
                                    password = item.password,
                                    send_mandeh_kol_in_forosh_sms = item.send_mandeh_kol_in_forosh_sms,
                                    send_sms_automatic = item.send_sms_automatic,
                                    send_sms_by_taeid = item.send_sms_by_taeid,
                                    template = item.template,
                                    type_sms = item.type_sms,
                                    ActiveCode = item.ActiveCode,
                                    template_send_facotor_deleted = item.template_send_facotor_deleted,
                                    ersal_mandeh_hesab = item.ersal_mandeh_hesab,
                                    template_Ersal_matn_Entekhabi = item.template_Ersal_matn_Entekhabi,
                                };
                                db.tbl_sms_setting.Add(neww);
                                // Each SMS row is committed before the next one is built.
                                db.SaveChanges();
                            }
                        }
                    }

                    // Drivers are merged rather than copied all-or-nothing. A current-year driver
                    // is added unless the target year already has one with the same
                    // shomareh_mashin and cod_meli.
                    var AddRannandeh = db.tbl_add_rannandeh.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                    // An empty current-year driver list skips the merge entirely.
                    if (AddRannandeh.Count > 0)
                    {
                        // The target list is read once before the loop. Two matching drivers
                        // within the current year are therefore both added.
                        var AddRannandeh_ekhtettami = db.tbl_add_rannandeh.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).ToList();
                        // Each current-year driver is compared with the target list as it was read
                        // before the loop.
                        foreach (var AddRannandeh_current in AddRannandeh)
                        {
                            // Example: a driver with plate P and code C is skipped if the target
                            // already has any driver with both the same plate and the same code.
                            // The same plate with a different code is added. In this in-memory
                            // test two nulls count as equal.
                            if (AddRannandeh_ekhtettami.Any(n => n.shomareh_mashin == AddRannandeh_current.shomareh_mashin
                             && n.cod_meli == AddRannandeh_current.cod_meli) == false)
                            {
                                // The merged driver copies every field, and only the year key
                                // changes.
                                tbl_add_rannandeh newAddRannandeh = new tbl_add_rannandeh
                                {
                                    shomareh_mashin = AddRannandeh_current.shomareh_mashin,
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    adress = AddRannandeh_current.adress,
                                    cod_meli = AddRannandeh_current.cod_meli,
                                    cod_taraf = AddRannandeh_current.cod_taraf,
                                    mob = AddRannandeh_current.mob,
                                    name_ranandeh = AddRannandeh_current.name_ranandeh,
                                    noe_khodro = AddRannandeh_current.noe_khodro,
                                    wazn_khali = AddRannandeh_current.wazn_khali
                                };

                                // These adds are not saved here. They reach the database with the
                                // next SaveChanges call further down.
                                db.tbl_add_rannandeh.Add(newAddRannandeh);
                            }

                        }

                    }


                    // Unlike the first-time copy, every row is taken, including ids of zero, and
                    // email is kept.
                    if (db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Any() == false)
                    {
                        // Reads the current year's rows again, this time without the id filter of
                        // the first-time copy.
                        List<tbl_tafsil_end> tbl_tafsil_end = db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Distinct().ToList();
                        if (tbl_tafsil_end.Count > 0)
                        {

                            foreach (tbl_tafsil_end item in tbl_tafsil_end)
                            {

                                // Built field for field like the first-time copy, except that
                                // email keeps its value.
                                tbl_tafsil_end newItem = new tbl_tafsil_end
                                {
                                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                    id_tbl_tafsil_FK = item.id_tbl_tafsil_FK,
                                    maliyat = item.maliyat,
                                    zirvahed = item.zirvahed,
                                    price_khordeh = item.price_khordeh,
                                    price_omdeh = item.price_omdeh,
                                    takhfif = item.takhfif,
                                    noghteh_sefaresh = item.noghteh_sefaresh,
                                    moshakhasat = item.moshakhasat,
                                    barcode = item.barcode,
                                    price_pakhsh = item.price_pakhsh,
                                    id_group_asli = item.id_group_asli,
                                    id_tbl_tafkiki_group_FK = item.id_tbl_tafkiki_group_FK,
                                    adress = item.adress,
                                    etebar = item.etebar,
                                    mob1 = item.mob1,
                                    mob2 = item.mob2,
                                    sh_meli_or_eghtesadi = item.sh_meli_or_eghtesadi,
                                    tel = item.tel,
                                    vahed1 = item.vahed1,
                                    vahed2 = item.vahed2,
                                    ActiveCod = item.ActiveCod,
                                    email = item.email,
                                    is_Active = item.is_Active,
                                    pass = item.pass,
                                    price_ruz = item.price_ruz,
                                    darsad_Payeh = item.darsad_Payeh,
                                    CodePosti = item.CodePosti,
                                    id_tbl_pic_sarfasl_yekta_FK = item.id_tbl_pic_sarfasl_yekta_FK,
                                    shenaseh = item.shenaseh,
                                    tob = item.tob,
                                    BBc = item.BBc,
                                    naghsh_tejari = item.naghsh_tejari
                                };

                                // Only added here; the save below commits these rows.
                                db.tbl_tafsil_end.Add(newItem);
                            }
                        }

                        // Runs whenever the target year had no tafsil_end rows, and it also
                        // commits the merged drivers. When the target already has rows, the
                        // drivers stay pending until a later save.
                        db.SaveChanges();

                    }

                    // Every account code of the current year must already exist in the target
                    // year, because the opening lines reuse the current year's ids as
                    // id_tbl_tafsili_FK there. The first missing code is named and the run stops.
                    // This check comes before voucher 1 is deleted, so a refused refresh leaves
                    // the old opening voucher as it was. Parts, multi-code settings, SMS settings
                    // and tafsil_end rows saved above stay saved.
                    var tafsil_s = db.tbl_tafsil.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                               .Select(a => a.id_tbl_tafsil).Distinct().ToList();

                    // Loaded once as entities, so each code is matched in memory rather than with
                    // one query per code.
                    var tafsil_ekhtettami = db.tbl_tafsil.Where(a => a.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Distinct().ToList();
                    // With no current-year codes the check passes without looking at the target
                    // year.
                    if (tafsil_s.Count > 0)
                    {
                        // The codes are checked in the order the query returns them, and the first
                        // missing one ends the run.
                        foreach (var sarfasl in tafsil_s)
                        {
                            // Example: current codes 1101, 1102 and 2101 checked against target
                            // codes 1101 and 2101 stop at 1102.
                            if (tafsil_ekhtettami.Any(n => n.id_tbl_tafsil == sarfasl) == false)
                            {

                                // The message names the missing code and asks the user to create
                                // it in the target year before running the transfer again.
                                Class_pelvevio.msg_mirilor_info(@"سرفصل " + sarfasl.ToString() + @"در سال مالی که شما انتخاب کرده اید وجود ندارد
لطفا کد مشخص شده را ابتدا در سال مالی مقصد ایجاد کنید و بعد عملیات انتقال را انجام دهید");

                                // A second message confirms that the operation was cancelled.
                                Class_pelvevio.msg_mirilor_info("عملیات لغو گردید");
                                // Restores the start date, since this return skips the restore
                                // that follows both branches.
                                frm_main.start_date = MemoryStartDate;
                                // Clears the target year for the same reason.
                                id_sale_mali_ekhtettam = 0;
                                // The waiting dialog has not been opened yet at this point, so
                                // nothing needs to be closed here.
                                return;


                            }
                        }
                    }





                    #region "چک های موجود در دو سال مالی"
                    // This is only a warning. Each cheque already marked cleared in the target
                    // year is reported with its outgoing voucher number, and the run continues.
                    var khaneh = db.tbl_khazaneh
                       .Where(kh => kh.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam)
                       .Where(kh => kh.vosol_shodeh == true)
                       .Select(kh => new { kh.shomare_check, kh.sanad_khoroji })
                       .ToList();

                    // khaneh lists the target year's cheques marked cleared, each with the
                    // outgoing voucher that cleared it.
                    if (khaneh.Count > 0)
                    {
                        // One alert per listed cheque; none of them stops the run.
                        foreach (var item in khaneh)
                        {
                            // The alert names name_sale_mali, the target year's name, as the year
                            // in which the cheque went out.
                            Class_pelvevio.rad_alert(@"چک به شماره " + item.shomare_check + @" قبلا در سند  " + item.sanad_khoroji+" و سال مالی "+name_sale_mali+" خارج گردید ");
                        }
                    }
                    #endregion



                    // Shown only after both checks have passed, just before voucher 1 is deleted
                    // and rebuilt.
                    WaitingDialog.ShowDialog("  در حال آماده سازی و انتقال اطلاعات... ");



                    // The refresh removes the target year's whole voucher 1 before reposting it.
                    // That covers the opening balances, the carried cheque lines, the
                    // profit-or-loss line from the earlier run, and any other row posted under
                    // voucher number 1 in that year.
                    var deletedQuery = db.tbl_hesab
                           .Where(a => a.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam)
                           .Where(a => a.sh_sanad == 1);

                    // The rows are loaded into a list first, so the query is not run again while
                    // rows are being removed.
                    var delete_Start_Date = deletedQuery
                        .ToList();


                    // With no old voucher 1 there is nothing to delete, and the rebuild starts at
                    // once.
                    if (delete_Start_Date.Count > 0)
                    {
                        // Rows are removed and saved one at a time. The rebuild below starts only
                        // after all of them are gone, so old and new opening lines are never
                        // summed together.
                        foreach (var item in delete_Start_Date)
                        {
                            db.tbl_hesab.Remove(item);
                            db.SaveChanges();
                        }
                    }




                    // hs was read from the current year before the delete, so the rebuild posts
                    // the balances as they stand now.
                    if (hs.Count > 0)
                    {
                        // As in the first-time branch, every rebuilt line goes under voucher 1.
                        decimal sh = 1;
                        decimal mandeh_af;
                        // One pass over the account ids collected at the start of the run.
                        foreach (var item in hs)
                        {
                            // Here the code check runs before mandeh_hesab, so excluded codes
                            // never get a balance computed. The lines written are the same as in
                            // the first-time branch.
                            if (Class_pelvevio.cod_sarfasl_check_ast(item.Value) == false)
                            {
                                // Reached only for codes that cod_sarfasl_check_ast does not flag.
                                mandeh_af = Class_pelvevio.mandeh_hesab(item.Value);
                                // A zero balance gives no line, as in the first-time branch.
                                if (mandeh_af != 0)
                                {
                                    if (mandeh_af > 0)
                                    {


                                        // The same debit opening line as in the first-time branch.
                                        tbl_hesab Newhesab = new tbl_hesab()
                                        {
                                            id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                                            sh_sanad = sh,
                                            id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                            noe_sanad = 1,
                                            id_tbl_factor_Fk = 0,
                                            id_tbl_tafsili_FK = item.Value,
                                            mab_bed = Math.Abs(mandeh_af),
                                            mab_bes = 0,
                                            mandeh = 0,
                                            des = "سند افتتاحییه سال " + name_sale_mali,
                                            date_sanad = whatsdate,
                                            cod_karbar = frm_login.cod_karbar_tbl_sale_mali
                                        };

                                        db.tbl_hesab.Add(Newhesab);
                                        // Saved at once, so the next id_yekta lookup follows this
                                        // insert.
                                        db.SaveChanges();
                                    }
                                    else if (mandeh_af < 0)
                                    {
                                        // The same credit opening line as in the first-time
                                        // branch.
                                        tbl_hesab Newhesab = new tbl_hesab()
                                        {
                                            id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                                            sh_sanad = sh,
                                            id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                            noe_sanad = 1,
                                            id_tbl_factor_Fk = 0,
                                            id_tbl_tafsili_FK = item.Value,
                                            mab_bed = 0,
                                            mab_bes = Math.Abs(mandeh_af),
                                            mandeh = 0,
                                            des = "سند افتتاحییه سال " + name_sale_mali,
                                            date_sanad = whatsdate,
                                            cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                        };

                                        db.tbl_hesab.Add(Newhesab);
                                        // Saved at once, like the debit case.
                                        db.SaveChanges();
                                    }
                                }


                            }
                        }


                    }
                    // Saves any adds still pending, such as merged drivers, before the cheque step
                    // starts.
                    db.SaveChanges();




                    // Read after the delete and after the balance lines have been rebuilt, from
                    // the current year's cheques that are still open.
                    IQueryable<tbl_khazaneh> ee = db.tbl_khazaneh
                   .Where(a => a.vosol_shodeh == false);
                    // The same selection of voucher-line ids as in the first-time branch.
                    var tafsil_s_v = ee
                        .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                         .Select(a => a.id_yekta_tbl_hesab_FK).ToList();

                    // Same cheque carry-over as the first-time branch, posted into the rebuilt
                    // voucher 1.
                    if (tafsil_s_v.Count > 0)
                        {
                        // Each id is carried separately, duplicates included.
                        foreach (var item in tafsil_s_v)
                        {
                            // Matched by id_yekta across all years, as in the first-time branch.
                            var hesab_ = db.tbl_hesab.FirstOrDefault(n => n.id_yekta_tbl_hesab == item);
                            if (hesab_ != null)
                            {

                                // Voucher 1 again, so these lines count in the profit-or-loss sums
                                // that follow.
                                decimal sh_sanad = 1;

                                // بدهکار
                                if (hesab_.mab_bed.Value != 0)
                                {
                                    // The same debit copy as in the first-time branch, with the
                                    // branch, invoice item and in_active fields carried.
                                    tbl_hesab barden_new = new tbl_hesab()
                                    {
                                        id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                                        sh_sanad = sh_sanad,
                                        id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                        noe_sanad = 1,
                                        id_tbl_factor_Fk = 0,
                                        id_tbl_tafsili_FK = hesab_.id_tbl_tafsili_FK.Value,
                                        mab_bed = hesab_.mab_bed.Value,
                                        mab_bes = 0,
                                        mandeh = 0,
                                        des = hesab_.des,
                                        date_sanad = whatsdate,
                                        cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                        shomare_check = hesab_.shomare_check,
                                        cod_taraf = hesab_.cod_taraf,
                                        date_check = hesab_.date_check,
                                        tasvieh = hesab_.tasvieh,
                                        des_shobeh = hesab_.des_shobeh,
                                        cod_shobeh = hesab_.cod_shobeh,
                                        name_shobeh = hesab_.name_shobeh,
                                        dar_vajhe_shobeh = hesab_.dar_vajhe_shobeh,
                                        id_tbl_faktor_item_FK = hesab_.id_tbl_faktor_item_FK,
                                        in_active = hesab_.in_active,
                                    };
                                    db.tbl_hesab.Add(barden_new);
                                    // Saved before the cheque row is built, so its id_yekta is set
                                    // when the cheque row refers to it.
                                    db.SaveChanges();
                                    // The new cheque row points at the rebuilt line through its
                                    // id_yekta and stays open in the target year.
                                    tbl_khazaneh newkhaneh_bestankar = new tbl_khazaneh()
                                    {
                                        id_yekta_tbl_khazaneh = Class_pelvevio.find_max_id_yekta_in_tbl_khazane(),
                                        id_tbl_sale_mali_FK = barden_new.id_tbl_sale_mali_FK,
                                        id_yekta_tbl_hesab_FK = barden_new.id_yekta_tbl_hesab,
                                        cod_tar = barden_new.cod_taraf,
                                        mahiyat_hesab_FK = 1,
                                        sanad_khoroji = 0,
                                        sanad_vorodi = barden_new.sh_sanad,
                                        shomare_check = barden_new.shomare_check,
                                        vosol_shodeh = false,
                                    };
                                    db.tbl_khazaneh.Add(newkhaneh_bestankar);
                                    // Each cheque row is committed on its own.
                                    db.SaveChanges();

                                }

                                // بستانکار
                                if (hesab_.mab_bes.Value != 0)
                                {

                                    // The same shorter credit copy as in the first-time branch.
                                    tbl_hesab bes_new = new tbl_hesab()
                                    {
                                        id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                                        sh_sanad = sh_sanad,
                                        id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                        noe_sanad = 1,
                                        id_tbl_factor_Fk = 0,
                                        id_tbl_tafsili_FK = hesab_.id_tbl_tafsili_FK.Value,
                                        mab_bed = 0,
                                        mab_bes = hesab_.mab_bes.Value,
                                        mandeh = 0,
                                        des = hesab_.des,
                                        date_sanad = whatsdate,
                                        cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                        shomare_check = hesab_.shomare_check,
                                        cod_taraf = hesab_.cod_taraf,
                                        date_check = hesab_.date_check,
                                        tasvieh = hesab_.tasvieh,
                                    };
                                    db.tbl_hesab.Add(bes_new);
                                    // Saved before the cheque row refers to it.
                                    db.SaveChanges();

                                    // Built like the debit side's cheque row.
                                    tbl_khazaneh bes_newkhaneh_bestankar = new tbl_khazaneh()
                                    {
                                        id_yekta_tbl_khazaneh = Class_pelvevio.find_max_id_yekta_in_tbl_khazane(),
                                        id_tbl_sale_mali_FK = bes_new.id_tbl_sale_mali_FK,
                                        id_yekta_tbl_hesab_FK = bes_new.id_yekta_tbl_hesab,
                                        cod_tar = bes_new.cod_taraf,
                                        mahiyat_hesab_FK = 1,
                                        sanad_khoroji = 0,
                                        sanad_vorodi = bes_new.sh_sanad,
                                        shomare_check = bes_new.shomare_check,
                                        vosol_shodeh = false,
                                    };
                                    db.tbl_khazaneh.Add(bes_newkhaneh_bestankar);
                                    // Committed on its own, like the debit side.
                                    db.SaveChanges();

                                }




                            }
                        }
                    }



                    #region "سود و زبان"
                    // Same profit-or-loss step as the first-time branch. It now sums only the
                    // rebuilt voucher 1, since the earlier one was deleted above.
                    var sood_zi_an = db.tbl_hesab.Where(a => a.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).Where(a => a.sh_sanad == 1)
               .Select(a => new { a.sh_sanad, a.mab_bed, a.mab_bes }).ToList();

                    // Sums only the target year's voucher 1, which now holds the rebuilt balances
                    // and the re-carried cheques.
                    if (sood_zi_an.Count > 0)
                    {
                        // A single group, since every selected row has sh_sanad 1.
                        var hase_s = sood_zi_an.GroupBy(a => a.sh_sanad)
                           .Select(res => new
                           {
                               tafavot = res.Sum(n => n.mab_bed) - res.Sum(n => n.mab_bes),
                           }).FirstOrDefault();

                        // A zero difference means the rebuilt voucher already balances, so no line
                        // is added.
                        if (hase_s != null && hase_s.tafavot.Value != 0)
                        {
                            // Example: debits 9,000,000 and credits 7,200,000 give meghdar
                            // 1,800,000, which is posted as a 1,800,000 credit.
                            decimal meghdar = hase_s.tafavot.Value;

                            decimal cod_sood_or_ziyans = 0;
                            // A result of zero means no profit-or-loss account is configured, and
                            // the run stops below.
                            class_report.cod_sood_or_ziyan(out cod_sood_or_ziyans);


                            // Only a configured code lets the balancing line be written.
                            if (cod_sood_or_ziyans != 0)
                            {
                                if (meghdar > 0)
                                {


                                    tbl_hesab Newhesab = new tbl_hesab()
                                    {
                                        id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                                        sh_sanad = 1,
                                        id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                        noe_sanad = 1,
                                        id_tbl_factor_Fk = 0,
                                        id_tbl_tafsili_FK = cod_sood_or_ziyans,
                                        mab_bes = Math.Abs(meghdar),
                                        mab_bed = 0,
                                        mandeh = 0,
                                        des = "سند افتتاحییه سال " + name_sale_mali,
                                        date_sanad = whatsdate,
                                        cod_karbar = frm_login.cod_karbar_tbl_sale_mali
                                    };

                                    db.tbl_hesab.Add(Newhesab);
                                    // Committed on its own, which completes the rebuilt voucher 1.
                                    db.SaveChanges();
                                }
                                else if (meghdar < 0)
                                {
                                    tbl_hesab Newhesab = new tbl_hesab()
                                    {
                                        id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                                        sh_sanad = 1,
                                        id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                                        noe_sanad = 1,
                                        id_tbl_factor_Fk = 0,
                                        id_tbl_tafsili_FK = cod_sood_or_ziyans,
                                        mab_bed = Math.Abs(meghdar),
                                        mab_bes = 0,
                                        mandeh = 0,
                                        des = "سند افتتاحییه سال " + name_sale_mali,
                                        date_sanad = whatsdate,
                                        cod_karbar = frm_login.cod_karbar_tbl_sale_mali
                                    };

                                    db.tbl_hesab.Add(Newhesab);
                                    // Committed on its own, like the credit case.
                                    db.SaveChanges();
                                }
                            }
                            else
                            {
                                // Closes the waiting dialog that was shown before the delete,
                                // ahead of the two messages.
                                WaitingDialog.CloseDialog();
                                // At this point the old voucher 1 has been deleted and rebuilt
                                // without its balancing line, so the target year keeps an
                                // unbalanced opening voucher until another run.
                                Class_pelvevio.msg_mirilor_info("لطفا با کمک تیم پشتیبانی ، در جدول تنظیمات کد سود و زیان خود را تنظیم کنید ");
                                Class_pelvevio.msg_mirilor_info("هنگام انتقال اطلاعات خطا بوجود آمده است ");
                                // Restores the start date, since this return skips the restore
                                // that follows both branches.
                                frm_main.start_date = MemoryStartDate;
                                // Clears the target year for the same reason.
                                id_sale_mali_ekhtettam = 0;
                                return;

                            }
                        }
                    }
                    #endregion


                    // The waiting dialog shown before the delete is closed here, followed by four
                    // further calls.
                    WaitingDialog.CloseDialog();
                    WaitingDialog.CloseDialog();
                    WaitingDialog.CloseDialog();
                    WaitingDialog.CloseDialog();
                    WaitingDialog.CloseDialog();




                    // Confirmation for the refresh. Three more CloseDialog calls follow it.
                    frm_example.message_update();
                    WaitingDialog.CloseDialog();
                    WaitingDialog.CloseDialog();
                    WaitingDialog.CloseDialog();


                }



                // Puts back the start date captured before the swap. The early returns above put
                // it back themselves.
                frm_main.start_date = MemoryStartDate;


            }

            // A full memory fence before the target year is cleared. This line is also reached
            // when the dialog chose no year.
            Thread.MemoryBarrier();
            // Clears the chosen target year so the next click starts without one. This also runs
            // when no year was chosen.
            id_sale_mali_ekhtettam = 0;
        }



    }
}
