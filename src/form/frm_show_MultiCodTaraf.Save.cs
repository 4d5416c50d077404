/*
 * Turns the codes and amounts typed into this form into accounting lines for the current invoice
 * when the save button is clicked. The handler reads every code and amount box and loads the
 * posting settings row for the logged-in fiscal year and the current invoice type. It then visits
 * nine slots in a fixed order: THree, Four, Five, Six, One, Two, 7, 8 and 9. A slot that passes
 * its checks builds two tbl_hesab lines for the same amount on opposite sides and passes each to
 * data_factor_show_multi_cod_taraf.AddHesab, taking each line's id from max_id_tbl_hesab just
 * before. Every line shares the form's sh_sanad, id_tbl_factor_multicod and date_factor_jari, and
 * takes its description from a local sharh string that the slots overwrite in turn. The form
 * closes after the last slot, and db is only queried here for the settings row.
 */
using System;
using System.Linq;
using System.Windows.Forms;



namespace Classic.form
{
    public partial class frm_show_MultiCodTaraf : Form
    {
        /// <summary>
        /// Each click writes lines in pairs, two for every slot that passes its checks and none for
        /// one that fails, so a single save adds between zero and eighteen lines. Every pair is
        /// added as a unit: both AddHesab calls for a slot sit inside the same positive-amount
        /// block with no early exit between them. If every amount box is left blank, each slot is
        /// skipped and the form still closes.
        /// </summary>
        private void _btn_save_Click(object sender, EventArgs e)
        {
            // The flag is set before any parsing or lookup. It stays true even when the method
            // returns early because no settings row exists.
            taed_btn_save_ni_frm_show_multi = true;

            // Sixteen values are declared: seven party codes and seven amounts for the numbered
            // slots, plus the two amounts for slots One and Two. The starting zeros are always
            // overwritten by the parsing below. The party codes for One and Two are not here
            // because those blocks parse their own boxes.
            decimal cod_1 = 0, cod_2 = 0,
            cod_3 = 0, cod_4 = 0,
            cod_7 = 0, cod_8 = 0,
            cod_9 = 0, mab_1 = 0,
            mab_2 = 0, mab_3 = 0,
            mab_4 = 0, mab_7 = 0,
            mab_8 = 0, mab_9 = 0,
            mab_cod_tarafOne = 0,
            mab_cod_tarafTwo = 0;


            // Null, empty, blank or non-numeric text becomes 0.
            // Codes are parsed as decimals because the same values are later stored as tafsili ids
            // and compared through vojood_darad.
            cod_1 = Class_pelvevio.to_decimal(txt_cod_1.Text);
            // The numbers in the box names do not match the tags written to cod_tarafinmulticod.
            // Box 1 feeds slot THree, box 2 feeds Four, box 3 feeds Five and box 4 feeds Six,
            // while boxes 7, 8 and 9 keep their numbers as tags.
            cod_2 = Class_pelvevio.to_decimal(txt_cod_2.Text);
            cod_3 = Class_pelvevio.to_decimal(txt_cod_3.Text);
            cod_4 = Class_pelvevio.to_decimal(txt_cod_4.Text);
            cod_7 = Class_pelvevio.to_decimal(txt_cod_7.Text);
            cod_8 = Class_pelvevio.to_decimal(txt_cod_8.Text);
            cod_9 = Class_pelvevio.to_decimal(txt_cod_9.Text);

            // Amounts pair with the codes above by number. Each slot below posts its amount only
            // when it is greater than zero, so a negative entry is skipped just like zero. For
            // example, mab_2 = -50 writes nothing for slot Four, even when both of its codes pass.
            mab_1 = Class_pelvevio.to_decimal(txt_mab_1.Text);
            mab_2 = Class_pelvevio.to_decimal(txt_mab_2.Text);
            mab_3 = Class_pelvevio.to_decimal(txt_mab_3.Text);
            mab_4 = Class_pelvevio.to_decimal(txt_mab_4.Text);
            mab_7 = Class_pelvevio.to_decimal(txt_mab_7.Text);
            mab_8 = Class_pelvevio.to_decimal(txt_mab_8.Text);
            mab_9 = Class_pelvevio.to_decimal(txt_mab_9.Text);
            // These two amounts belong to slots One and Two. Those slots post between the invoice
            // party and a code typed in txt_cod_tarafOne or txt_cod_tarafTwo, not a configured
            // code from the settings row.
            mab_cod_tarafOne = Class_pelvevio.to_decimal(txt_mab_cod_tarafOne.Text);
            mab_cod_tarafTwo = Class_pelvevio.to_decimal(txt_mab_cod_tarafTwo.Text);

            // The context serves only the settings lookup below. Every line goes through
            // data_factor_show_multi_cod_taraf instead, and Close runs while db is still open,
            // before the using block disposes it.
            using (Models.DatabaseContext db = new Models.DatabaseContext())
            {
                // The settings row is keyed by the fiscal year chosen at login and the invoice
                // type held by frm_factor, both read through the type names. The row supplies the
                // configured CodN codes, the BedCod side flags and the used_Codtaraf_factor flags
                // read below. FirstOrDefault is given no ordering, so if several rows match, this
                // code does not fix which one is used.
                Models.tbl_multicod_taraf_in_factors tanzimat = db.tbl_multicod_taraf_in_factors.FirstOrDefault(n =>
                    n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                    n.noe_faktor_FK == frm_factor.noe_faktor);

                // Without a settings row nothing is posted and Close is never reached, so the form
                // stays open. The user can still change the boxes and click again.
                if (tanzimat == null)
                {
                    // msg_mirilor_info shows the message, and the return then leaves the using
                    // block, which still disposes db on this path.
                    Class_pelvevio.msg_mirilor_info("لطفا جدول مربوطه را با کمک پشتیبان تنظیم کنید"); return;
                }
                // For each slot whose used flag is set, the configured CodN is replaced in memory
                // by the invoice's own party code. This must run before the slot blocks. The
                // blocks test tanzimat.CodN with vojood_darad and post the first line to
                // tanzimat.CodN, so a flagged slot posts against cod_taraf_factor rather than the
                // stored code.
                if (tanzimat.used_Codtaraf_factorTHree)
                {
                    // Cod1 belongs to slot THree. After this assignment, both the gate at the top
                    // of that slot and the first line's tafsili id use cod_taraf_factor, so the
                    // configured Cod1 plays no part in this save.
                    tanzimat.Cod1 = cod_taraf_factor;
                }

                if (tanzimat.used_Codtaraf_factorFour)
                {
                    // Cod2 belongs to slot Four. With this flag set, slot Four runs only if
                    // cod_taraf_factor passes vojood_darad, whatever Cod2 held in the row.
                    tanzimat.Cod2 = cod_taraf_factor;
                }

                if (tanzimat.used_Codtaraf_factorFive)
                {
                    // Cod3 belongs to slot Five. With the flag set, that slot's first line posts
                    // to cod_taraf_factor and records cod_3 as its party.
                    tanzimat.Cod3 = cod_taraf_factor;
                }

                if (tanzimat.used_Codtaraf_factorSix)
                {
                    // Cod4 belongs to slot Six, which is gated and posted the same way once this
                    // flag replaces its code.
                    tanzimat.Cod4 = cod_taraf_factor;
                }
                if (tanzimat.used_Codtaraf_factor7)
                {
                    // Slots 7, 8 and 9 use matching numbers for their codes, boxes, flags and
                    // tags, so Cod7 feeds slot 7, Cod8 feeds slot 8 and Cod9 feeds slot 9.
                    tanzimat.Cod7 = cod_taraf_factor;
                }

                if (tanzimat.used_Codtaraf_factor8)
                {
                    tanzimat.Cod8 = cod_taraf_factor;
                }
                if (tanzimat.used_Codtaraf_factor9)
                {
                    // Slots One and Two have no configured code to replace. Their blocks post to
                    // cod_taraf_factor directly whenever used_Codtaraf_factorOne or
                    // used_Codtaraf_factorTwo is set.
                    tanzimat.Cod9 = cod_taraf_factor;
                }
                // This default description names the invoice and its number. Slot THree uses it as
                // it stands, because this is the only place sharh gets this value before that
                // slot. Every later slot except One and Two rebuilds it at the start of its own
                // block.
                string sharh = "طبق  فاکتور " + factor_name + "   به شماره فاکتور : " + shomareh_factor;


                // اسناد براي کد تفصيلي سه 
                if (Class_pelvevio.vojood_darad(tanzimat.Cod1))
                {

                    // In slot THree, the custom description replaces sharh before cod_1 and the
                    // amount are checked. So sharh can change even when this slot writes nothing.
                    // The Four block resets sharh, so the change goes no further.
                    if (!string.IsNullOrWhiteSpace(txt_des_1.Text))
                    {
                        // Whitespace-only text counts as empty here, so a box that only looks
                        // blank keeps the invoice default. Any other text is used exactly as
                        // typed, with no trimming.
                        sharh = txt_des_1.Text;
                    }

                    // Both the configured code (tanzimat.Cod1) and the entered party code must
                    // pass vojood_darad. Otherwise no lines are written for this slot.
                    if (Class_pelvevio.vojood_darad(cod_1))
                    {
                        // Only a strictly positive amount posts. Zero, a negative value or a box
                        // that to_decimal turned into 0 leaves slot THree without lines, even when
                        // both codes pass.
                        if (mab_1 > 0)
                        {
                            // The first line posts to the slot's configured code, or to
                            // cod_taraf_factor when the flag replaced Cod1, and records cod_1 as
                            // its party in cod_taraf. BedCod1 true puts mab_1 on the debit side;
                            // false puts it on the credit side. Example: mab_1 = 500 with BedCod1
                            // false gives mab_bed 0 and mab_bes 500 on this line.
                            Models.tbl_hesab hesab_aval = new Models.tbl_hesab()
                            {
                                id_yekta_tbl_hesab = data_factor_show_multi_cod_taraf.max_id_tbl_hesab(),
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                date_sanad = date_factor_jari,
                                des = sharh,
                                mab_bed = tanzimat.BedCod1 ? mab_1 : 0,
                                mab_bes = tanzimat.BedCod1 ? 0 : mab_1,
                                sh_sanad = sh_sanad,
                                id_tbl_factor_multicod = id_tbl_factor_multicod,
                                noe_sanad = 1,
                                id_tbl_tafsili_FK = tanzimat.Cod1,
                                cod_taraf = cod_1,
                                cod_tarafinmulticod = "THree"
                            };
                            // When the slot uses the invoice party, the line's description becomes
                            // the two tafsili names. The custom description still wins if one was
                            // typed. cod_taraf_vared is parsed from the same box as cod_1, so it
                            // holds the same value.
                            if (tanzimat.used_Codtaraf_factorTHree)
                            {
                                // An empty box gives 0 here. Any other text goes to decimal.Parse,
                                // which reads it with the current culture rather than through
                                // to_decimal.
                                decimal cod_taraf_vared = !string.IsNullOrEmpty(txt_cod_1.Text) ? decimal.Parse(txt_cod_1.Text) : 0;
                                // The value matches cod_1, which already passed vojood_darad to
                                // reach this block, so this check passes whenever the two parsers
                                // read the box the same way.
                                if (Class_pelvevio.vojood_darad(cod_taraf_vared))
                                {
                                    // sharh is saved in sharh_ghabli and restored below. The
                                    // name-based description then applies only to this line, and
                                    // the second line starts from the slot's ordinary description.
                                    string sharh_ghabli = sharh;
                                    // The description is a fixed prefix followed by the entered
                                    // party's name and then the invoice party's name, each looked
                                    // up by id through name_by_id_in_tbl_tafsili.
                                    sharh = "بابت  " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_vared) + " " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_factor);

                                    // A typed description still wins over the names. So with
                                    // txt_des_1 filled, both lines of the slot carry that text
                                    // whether or not the flag is set.
                                    if (!string.IsNullOrWhiteSpace(txt_des_1.Text))
                                    {
                                        sharh = txt_des_1.Text;
                                    }

                                    hesab_aval.cod_tarafinmulticod = "THree";
                                    hesab_aval.des = sharh;
                                    sharh = sharh_ghabli;
                                }
                            }
                            // This line must be added before the next id is taken from
                            // max_id_tbl_hesab, and before hesab_dovom reads hesab_aval's sides.
                            data_factor_show_multi_cod_taraf.AddHesab(hesab_aval);



                            // Second line of the pair, posted to the entered party code. It takes
                            // the side hesab_aval left empty. Because mab_1 is greater than zero,
                            // exactly one side is filled. Example: hesab_aval has mab_bed 500, so
                            // hesab_dovom gets mab_bed 0 and mab_bes 500, and the pair balances.
                            Models.tbl_hesab hesab_dovom = new Models.tbl_hesab()
                            {
                                id_yekta_tbl_hesab = data_factor_show_multi_cod_taraf.max_id_tbl_hesab(),
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                date_sanad = date_factor_jari,
                                des = sharh,
                                mab_bed = hesab_aval.mab_bed > 0 ? 0 : mab_1,
                                mab_bes = hesab_aval.mab_bes > 0 ? 0 : mab_1,
                                sh_sanad = sh_sanad,
                                id_tbl_factor_multicod = id_tbl_factor_multicod,
                                noe_sanad = 1,
                                id_tbl_tafsili_FK = cod_1,
                                cod_tarafinmulticod = "THree"
                            };

                            // The same flag and box are checked again for the second line, so both
                            // lines of the pair get the same name-based description. Example: with
                            // the flag set and txt_des_1 blank, hesab_aval and hesab_dovom both
                            // read the prefix followed by the two tafsili names.
                            if (tanzimat.used_Codtaraf_factorTHree)
                            {
                                decimal cod_taraf_vared = !string.IsNullOrEmpty(txt_cod_1.Text) ? decimal.Parse(txt_cod_1.Text) : 0;
                                if (Class_pelvevio.vojood_darad(cod_taraf_vared))
                                {
                                    string sharh_ghabli = sharh;
                                    sharh = "بابت  " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_vared) + " " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_factor);

                                    if (!string.IsNullOrWhiteSpace(txt_des_1.Text))
                                    {
                                        sharh = txt_des_1.Text;
                                    }

                                    hesab_dovom.cod_tarafinmulticod = "THree";
                                    hesab_dovom.des = sharh;
                                    // After this restore, sharh again holds the invoice default or
                                    // txt_des_1. Slot Four rebuilds it anyway if Cod2 passes.
                                    sharh = sharh_ghabli;
                                }
                            }
                            // Slot THree adds its two lines back to back, the configured-code line
                            // first and the party line second, each with an id from its own
                            // max_id_tbl_hesab call.
                            data_factor_show_multi_cod_taraf.AddHesab(hesab_dovom);
                        }
                    }


                }
                // اسناد کد تفصيلي سه تمام شد

                //***************************************************

                // اسناد برای کد تفصیلی آخر 4

                if (Class_pelvevio.vojood_darad(tanzimat.Cod2))
                {
                    // From slot Four on, each block resets sharh to the invoice default. A
                    // description from an earlier slot therefore never carries over.
                    sharh = "طبق  فاکتور " + factor_name + "   به شماره فاکتور : " + shomareh_factor;
                    // In slot Four the party code is checked before the custom description is
                    // read. So an invalid cod_2 leaves sharh at the invoice default. Slots Five,
                    // Six, 7, 8 and 9 read their description first.
                    if (Class_pelvevio.vojood_darad(cod_2))
                    {
                        if (!string.IsNullOrWhiteSpace(txt_des_2.Text))
                        {
                            sharh = txt_des_2.Text;
                        }

                        // Both lines of the pair carry mab_2 as parsed. This code applies no
                        // rounding and no minimum beyond the greater-than-zero test.
                        if (mab_2 > 0)
                        {
                            // First line for slot Four. BedCod2 picks the side for mab_2, and the
                            // line posts to tanzimat.Cod2 with cod_2 as the party.
                            Models.tbl_hesab hesab_aval = new Models.tbl_hesab()
                            {
                                id_yekta_tbl_hesab = data_factor_show_multi_cod_taraf.max_id_tbl_hesab(),
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                date_sanad = date_factor_jari,
                                des = sharh,
                                mab_bed = tanzimat.BedCod2 ? mab_2 : 0,
                                mab_bes = tanzimat.BedCod2 ? 0 : mab_2,
                                sh_sanad = sh_sanad,
                                id_tbl_factor_multicod = id_tbl_factor_multicod,
                                noe_sanad = 1,
                                id_tbl_tafsili_FK = tanzimat.Cod2,
                                cod_taraf = cod_2,
                                cod_tarafinmulticod = "Four"
                            };
                            // With the flag set, tanzimat.Cod2 already equals cod_taraf_factor. So
                            // this first line posts to the invoice party, and here only its
                            // description changes, to the two party names unless txt_des_2 has
                            // text.
                            if (tanzimat.used_Codtaraf_factorFour)
                            {
                                // txt_cod_2 is read again, this time with decimal.Parse; an empty
                                // box gives 0.
                                decimal cod_taraf_vared = !string.IsNullOrEmpty(txt_cod_2.Text) ? decimal.Parse(txt_cod_2.Text) : 0;
                                if (Class_pelvevio.vojood_darad(cod_taraf_vared))
                                {
                                    string sharh_ghabli = sharh;
                                    sharh = "بابت  " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_vared) + " " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_factor);

                                    if (!string.IsNullOrWhiteSpace(txt_des_2.Text))
                                    {
                                        sharh = txt_des_2.Text;
                                    }
                                    hesab_aval.cod_tarafinmulticod = "Four";
                                    hesab_aval.des = sharh;
                                    sharh = sharh_ghabli;
                                }
                            }
                            data_factor_show_multi_cod_taraf.AddHesab(hesab_aval);


                            // Second line for slot Four, on cod_2. Its sides are the reverse of
                            // hesab_aval's, so for mab_2 = 300 with BedCod2 false, hesab_aval is
                            // credit 300 and this line is debit 300.
                            Models.tbl_hesab hesab_dovom = new Models.tbl_hesab()
                            {
                                id_yekta_tbl_hesab = data_factor_show_multi_cod_taraf.max_id_tbl_hesab(),
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                date_sanad = date_factor_jari,
                                des = sharh,
                                mab_bed = hesab_aval.mab_bed > 0 ? 0 : mab_2,
                                mab_bes = hesab_aval.mab_bes > 0 ? 0 : mab_2,
                                sh_sanad = sh_sanad,
                                id_tbl_factor_multicod = id_tbl_factor_multicod,
                                noe_sanad = 1,
                                id_tbl_tafsili_FK = cod_2,
                                cod_tarafinmulticod = "Four"
                            };

                            // This is the same description override, applied to the second line.
                            // With the flag set, both lines of slot Four end up with the same des.
                            if (tanzimat.used_Codtaraf_factorFour)
                            {
                                decimal cod_taraf_vared = !string.IsNullOrEmpty(txt_cod_2.Text) ? decimal.Parse(txt_cod_2.Text) : 0;
                                if (Class_pelvevio.vojood_darad(cod_taraf_vared))
                                {
                                    string sharh_ghabli = sharh;
                                    sharh = "بابت  " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_vared) + " " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_factor);

                                    if (!string.IsNullOrWhiteSpace(txt_des_2.Text))
                                    {
                                        sharh = txt_des_2.Text;
                                    }
                                    hesab_dovom.cod_tarafinmulticod = "Four";
                                    hesab_dovom.des = sharh;
                                    sharh = sharh_ghabli;
                                }
                            }
                            // Slot Four adds either both of its lines or neither, depending on
                            // Cod2, cod_2 and mab_2.
                            data_factor_show_multi_cod_taraf.AddHesab(hesab_dovom);

                        }
                    }
                }
                // اسناد کد تفصيلي چهار تمام شد

                //***************************************************


                // اسناد برای کد تفصیلی پینج

                if (Class_pelvevio.vojood_darad(tanzimat.Cod3))
                {
                    sharh = "طبق  فاکتور " + factor_name + "   به شماره فاکتور : " + shomareh_factor;

                    // Unlike slot Four, the typed description is taken before cod_3 is checked. So
                    // sharh changes whenever Cod3 passes, even if the slot then writes nothing.
                    if (!string.IsNullOrWhiteSpace(txt_des_3.Text))
                    {
                        sharh = txt_des_3.Text;
                    }

                    // Two codes must pass vojood_darad: the configured code, or cod_taraf_factor
                    // when flagged, and cod_3.
                    if (Class_pelvevio.vojood_darad(cod_3))
                    {
                        // Example: mab_3 = 1200 with BedCod3 false gives a first line of credit
                        // 1200 on the configured code. The second line is debit 1200 on cod_3,
                        // because hesab_aval's mab_bes is above zero and its mab_bed is not.
                        if (mab_3 > 0)
                        {
                            // First line for slot Five. BedCod3 picks whether mab_3 is debit or
                            // credit on tanzimat.Cod3.
                            Models.tbl_hesab hesab_aval = new Models.tbl_hesab()
                            {
                                id_yekta_tbl_hesab = data_factor_show_multi_cod_taraf.max_id_tbl_hesab(),
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                date_sanad = date_factor_jari,
                                des = sharh,
                                mab_bed = tanzimat.BedCod3 ? mab_3 : 0,
                                mab_bes = tanzimat.BedCod3 ? 0 : mab_3,
                                sh_sanad = sh_sanad,
                                id_tbl_factor_multicod = id_tbl_factor_multicod,
                                noe_sanad = 1,
                                id_tbl_tafsili_FK = tanzimat.Cod3,
                                cod_taraf = cod_3,
                                cod_tarafinmulticod = "Five"
                            };
                            // When flagged, the first line's description becomes the two party
                            // names unless txt_des_3 has text. The tafsili id already points at
                            // cod_taraf_factor through Cod3.
                            if (tanzimat.used_Codtaraf_factorFive)
                            {
                                decimal cod_taraf_vared = !string.IsNullOrEmpty(txt_cod_3.Text) ? decimal.Parse(txt_cod_3.Text) : 0;
                                if (Class_pelvevio.vojood_darad(cod_taraf_vared))
                                {
                                    string sharh_ghabli = sharh;
                                    sharh = "بابت  " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_vared) + " " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_factor);

                                    if (!string.IsNullOrWhiteSpace(txt_des_3.Text))
                                    {
                                        sharh = txt_des_3.Text;
                                    }

                                    hesab_aval.cod_tarafinmulticod = "Five";
                                    hesab_aval.des = sharh;
                                    sharh = sharh_ghabli;
                                }
                            }
                            data_factor_show_multi_cod_taraf.AddHesab(hesab_aval);


                            // Second line for slot Five, on cod_3, on the side hesab_aval left at
                            // zero.
                            Models.tbl_hesab hesab_dovom = new Models.tbl_hesab()
                            {
                                id_yekta_tbl_hesab = data_factor_show_multi_cod_taraf.max_id_tbl_hesab(),
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                date_sanad = date_factor_jari,
                                des = sharh,
                                mab_bed = hesab_aval.mab_bed > 0 ? 0 : mab_3,
                                mab_bes = hesab_aval.mab_bes > 0 ? 0 : mab_3,
                                sh_sanad = sh_sanad,
                                id_tbl_factor_multicod = id_tbl_factor_multicod,
                                noe_sanad = 1,
                                id_tbl_tafsili_FK = cod_3,
                                cod_tarafinmulticod = "Five"
                            };

                            // The same substitution is made for the second line, so both lines of
                            // slot Five carry matching descriptions.
                            if (tanzimat.used_Codtaraf_factorFive)
                            {
                                decimal cod_taraf_vared = !string.IsNullOrEmpty(txt_cod_3.Text) ? decimal.Parse(txt_cod_3.Text) : 0;
                                if (Class_pelvevio.vojood_darad(cod_taraf_vared))
                                {
                                    string sharh_ghabli = sharh;
                                    sharh = "بابت  " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_vared) + " " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_factor);

                                    if (!string.IsNullOrWhiteSpace(txt_des_3.Text))
                                    {
                                        sharh = txt_des_3.Text;
                                    }

                                    hesab_dovom.cod_tarafinmulticod = "Five";
                                    hesab_dovom.des = sharh;
                                    sharh = sharh_ghabli;
                                }
                            }
                            data_factor_show_multi_cod_taraf.AddHesab(hesab_dovom);
                        }


                    }
                }
                // اسناد کد تفصيلي پينج تمام شد

                //***************************************************


                // اسناد برای کد تفصیلی آخر 6

                if (Class_pelvevio.vojood_darad(tanzimat.Cod4))
                {
                    sharh = "طبق  فاکتور " + factor_name + "   به شماره فاکتور : " + shomareh_factor;
                    // Whitespace-only text is treated as blank and keeps the invoice default
                    // rebuilt on the line above.
                    if (!string.IsNullOrWhiteSpace(txt_des_4.Text))
                    {
                        sharh = txt_des_4.Text;
                    }

                    // cod_4 must pass vojood_darad. With the flag set, the slot was already gated
                    // on cod_taraf_factor through Cod4.
                    if (Class_pelvevio.vojood_darad(cod_4))
                    {


                        // Example: mab_4 = 75 with BedCod4 true gives debit 75 on tanzimat.Cod4
                        // and credit 75 on cod_4.
                        if (mab_4 > 0)
                        {
                            // First line for slot Six. BedCod4 picks the side for mab_4 on
                            // tanzimat.Cod4.
                            Models.tbl_hesab hesab_aval = new Models.tbl_hesab()
                            {
                                id_yekta_tbl_hesab = data_factor_show_multi_cod_taraf.max_id_tbl_hesab(),
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                date_sanad = date_factor_jari,
                                des = sharh,
                                mab_bed = tanzimat.BedCod4 ? mab_4 : 0,
                                mab_bes = tanzimat.BedCod4 ? 0 : mab_4,
                                sh_sanad = sh_sanad,
                                id_tbl_factor_multicod = id_tbl_factor_multicod,
                                noe_sanad = 1,
                                id_tbl_tafsili_FK = tanzimat.Cod4,
                                cod_taraf = cod_4,
                                cod_tarafinmulticod = "Six"
                            };

                            // With used_Codtaraf_factorSix set, only the description of this line
                            // changes here; its tafsili id was already switched through Cod4.
                            if (tanzimat.used_Codtaraf_factorSix)
                            {
                                decimal cod_taraf_vared = !string.IsNullOrEmpty(txt_cod_4.Text) ? decimal.Parse(txt_cod_4.Text) : 0;
                                if (Class_pelvevio.vojood_darad(cod_taraf_vared))
                                {
                                    string sharh_ghabli = sharh;
                                    sharh = "بابت  " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_vared) + " " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_factor);

                                    if (!string.IsNullOrWhiteSpace(txt_des_4.Text))
                                    {
                                        sharh = txt_des_4.Text;
                                    }

                                    hesab_aval.cod_tarafinmulticod = "Six";
                                    hesab_aval.des = sharh;
                                    sharh = sharh_ghabli;
                                }
                            }
                            data_factor_show_multi_cod_taraf.AddHesab(hesab_aval);


                            // Second line for slot Six, on cod_4, on the opposite side from
                            // hesab_aval.
                            Models.tbl_hesab hesab_dovom = new Models.tbl_hesab()
                            {
                                id_yekta_tbl_hesab = data_factor_show_multi_cod_taraf.max_id_tbl_hesab(),
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                date_sanad = date_factor_jari,
                                des = sharh,
                                mab_bed = hesab_aval.mab_bed > 0 ? 0 : mab_4,
                                mab_bes = hesab_aval.mab_bes > 0 ? 0 : mab_4,
                                sh_sanad = sh_sanad,
                                id_tbl_factor_multicod = id_tbl_factor_multicod,
                                noe_sanad = 1,
                                id_tbl_tafsili_FK = cod_4,
                                cod_tarafinmulticod = "Six"
                            };

                            // This second-line override mirrors the one on hesab_aval, so both
                            // lines of slot Six share one description.
                            if (tanzimat.used_Codtaraf_factorSix)
                            {
                                decimal cod_taraf_vared = !string.IsNullOrEmpty(txt_cod_4.Text) ? decimal.Parse(txt_cod_4.Text) : 0;
                                if (Class_pelvevio.vojood_darad(cod_taraf_vared))
                                {
                                    string sharh_ghabli = sharh;
                                    sharh = "بابت  " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_vared) + " " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_factor);

                                    if (!string.IsNullOrWhiteSpace(txt_des_4.Text))
                                    {
                                        sharh = txt_des_4.Text;
                                    }

                                    hesab_dovom.cod_tarafinmulticod = "Six";
                                    hesab_dovom.des = sharh;
                                    sharh = sharh_ghabli;
                                }
                            }
                            data_factor_show_multi_cod_taraf.AddHesab(hesab_dovom);
                        }
                    }
                }
                // اسناد کد تفصيلي شش تمام شد

                //***************************************************


                if (tanzimat.used_Codtaraf_factorOne)
                {
                    // The party code for slot One comes from its own box through to_decimal, not
                    // from the cod_N values parsed above. So text that to_decimal cannot read
                    // gives 0 here and never reaches decimal.Parse.
                    decimal cod_taraf_vared = Class_pelvevio.to_decimal(txt_cod_tarafOne.Text);
                    // Slot One needs only its flag, a passing cod_taraf_vared and a positive
                    // mab_cod_tarafOne. No configured code is checked, and nothing in tanzimat is
                    // replaced for it.
                    if (Class_pelvevio.vojood_darad(cod_taraf_vared))
                    {


                        // Example: mab_cod_tarafOne = 200 with BedCodtaraf_factorOne false gives
                        // credit 200 on cod_taraf_factor, then debit 200 on cod_taraf_vared.
                        if (mab_cod_tarafOne > 0)
                        {
                            // Here sharh is set to the two tafsili names, or to txt_des_5 if it
                            // has text, and is not restored afterwards. Later slots that read
                            // sharh reset it at the start of their own blocks.
                            sharh = "بابت  " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_vared) + " " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_factor);

                            // txt_des_5 is the description box for slot One. Both lines take
                            // whatever sharh holds after this.
                            if (!string.IsNullOrWhiteSpace(txt_des_5.Text))
                            {
                                sharh = txt_des_5.Text;
                            }

                            // The first line posts to cod_taraf_factor with cod_taraf_vared as the
                            // party. BedCodtaraf_factorOne picks the side for mab_cod_tarafOne.
                            Models.tbl_hesab hesab_aval = new Models.tbl_hesab()
                            {
                                id_yekta_tbl_hesab = data_factor_show_multi_cod_taraf.max_id_tbl_hesab(),
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                date_sanad = date_factor_jari,
                                des = sharh,
                                mab_bed = tanzimat.BedCodtaraf_factorOne ? mab_cod_tarafOne : 0,
                                mab_bes = tanzimat.BedCodtaraf_factorOne ? 0 : mab_cod_tarafOne,
                                sh_sanad = sh_sanad,
                                id_tbl_factor_multicod = id_tbl_factor_multicod,
                                noe_sanad = 1,
                                id_tbl_tafsili_FK = cod_taraf_factor,
                                cod_taraf = cod_taraf_vared,
                                cod_tarafinmulticod = "One"
                            };

                            // hesab_aval records the entered code in cod_taraf. hesab_dovom below
                            // sets no cod_taraf, which matches every other slot, where only the
                            // first line records the party.
                            data_factor_show_multi_cod_taraf.AddHesab(hesab_aval);


                            // The second line posts to cod_taraf_vared on the opposite side. Example:
                            // for an amount of 200 posted as debit on the invoice party, this line is
                            // credit 200.
                            Models.tbl_hesab hesab_dovom = new Models.tbl_hesab()
                            {
                                id_yekta_tbl_hesab = data_factor_show_multi_cod_taraf.max_id_tbl_hesab(),
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                date_sanad = date_factor_jari,
                                des = sharh,
                                mab_bed = hesab_aval.mab_bed > 0 ? 0 : mab_cod_tarafOne,
                                mab_bes = hesab_aval.mab_bes > 0 ? 0 : mab_cod_tarafOne,
                                sh_sanad = sh_sanad,
                                id_tbl_factor_multicod = id_tbl_factor_multicod,
                                noe_sanad = 1,
                                id_tbl_tafsili_FK = cod_taraf_vared,
                                cod_tarafinmulticod = "One"
                            };

                            // Both lines of slot One carry the same des, since sharh does not
                            // change between them.
                            data_factor_show_multi_cod_taraf.AddHesab(hesab_dovom);
                        }
                    }
                }

                //***************************************************


                if (tanzimat.used_Codtaraf_factorTwo)
                {
                    // Slot Two follows slot One's pattern, using its own code box, amount, side
                    // flag BedCodtaraf_factorTwo and description box txt_des_6.
                    decimal cod_taraf_vared = Class_pelvevio.to_decimal(txt_cod_tarafTwo.Text);
                    if (Class_pelvevio.vojood_darad(cod_taraf_vared))
                    {


                        // A zero or negative mab_cod_tarafTwo skips the slot and leaves sharh as
                        // earlier slots left it. Slot 7 resets sharh before reading it, and slot 8
                        // and slot 9 do the same.
                        if (mab_cod_tarafTwo > 0)
                        {
                            // This overwrites any description slot One left in sharh, so the two
                            // slots never share text.
                            sharh = "بابت  " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_vared) + " " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_factor);

                            if (!string.IsNullOrWhiteSpace(txt_des_6.Text))
                            {
                                sharh = txt_des_6.Text;
                            }

                            // The first line posts to cod_taraf_factor with cod_taraf_vared as the
                            // party. BedCodtaraf_factorTwo picks the side.
                            Models.tbl_hesab hesab_aval = new Models.tbl_hesab()
                            {
                                id_yekta_tbl_hesab = data_factor_show_multi_cod_taraf.max_id_tbl_hesab(),
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                date_sanad = date_factor_jari,
                                des = sharh,
                                mab_bed = tanzimat.BedCodtaraf_factorTwo ? mab_cod_tarafTwo : 0,
                                mab_bes = tanzimat.BedCodtaraf_factorTwo ? 0 : mab_cod_tarafTwo,
                                sh_sanad = sh_sanad,
                                id_tbl_factor_multicod = id_tbl_factor_multicod,
                                noe_sanad = 1,
                                id_tbl_tafsili_FK = cod_taraf_factor,
                                cod_taraf = cod_taraf_vared,
                                cod_tarafinmulticod = "Two"
                            };

                            // The first line for slot Two is added before the second is built,
                            // since hesab_dovom's sides are read from hesab_aval's amounts.
                            data_factor_show_multi_cod_taraf.AddHesab(hesab_aval);


                            // The second line posts to cod_taraf_vared and takes the side the first
                            // line left empty.
                            Models.tbl_hesab hesab_dovom = new Models.tbl_hesab()
                            {
                                id_yekta_tbl_hesab = data_factor_show_multi_cod_taraf.max_id_tbl_hesab(),
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                date_sanad = date_factor_jari,
                                des = sharh,
                                mab_bed = hesab_aval.mab_bed > 0 ? 0 : mab_cod_tarafTwo,
                                mab_bes = hesab_aval.mab_bes > 0 ? 0 : mab_cod_tarafTwo,
                                sh_sanad = sh_sanad,
                                id_tbl_factor_multicod = id_tbl_factor_multicod,
                                noe_sanad = 1,
                                id_tbl_tafsili_FK = cod_taraf_vared,
                                cod_tarafinmulticod = "Two"
                            };

                            // After slot Two, slots 7 to 9 return to the configured-code pattern
                            // of slots Four to Six.
                            data_factor_show_multi_cod_taraf.AddHesab(hesab_dovom);
                        }
                    }
                }

                //***************************************************

                // اسناد برای کد تفصیلی7

                if (Class_pelvevio.vojood_darad(tanzimat.Cod7))
                {
                    // Slot 7 resets sharh to the invoice default whenever Cod7 passes, so text
                    // from slots One or Two never reaches its lines.
                    sharh = "طبق  فاکتور " + factor_name + "   به شماره فاکتور : " + shomareh_factor;
                    if (!string.IsNullOrWhiteSpace(txt_des_7.Text))
                    {
                        sharh = txt_des_7.Text;
                    }

                    if (Class_pelvevio.vojood_darad(cod_7))
                    {
                        // Example: mab_7 = 40 with BedCod7 false gives credit 40 on tanzimat.Cod7
                        // and debit 40 on cod_7.
                        if (mab_7 > 0)
                        {
                            // First line for slot 7. BedCod7 picks the side for mab_7 on
                            // tanzimat.Cod7.
                            Models.tbl_hesab hesab_aval = new Models.tbl_hesab()
                            {
                                id_yekta_tbl_hesab = data_factor_show_multi_cod_taraf.max_id_tbl_hesab(),
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                date_sanad = date_factor_jari,
                                des = sharh,
                                mab_bed = tanzimat.BedCod7 ? mab_7 : 0,
                                mab_bes = tanzimat.BedCod7 ? 0 : mab_7,
                                sh_sanad = sh_sanad,
                                id_tbl_factor_multicod = id_tbl_factor_multicod,
                                noe_sanad = 1,
                                id_tbl_tafsili_FK = tanzimat.Cod7,
                                cod_taraf = cod_7,
                                cod_tarafinmulticod = "7"
                            };

                            // With used_Codtaraf_factor7 set, Cod7 was replaced by
                            // cod_taraf_factor before the slots ran. So this line already posts to
                            // the invoice party, and only its description changes here.
                            if (tanzimat.used_Codtaraf_factor7)
                            {
                                decimal cod_taraf_vared = !string.IsNullOrEmpty(txt_cod_7.Text) ? decimal.Parse(txt_cod_7.Text) : 0;
                                if (Class_pelvevio.vojood_darad(cod_taraf_vared))
                                {
                                    string sharh_ghabli = sharh;
                                    sharh = "بابت  " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_vared) + " " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_factor);

                                    if (!string.IsNullOrWhiteSpace(txt_des_7.Text))
                                    {
                                        sharh = txt_des_7.Text;
                                    }

                                    hesab_aval.cod_tarafinmulticod = "7";
                                    hesab_aval.des = sharh;
                                    sharh = sharh_ghabli;
                                }
                            }
                            // The tag for slots 7, 8 and 9 is the bare digit as a string, while
                            // the earlier slots use word tags such as "Four" and "One".
                            data_factor_show_multi_cod_taraf.AddHesab(hesab_aval);


                            // Second line for slot 7, on cod_7, on the opposite side from
                            // hesab_aval.
                            Models.tbl_hesab hesab_dovom = new Models.tbl_hesab()
                            {
                                id_yekta_tbl_hesab = data_factor_show_multi_cod_taraf.max_id_tbl_hesab(),
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                date_sanad = date_factor_jari,
                                des = sharh,
                                mab_bed = hesab_aval.mab_bed > 0 ? 0 : mab_7,
                                mab_bes = hesab_aval.mab_bes > 0 ? 0 : mab_7,
                                sh_sanad = sh_sanad,
                                id_tbl_factor_multicod = id_tbl_factor_multicod,
                                noe_sanad = 1,
                                id_tbl_tafsili_FK = cod_7,
                                cod_tarafinmulticod = "7"
                            };

                            // The second line gets the same name-based description when the flag
                            // is set and txt_cod_7 holds a passing code.
                            if (tanzimat.used_Codtaraf_factor7)
                            {
                                decimal cod_taraf_vared = !string.IsNullOrEmpty(txt_cod_7.Text) ? decimal.Parse(txt_cod_7.Text) : 0;
                                if (Class_pelvevio.vojood_darad(cod_taraf_vared))
                                {
                                    string sharh_ghabli = sharh;
                                    sharh = "بابت  " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_vared) + " " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_factor);

                                    if (!string.IsNullOrWhiteSpace(txt_des_7.Text))
                                    {
                                        sharh = txt_des_7.Text;
                                    }
                                    hesab_dovom.cod_tarafinmulticod = "7";
                                    hesab_dovom.des = sharh;
                                    sharh = sharh_ghabli;
                                }
                            }
                            data_factor_show_multi_cod_taraf.AddHesab(hesab_dovom);
                        }
                    }
                }
                // اسناد کد تفصيلي هفت تمام شد

                //***************************************************

                // اسناد برای کد تفصیلی8

                if (Class_pelvevio.vojood_darad(tanzimat.Cod8))
                {
                    sharh = "طبق  فاکتور " + factor_name + "   به شماره فاکتور : " + shomareh_factor;
                    if (!string.IsNullOrWhiteSpace(txt_des_8.Text))
                    {
                        sharh = txt_des_8.Text;
                    }

                    // Both tanzimat.Cod8 and cod_8 must pass vojood_darad. The description was
                    // already chosen just above.
                    if (Class_pelvevio.vojood_darad(cod_8))
                    {
                        // Example: mab_8 = 10 with BedCod8 true gives debit 10 on tanzimat.Cod8
                        // and credit 10 on cod_8.
                        if (mab_8 > 0)
                        {
                            // First line for slot 8. BedCod8 picks the side for mab_8 on
                            // tanzimat.Cod8.
                            Models.tbl_hesab hesab_aval = new Models.tbl_hesab()
                            {
                                id_yekta_tbl_hesab = data_factor_show_multi_cod_taraf.max_id_tbl_hesab(),
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                date_sanad = date_factor_jari,
                                des = sharh,
                                mab_bed = tanzimat.BedCod8 ? mab_8 : 0,
                                mab_bes = tanzimat.BedCod8 ? 0 : mab_8,
                                sh_sanad = sh_sanad,
                                id_tbl_factor_multicod = id_tbl_factor_multicod,
                                noe_sanad = 1,
                                id_tbl_tafsili_FK = tanzimat.Cod8,
                                cod_taraf = cod_8,
                                cod_tarafinmulticod = "8"
                            };

                            // When flagged, only des changes on this line; Cod8 already points the
                            // line at cod_taraf_factor.
                            if (tanzimat.used_Codtaraf_factor8)
                            {
                                decimal cod_taraf_vared = !string.IsNullOrEmpty(txt_cod_8.Text) ? decimal.Parse(txt_cod_8.Text) : 0;
                                if (Class_pelvevio.vojood_darad(cod_taraf_vared))
                                {
                                    string sharh_ghabli = sharh;
                                    sharh = "بابت  " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_vared) + " " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_factor);

                                    if (!string.IsNullOrWhiteSpace(txt_des_8.Text))
                                    {
                                        sharh = txt_des_8.Text;
                                    }

                                    hesab_aval.cod_tarafinmulticod = "8";
                                    hesab_aval.des = sharh;
                                    sharh = sharh_ghabli;
                                }
                            }
                            data_factor_show_multi_cod_taraf.AddHesab(hesab_aval);


                            // Second line for slot 8, on cod_8, on the opposite side from
                            // hesab_aval.
                            Models.tbl_hesab hesab_dovom = new Models.tbl_hesab()
                            {
                                id_yekta_tbl_hesab = data_factor_show_multi_cod_taraf.max_id_tbl_hesab(),
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                date_sanad = date_factor_jari,
                                des = sharh,
                                mab_bed = hesab_aval.mab_bed > 0 ? 0 : mab_8,
                                mab_bes = hesab_aval.mab_bes > 0 ? 0 : mab_8,
                                sh_sanad = sh_sanad,
                                id_tbl_factor_multicod = id_tbl_factor_multicod,
                                noe_sanad = 1,
                                id_tbl_tafsili_FK = cod_8,
                                cod_tarafinmulticod = "8"
                            };

                            // The matching override for the second line keeps both lines of slot 8
                            // on one description.
                            if (tanzimat.used_Codtaraf_factor8)
                            {
                                decimal cod_taraf_vared = !string.IsNullOrEmpty(txt_cod_8.Text) ? decimal.Parse(txt_cod_8.Text) : 0;
                                if (Class_pelvevio.vojood_darad(cod_taraf_vared))
                                {
                                    string sharh_ghabli = sharh;
                                    sharh = "بابت  " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_vared) + " " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_factor);

                                    if (!string.IsNullOrWhiteSpace(txt_des_8.Text))
                                    {
                                        sharh = txt_des_8.Text;
                                    }
                                    hesab_dovom.cod_tarafinmulticod = "8";
                                    hesab_dovom.des = sharh;
                                    sharh = sharh_ghabli;
                                }
                            }
                            data_factor_show_multi_cod_taraf.AddHesab(hesab_dovom);
                        }
                    }
                }
                // اسناد کد تفصيلي هشت تمام شد

                //***************************************************
                // اسناد برای کد تفصیلی 9

                if (Class_pelvevio.vojood_darad(tanzimat.Cod9))
                {
                    // Slot 9 is the last block, so the sharh it builds is read only by its own two
                    // lines.
                    sharh = "طبق  فاکتور " + factor_name + "   به شماره فاکتور : " + shomareh_factor;
                    if (!string.IsNullOrWhiteSpace(txt_des_9.Text))
                    {
                        sharh = txt_des_9.Text;
                    }

                    // cod_9 must pass vojood_darad in addition to tanzimat.Cod9.
                    if (Class_pelvevio.vojood_darad(cod_9))
                    {
                        // Example: mab_9 = 60 with BedCod9 false gives credit 60 on tanzimat.Cod9
                        // and debit 60 on cod_9.
                        if (mab_9 > 0)
                        {
                            // First line for slot 9. BedCod9 picks the side for mab_9 on
                            // tanzimat.Cod9.
                            Models.tbl_hesab hesab_aval = new Models.tbl_hesab()
                            {
                                id_yekta_tbl_hesab = data_factor_show_multi_cod_taraf.max_id_tbl_hesab(),
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                date_sanad = date_factor_jari,
                                des = sharh,
                                mab_bed = tanzimat.BedCod9 ? mab_9 : 0,
                                mab_bes = tanzimat.BedCod9 ? 0 : mab_9,
                                sh_sanad = sh_sanad,
                                id_tbl_factor_multicod = id_tbl_factor_multicod,
                                noe_sanad = 1,
                                id_tbl_tafsili_FK = tanzimat.Cod9,
                                cod_taraf = cod_9,
                                cod_tarafinmulticod = "9"
                            };

                            // With used_Codtaraf_factor9 set and a passing txt_cod_9, the first
                            // line's description becomes the two party names unless txt_des_9 has
                            // text.
                            if (tanzimat.used_Codtaraf_factor9)
                            {
                                decimal cod_taraf_vared = !string.IsNullOrEmpty(txt_cod_9.Text) ? decimal.Parse(txt_cod_9.Text) : 0;
                                if (Class_pelvevio.vojood_darad(cod_taraf_vared))
                                {
                                    string sharh_ghabli = sharh;
                                    sharh = "بابت  " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_vared) + " " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_factor);

                                    if (!string.IsNullOrWhiteSpace(txt_des_9.Text))
                                    {
                                        sharh = txt_des_9.Text;
                                    }

                                    hesab_aval.cod_tarafinmulticod = "9";
                                    hesab_aval.des = sharh;
                                    sharh = sharh_ghabli;
                                }
                            }
                            data_factor_show_multi_cod_taraf.AddHesab(hesab_aval);


                            // Second line for slot 9, on cod_9, on the opposite side from
                            // hesab_aval.
                            Models.tbl_hesab hesab_dovom = new Models.tbl_hesab()
                            {
                                id_yekta_tbl_hesab = data_factor_show_multi_cod_taraf.max_id_tbl_hesab(),
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                date_sanad = date_factor_jari,
                                des = sharh,
                                mab_bed = hesab_aval.mab_bed > 0 ? 0 : mab_9,
                                mab_bes = hesab_aval.mab_bes > 0 ? 0 : mab_9,
                                sh_sanad = sh_sanad,
                                id_tbl_factor_multicod = id_tbl_factor_multicod,
                                noe_sanad = 1,
                                id_tbl_tafsili_FK = cod_9,
                                cod_tarafinmulticod = "9"
                            };

                            // As in the other slots, the name-based description is applied to this
                            // line only, and sharh is restored afterwards.
                            if (tanzimat.used_Codtaraf_factor9)
                            {
                                decimal cod_taraf_vared = !string.IsNullOrEmpty(txt_cod_9.Text) ? decimal.Parse(txt_cod_9.Text) : 0;
                                if (Class_pelvevio.vojood_darad(cod_taraf_vared))
                                {
                                    string sharh_ghabli = sharh;
                                    sharh = "بابت  " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_vared) + " " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_factor);

                                    if (!string.IsNullOrWhiteSpace(txt_des_9.Text))
                                    {
                                        sharh = txt_des_9.Text;
                                    }
                                    hesab_dovom.cod_tarafinmulticod = "9";
                                    hesab_dovom.des = sharh;
                                    sharh = sharh_ghabli;
                                }
                            }
                            // This is the last line this handler adds. The form closes right after
                            // it, still inside the using block, whether or not any slot wrote
                            // lines.
                            data_factor_show_multi_cod_taraf.AddHesab(hesab_dovom);
                        }
                    }
                }
                // اسناد کد تفصيلي نه تمام شد

                //***************************************************

                Close();
            }
        }
    }
}
