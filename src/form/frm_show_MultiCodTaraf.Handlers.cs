/*
 * Handles keys, clicks and text changes for a form whose rows each pair a code box (txt_cod_N), an
 * amount box (txt_mab_N) and a name label, for numbered rows 1–4 and 7–9 plus two rows named
 * tarafOne and tarafTwo. Enter on a code box can resolve a short number through
 * Class_pelvevio.search_filtering_by_adad or open Frm_Search, and the buttons open Frm_Search
 * directly. Frm_Search is driven only through its static fields: a caller sets id_tbl_mirilor (and
 * Searching_by_moien for the taraf rows) before ShowDialog, reads CodSarfaslDgvFrmSearch and
 * NameSarfaslDgvFrmSearch afterwards, and puts the mode fields back to 0. The TextChanged handlers
 * refresh a code box's label through setName and rewrite an amount box through
 * Class_pelvevio.seh_sefr. Closing the form can trigger a save and then clears shared factor
 * fields.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;
using static Classic.class_report;
using static Classic.form.frm_factor;

namespace Classic.form
{
    public partial class frm_show_MultiCodTaraf : Form
    {
        #region eventstudio_bi
        /// <summary>
        /// Enter on a code box. An empty box or "0" means no code. With no code but an amount above
        /// zero, the search dialog opens to pick the account. A nonzero code shorter than eight
        /// characters is looked up through search_filtering_by_adad and replaced by the id of the
        /// first match; with no match it stays as typed. Codes of eight characters or more are left
        /// as typed, so "1234567" is looked up and "12345678" is kept. The same steps repeat for rows
        /// 2, 3, 4, 7, 8 and 9.
        /// </summary>
        private void txt_cod_1_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so Shift+Enter or Ctrl+Enter does not match and the
            // handler does nothing.
            if (e.KeyData == Keys.Enter)
            {
                // Empty text and "0" give zero without parsing. Any other text goes through
                // decimal.Parse, which throws on text that is not a number, so "12a" raises an
                // exception here. "00" parses to zero and is then handled like an empty box.
                decimal code1 = (!string.IsNullOrEmpty(txt_cod_1.Text) && (txt_cod_1.Text != "0" && txt_cod_1.Text != "") ? decimal.Parse(txt_cod_1.Text) : decimal.Zero);
                // Short-circuit evaluation means the amount is converted only when the code is
                // zero and the amount box is not empty. An amount of 0 or below skips the dialog,
                // and the else branch then does nothing either, because its test needs a nonzero
                // code.
                if (code1 == 0 && !string.IsNullOrEmpty(txt_mab_1.Text) && Convert.ToDecimal(txt_mab_1.Text) > 0)
                {
                    // The dialog opens with whatever id_tbl_mirilor holds at this moment. The button
                    // handlers set it to 100 and put it back to default once their dialog closes.
                    var frm = new Frm_Search();
                    frm.ShowDialog();
                    // The code text is set before the label. If txt_cod_1_TextChanged runs on this
                    // change, it writes setName's result to the label, and the next line then
                    // replaces that with the dialog's name.
                    txt_cod_1.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                    lbl_name_tar_1.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                }
                else
                {
                    // The length is that of the parsed decimal, not of the typed text. "0001234"
                    // parses to 1234 and counts as 4 characters, so leading zeros never push a
                    // code past the limit.
                    if (code1 != 0 && code1.ToString().Length < 8)
                    {
                        var adad = 0m;
                        adad = code1;
                        // Only the first match is used, in whatever order search_filtering_by_adad
                        // returns its matches. Every call in this file passes true as the second
                        // argument.
                        var _tafsil_haie_adad = Class_pelvevio.search_filtering_by_adad(adad, true).FirstOrDefault();
                        if (_tafsil_haie_adad == null) return;
                        // The box is rewritten with the match's id_tbl_tafsil, so the number the
                        // user typed is replaced by the id value and not kept beside it.
                        txt_cod_1.Text = _tafsil_haie_adad.id_tbl_tafsil.Value.ToString();
                        lbl_name_tar_1.Text = _tafsil_haie_adad.name;
                    }
                }
            }
        }

        private void txt_cod_2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // Worked example for this row: "-45" parses to -45, which is nonzero, so no dialog
                // opens. Its text "-45" is 3 characters, so it is looked up like any short
                // positive code.
                decimal code1 = (!string.IsNullOrEmpty(txt_cod_2.Text) && (txt_cod_2.Text != "0" && txt_cod_2.Text != "") ? decimal.Parse(txt_cod_2.Text) : decimal.Zero);
                if (code1 == 0 && !string.IsNullOrEmpty(txt_mab_2.Text) && Convert.ToDecimal(txt_mab_2.Text) > 0)
                {
                    var frm = new Frm_Search();
                    frm.ShowDialog();
                    txt_cod_2.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                    lbl_name_tar_2.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                }
                else
                {
                    // A decimal point counts toward the limit. With "." as the separator,
                    // "123456.5" has 8 characters, so it is kept as typed even though its integer
                    // part has only 6 digits.
                    if (code1 != 0 && code1.ToString().Length < 8)
                    {
                        var adad = 0m;
                        adad = code1;
                        var _tafsil_haie_adad = Class_pelvevio.search_filtering_by_adad(adad, true).FirstOrDefault();
                        if (_tafsil_haie_adad == null) return;
                        txt_cod_2.Text = _tafsil_haie_adad.id_tbl_tafsil.Value.ToString();
                        lbl_name_tar_2.Text = _tafsil_haie_adad.name;
                    }
                }
            }
        }

        private void txt_cod_3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                decimal code1 = (!string.IsNullOrEmpty(txt_cod_3.Text) && (txt_cod_3.Text != "0" && txt_cod_3.Text != "") ? decimal.Parse(txt_cod_3.Text) : decimal.Zero);
                if (code1 == 0 && !string.IsNullOrEmpty(txt_mab_3.Text) && Convert.ToDecimal(txt_mab_3.Text) > 0)
                {
                    var frm = new Frm_Search();
                    frm.ShowDialog();
                    txt_cod_3.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                    lbl_name_tar_3.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                }
                else
                {
                    if (code1 != 0 && code1.ToString().Length < 8)
                    {
                        var adad = 0m;
                        adad = code1;
                        var _tafsil_haie_adad = Class_pelvevio.search_filtering_by_adad(adad, true).FirstOrDefault();
                        // With no match, both the typed code and the label are left untouched. The
                        // return only exits this handler, so nothing else on the form changes.
                        if (_tafsil_haie_adad == null) return;
                        txt_cod_3.Text = _tafsil_haie_adad.id_tbl_tafsil.Value.ToString();
                        lbl_name_tar_3.Text = _tafsil_haie_adad.name;
                    }
                }
            }
        }

        private void txt_cod_4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                decimal code1 = (!string.IsNullOrEmpty(txt_cod_4.Text) && (txt_cod_4.Text != "0" && txt_cod_4.Text != "") ? decimal.Parse(txt_cod_4.Text) : decimal.Zero);
                if (code1 == 0 && !string.IsNullOrEmpty(txt_mab_4.Text) && Convert.ToDecimal(txt_mab_4.Text) > 0)
                {
                    var frm = new Frm_Search();
                    frm.ShowDialog();
                    txt_cod_4.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                    lbl_name_tar_4.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                }
                else
                {
                    if (code1 != 0 && code1.ToString().Length < 8)
                    {
                        var adad = 0m;
                        adad = code1;
                        // The lookup runs on each Enter press. Pressing Enter again on a box that
                        // now holds an id shorter than eight characters looks that id up as a
                        // number again.
                        var _tafsil_haie_adad = Class_pelvevio.search_filtering_by_adad(adad, true).FirstOrDefault();
                        if (_tafsil_haie_adad == null) return;
                        txt_cod_4.Text = _tafsil_haie_adad.id_tbl_tafsil.Value.ToString();
                        lbl_name_tar_4.Text = _tafsil_haie_adad.name;
                    }
                }
            }
        }

        private void btn_search__Click(object sender, EventArgs e)
        {
            Frm_Search.id_tbl_mirilor = 100;
            var frm = new Frm_Search();
            frm.ShowDialog();
            // The mode is reset before the results are read. No dialog result is checked, so row 1
            // receives whatever the static result fields hold once the dialog closes.
            Frm_Search.id_tbl_mirilor = 0;
            txt_cod_1.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            lbl_name_tar_1.Text = Frm_Search.NameSarfaslDgvFrmSearch;
            // search_defulte runs only after the code and name have been copied out of Frm_Search.
            // Every button handler in this file ends with this call.
            Class_pelvevio.search_defulte();
        }

        /// <summary>
        /// Fills row 2. The buttonX names do not follow the rows: buttonX1 fills row 2, buttonX2
        /// row 3, buttonX3 row 4, buttonX4 row 7, buttonX5 row 8 and buttonX6 row 9.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            Frm_Search.id_tbl_mirilor = 100;
            var frm = new Frm_Search();
            frm.ShowDialog();
            Frm_Search.id_tbl_mirilor = 0;
            txt_cod_2.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            lbl_name_tar_2.Text = Frm_Search.NameSarfaslDgvFrmSearch;
            Class_pelvevio.search_defulte();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            Frm_Search.id_tbl_mirilor = 100;
            var frm = new Frm_Search();
            frm.ShowDialog();
            Frm_Search.id_tbl_mirilor = 0;
            txt_cod_3.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            lbl_name_tar_3.Text = Frm_Search.NameSarfaslDgvFrmSearch;
            Class_pelvevio.search_defulte();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            Frm_Search.id_tbl_mirilor = 100;
            var frm = new Frm_Search();
            frm.ShowDialog();
            Frm_Search.id_tbl_mirilor = 0;
            txt_cod_4.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            lbl_name_tar_4.Text = Frm_Search.NameSarfaslDgvFrmSearch;
            Class_pelvevio.search_defulte();
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            Frm_Search.id_tbl_mirilor = 100;
            var frm = new Frm_Search();
            frm.ShowDialog();
            Frm_Search.id_tbl_mirilor = 0;
            txt_cod_7.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            lbl_name_tar_7.Text = Frm_Search.NameSarfaslDgvFrmSearch;
            Class_pelvevio.search_defulte();
        }

        /// <summary>
        /// As a TextChanged handler this runs on typed edits as well as on the writes made by the
        /// Enter and button handlers. A partial entry such as "-" makes setName's decimal.Parse
        /// throw.
        /// </summary>
        private void txt_cod_1_TextChanged(object sender, EventArgs e)
        {
            lbl_name_tar_1.Text = setName(txt_cod_1.Text);
        }

        private void txt_cod_2_TextChanged(object sender, EventArgs e)
        {
            lbl_name_tar_2.Text = setName(txt_cod_2.Text);
        }

        private void txt_cod_3_TextChanged(object sender, EventArgs e)
        {
            lbl_name_tar_3.Text = setName(txt_cod_3.Text);
        }

        private void txt_cod_4_TextChanged(object sender, EventArgs e)
        {
            lbl_name_tar_4.Text = setName(txt_cod_4.Text);
        }

        /// <summary>
        /// Turns a code box's text into the name to show. The parameter holds the code text, not a
        /// name. The number is checked with vojood_darad, and only when that returns true is the
        /// name fetched with name_by_id_in_tbl_tafsili. Otherwise an empty string comes back, so an
        /// unknown code blanks the label.
        /// </summary>
        private string setName(string name)
        {
            // Null or empty text becomes 0 and is still passed to vojood_darad, so emptying a box
            // asks about code 0. Text that decimal.Parse rejects throws out of the TextChanged
            // handler that called this method.
            var b = (!string.IsNullOrEmpty(name) ? decimal.Parse(name) : decimal.Zero);
            var res_nam = string.Empty;

            var isval = Class_pelvevio.vojood_darad(b);
            if (isval)
            {
                res_nam = Class_pelvevio.name_by_id_in_tbl_tafsili(b);
                b = 0;
                return res_nam;
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// The amount text goes through seh_sefr and the result is written back into the same box.
        /// If the result differs from the current text, that write raises TextChanged again and
        /// re-enters this handler.
        /// </summary>
        private void txt_mab_1_TextChanged(object sender, EventArgs e)
        {
            txt_mab_1.Text = Class_pelvevio.seh_sefr(txt_mab_1.Text);
        }

        private void txt_mab_2_TextChanged(object sender, EventArgs e)
        {
            txt_mab_2.Text = Class_pelvevio.seh_sefr(txt_mab_2.Text);
        }

        private void txt_mab_3_TextChanged(object sender, EventArgs e)
        {
            txt_mab_3.Text = Class_pelvevio.seh_sefr(txt_mab_3.Text);
        }

        private void txt_mab_4_TextChanged(object sender, EventArgs e)
        {
            txt_mab_4.Text = Class_pelvevio.seh_sefr(txt_mab_4.Text);
        }

        private void frm_show_MultiCodTaraf_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Auto-save on close happens only when frm_factor.is_edit is set and
            // taed_btn_save_ni_frm_show_multi is not. It calls the save button's handler directly,
            // passing this event's sender and arguments.
            if (frm_factor.is_edit && !taed_btn_save_ni_frm_show_multi)
            {
                _btn_save_Click(sender, e);
            }

            // These static fields, reached through the using static imports, are cleared after the
            // save call. The save therefore runs while they still hold their current values, and
            // anything reading them later gets empty strings and zeros.
            date_factor_jari = string.Empty;
            shomareh_factor = string.Empty;
            factor_name = string.Empty;
            sh_sanad = 0;
            id_tbl_factor_multicod = 0;
            noe_factor = 0;
        }

        private void btn_serch_cod_taraf_One_Click(object sender, EventArgs e)
        {
            // The test is on the text form of Moien_Codtaraf_factorOne. For a nullable value with
            // nothing in it that text is empty, and only then does the plain mode-100 search in
            // the else branch run.
            if (!string.IsNullOrEmpty(_res.Moien_Codtaraf_factorOne.ToString()))
            {
                // Mode 777 is paired with Searching_by_moien carrying the value tested above. Both
                // are put back to 0 after the dialog closes, so later dialogs opened without
                // setting them, such as those from the numbered rows' Enter handlers, see 0.
                Frm_Search.id_tbl_mirilor = 777;
                Frm_Search.Searching_by_moien = _res.Moien_Codtaraf_factorOne;
                var frm = new Frm_Search();
                frm.ShowDialog();
                Frm_Search.id_tbl_mirilor = 0;
                Frm_Search.Searching_by_moien = 0;
                txt_cod_tarafOne.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                lbl_name_tar_cod_taraf_One.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                Class_pelvevio.search_defulte();
            }
            else
            {
                Frm_Search.id_tbl_mirilor = 100;
                var frm = new Frm_Search();
                frm.ShowDialog();
                Frm_Search.id_tbl_mirilor = 0;
                txt_cod_tarafOne.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                lbl_name_tar_cod_taraf_One.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                Class_pelvevio.search_defulte();
            }
        }

        private void txt_mab_cod_tarafOne_TextChanged(object sender, EventArgs e)
        {
            txt_mab_cod_tarafOne.Text = Class_pelvevio.seh_sefr(txt_mab_cod_tarafOne.Text);
        }

        private void txt_mab_cod_tarafTwo_TextChanged(object sender, EventArgs e)
        {
            txt_mab_cod_tarafTwo.Text = Class_pelvevio.seh_sefr(txt_mab_cod_tarafTwo.Text);
        }

        private void btn_serch_cod_taraf_Two_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_res.Moien_Codtaraf_factorTwo.ToString()))
            {
                Frm_Search.id_tbl_mirilor = 777;
                Frm_Search.Searching_by_moien = _res.Moien_Codtaraf_factorTwo;
                var frm = new Frm_Search();
                frm.ShowDialog();
                Frm_Search.id_tbl_mirilor = 0;
                Frm_Search.Searching_by_moien = 0;
                txt_cod_tarafTwo.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                lbl_name_tar_cod_taraf_Two.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                Class_pelvevio.search_defulte();
            }
            else
            {
                Frm_Search.id_tbl_mirilor = 100;
                var frm = new Frm_Search();
                frm.ShowDialog();
                Frm_Search.id_tbl_mirilor = 0;
                txt_cod_tarafTwo.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                lbl_name_tar_cod_taraf_Two.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                Class_pelvevio.search_defulte();
            }
        }

        private void txt_cod_tarafOne_TextChanged(object sender, EventArgs e)
        {
            lbl_name_tar_cod_taraf_One.Text = setName(txt_cod_tarafOne.Text);
        }

        private void txt_cod_tarafTwo_TextChanged(object sender, EventArgs e)
        {
            lbl_name_tar_cod_taraf_Two.Text = setName(txt_cod_tarafTwo.Text);
        }

        private void txt_cod_tarafOne_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                decimal code1 = (!string.IsNullOrEmpty(txt_cod_tarafOne.Text) && (txt_cod_tarafOne.Text != "0" && txt_cod_tarafOne.Text != "") ? decimal.Parse(txt_cod_tarafOne.Text) : decimal.Zero);
                // Unlike the numbered rows, the zero-code case here sets mode 777 and
                // Searching_by_moien itself. It skips the emptiness test the button handler makes,
                // resets both fields afterwards and ends with search_defulte.
                if (code1 == 0 && !string.IsNullOrEmpty(txt_mab_cod_tarafOne.Text) && Convert.ToDecimal(txt_mab_cod_tarafOne.Text) > 0)
                {
                    Frm_Search.id_tbl_mirilor = 777;
                    Frm_Search.Searching_by_moien = _res.Moien_Codtaraf_factorOne;
                    var frm = new Frm_Search();
                    frm.ShowDialog();
                    Frm_Search.id_tbl_mirilor = 0;
                    Frm_Search.Searching_by_moien = 0;
                    txt_cod_tarafOne.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                    lbl_name_tar_cod_taraf_One.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                    Class_pelvevio.search_defulte();
                }
                else
                {
                    // Moien_Codtaraf_factorOne is not passed to this lookup; only the dialog path
                    // uses it. A typed short number therefore goes through the same
                    // search_filtering_by_adad call as in the numbered rows.
                    if (code1 != 0 && code1.ToString().Length < 8)
                    {
                        var adad = 0m;
                        adad = code1;
                        var _tafsil_haie_adad = Class_pelvevio.search_filtering_by_adad(adad, true).FirstOrDefault();
                        if (_tafsil_haie_adad == null) return;
                        txt_cod_tarafOne.Text = _tafsil_haie_adad.id_tbl_tafsil.Value.ToString();
                        lbl_name_tar_cod_taraf_One.Text = _tafsil_haie_adad.name;
                    }
                }
            }
        }

        private void txt_cod_tarafTwo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                decimal code1 = (!string.IsNullOrEmpty(txt_cod_tarafTwo.Text) && (txt_cod_tarafTwo.Text != "0" && txt_cod_tarafTwo.Text != "") ? decimal.Parse(txt_cod_tarafTwo.Text) : decimal.Zero);
                if (code1 == 0 && !string.IsNullOrEmpty(txt_mab_cod_tarafTwo.Text) && Convert.ToDecimal(txt_mab_cod_tarafTwo.Text) > 0)
                {
                    Frm_Search.id_tbl_mirilor = 777;
                    // This row reads Moien_Codtaraf_factorTwo, so the two taraf rows can search
                    // with different values while sharing the same static fields on Frm_Search.
                    Frm_Search.Searching_by_moien = _res.Moien_Codtaraf_factorTwo;
                    var frm = new Frm_Search();
                    frm.ShowDialog();
                    Frm_Search.id_tbl_mirilor = 0;
                    Frm_Search.Searching_by_moien = 0;
                    txt_cod_tarafTwo.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                    lbl_name_tar_cod_taraf_Two.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                    Class_pelvevio.search_defulte();
                }
                else
                {
                    if (code1 != 0 && code1.ToString().Length < 8)
                    {
                        var adad = 0m;
                        adad = code1;
                        var _tafsil_haie_adad = Class_pelvevio.search_filtering_by_adad(adad, true).FirstOrDefault();
                        if (_tafsil_haie_adad == null) return;
                        txt_cod_tarafTwo.Text = _tafsil_haie_adad.id_tbl_tafsil.Value.ToString();
                        lbl_name_tar_cod_taraf_Two.Text = _tafsil_haie_adad.name;
                    }
                }
            }
        }

        private void txt_mab_7_TextChanged(object sender, EventArgs e)
        {
            txt_mab_7.Text = Class_pelvevio.seh_sefr(txt_mab_7.Text);
        }

        private void txt_mab_8_TextChanged(object sender, EventArgs e)
        {
            txt_mab_8.Text = Class_pelvevio.seh_sefr(txt_mab_8.Text);
        }

        private void txt_mab_9_TextChanged(object sender, EventArgs e)
        {
            txt_mab_9.Text = Class_pelvevio.seh_sefr(txt_mab_9.Text);
        }

        private void txt_cod_7_TextChanged(object sender, EventArgs e)
        {
            lbl_name_tar_7.Text = setName(txt_cod_7.Text);
        }

        private void txt_cod_8_TextChanged(object sender, EventArgs e)
        {
            lbl_name_tar_8.Text = setName(txt_cod_8.Text);
        }

        private void txt_cod_9_TextChanged(object sender, EventArgs e)
        {
            lbl_name_tar_9.Text = setName(txt_cod_9.Text);
        }
 

        private void buttonX5_Click(object sender, EventArgs e)
        {
            Frm_Search.id_tbl_mirilor = 100;
            var frm = new Frm_Search();
            frm.ShowDialog();
            Frm_Search.id_tbl_mirilor = 0;
            txt_cod_8.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            lbl_name_tar_8.Text = Frm_Search.NameSarfaslDgvFrmSearch;
            Class_pelvevio.search_defulte();
        }

        private void buttonX6_Click(object sender, EventArgs e)
        {
            Frm_Search.id_tbl_mirilor = 100;
            var frm = new Frm_Search();
            frm.ShowDialog();
            Frm_Search.id_tbl_mirilor = 0;
            txt_cod_9.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            lbl_name_tar_9.Text = Frm_Search.NameSarfaslDgvFrmSearch;
            Class_pelvevio.search_defulte();
        }

        private void txt_cod_7_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                decimal code1 = (!string.IsNullOrEmpty(txt_cod_7.Text) && (txt_cod_7.Text != "0" && txt_cod_7.Text != "") ? decimal.Parse(txt_cod_7.Text) : decimal.Zero);
                if (code1 == 0 && !string.IsNullOrEmpty(txt_mab_7.Text) && Convert.ToDecimal(txt_mab_7.Text) > 0)
                {
                    var frm = new Frm_Search();
                    frm.ShowDialog();
                    txt_cod_7.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                    lbl_name_tar_7.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                }
                else
                {
                    if (code1 != 0 && code1.ToString().Length < 8)
                    {
                        var adad = 0m;
                        adad = code1;
                        var _tafsil_haie_adad = Class_pelvevio.search_filtering_by_adad(adad, true).FirstOrDefault();
                        if (_tafsil_haie_adad == null) return;
                        txt_cod_7.Text = _tafsil_haie_adad.id_tbl_tafsil.Value.ToString();
                        lbl_name_tar_7.Text = _tafsil_haie_adad.name;
                    }
                }
            }
        }

        private void txt_cod_8_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                decimal code1 = (!string.IsNullOrEmpty(txt_cod_8.Text) && (txt_cod_8.Text != "0" && txt_cod_8.Text != "") ? decimal.Parse(txt_cod_8.Text) : decimal.Zero);
                // Worked example: with the code box empty and the amount "2500", Convert.ToDecimal
                // gives 2500 > 0 and the dialog opens. With the code box empty and the amount "0"
                // or empty, nothing happens at all.
                if (code1 == 0 && !string.IsNullOrEmpty(txt_mab_8.Text) && Convert.ToDecimal(txt_mab_8.Text) > 0)
                {
                    var frm = new Frm_Search();
                    frm.ShowDialog();
                    txt_cod_8.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                    lbl_name_tar_8.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                }
                else
                {
                    if (code1 != 0 && code1.ToString().Length < 8)
                    {
                        var adad = 0m;
                        adad = code1;
                        var _tafsil_haie_adad = Class_pelvevio.search_filtering_by_adad(adad, true).FirstOrDefault();
                        if (_tafsil_haie_adad == null) return;
                        txt_cod_8.Text = _tafsil_haie_adad.id_tbl_tafsil.Value.ToString();
                        lbl_name_tar_8.Text = _tafsil_haie_adad.name;
                    }
                }
            }
        }

        private void txt_cod_9_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // A box holding only spaces is not empty to this test, so it reaches decimal.Parse
                // and throws. Padded text such as " 12" parses to 12 under the default number
                // style.
                decimal code1 = (!string.IsNullOrEmpty(txt_cod_9.Text) && (txt_cod_9.Text != "0" && txt_cod_9.Text != "") ? decimal.Parse(txt_cod_9.Text) : decimal.Zero);
                if (code1 == 0 && !string.IsNullOrEmpty(txt_mab_9.Text) && Convert.ToDecimal(txt_mab_9.Text) > 0)
                {
                    var frm = new Frm_Search();
                    frm.ShowDialog();
                    txt_cod_9.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                    lbl_name_tar_9.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                }
                else
                {
                    if (code1 != 0 && code1.ToString().Length < 8)
                    {
                        var adad = 0m;
                        adad = code1;
                        var _tafsil_haie_adad = Class_pelvevio.search_filtering_by_adad(adad, true).FirstOrDefault();
                        if (_tafsil_haie_adad == null) return;
                        txt_cod_9.Text = _tafsil_haie_adad.id_tbl_tafsil.Value.ToString();
                        lbl_name_tar_9.Text = _tafsil_haie_adad.name;
                    }
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only when disposing is true and only
            // if it was created. base.Dispose runs in both cases, so the form's own resources are
            // always released.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
