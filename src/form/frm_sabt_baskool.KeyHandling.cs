/*
 * Intercepts PageUp, PageDown, Enter and Escape in ProcessCmdKey, before the focused control sees
 * them. PageUp and PageDown select the first or second entry of cmb_tasvieh. Enter in
 * txt_cod_taraf resolves the code typed there, either directly, by a short-number lookup or
 * through a modal Frm_Search dialog. It then sets cmb_tasvieh, may show the account balance and
 * fills txt_nerkh. Frm_Search is driven through static fields: id_tbl_mirilor is set before the
 * dialog opens and reset to 0 afterwards, and its selected code is read back once it closes.
 */
namespace Classic.form
{
    using System;
    using System.Windows.Forms;
    using TextBoxtest;
    using DevComponents.DotNetBar.Controls;
    using System.Linq;
    public partial class frm_sabt_baskool : Form
    {
        /// <summary>
        /// Holds one decimal so the resolved txt_cod_taraf value can be kept and reused across the
        /// Enter steps.
        /// </summary>
        class agz
        {
            public decimal tafsil;
        }
        /// <summary>
        /// Holds one decimal used as the out target when parsing txt_cod.
        /// </summary>
        class aha
        {
            public decimal id1;
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == Keys.Prior)
            {
                cmb_tasvieh.SelectedIndex = 0;
            }
            if (keyData == Keys.Next)
            {
                // PageDown also moves focus to txt_cod_taraf while its code is still "0", so a
                // code can be entered next.
                cmb_tasvieh.SelectedIndex = 1;
                if (this.txt_cod_taraf.Text == "0")
                {
                    this.txt_cod_taraf.Focus();
                }
            }
            if (keyData == Keys.Enter)
            {
                // Enter is handled here only when txt_cod_taraf has focus; other controls skip
                // straight to the ctrl_sh_mashin check.
                if (this.txt_cod_taraf.Focused)
                {
                    agz _agz = new agz();
                    _agz.tafsil = 0;
                    // This condition is true for every value of noe_baskool, so the else branch
                    // that sets id_tbl_mirilor to 100 is never reached.
                    if (noe_baskool >= 30 | noe_baskool <= 30)
                    {
                        decimal cod = 0;
                        if (!string.IsNullOrEmpty(this.txt_cod_taraf.Text) && this.txt_cod_taraf.Text != "0")
                        {
                            // Text that is not a whole number resets the code to "0"; the
                            // result is widened to decimal.
                            if (long.TryParse(this.txt_cod_taraf.Text, out long cod_adad))
                                cod = cod_adad;
                            else
                                this.txt_cod_taraf.Text = "0";
                      
                            // A code shorter than 8 digits is treated as a filter number and
                            // replaced by the first matching ledger code; with no match the code
                            // stays unresolved.
                            if (cod != decimal.Zero && cod.ToString().Length < 8)
                            {
                                
                                // Only the first matching row is used, for example an entry of 123
                                // (3 digits) takes whichever match comes first.
                                var c = Class_pelvevio.search_filtering_by_adad(cod, true).FirstOrDefault();
                                if (c != null)
                                {
                                    this.txt_cod_taraf.Text = c.id_tbl_tafsil.Value.ToString();
                                    this.txt_name_taraf.Text = c.name;
                                    filtering_cod_taraf = true;
                                }
                            }

                            // An 8-digit code is taken as a full code; if vojood_darad accepts it,
                            // filtering_cod_taraf is set and the search dialog is skipped.
                            if (cod.ToString().Length == 8)
                            {
                                if (Class_pelvevio.vojood_darad(cod))
                                    filtering_cod_taraf = true;
                            }

                        }
                        else
                        {
                            // An empty or "0" code leaves filtering_cod_taraf unset, so the dialog
                            // below always opens, scoped by this id_tbl_mirilor value.
                            if (cmb_tasvieh.SelectedIndex == 0)
                            {
                                Frm_Search.id_tbl_mirilor = 5;
                            }
                            else
                            {
                                Frm_Search.id_tbl_mirilor = 100;
                            }
                        }
                        _agz.tafsil = !string.IsNullOrEmpty(this.txt_cod_taraf.Text) ? decimal.Parse(this.txt_cod_taraf.Text) : decimal.Zero;
                        if (Class_pelvevio.vojood_darad(_agz.tafsil))
                        {
                            var id_tbl_moien_fk = (from n in db.tbl_tafsil where (n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil == _agz.tafsil) select n).FirstOrDefault().id_tbl_moien_fk;
                            // The code's moien account decides the settlement choice, overriding
                            // whatever PageUp or PageDown selected.
                            if (id_tbl_moien_fk == 10101000)
                            {
                                cmb_tasvieh.SelectedIndex = 0;
                            }
                            else
                            {
                                cmb_tasvieh.SelectedIndex = 1;
                            }
                        }
                    }
                    else
                    {
                        Frm_Search.id_tbl_mirilor = 100;
                    }
                    // The dialog opens only when no step above resolved the code. A zero result
                    // from it clears both boxes and returns focus for another try.
                    if (!filtering_cod_taraf)
                    {
                        new Frm_Search().ShowDialog();
                        if (Frm_Search.CodSarfaslDgvFrmSearch != decimal.Zero)
                        {
                            if (Class_pelvevio.vojood_darad(Frm_Search.CodSarfaslDgvFrmSearch))
                            {
                                this.txt_cod_taraf.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                                this.txt_name_taraf.Text = Frm_Search.NameSarfaslDgvFrmSearch;                                
                            }
                        }
                        else
                        {
                            this.txt_cod_taraf.Text = "0";
                            this.txt_name_taraf.Text = string.Empty;
                            this.txt_cod_taraf.Focus();
                        }
                    }

                    // Resetting the static value keeps this scope from leaking into the next
                    // Frm_Search opened elsewhere.
                    Frm_Search.id_tbl_mirilor = 0;
                    // The balance is checked only for this one cmb_tasvieh text. A positive
                    // balance and a negative balance show differently labelled alerts, and a zero
                    // balance shows nothing.
                    if (cmb_tasvieh.Text == "اسنـــــــادی")
                    {
                        decimal mande = 0;
                        _agz.tafsil = !string.IsNullOrEmpty(this.txt_cod_taraf.Text) ? decimal.Parse(this.txt_cod_taraf.Text) : decimal.Zero;
                        mande = Class_pelvevio.selected_mandeh_hesab_by_cod_sarfasl(_agz.tafsil);
                        if (mande != decimal.Zero)
                        {
                            if (mande > decimal.Zero)
                            {
                                Class_pelvevio.rad_alert("مانده حساب آقا/خانم :" + txt_name_taraf.Text + "برابر است با :" + "\n" + Class_pelvevio.seh_noghteh(mande) + "ریال بدهکار");
                            }
                            else
                            {
                                Class_pelvevio.rad_alert("مانده حساب آقا/خانم :" + txt_name_taraf.Text + "برابر است با :" + "\n" + Class_pelvevio.seh_noghteh(mande) + "ریال بستانکار");
                            }
                        }
                    }
                    this.txt_nerkh.Focus();
                    Class_pelvevio.search_defulte();
                    // && binds tighter than ||, so an empty txt_nerkh always gets the default. A
                    // "0" gets it only when noe_baskool is above 21 and show_list_nerlh is false.
                    if (this.txt_nerkh.Text == string.Empty || this.txt_nerkh.Text == "0" && noe_baskool > 21 && !show_list_nerlh)
                    {

                        aha _aha = new aha();                        
                        // If txt_cod does not parse, id1 becomes 0 and the lookup searches for
                        // code 0.
                        decimal.TryParse(txt_cod.Text, out _aha.id1);
                        var  price_khordeh= (from n in db.tbl_tafsil_end
                                                   where n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK ==_aha.id1
                                                   select n).FirstOrDefault()?.price_khordeh;
                        this.txt_nerkh.Text = price_khordeh.ToString();
                    }


                    // The flag is cleared so the next Enter starts its resolution afresh.
                    this.filtering_cod_taraf = false;
                }
                // When ctrl_sh_mashin returns false the key is consumed. Otherwise Enter falls
                // through to base processing below.
                if (!ctrl_sh_mashin())
                {
                    return true;
                }
            }
            if (keyData == Keys.Escape)
            {
                // Escape is always consumed. Edit mode returns focus to txt_shomareh_mashin, while
                // otherwise focus returns to txt_cod, with its text selected for overwriting.
                if (is_edit)
                {
                    this.txt_shomareh_mashin.Focus();
                    this.txt_shomareh_mashin.SelectAll();
                    return true;
                }
                this.txt_cod.Focus();
                this.txt_cod.SelectAll();
                return true;
            }
            else return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
