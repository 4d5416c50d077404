/*
 * Lets the user pick ledger codes for nine fixed slots plus a free list of extra codes, and stores
 * them as tbl_setting_sood rows with cod_sood_or_taraz equal to 1 for the id held in
 * frm_login.id_tbl_sale_mali. Each slot's KeyDown handler either moves focus to the next slot when
 * a nonzero code is present or, on Enter, opens Frm_Search modally and reads the chosen code and
 * name back from its static properties. Load fills the slots from saved rows keyed by tanzimat 1
 * to 9, and fills the two parallel list boxes from rows with tanzimat 10. Save removes the saved
 * rows for that id and writes all of them again through the form's db context in one SaveChanges
 * call, so the tanzimat numbers used by save and load must stay matched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TextBoxtest;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_setting_sood : Form
    {
        /// <summary>
        /// The designer call builds the controls and wires every KeyDown, SelectedIndexChanged,
        /// Click and Load handler below; no data is read until the Load event fires.
        /// </summary>
        public frm_setting_sood()
        {
            InitializeComponent();
        }

        #region منابع

        /// <summary>
        /// Nothing is written to the database except in _btn_save_Click, so closing here drops any
        /// unsaved edits, including list deletions.
        /// </summary>
        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// When the box already holds a code other than empty or "0", any key, not only Enter,
        /// moves focus to the next slot and selects its text so typing replaces it. The slot
        /// handlers below repeat this pattern along the chain txt_forosh, txt_bargasht_az_forosh,
        /// txt_takhfif_forosh, txt_kharid, txt_bargasht_az_kharid, txt_takhfifat_kharid, txt_haml,
        /// txt_mojodi_kala, txt_sood_va_zian, txt_movaghat.
        /// </summary>
        private void txt_forosh_KeyDown(object sender, KeyEventArgs e)
        {
            if (txt_forosh.Text != "" && txt_forosh.Text != "0")
            {
                txt_bargasht_az_forosh.Focus();
                txt_bargasht_az_forosh.SelectAll();
            }
            else
            {
                // On an empty or zero box only Enter opens the search; other keys go to the box
                // itself, which the designer limits to digits through TypeNumricOnly.
                if (e.KeyData == Keys.Return)
                {
                    // The static field is set before Frm_Search is built so the search form can
                    // read it; the slot handlers leave it at this value afterwards.
                    Frm_Search.id_tbl_mirilor = 1000;
                    Frm_Search frm_search = new Frm_Search();
                    // ShowDialog blocks until the search form closes, so the static result
                    // properties read next hold whatever that form left in them.
                    frm_search.ShowDialog();
                    // The returned code is written into the box whether or not a match was found;
                    // only the name decides what the label shows.
                    txt_forosh.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                    // A null name is the only no-match signal checked here; the label then shows a
                    // not-found message while the box keeps the returned code.
                    if (Frm_Search.NameSarfaslDgvFrmSearch != null)
                    {
                        lbl_forosh.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                    }
                    else
                    {
                        lbl_forosh.Text = "کد مورد نظر یافت نشد";
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as txt_forosh_KeyDown; the next slot is txt_takhfif_forosh and the
        /// looked-up name goes to lbl_1.
        /// </summary>
        private void txt_bargasht_az_forosh_KeyDown(object sender, KeyEventArgs e)
        {
            if (txt_bargasht_az_forosh.Text != "" && txt_bargasht_az_forosh.Text != "0")
            {
                txt_takhfif_forosh.Focus();
                txt_takhfif_forosh.SelectAll();
            }
            else
            {
                if (e.KeyData == Keys.Return)
                {
                    Frm_Search.id_tbl_mirilor = 1000;
                    Frm_Search frm_search = new Frm_Search();
                    frm_search.ShowDialog();
                    txt_bargasht_az_forosh.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                    if (Frm_Search.NameSarfaslDgvFrmSearch != null)
                    {
                        lbl_1.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                    }
                    else
                    {
                        lbl_1.Text = "کد مورد نظر یافت نشد";
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern; the next slot is txt_kharid and the looked-up name goes to lbl_2.
        /// </summary>
        private void txt_takhfif_forosh_KeyDown(object sender, KeyEventArgs e)
        {
            if (txt_takhfif_forosh.Text != "" && txt_takhfif_forosh.Text != "0")
            {
                txt_kharid.Focus();
                txt_kharid.SelectAll();
            }
            else
            {
                if (e.KeyData == Keys.Return)
                {
                    Frm_Search.id_tbl_mirilor = 1000;
                    Frm_Search frm_search = new Frm_Search();
                    frm_search.ShowDialog();
                    txt_takhfif_forosh.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                    if (Frm_Search.NameSarfaslDgvFrmSearch != null)
                    {
                        lbl_2.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                    }
                    else
                    {
                        lbl_2.Text = "کد مورد نظر یافت نشد";
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern; the next slot is txt_bargasht_az_kharid and the looked-up name goes to
        /// lbl_3.
        /// </summary>
        private void txt_kharid_KeyDown(object sender, KeyEventArgs e)
        {
            if (txt_kharid.Text != "" && txt_kharid.Text != "0")
            {
                txt_bargasht_az_kharid.Focus();
                txt_bargasht_az_kharid.SelectAll();
            }
            else
            {
                if (e.KeyData == Keys.Return)
                {
                    Frm_Search.id_tbl_mirilor = 1000;
                    Frm_Search frm_search = new Frm_Search();
                    frm_search.ShowDialog();
                    txt_kharid.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                    if (Frm_Search.NameSarfaslDgvFrmSearch != null)
                    {
                        lbl_3.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                    }
                    else
                    {
                        lbl_3.Text = "کد مورد نظر یافت نشد";
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern; the next slot is txt_takhfifat_kharid and the looked-up name goes to
        /// lbl_4.
        /// </summary>
        private void txt_bargasht_az_kharid_KeyDown(object sender, KeyEventArgs e)
        {
            if (txt_bargasht_az_kharid.Text != "" && txt_bargasht_az_kharid.Text != "0")
            {
                txt_takhfifat_kharid.Focus();
                txt_takhfifat_kharid.SelectAll();
            }
            else
            {
                if (e.KeyData == Keys.Return)
                {
                    Frm_Search.id_tbl_mirilor = 1000;
                    Frm_Search frm_search = new Frm_Search();
                    frm_search.ShowDialog();
                    txt_bargasht_az_kharid.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                    if (Frm_Search.NameSarfaslDgvFrmSearch != null)
                    {
                        lbl_4.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                    }
                    else
                    {
                        lbl_4.Text = "کد مورد نظر یافت نشد";
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern; the next slot is txt_haml and the looked-up name goes to lbl_5.
        /// </summary>
        private void txt_takhfifat_kharid_KeyDown(object sender, KeyEventArgs e)
        {
            if (txt_takhfifat_kharid.Text != "" && txt_takhfifat_kharid.Text != "0")
            {
                txt_haml.Focus();
                txt_haml.SelectAll();
            }

            else
            {
                if (e.KeyData == Keys.Return)
                {
                    Frm_Search.id_tbl_mirilor = 1000;
                    Frm_Search frm_search = new Frm_Search();
                    frm_search.ShowDialog();
                    txt_takhfifat_kharid.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                    if (Frm_Search.NameSarfaslDgvFrmSearch != null)
                    {
                        lbl_5.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                    }
                    else
                    {
                        lbl_5.Text = "کد مورد نظر یافت نشد";
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern; the next slot is txt_mojodi_kala and the looked-up name goes to lbl_6.
        /// </summary>
        private void txt_haml_KeyDown(object sender, KeyEventArgs e)
        {
            if (txt_haml.Text != "" && txt_haml.Text != "0")
            {
                txt_mojodi_kala.Focus();
                txt_mojodi_kala.SelectAll();
            }
            else
            {
                if (e.KeyData == Keys.Return)
                {
                    Frm_Search.id_tbl_mirilor = 1000;
                    Frm_Search frm_search = new Frm_Search();
                    frm_search.ShowDialog();
                    txt_haml.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                    if (Frm_Search.NameSarfaslDgvFrmSearch != null)
                    {
                        lbl_6.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                    }
                    else
                    {
                        lbl_6.Text = "کد مورد نظر یافت نشد";
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern; the next slot is txt_sood_va_zian and the looked-up name goes to lbl_7.
        /// </summary>
        private void txt_mojodi_kala_KeyDown(object sender, KeyEventArgs e)
        {
            if (txt_mojodi_kala.Text != "" && txt_mojodi_kala.Text != "0")
            {
                txt_sood_va_zian.Focus();
                txt_sood_va_zian.SelectAll();
            }
            else
            {
                if (e.KeyData == Keys.Return)
                {
                    Frm_Search.id_tbl_mirilor = 1000;
                    Frm_Search frm_search = new Frm_Search();
                    frm_search.ShowDialog();
                    txt_mojodi_kala.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                    if (Frm_Search.NameSarfaslDgvFrmSearch != null)
                    {
                        lbl_7.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                    }
                    else
                    {
                        lbl_7.Text = "کد مورد نظر یافت نشد";
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, ending the slot chain at txt_movaghat, the entry box for the extra code
        /// list; the name goes to lbl_8. This box's code is also saved as cod_taraf on every row.
        /// </summary>
        private void txt_sood_va_zian_KeyDown(object sender, KeyEventArgs e)
        {
            if (txt_sood_va_zian.Text != "" && txt_sood_va_zian.Text != "0")
            {
                txt_movaghat.Focus();
                txt_movaghat.SelectAll();
            }
            else
            {
                if (e.KeyData == Keys.Return)
                {
                    Frm_Search.id_tbl_mirilor = 1000;
                    Frm_Search frm_search = new Frm_Search();
                    frm_search.ShowDialog();
                    txt_sood_va_zian.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                    if (Frm_Search.NameSarfaslDgvFrmSearch != null)
                    {
                        lbl_8.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                    }
                    else
                    {
                        lbl_8.Text = "کد مورد نظر یافت نشد";
                    }
                }
            }
        }
        /// <summary>
        /// Compares numerically rather than as text because lst_cod can hold strings (added after a
        /// search) or decimals (added in Load); for example "1101" and "1101.0" parse to equal
        /// decimals and count as a repeat. Shows a message and returns true at the first match; an
        /// empty list returns false.
        /// </summary>
        private bool RepeatCheck(decimal CodRepeated)
        {
            foreach (object item in lst_cod.Items)
            {

                if (CodRepeated == decimal.Parse(item.ToString()))
                {
                    MessageBox.Show("کد انتخاب شده وجود دارد");
                    return true;
                }
            }

            return false;

        }

        /// <summary>
        /// Unlike the slots, this box never keeps a code: each Enter opens the search and appends
        /// the result to the two lists.
        /// </summary>
        private void txt_movaghat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                Frm_Search.id_tbl_mirilor = 1000;
                Frm_Search frm_search = new Frm_Search();
                frm_search.ShowDialog();
                // Resets the static field to 0 once the dialog has closed, which the slot handlers
                // do not do.
                Frm_Search.id_tbl_mirilor = 0;

                // A returned code of 0 is treated as nothing chosen, so no item is added.
                if (Frm_Search.CodSarfaslDgvFrmSearch != 0)
                {
                    decimal cod = decimal.Parse(Frm_Search.CodSarfaslDgvFrmSearch.ToString());

                    if (!RepeatCheck(cod))
                    {

                        // Code and name are appended together so both lists stay aligned by index,
                        // which the selection handlers and the delete button depend on.
                        lst_cod.Items.Add(Frm_Search.CodSarfaslDgvFrmSearch.ToString());
                        lst_name.Items.Add(Frm_Search.NameSarfaslDgvFrmSearch);
                    }
                }
                // Focus returns to the box so pressing Enter again adds another code.
                txt_movaghat.Focus();
                txt_movaghat.SelectAll();
            }
        }

        #endregion 

        /// <summary>
        /// Mirrors the selection into the name list. Setting SelectedIndex to the value it already
        /// has raises no new SelectedIndexChanged, so the two handlers stop after one round.
        /// </summary>
        private void lst_cod_SelectedIndexChanged(object sender, EventArgs e)
        {
            lst_name.SelectedIndex = lst_cod.SelectedIndex;
        }

        /// <summary>
        /// Counterpart of lst_cod_SelectedIndexChanged, mirroring a name selection into the code
        /// list.
        /// </summary>
        private void lst_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            lst_cod.SelectedIndex = lst_name.SelectedIndex;
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {

            // These numbers go into tanzimat and identify each slot; Load looks up slots 1 to 9 by
            // the same numbers and reads list rows by 10.
            int forosh = 1;
            int Bargasht_az_forosh = 2;
            int takhfif_forosh = 3;
            int Kharid = 4;
            int Bargasht_az_Kharid = 5;
            int takhfifat_kharid = 6;
            int Haml = 7;
            int Mojodi_kala = 8;
            int Sood_va_zian = 9;
            int Movaghat = 10;

            // Save replaces rather than updates: every row with cod_sood_or_taraz 1 for the
            // current id is taken, so codes removed from the list leave no old rows behind.
            List<tbl_setting_sood> model = db.tbl_setting_soods.Where(a => a.cod_sood_or_taraz == 1m && a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
            if (model.Count != 0)
            {
                // The removal is committed together with the new rows below, in the single
                // commit at the end.
                db.tbl_setting_soods.RemoveRange(model);
            }

            // In each slot row an empty box is stored as code 0, and name_col comes from
            // Class_pelvevio.name_by_id_in_tbl_col for the same code. cod_taraf is parsed from
            // txt_sood_va_zian with no empty check, so that box must hold a number before saving;
            // Load puts "0" there when nothing is saved.
            tbl_setting_sood modelSaveSale = new tbl_setting_sood
            {
                cod_sood_or_taraz = 1m,
                cod_col = txt_forosh.Text != null && txt_forosh.Text != string.Empty ? decimal.Parse(txt_forosh.Text) : decimal.Zero,
                name_col = Class_pelvevio.name_by_id_in_tbl_col(txt_forosh.Text != null && txt_forosh.Text != string.Empty ? decimal.Parse(txt_forosh.Text) : decimal.Zero),
                cod_taraf = decimal.Parse(txt_sood_va_zian.Text),
                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                tanzimat = forosh
            };
            db.tbl_setting_soods.Add(modelSaveSale);


            tbl_setting_sood modelSaveReturnFromSale = new tbl_setting_sood
            {
                cod_sood_or_taraz = 1m,
                cod_col = txt_bargasht_az_forosh.Text != null && txt_bargasht_az_forosh.Text != "" ? decimal.Parse(txt_bargasht_az_forosh.Text) : decimal.Zero,
                name_col = Class_pelvevio.name_by_id_in_tbl_col(txt_bargasht_az_forosh.Text != null && txt_bargasht_az_forosh.Text != "" ? decimal.Parse(txt_bargasht_az_forosh.Text) : decimal.Zero),
                cod_taraf = decimal.Parse(txt_sood_va_zian.Text),
                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                tanzimat = Bargasht_az_forosh
            };
            db.tbl_setting_soods.Add(modelSaveReturnFromSale);

            tbl_setting_sood modelSaveSalesDiscount = new tbl_setting_sood
            {
                cod_sood_or_taraz = 1m,
                cod_col = txt_takhfif_forosh.Text != null && txt_takhfif_forosh.Text != string.Empty ? decimal.Parse(txt_takhfif_forosh.Text.Trim()) : decimal.Zero,
                name_col = Class_pelvevio.name_by_id_in_tbl_col(txt_takhfif_forosh.Text != null && txt_takhfif_forosh.Text != string.Empty ? decimal.Parse(txt_takhfif_forosh.Text.Trim()) : decimal.Zero),
                cod_taraf = decimal.Parse(txt_sood_va_zian.Text),
                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                tanzimat = takhfif_forosh
            };
            db.tbl_setting_soods.Add(modelSaveSalesDiscount);


            // Despite the variable name, this row is slot 4, built from txt_kharid.
            tbl_setting_sood modelSavePurchaseDiscount = new tbl_setting_sood
            {
                cod_sood_or_taraz = 1m,
                cod_col = txt_kharid.Text != null && txt_kharid.Text != "" ? decimal.Parse(txt_kharid.Text) : decimal.Zero,
                name_col = Class_pelvevio.name_by_id_in_tbl_col(txt_kharid.Text != null && txt_kharid.Text != "" ? decimal.Parse(txt_kharid.Text) : decimal.Zero),
                cod_taraf = decimal.Parse(txt_sood_va_zian.Text),
                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                tanzimat = Kharid
            };
            db.tbl_setting_soods.Add(modelSavePurchaseDiscount);


            tbl_setting_sood modelSaveReturnFromPurchase = new tbl_setting_sood
            {
                cod_sood_or_taraz = 1m,
                cod_col = txt_bargasht_az_kharid.Text != null && txt_bargasht_az_kharid.Text != string.Empty ? decimal.Parse(txt_bargasht_az_kharid.Text) : decimal.Zero,
                name_col = Class_pelvevio.name_by_id_in_tbl_col(txt_bargasht_az_kharid.Text != null && txt_bargasht_az_kharid.Text != string.Empty ? decimal.Parse(txt_bargasht_az_kharid.Text) : decimal.Zero),
                cod_taraf = decimal.Parse(txt_sood_va_zian.Text),
                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                tanzimat = Bargasht_az_Kharid
            };
            db.tbl_setting_soods.Add(modelSaveReturnFromPurchase);

            // Despite the variable name, this row is slot 6, built from txt_takhfifat_kharid.
            tbl_setting_sood modelSaveSalesDiscount2 = new tbl_setting_sood
            {
                cod_sood_or_taraz = 1m,
                cod_col = txt_takhfifat_kharid.Text != null && txt_takhfifat_kharid.Text != string.Empty ? decimal.Parse(txt_takhfifat_kharid.Text) : decimal.Zero,
                name_col = Class_pelvevio.name_by_id_in_tbl_col(txt_takhfifat_kharid.Text != null && txt_takhfifat_kharid.Text != string.Empty ? decimal.Parse(txt_takhfifat_kharid.Text) : decimal.Zero),
                cod_taraf = decimal.Parse(txt_sood_va_zian.Text),
                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                tanzimat = takhfifat_kharid
            };
            db.tbl_setting_soods.Add(modelSaveSalesDiscount2);

            tbl_setting_sood modelSaveFreken = new tbl_setting_sood
            {
                cod_sood_or_taraz = 1m,
                cod_col = txt_haml.Text != null && txt_haml.Text != string.Empty ? decimal.Parse(txt_haml.Text) : decimal.Zero,
                name_col = Class_pelvevio.name_by_id_in_tbl_col(txt_haml.Text != null && txt_haml.Text != string.Empty ? decimal.Parse(txt_haml.Text) : decimal.Zero),
                cod_taraf = decimal.Parse(txt_sood_va_zian.Text),
                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                tanzimat = Haml
            };
            db.tbl_setting_soods.Add(modelSaveFreken);

            tbl_setting_sood modelSaveInventory = new tbl_setting_sood
            {
                cod_sood_or_taraz = 1m,
                cod_col = txt_mojodi_kala.Text != null && txt_mojodi_kala.Text != string.Empty ? decimal.Parse(txt_mojodi_kala.Text) : decimal.Zero,
                name_col = Class_pelvevio.name_by_id_in_tbl_col(txt_mojodi_kala.Text != null && txt_mojodi_kala.Text != string.Empty ? decimal.Parse(txt_mojodi_kala.Text) : decimal.Zero),
                cod_taraf = decimal.Parse(txt_sood_va_zian.Text),
                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                tanzimat = Mojodi_kala
            };
            db.tbl_setting_soods.Add(modelSaveInventory);

            // Slot 9 stores the txt_sood_va_zian code as both cod_col and cod_taraf.
            tbl_setting_sood modelSaveProfitAndLoss = new tbl_setting_sood
            {
                cod_sood_or_taraz = 1m,
                cod_col = txt_sood_va_zian.Text != null && txt_sood_va_zian.Text != string.Empty ? decimal.Parse(txt_sood_va_zian.Text) : decimal.Zero,
                name_col = Class_pelvevio.name_by_id_in_tbl_col(decimal.Parse(txt_sood_va_zian.Text)),
                cod_taraf = decimal.Parse(txt_sood_va_zian.Text),
                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                tanzimat = Sood_va_zian
            };
            db.tbl_setting_soods.Add(modelSaveProfitAndLoss);

            // One row per list code, all with tanzimat 10, added in list order; each item is
            // parsed from its ToString, so both string and decimal items work.
            foreach (var item in lst_cod.Items)
            {

                tbl_setting_sood modelSaveMovaghat = new tbl_setting_sood
                {
                    cod_sood_or_taraz = 1m,
                    cod_col = item != null ? decimal.Parse(item.ToString()) : decimal.Zero,
                    name_col =
                    Class_pelvevio.name_by_id_in_tbl_col(decimal.Parse(item.ToString())),
                    cod_taraf = decimal.Parse(txt_sood_va_zian.Text),
                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                    tanzimat = Movaghat
                };
                db.tbl_setting_soods.Add(modelSaveMovaghat);
            }


            // message_save is reached only if SaveChanges returns without throwing.
            db.SaveChanges();
            frm_example.message_save();
        }
        private void frm_setting_sood_Load(object sender, EventArgs e)
        {
            // With any saved rows the boxes are filled from them; otherwise every slot gets "0",
            // which the KeyDown handlers treat as empty and which save can parse.
            if (Class_pelvevio.select_tbl_setting_sood(1).Count != 0)
            {
                // Each slot is found by its tanzimat number, with select_tbl_setting_sood(1)
                // called again for every line. The .Value on FirstOrDefault expects a row for each
                // of slots 1 to 9, which a save always writes.
                txt_forosh.Text = Class_pelvevio.select_tbl_setting_sood(1).Where(m => m.tanzimat.Value == 1).Select(n => n.cod_col).FirstOrDefault().Value.ToString();
                lbl_forosh.Text = Class_pelvevio.select_tbl_setting_sood(1).Where(m => m.tanzimat.Value == 1).Select(l => l.name_col).FirstOrDefault().ToString();

                txt_bargasht_az_forosh.Text = Class_pelvevio.select_tbl_setting_sood(1).Where(n => n.tanzimat.Value == 2).Select(n => n.cod_col).FirstOrDefault().Value.ToString();
                lbl_1.Text = Class_pelvevio.select_tbl_setting_sood(1).Where(m => m.tanzimat.Value == 2).Select(l => l.name_col).FirstOrDefault().ToString();

                txt_takhfif_forosh.Text = Class_pelvevio.select_tbl_setting_sood(1).Where(n => n.tanzimat.Value == 3).Select(n => n.cod_col).FirstOrDefault().Value.ToString();
                lbl_2.Text = Class_pelvevio.select_tbl_setting_sood(1).Where(m => m.tanzimat.Value == 3).Select(n => n.name_col).FirstOrDefault().ToString();

                txt_kharid.Text = Class_pelvevio.select_tbl_setting_sood(1).Where(n => n.tanzimat.Value == 4).Select(n => n.cod_col).FirstOrDefault().Value.ToString();
                lbl_3.Text = Class_pelvevio.select_tbl_setting_sood(1).Where(m => m.tanzimat.Value == 4).Select(l => l.name_col).FirstOrDefault().ToString();

                txt_bargasht_az_kharid.Text = Class_pelvevio.select_tbl_setting_sood(1).Where(n => n.tanzimat.Value == 5).Select(n => n.cod_col).FirstOrDefault().Value.ToString();
                lbl_4.Text = Class_pelvevio.select_tbl_setting_sood(1).Where(m => m.tanzimat.Value == 5).Select(l => l.name_col).FirstOrDefault().ToString();

                txt_takhfifat_kharid.Text = Class_pelvevio.select_tbl_setting_sood(1).Where(n => n.tanzimat.Value == 6).Select(n => n.cod_col).FirstOrDefault().Value.ToString();
                lbl_5.Text = Class_pelvevio.select_tbl_setting_sood(1).Where(m => m.tanzimat.Value == 6).Select(l => l.name_col).FirstOrDefault().ToString();

                txt_haml.Text = Class_pelvevio.select_tbl_setting_sood(1).Where(n => n.tanzimat.Value == 7).Select(n => n.cod_col).FirstOrDefault().Value.ToString();
                lbl_6.Text = Class_pelvevio.select_tbl_setting_sood(1).Where(m => m.tanzimat.Value == 7).Select(l => l.name_col).FirstOrDefault().ToString();

                txt_mojodi_kala.Text = Class_pelvevio.select_tbl_setting_sood(1).Where(n => n.tanzimat.Value == 8).Select(n => n.cod_col).FirstOrDefault().Value.ToString();
                lbl_7.Text = Class_pelvevio.select_tbl_setting_sood(1).Where(m => m.tanzimat.Value == 8).Select(l => l.name_col).FirstOrDefault().ToString();

                txt_sood_va_zian.Text = Class_pelvevio.select_tbl_setting_sood(1).Where(n => n.tanzimat.Value == 9).Select(n => n.cod_col).FirstOrDefault().Value.ToString();
                lbl_8.Text = Class_pelvevio.select_tbl_setting_sood(1).Where(m => m.tanzimat.Value == 9).Select(l => l.name_col).FirstOrDefault().ToString();

                // Extra codes are read straight from db by tanzimat 10 and the current id, in two
                // separate queries whose results are paired by position.
                var item_cod = db.tbl_setting_soods
                   .Where(n => n.tanzimat.Value == 10 && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                   .Select(n => n.cod_col.Value)
                   .ToList();

                var itemm_name = db.tbl_setting_soods
                  .Where(n => n.tanzimat.Value == 10 && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                  .Select(n => n.name_col)
                  .ToList();
                // Load adds decimal items here, while a search adds string items; RepeatCheck and
                // save handle both by parsing ToString.
                if (item_cod.Count != 0)
                {
                    foreach (decimal cod in item_cod)
                    {
                        lst_cod.Items.Add(cod);
                    }
                    foreach (string name in itemm_name)
                    {
                        lst_name.Items.Add(name);
                    }
                }
            }
            else
            {
                txt_forosh.Text = "0";
                txt_bargasht_az_forosh.Text = "0";
                txt_takhfif_forosh.Text = "0";
                txt_kharid.Text = "0";
                txt_bargasht_az_kharid.Text = "0";
                txt_takhfifat_kharid.Text = "0";
                txt_haml.Text = "0";
                txt_mojodi_kala.Text = "0";
                txt_sood_va_zian.Text = "0";
            }
        }

        /// <summary>
        /// With an empty list nothing happens.
        /// </summary>
        private void _btn_delete_Click(object sender, EventArgs e)
        {
            decimal codS;
            codS = 0;
            if (lst_cod.Items.Count != 0)
            {
                // With no selection the user gets a message and the first code is selected, which
                // the sync handler mirrors to the first name; delete must then be pressed again.
                if (lst_cod.SelectedItem == null)
                {
                    Class_pelvevio.msg_mirilor_info("لطفا کد مورد نظر را انتخاب نمائید");
                    lst_cod.Focus();
                    lst_cod.SetSelected(0, true);
                }
                else
                {
                    codS = (decimal.Parse(lst_cod.SelectedItem.ToString()));
                    string nameS = lst_name.SelectedItem.ToString();
                    // The code item is removed by reference and the name by its text. Only the
                    // lists change; the database rows are rewritten at the next save.
                    lst_cod.Items.Remove(lst_cod.SelectedItem);
                    lst_name.Items.Remove(nameS);
                }
            }
        }
    }
}
