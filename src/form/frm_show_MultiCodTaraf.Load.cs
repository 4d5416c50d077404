/*
 * Sets up a form, when it loads, that lists a factor's extra counterpart codes. It reads the
 * tbl_multicod_taraf_in_factors row for the current fiscal year and factor type from a
 * DatabaseContext and keeps it in _res. It writes cod_taraf_factor into each numbered Cod slot
 * whose used flag is set, and shows or hides the One and Two input groups. Each slot label gets a
 * debit or credit phrase, chosen by that slot's Bed flag, followed by the name that
 * Class_pelvevio.name_by_id_in_tbl_tafsili returns. When frm_factor.is_edit is set, it reads a
 * second row and copies saved code, amount and description from frm_main.tbl_hesab_data_factors
 * into the text boxes. It depends on static state in frm_login, frm_factor, frm_tasveeye and
 * frm_main, so that state must hold the current values before the form loads.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RestSharp;
using Telerik.WinControls.UI;
using Newtonsoft.Json;
using System.Net.Http;
using System.Data.SqlClient;
using Classic.Models;
using System.Speech.Synthesis;
using System.Security.Cryptography;
using System.Media;
using Classic.Services;
using System.Data.Entity;
using Telerik.WinControls;
using Telerik.WinControls.UI.Docking;
using System.Net.Sockets;

namespace Classic.form
{
    public partial class frm_show_MultiCodTaraf : Form
    {
        /// <summary>
        /// Runs when the form loads. If no settings row matches, the method returns inside the
        /// using block right after the labels are cleared. In that case the Focus and SelectAll
        /// calls on txt_mab_1 at the end never run, and the One and Two controls keep whatever
        /// visibility they already had.
        /// </summary>
        private void frm_show_MultiCodTaraf_Load(object sender, EventArgs e)
        {
            // The approved and extra amount labels are shown only when at least one entry in
            // frm_login._pelvevio has maliyatsadugh set to true. They are hidden in every other case,
            // including when _pelvevio is empty.
            if (frm_login._pelvevio.Any(n=>n.maliyatsadugh==true))
            {
                // All four labels are switched together, so the captions and their values always
                // appear or disappear as a set.
                lbl_mab_mazad.Visible = true;
                lbl_t_mazad.Visible = true;
                lbl_t_mosavab.Visible = true;
                lbl_mab_mosavab.Visible = true;

                // mab_mosavab and mab_mazad are static values on frm_tasveeye. They are turned
                // into text and passed through Class_pelvevio.seh_noghteh_str before display, and
                // they are read only in this branch.
                lbl_mab_mosavab.Text = Class_pelvevio.seh_noghteh_str(frm_tasveeye.mab_mosavab.ToString());
                lbl_mab_mazad.Text = Class_pelvevio.seh_noghteh_str(frm_tasveeye.mab_mazad.ToString());
            }
            else
            {
                // In this branch the value labels keep whatever Text they had, but nothing is
                // visible.
                lbl_mab_mazad.Visible = false;
                lbl_t_mazad.Visible = false;
                lbl_t_mosavab.Visible = false;
                lbl_mab_mosavab.Visible = false;
            }



            // The name labels for slots 1 to 4 and 7 to 9 are blanked here. They are filled again
            // only in the second edit pass, so a slot that gets no saved record there stays empty.
            lbl_name_tar_1.Text = string.Empty;
            lbl_name_tar_2.Text = string.Empty;
            lbl_name_tar_3.Text = string.Empty;
            lbl_name_tar_4.Text = string.Empty;
            lbl_name_tar_7.Text = string.Empty;
            lbl_name_tar_8.Text = string.Empty;
            lbl_name_tar_9.Text = string.Empty;

            // The counterpart labels and lbl_1 to lbl_9 also start empty. lbl_1 to lbl_9 are
            // refilled below from the row's Cod fields once a row is found, and they stay empty if
            // none is found.
            lbl_cod_taraf_One.Text = string.Empty;
            lbl_cod_taraf_Two.Text = string.Empty;
            lbl_name_tar_cod_taraf_One.Text = string.Empty;
            lbl_name_tar_cod_taraf_Two.Text = string.Empty;
            lbl_1.Text = string.Empty;
            lbl_2.Text = string.Empty;
            lbl_3.Text = string.Empty;
            lbl_4.Text = string.Empty;
            lbl_7.Text = string.Empty;
            lbl_8.Text = string.Empty;
            lbl_9.Text = string.Empty;


            // The context exists only for this handler, so both settings-row queries must run
            // inside this block.
            using (DatabaseContext _context = new DatabaseContext())
            {
                // Takes the first settings row for the logged-in fiscal year
                // (frm_login.id_tbl_sale_mali) and the factor type in frm_factor.noe_faktor.
                // FirstOrDefault gives null when nothing matches. If several rows match, only the
                // first is used.
                var mulCodTarafInFactor = _context.tbl_multicod_taraf_in_factors.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor_FK == frm_factor.noe_faktor);
                if (mulCodTarafInFactor == null)
                    return;

                // _res is first given a new entity and then immediately the row found. It
                // therefore ends up referring to the same object as mulCodTarafInFactor, and the
                // Cod changes made just below are visible through _res as well.
                _res = new tbl_multicod_taraf_in_factors();
                _res = mulCodTarafInFactor;

                // The slot mapping used throughout is: factorTHree drives Cod1 and lbl_1, Four
                // drives Cod2, Five drives Cod3, Six drives Cod4, and 7, 8 and 9 drive Cod7, Cod8
                // and Cod9. Each enabled slot is overwritten with cod_taraf_factor. For example,
                // with used_Codtaraf_factorFive true and cod_taraf_factor 1020, Cod3 becomes 1020
                // whatever it held before.
                if (mulCodTarafInFactor.used_Codtaraf_factorTHree)
                {
                    mulCodTarafInFactor.Cod1 = cod_taraf_factor;
                }

                if (mulCodTarafInFactor.used_Codtaraf_factorFour)
                {
                    mulCodTarafInFactor.Cod2 = cod_taraf_factor;
                }
                if (mulCodTarafInFactor.used_Codtaraf_factorFive)
                {
                    mulCodTarafInFactor.Cod3 = cod_taraf_factor;
                }
                if (mulCodTarafInFactor.used_Codtaraf_factorSix)
                {
                    mulCodTarafInFactor.Cod4 = cod_taraf_factor;
                }
                if (mulCodTarafInFactor.used_Codtaraf_factor7)
                {
                    mulCodTarafInFactor.Cod7 = cod_taraf_factor;
                }
                if (mulCodTarafInFactor.used_Codtaraf_factor8)
                {
                    mulCodTarafInFactor.Cod8 = cod_taraf_factor;
                }
                if (mulCodTarafInFactor.used_Codtaraf_factor9)
                {
                    mulCodTarafInFactor.Cod9 = cod_taraf_factor;
                }
                // Names are looked up for all seven Cod values, enabled or not, so a disabled slot
                // shows the name for whatever code it stores. For enabled slots this text is
                // replaced further down by the debit or credit phrase plus the same name.
                lbl_1.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(mulCodTarafInFactor.Cod1);
                lbl_2.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(mulCodTarafInFactor.Cod2);
                lbl_3.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(mulCodTarafInFactor.Cod3);
                lbl_4.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(mulCodTarafInFactor.Cod4);
                lbl_7.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(mulCodTarafInFactor.Cod7);
                lbl_8.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(mulCodTarafInFactor.Cod8);
                lbl_9.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(mulCodTarafInFactor.Cod9);
                // Slot One has no Cod field of its own. Its flag only decides whether its label,
                // amount box, code box, name label and search button are shown and usable.
                if (mulCodTarafInFactor.used_Codtaraf_factorOne)
                {
                    lbl_cod_taraf_One.Visible = true;
                    txt_mab_cod_tarafOne.Visible = true;
                    txt_cod_tarafOne.Visible = true;
                    lbl_name_tar_cod_taraf_One.Visible = true;
                    btn_serch_cod_taraf_One.Visible = true;
                    btn_serch_cod_taraf_One.Enabled = true;

                    // BedCodtaraf_factorOne picks the wording: true gives the debit phrase, false
                    // gives the credit phrase. Both phrases carry spaces on each side, so the name
                    // can be appended directly.
                    string str = string.Empty;
                    if (mulCodTarafInFactor.BedCodtaraf_factorOne)
                    {
                        str = " بدهکار میشود ";
                    }
                    else
                    {
                        str = " بستانکار میشود ";
                    }
                    // The label always names cod_taraf_factor, not the code that may later be
                    // loaded into txt_cod_tarafOne.
                    lbl_cod_taraf_One.Text = str+ Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_factor);

                }
                else
                {
                    // When slot One is off, its search button is both hidden and disabled.
                    lbl_cod_taraf_One.Visible = false;
                    txt_mab_cod_tarafOne.Visible = false;
                    txt_cod_tarafOne.Visible = false;
                    lbl_name_tar_cod_taraf_One.Visible = false;
                    btn_serch_cod_taraf_One.Enabled = false;
                    btn_serch_cod_taraf_One.Visible = false;
                }
                // Slot Two follows the same rule as slot One, with BedCodtaraf_factorTwo choosing
                // the phrase and the same cod_taraf_factor name appended.
                if (mulCodTarafInFactor.used_Codtaraf_factorTwo)
                {
                    lbl_cod_taraf_Two.Visible = true;
                    txt_mab_cod_tarafTwo.Visible = true;
                    txt_cod_tarafTwo.Visible = true;
                    lbl_name_tar_cod_taraf_Two.Visible = true;
                    btn_serch_cod_taraf_Two.Enabled = true;
                    btn_serch_cod_taraf_Two.Visible = true;

                    string str = string.Empty;
                    if (mulCodTarafInFactor.BedCodtaraf_factorTwo)
                    {
                        str = " بدهکار میشود ";
                    }
                    else
                    {
                        str = " بستانکار میشود ";
                    }
                    // As with slot One, the name comes from cod_taraf_factor and not from
                    // txt_cod_tarafTwo.
                    lbl_cod_taraf_Two.Text = str + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_factor);
                }
                else
                {
                    lbl_cod_taraf_Two.Visible = false;
                    txt_mab_cod_tarafTwo.Visible = false;
                    txt_cod_tarafTwo.Visible = false;
                    lbl_name_tar_cod_taraf_Two.Visible = false;
                    btn_serch_cod_taraf_Two.Enabled = false;
                    btn_serch_cod_taraf_Two.Visible = false;
                }
                // For slots 3 to 9, the phrase comes from BedCod1 to BedCod4 and BedCod7 to
                // BedCod9, matching the Cod field each slot fills. An enabled slot's Cod was just
                // set to cod_taraf_factor, so this only adds the phrase in front of the name that
                // was already shown.
                if (mulCodTarafInFactor.used_Codtaraf_factorTHree)
                {
                    string str = string.Empty;
                    if (mulCodTarafInFactor.BedCod1)
                    {
                        str = " بدهکار میشود ";
                    }
                    else
                    {
                        str = " بستانکار میشود ";
                    }
                    // For example, with BedCod1 false, lbl_1 reads the credit phrase followed by
                    // the name for cod_taraf_factor. Disabled slots skip these blocks and keep the
                    // plain name set earlier.
                    lbl_1.Text = str + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_factor);
                }
                if (mulCodTarafInFactor.used_Codtaraf_factorFour)
                {
                    string str = string.Empty;
                    if (mulCodTarafInFactor.BedCod2)
                    {
                        str = " بدهکار میشود ";
                    }
                    else
                    {
                        str = " بستانکار میشود ";
                    }
                    lbl_2.Text = str + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_factor);
                }
                if (mulCodTarafInFactor.used_Codtaraf_factorFive)
                {
                    string str = string.Empty;
                    if (mulCodTarafInFactor.BedCod3)
                    {
                        str = " بدهکار میشود ";
                    }
                    else
                    {
                        str = " بستانکار میشود ";
                    }
                    lbl_3.Text = str + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_factor);
                }
                if (mulCodTarafInFactor.used_Codtaraf_factorSix)
                {
                    string str = string.Empty;
                    if (mulCodTarafInFactor.BedCod4)
                    {
                        str = " بدهکار میشود ";
                    }
                    else
                    {
                        str = " بستانکار میشود ";
                    }
                    lbl_4.Text = str + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_factor);
                }
                if (mulCodTarafInFactor.used_Codtaraf_factor7)
                {
                    string str = string.Empty;
                    if (mulCodTarafInFactor.BedCod7)
                    {
                        str = " بدهکار میشود ";
                    }
                    else
                    {
                        str = " بستانکار میشود ";
                    }
                    lbl_7.Text = str + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_factor);
                }
                if (mulCodTarafInFactor.used_Codtaraf_factor8)
                {
                    string str = string.Empty;
                    if (mulCodTarafInFactor.BedCod8)
                    {
                        str = " بدهکار میشود ";
                    }
                    else
                    {
                        str = " بستانکار میشود ";
                    }
                    lbl_8.Text = str + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_factor);
                }
                if (mulCodTarafInFactor.used_Codtaraf_factor9)
                {
                    string str = string.Empty;
                    if (mulCodTarafInFactor.BedCod9)
                    {
                        str = " بدهکار میشود ";
                    }
                    else
                    {
                        str = " بستانکار میشود ";
                    }
                    lbl_9.Text = str+ Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf_factor);
                }

                // Edit mode reloads values saved earlier for this factor. The row is queried
                // again, this time with this form's own noe_factor instead of
                // frm_factor.noe_faktor.
                if(frm_factor.is_edit)
                {

                    // If no row matches, the whole edit block is skipped and all text boxes keep
                    // their current contents.
                    var fad_in_factormulticod = _context.tbl_multicod_taraf_in_factors.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor_FK == noe_factor);
                    if(fad_in_factormulticod!=null)
                    {
                        // Enabled slots get cod_taraf_factor again on this row before the
                        // existence check. The check below therefore sees cod_taraf_factor for
                        // every enabled slot.
                        if(fad_in_factormulticod.used_Codtaraf_factorTHree)
                        {
                            fad_in_factormulticod.Cod1=cod_taraf_factor;
                        }

                        // This first pass refills the slot whenever Class_pelvevio.vojood_darad
                        // accepts the code, even if the slot is not enabled. Slots that are
                        // enabled are filled again in the second pass further down, which also
                        // sets the name label.
                        if(Class_pelvevio.vojood_darad(fad_in_factormulticod.Cod1))
                        {

                            // The saved record is looked up in frm_main.tbl_hesab_data_factors by
                            // fiscal year, by this form's id_tbl_factor_multicod, and by a
                            // cod_tarafinmulticod tag. The tag test uses Contains, so any tag
                            // holding the substring "THree" qualifies, and the first such record
                            // is used.
                            var fad_in_hesab = frm_main.tbl_hesab_data_factors.FirstOrDefault(n => n.id_tbl_sale_mali_FK ==frm_login.id_tbl_sale_mali && n.id_tbl_factor_multicod ==id_tbl_factor_multicod && n.cod_tarafinmulticod.Contains("THree"));
                            if (fad_in_hesab!=null)
                            {
                                txt_cod_1.Text = fad_in_hesab.cod_taraf.ToString();
                                // The amount shown is mab_bed when it is above zero and mab_bes
                                // otherwise, formatted by Class_pelvevio.seh_noghteh. For example,
                                // mab_bed 0 with mab_bes 750000 shows the formatted 750000. Both
                                // are nullable values read with .Value: mab_bed always, mab_bes
                                // only when mab_bed is zero or less. A null in the one being read
                                // throws InvalidOperationException.
                                txt_mab_1.Text = ((fad_in_hesab.mab_bed.Value>0) ? Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bed.Value): Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bes.Value));
                                txt_des_1.Text = fad_in_hesab.des;
                              
                            }
                        }
                        if (fad_in_factormulticod.used_Codtaraf_factorFour)
                        {
                            fad_in_factormulticod.Cod2=cod_taraf_factor;
                        }
                        // Slot Four uses Cod2 and the tag "Four". It gets the same check and fill
                        // as slot THree, without setting a name label in this pass.
                        if (Class_pelvevio.vojood_darad(fad_in_factormulticod.Cod2))
                        {
                            
                            var fad_in_hesab = frm_main.tbl_hesab_data_factors.FirstOrDefault(n => n.id_tbl_sale_mali_FK ==frm_login.id_tbl_sale_mali && n.id_tbl_factor_multicod ==id_tbl_factor_multicod && n.cod_tarafinmulticod.Contains("Four"));
                            if (fad_in_hesab!=null)
                            {
                                txt_cod_2.Text = fad_in_hesab.cod_taraf.ToString();
                                txt_mab_2.Text = ((fad_in_hesab.mab_bed.Value>0) ? Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bed.Value): Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bes.Value));
                                txt_des_2.Text = fad_in_hesab.des;

                            }
                        }

                        // Slot Five uses Cod3 and the tag "Five".
                        if (fad_in_factormulticod.used_Codtaraf_factorFive)
                        {
                            fad_in_factormulticod.Cod3=cod_taraf_factor;
                        }
                        if (Class_pelvevio.vojood_darad(fad_in_factormulticod.Cod3))
                        {
                           
                            var fad_in_hesab = frm_main.tbl_hesab_data_factors.FirstOrDefault(n =>n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_factor_multicod ==id_tbl_factor_multicod && n.cod_tarafinmulticod.Contains("Five")
                            );
                            if (fad_in_hesab!=null)
                            {
                                txt_cod_3.Text = fad_in_hesab.cod_taraf.ToString();
                                txt_mab_3.Text = ((fad_in_hesab.mab_bed.Value>0) ? Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bed.Value): Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bes.Value));
                                txt_des_3.Text = fad_in_hesab.des;

                            }
                        }
                        // Slot Six uses Cod4 and the tag "Six".
                        if (fad_in_factormulticod.used_Codtaraf_factorSix)
                        {
                            fad_in_factormulticod.Cod4=cod_taraf_factor;
                        }
                        if (Class_pelvevio.vojood_darad(fad_in_factormulticod.Cod4))
                        {
                            
                            var fad_in_hesab = frm_main.tbl_hesab_data_factors.FirstOrDefault(n =>n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_factor_multicod ==id_tbl_factor_multicod && n.cod_tarafinmulticod.Contains("Six"));
                            if (fad_in_hesab!=null)
                            {
                                txt_cod_4.Text = fad_in_hesab.cod_taraf.ToString();
                                txt_mab_4.Text = ((fad_in_hesab.mab_bed.Value>0) ? Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bed.Value): Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bes.Value));
                                txt_des_4.Text = fad_in_hesab.des;

                            }
                        }
                        // Slots 7, 8 and 9 use Cod7, Cod8 and Cod9.
                        if (fad_in_factormulticod.used_Codtaraf_factor7)
                        {
                            fad_in_factormulticod.Cod7=cod_taraf_factor;
                        }
                        if (Class_pelvevio.vojood_darad(fad_in_factormulticod.Cod7))
                        {
                           
                            // For slots 7, 8 and 9 the tag is a single digit, so Contains("7")
                            // matches any cod_taraf_factorinmulticod value containing that digit
                            // anywhere.
                            var fad_in_hesab = frm_main.tbl_hesab_data_factors.FirstOrDefault(n =>n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_factor_multicod==id_tbl_factor_multicod && n.cod_tarafinmulticod.Contains("7"));
                            if (fad_in_hesab!=null)
                            {
                                txt_cod_7.Text = fad_in_hesab.cod_taraf.ToString();
                                txt_mab_7.Text = ((fad_in_hesab.mab_bed.Value>0) ? Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bed.Value): Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bes.Value));
                                txt_des_7.Text = fad_in_hesab.des;

                            }
                        }

                        if (fad_in_factormulticod.used_Codtaraf_factor8)
                        {
                            fad_in_factormulticod.Cod8 = cod_taraf_factor;
                        }
                        if (Class_pelvevio.vojood_darad(fad_in_factormulticod.Cod8))
                        {

                            // As with slot 7, this matches any tag that contains the digit 8.
                            var fad_in_hesab = frm_main.tbl_hesab_data_factors.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_factor_multicod == id_tbl_factor_multicod && n.cod_tarafinmulticod.Contains("8"));
                            if (fad_in_hesab != null)
                            {
                                txt_cod_8.Text = fad_in_hesab.cod_taraf.ToString();
                                txt_mab_8.Text = ((fad_in_hesab.mab_bed.Value > 0) ? Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bed.Value) : Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bes.Value));
                                txt_des_8.Text = fad_in_hesab.des;

                            }
                        }
                        if (fad_in_factormulticod.used_Codtaraf_factor9)
                        {
                            fad_in_factormulticod.Cod9 = cod_taraf_factor;
                        }

                        if (Class_pelvevio.vojood_darad(fad_in_factormulticod.Cod9))
                        {

                            // As with slot 7, this matches any tag that contains the digit 9.
                            var fad_in_hesab = frm_main.tbl_hesab_data_factors.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_factor_multicod == id_tbl_factor_multicod && n.cod_tarafinmulticod.Contains("9"));
                            if (fad_in_hesab != null)
                            {
                                txt_cod_9.Text = fad_in_hesab.cod_taraf.ToString();
                                txt_mab_9.Text = ((fad_in_hesab.mab_bed.Value > 0) ? Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bed.Value) : Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bes.Value));
                                txt_des_9.Text = fad_in_hesab.des;

                            }
                        }

                        // Second pass. Slots One and Two have no Cod field, so they are filled
                        // only according to their used flag, using the tags "One" and "Two".
                        if (fad_in_factormulticod.used_Codtaraf_factorOne)
                        {
                            var fad_in_hesab = frm_main.tbl_hesab_data_factors.FirstOrDefault(n => n.id_tbl_sale_mali_FK ==frm_login.id_tbl_sale_mali && n.id_tbl_factor_multicod==id_tbl_factor_multicod && n.cod_tarafinmulticod.Contains("One"));
                            if (fad_in_hesab!=null)
                            {
                                // cod_taraf is converted with ToString, which gives an empty
                                // string when it has no value. The name lookup two lines below
                                // uses .Value instead, which throws in that case.
                                txt_cod_tarafOne.Text = fad_in_hesab.cod_taraf.ToString();
                                txt_mab_cod_tarafOne.Text = ((fad_in_hesab.mab_bed.Value>0) ? Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bed.Value): Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bes.Value));
                                // Slot One's description goes into txt_des_5, and slot Two's goes
                                // into txt_des_6, not into boxes named after the slot.
                                txt_des_5.Text = fad_in_hesab.des;
                                // The name label shows the saved cod_taraf, which can differ from
                                // the cod_taraf_factor named in lbl_cod_taraf_One.
                                lbl_name_tar_cod_taraf_One.Text=Class_pelvevio.name_by_id_in_tbl_tafsili(fad_in_hesab.cod_taraf.Value);
                            }
                        }
                        // Slot Two is filled exactly as slot One, using the "Two" tag and the Two
                        // text boxes.
                        if (fad_in_factormulticod.used_Codtaraf_factorTwo)
                        {
                            var fad_in_hesab = frm_main.tbl_hesab_data_factors.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_factor_multicod ==id_tbl_factor_multicod && n.cod_tarafinmulticod.Contains("Two"));
                            if (fad_in_hesab!=null)
                            {
                                txt_cod_tarafTwo.Text = fad_in_hesab.cod_taraf.ToString();
                                txt_mab_cod_tarafTwo.Text = ((fad_in_hesab.mab_bed.Value>0) ? Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bed.Value): Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bes.Value));
                                txt_des_6.Text = fad_in_hesab.des;
                                lbl_name_tar_cod_taraf_Two.Text=Class_pelvevio.name_by_id_in_tbl_tafsili(fad_in_hesab.cod_taraf.Value);
                            }
                        }
                        // For enabled slots 3 to 9, this repeats the first pass's lookup and
                        // text-box fill, then adds the name of the saved cod_taraf to
                        // lbl_name_tar_1 through lbl_name_tar_9. Because the query is identical, a
                        // slot filled in the first pass gets the same record again here.
                        if (fad_in_factormulticod.used_Codtaraf_factorTHree)
                        {
                            var fad_in_hesab = frm_main.tbl_hesab_data_factors.FirstOrDefault(n =>n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_factor_multicod ==id_tbl_factor_multicod && n.cod_tarafinmulticod.Contains("THree"));
                            if(fad_in_hesab!=null)
                            {
                                txt_cod_1.Text = fad_in_hesab.cod_taraf.ToString();
                                txt_mab_1.Text = ((fad_in_hesab.mab_bed.Value>0) ? Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bed.Value): Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bes.Value));
                                txt_des_1.Text = fad_in_hesab.des;
                                // Only this second pass sets lbl_name_tar_1. A slot that was
                                // filled in the first pass but is not enabled keeps the empty name
                                // set at the top.
                                lbl_name_tar_1.Text=Class_pelvevio.name_by_id_in_tbl_tafsili(fad_in_hesab.cod_taraf.Value);
                            }
                        }
                        // Slot Four again, now also setting lbl_name_tar_2 from the saved code.
                        if (fad_in_factormulticod.used_Codtaraf_factorFour)
                        {
                            var fad_in_hesab = frm_main.tbl_hesab_data_factors.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_factor_multicod == id_tbl_factor_multicod && n.cod_tarafinmulticod.Contains("Four"));
                            if (fad_in_hesab!=null)
                            {
                                txt_cod_2.Text = fad_in_hesab.cod_taraf.ToString();
                                txt_mab_2.Text = ((fad_in_hesab.mab_bed.Value>0) ? Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bed.Value): Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bes.Value));
                                txt_des_2.Text = fad_in_hesab.des;
                                lbl_name_tar_2.Text=Class_pelvevio.name_by_id_in_tbl_tafsili(fad_in_hesab.cod_taraf.Value);
                            }
                        }

                        // Slot Five again, now also setting lbl_name_tar_3.
                        if (fad_in_factormulticod.used_Codtaraf_factorFive)
                        {
                            var fad_in_hesab = frm_main.tbl_hesab_data_factors.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_factor_multicod ==id_tbl_factor_multicod && n.cod_tarafinmulticod.Contains("Five"));
                            if (fad_in_hesab!=null)
                            {
                                txt_cod_3.Text = fad_in_hesab.cod_taraf.ToString();
                                txt_mab_3.Text = ((fad_in_hesab.mab_bed.Value>0) ? Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bed.Value): Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bes.Value));
                                txt_des_3.Text = fad_in_hesab.des;
                                lbl_name_tar_3.Text=Class_pelvevio.name_by_id_in_tbl_tafsili(fad_in_hesab.cod_taraf.Value);
                            }
                        }
                        // Slot Six again, now also setting lbl_name_tar_4.
                        if (fad_in_factormulticod.used_Codtaraf_factorSix)
                        {
                            var fad_in_hesab = frm_main.tbl_hesab_data_factors.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_factor_multicod == id_tbl_factor_multicod && n.cod_tarafinmulticod.Contains("Six"));
                            if (fad_in_hesab!=null)
                            {
                                txt_cod_4.Text = fad_in_hesab.cod_taraf.ToString();
                                txt_mab_4.Text = ((fad_in_hesab.mab_bed.Value>0) ? Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bed.Value): Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bes.Value));
                                txt_des_4.Text = fad_in_hesab.des;
                                lbl_name_tar_4.Text=Class_pelvevio.name_by_id_in_tbl_tafsili(fad_in_hesab.cod_taraf.Value);
                            }
                        }
                        // Slot 7 again, now also setting lbl_name_tar_7, with the same
                        // single-digit tag match.
                        if (fad_in_factormulticod.used_Codtaraf_factor7)
                        {
                            var fad_in_hesab = frm_main.tbl_hesab_data_factors.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_factor_multicod ==id_tbl_factor_multicod && n.cod_tarafinmulticod.Contains("7"));
                            if (fad_in_hesab!=null)
                            {
                                txt_cod_7.Text = fad_in_hesab.cod_taraf.ToString();
                                txt_mab_7.Text = ((fad_in_hesab.mab_bed.Value>0) ? Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bed.Value): Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bes.Value));
                                txt_des_7.Text = fad_in_hesab.des;
                                lbl_name_tar_7.Text=Class_pelvevio.name_by_id_in_tbl_tafsili(fad_in_hesab.cod_taraf.Value);
                            }
                        }

                        // Slot 8 again, now also setting lbl_name_tar_8.
                        if (fad_in_factormulticod.used_Codtaraf_factor8)
                        {
                            var fad_in_hesab = frm_main.tbl_hesab_data_factors.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_factor_multicod == id_tbl_factor_multicod && n.cod_tarafinmulticod.Contains("8"));
                            if (fad_in_hesab != null)
                            {
                                txt_cod_8.Text = fad_in_hesab.cod_taraf.ToString();
                                txt_mab_8.Text = ((fad_in_hesab.mab_bed.Value > 0) ? Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bed.Value) : Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bes.Value));
                                txt_des_8.Text = fad_in_hesab.des;
                                lbl_name_tar_8.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(fad_in_hesab.cod_taraf.Value);
                            }
                        }

                        // Slot 9 again, now also setting lbl_name_tar_9. This is the last fill, so
                        // if several passes set the same box, these values are what the form
                        // shows.
                        if (fad_in_factormulticod.used_Codtaraf_factor9)
                        {
                            var fad_in_hesab = frm_main.tbl_hesab_data_factors.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_factor_multicod == id_tbl_factor_multicod && n.cod_tarafinmulticod.Contains("9"));
                            if (fad_in_hesab != null)
                            {
                                txt_cod_9.Text = fad_in_hesab.cod_taraf.ToString();
                                txt_mab_9.Text = ((fad_in_hesab.mab_bed.Value > 0) ? Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bed.Value) : Class_pelvevio.seh_noghteh(fad_in_hesab.mab_bes.Value));
                                txt_des_9.Text = fad_in_hesab.des;
                                lbl_name_tar_9.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(fad_in_hesab.cod_taraf.Value);
                            }
                        }
                    }
                }
            }

            // This line runs only when a settings row was found, because the early return skips
            // it.
            txt_mab_1.Focus();
            txt_mab_1.Focus();
            // SelectAll marks the box's current text, so typing replaces any amount loaded in edit
            // mode.
            txt_mab_1.SelectAll();
        }
    }


}
