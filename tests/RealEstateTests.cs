/*
 * Checks that real-estate files saved through frm_sabt are stored in tbl_amlak and come back
 * through the search forms with their data. Files and ShopFileWithAttachment each start from
 * TestDb.Fresh and a login, then save through the tabs' save buttons; SaveFile adds one more file
 * on a given tab to the current year. OpenFile shows a search, lists it, makes its first row
 * current and opens it through the menu item. That opens frm_sabt modally, so a polling timer runs
 * the test's action inside the dialog's own message loop, closes it, closes any other modal form,
 * and rethrows the action's exception once the click returns. frm_sabt.is_edit and shomareh_file
 * are static and are set before each new form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Classic.form.Amlak;
using Classic.Models;
using Telerik.WinControls.UI;
using Xunit;

namespace Classic.Tests
{
    // The real-estate files (Amlak.frm_sabt) as their searches open them: edit and close a
    // building file, open a land file, print a building file.
    [Collection("db")]
    public class RealEstateTests
    {
        /// <summary>
        /// Writes a control's Text by name through Ui.Get, the same way for boxes and combo boxes.
        /// </summary>
        static void Set(Control owner, string name, string text) => Ui.Get<Control>(owner, name).Text = text;

        /// <summary>A year with land file 1 (Ali, sold for cash) and building file 2 (Reza), saved through frm_sabt as «ثبت فایل» opens it.</summary>
        static void Files()
        {
            TestDb.Fresh();
            Session.Login();
            // Both fields are static on frm_sabt, so they are reset before the form is built,
            // which opens it for a new file.
            frm_sabt.is_edit = false;
            frm_sabt.shomareh_file = 0;
            using (new Dialogs())
            using (var form = new frm_sabt())
            {
                form.Show();
                Set(form, "txt_z_name_malek", "علی");
                Set(form, "txt_z_address_zamin", "خیابان اول");
                Set(form, "cmb_z_noe_moameleh", "فروش نقد");
                // Land is saved first and takes number 1; the building saved next on its tab takes
                // 2, the numbers later tests assert.
                Ui.Click(form, "_btn_z_save_Click");
                // The tab is switched through the tab control before the building's boxes are
                // filled.
                form.tabControl1.SelectedTab = Ui.Get<DevComponents.DotNetBar.TabItem>(form, "tab_sakhteman");
                Set(form, "txt_s_name_malek", "رضا");
                Set(form, "txt_s_zirbana", "120");
                Set(form, "txt_s_adress_melk", "خیابان دوم");
                Ui.Click(form, "buttonX4_Click");
            }
        }

        /// <summary>
        /// The year's first file, so no other file has set up the attachment list: shop file 1 of
        /// حسن with one attached file, saved through frm_sabt.
        /// </summary>
        static void ShopFileWithAttachment()
        {
            TestDb.Fresh();
            Session.Login();
            frm_sabt.is_edit = false;
            frm_sabt.shomareh_file = 0;
            using (new Dialogs())
            using (var form = new frm_sabt())
            {
                form.Show();
                form.tabControl1.SelectedTab = Ui.Get<DevComponents.DotNetBar.TabItem>(form, "tab_maghazeh");
                // The number box is left for the owner's box before the file is chosen.
                Ui.Get<Control>(form, "txt_m_sh_file").Focus();
                Set(form, "txt_m_sh_file", "1");
                Ui.Get<Control>(form, "txt_m_name_malek").Focus();
                Set(form, "txt_m_name_malek", "حسن");
                // As the file button adds a chosen file.
                Ui.Get<List<tbl_file>>(form, "lst_file").Add(new tbl_file
                {
                    id_tbl_sale_mali_FK = Session.Year,
                    noe_faktor_FK = 1002,
                    binery_data = new byte[] { 1, 2, 3 },
                    name_file = "نقشه",
                    noe_file_name = "فایل",
                    pasvand_file = ".pdf"
                });
                // buttonX3 is the shop tab's save, as SaveFile's calls with tab_maghazeh use it.
                Ui.Click(form, "buttonX3_Click");
            }
        }

        /// <summary>Saves through frm_sabt, on the given tab, a file holding only its owner, under the number the tab offers.</summary>
        static void SaveFile(string tab, string ownerBox, string owner, string save)
        {
            // Only is_edit is reset, so the file takes the number the tab offers after the year's
            // earlier files: after Files, a shop gets 3 and a partnership 4.
            frm_sabt.is_edit = false;
            using (new Dialogs())
            using (var form = new frm_sabt())
            {
                form.Show();
                form.tabControl1.SelectedTab = Ui.Get<DevComponents.DotNetBar.TabItem>(form, tab);
                Set(form, ownerBox, owner);
                Ui.Click(form, save);
            }
        }

        /// <summary>
        /// Lists a search's files and opens its first row as the search's menu does (frm_sabt as a
        /// dialog); act runs on the file once it shows, then the file is closed. Message boxes are answered.
        /// </summary>
        static void OpenFile(Form search, Action<frm_sabt> act)
        {
            search.Show();
            Ui.Click(search, "_btn_select_Click");
            var grid = Ui.Get<RadGridView>(search, "dg");
            // The first row is made current so the menu item opens that file.
            grid.CurrentRow = grid.Rows[0];
            Exception error = null;
            // shown keeps each modal form already handled, so every tick acts on a form once and
            // the finally block can dispose them all.
            var shown = new List<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The matching forms are copied with ToList because closing a form changes
                // Application.OpenForms while it is being walked.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !shown.Contains(f)).ToList())
                {
                    shown.Add(f);
                    if (f is frm_sabt file)
                        // Run from the dialog's own loop, not in this tick, so the tick answers its messages.
                        file.BeginInvoke(new Action(() =>
                        {
                            try { act(file); }
                            catch (Exception x) { error = x; }
                            // Closing after act ends the modal loop, which lets the menu click
                            // below return.
                            file.Close();
                        }));
                    else
                        f.Close();
                }
            };
            timer.Start();
            try
            {
                // This click blocks until the modal file form closes.
                Ui.Click(search, "نمایشپروندهانتخابشدهToolStripMenuItem_Click");
            }
            finally
            {
                timer.Dispose();
                shown.ForEach(f => f.Dispose());
                search.Dispose();
            }
            // An assertion that failed inside the dialog is thrown here, from the test's own call,
            // so the test fails with it.
            if (error != null)
                throw error;
        }

        [Fact]
        public void A_building_file_opened_from_its_search_is_edited_and_closed_and_the_closed_files_list_shows_it()
        {
            Files();

            OpenFile(new frm_gozaresh_joz_sakhteman(), file =>
            {
                Set(file, "txt_s_tel_malek", "02155555555");
                Ui.Get<CheckBox>(file, "chk_s_close").Checked = true;
                Ui.Click(file, "buttonX4_Click");
            });

            using (var db = new DatabaseContext())
            {
                var building = db.tbl_amlak.Single(n => n.noe_faktor_FK == 1000);
                // Number 2 and owner رضا are kept from the first save; the phone and the closed
                // flag come from the edit.
                Assert.Equal((2m, "رضا", "02155555555", true), (building.sh_file, building.name_malek, building.tel_malek, building._close));
            }
            using (var list = new frm_gozaresh())
            {
                list.Show();
                // The closed-files list, with rdo_melk and chk_close set, must show exactly one
                // row, the building's number 2.
                Ui.Get<RadRadioButton>(list, "rdo_melk").IsChecked = true;
                Ui.Get<CheckBox>(list, "chk_close").Checked = true;
                Ui.Click(list, "_btn_select_Click");
                var row = Assert.Single(Ui.Get<RadGridView>(list, "dg").ChildRows);
                Assert.Equal(2m, Convert.ToDecimal(row.Cells["sh_file"].Value));
            }
        }

        [Fact]
        public void A_building_file_given_a_new_number_while_edited_is_saved_under_that_number()
        {
            Files();

            OpenFile(new frm_gozaresh_joz_sakhteman(), file =>
            {
                // The number is changed during the edit; the building row is still the only one of
                // type 1000 and now holds 5.
                Set(file, "txt_s_sh_file", "5");
                Set(file, "txt_s_tel_malek", "02155555555");
                Ui.Click(file, "buttonX4_Click");
            });

            using (var db = new DatabaseContext())
            {
                var building = db.tbl_amlak.Single(n => n.noe_faktor_FK == 1000);
                Assert.Equal((5m, "02155555555"), (building.sh_file, building.tel_malek));
            }
        }

        [Fact]
        public void A_land_file_opens_from_its_search_on_the_land_tab_with_its_data_after_a_building_file_was_opened()
        {
            Files();
            // A building file is opened and closed first, so the land search's file form opens
            // after one that sat on the building tab.
            OpenFile(new frm_gozaresh_joz_sakhteman(), file => { });

            OpenFile(new frm_gozaresh_joz_zamin(), file =>
            {
                Assert.Equal("tab_zamin", file.tabControl1.SelectedTab.Name);
                Assert.Equal(new[] { "1", "علی", "خیابان اول" },
                    new[] { "txt_z_sh_file", "txt_z_name_malek", "txt_z_address_zamin" }.Select(n => Ui.Get<Control>(file, n).Text));
            });
        }

        [Fact]
        public void A_building_file_prints_with_its_own_data()
        {
            Files();
            Form print = null;

            OpenFile(new frm_gozaresh_joz_sakhteman(), file =>
            {
                Ui.Click(file, "buttonX11_Click");
                // The viewer is looked up while the file form is still open; its text is read
                // after OpenFile has closed the file.
                print = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "StiViewerForm");
            });

            // A recursive local function: a control's text and a newline, then the same for each
            // child, which gathers every text the viewer holds.
            string shown(Control c) => c.Text + "\n" + string.Concat(c.Controls.Cast<Control>().Select(shown));
            string text = shown(print);
            print.Dispose();
            Assert.StartsWith("مشخصات ملک (ساختمان)", print.Text);
            foreach (var field in new[] { "شماره فایل: 2", "نام مالک: رضا", "زیربنا: 120", "نشانی ملک: خیابان دوم" })
                Assert.Contains(field, text);
        }

        [Fact]
        public void A_saved_shop_file_opens_with_its_attached_file_listed()
        {
            ShopFileWithAttachment();

            OpenFile(new frm_gozaresh_joz_maghazeh(), file =>
            {
                Assert.Equal(new[] { "1", "حسن" }, new[] { "txt_m_sh_file", "txt_m_name_malek" }.Select(n => Ui.Get<Control>(file, n).Text));
                var row = Assert.Single(Ui.Get<DataGridView>(file, "dg_m_ax").Rows.Cast<DataGridViewRow>());
                // Cells 1 and 2 hold the attachment's name and type, as ShopFileWithAttachment set
                // them.
                Assert.Equal(new object[] { "نقشه", "فایل" }, new[] { row.Cells[1].Value, row.Cells[2].Value });
            });
        }

        [Fact]
        public void A_deleted_partnership_file_takes_its_notes_and_leaves_another_files_attachment()
        {
            // A shop file with an attached file, then numbered 7.
            ShopFileWithAttachment();
            // The partnership tab saves a second file, of type 1003, after the shop.
            SaveFile("tab_mosharekat", "txt_k_name_malek", "رضا", "buttonX20_Click");
            // The partnership file takes the shop's row id as its number, and has one follow-up note.
            decimal shop;
            using (var db = new DatabaseContext())
            {
                var s = db.tbl_amlak.Single(n => n.noe_faktor_FK == 1002);
                shop = s.id_yekta_tbl_amlak;
                // The shop's number becomes 7 while the partnership's number is set to the shop's
                // row id. That one value, shop, now both opens the partnership and keys the shop's
                // attachment.
                s.sh_file = 7;
                db.tbl_amlak.Single(n => n.noe_faktor_FK == 1003).sh_file = shop;
                // The follow-up note is keyed to that same value.
                db.tbl_Amlak_peigiri.Add(new tbl_Amlak_peigiri { id_tbl_amlak_FK = shop, date = "1403/01/01", des = "تماس", id_tbl_sale_mali_FK = Session.Year });
                db.SaveChanges();
            }

            using (new Dialogs())
            using (var form = new frm_sabt())
            {
                form.Show();
                form.tabControl1.SelectedTab = form.tab_mosharekat;
                Set(form, "txt_k_sh_file", shop.ToString());
                // Leaving the number box loads the partnership before its delete button is
                // clicked.
                Ui.Click(form, "txt_k_sh_file_Leave");
                Ui.Click(form, "btn_k_delete_Click");
            }

            using (var db = new DatabaseContext())
            {
                // The partnership row and the note are gone, while the attachment keyed to the
                // same value stays.
                Assert.False(db.tbl_amlak.Any(n => n.noe_faktor_FK == 1003));
                Assert.Empty(db.tbl_Amlak_peigiri);
                Assert.Equal("نقشه", db.tbl_file.Single(n => n.id_yekta_tbl_amlak_fk == shop).name_file);
            }
        }

        [Fact]
        public void A_partnership_file_number_holding_letters_is_left_for_the_next_free_number_and_the_file_saves_under_it()
        {
            Files();
            using (new Dialogs())
            using (var form = new frm_sabt())
            {
                form.Show();
                form.tabControl1.SelectedTab = form.tab_mosharekat;
                // Pasted, as the box takes no typed letters; then the owner's box is filled.
                Set(form, "txt_k_sh_file", "abc");
                Ui.Click(form, "txt_k_sh_file_Leave");
                // Files saved numbers 1 and 2, so the letters are replaced by the next free
                // number, 3.
                Assert.Equal("3", Ui.Get<Control>(form, "txt_k_sh_file").Text);
                Set(form, "txt_k_name_malek", "حسن");
                Ui.Click(form, "buttonX20_Click");
            }
            using (var db = new DatabaseContext())
                Assert.Equal("حسن", db.tbl_amlak.Single(n => n.noe_faktor_FK == 1003 && n.sh_file == 3).name_malek);
        }

        [Fact]
        public void The_land_search_with_its_does_not_matter_entry_chosen_and_letters_in_a_number_box_lists_the_land_file()
        {
            Files();
            using (new Dialogs())
            using (var search = new frm_gozaresh_joz_zamin())
            {
                search.Show();
                var deal = Ui.Get<ComboBox>(search, "cmb_z_noe_moameleh");
                deal.SelectedIndex = 0;
                // Index 0 is the entry مهم نیست.
                Assert.Equal("مهم نیست", deal.Text);
                // Letters pasted into a number box count as an empty box.
                Set(search, "txt_z_masahate_zamin", "abc");
                Ui.Click(search, "_btn_select_Click");
                var row = Assert.Single(Ui.Get<RadGridView>(search, "dg").Rows);
                // Only the land file, number 1, is listed.
                Assert.Equal(1m, Convert.ToDecimal(row.Cells["sh_file"].Value));
            }
        }

        [Fact]
        public void Each_real_estate_search_by_the_users_code_lists_the_users_file_and_by_another_code_none()
        {
            Files();
            SaveFile("tab_maghazeh", "txt_m_name_malek", "حسن", "buttonX3_Click");
            SaveFile("tab_mosharekat", "txt_k_name_malek", "رضا", "buttonX20_Click");
            // The expected numbers follow the saving order: land 1 and building 2 from Files, then
            // shop 3 and partnership 4.
            var searches = new (Form, decimal)[]
            {
                (new frm_gozaresh_joz_sakhteman(), 2m), (new frm_gozaresh_joz_zamin(), 1m),
                (new frm_gozaresh_joz_maghazeh(), 3m), (new frm_gozaresh_joz_mosharekat(), 4m)
            };
            foreach (var (search, file) in searches)
                using (new Dialogs())
                using (search)
                {
                    search.Show();
                    // The logged-in user's code lists one file per search; the code another lists
                    // none and empties the grid.
                    Set(search, "txt_cod_karbar", Classic.form.frm_login.cod_karbar_tbl_sale_mali);
                    Ui.Click(search, "_btn_select_Click");
                    var row = Assert.Single(Ui.Get<RadGridView>(search, "dg").Rows);
                    Assert.Equal(file, Convert.ToDecimal(row.Cells["sh_file"].Value));
                    Set(search, "txt_cod_karbar", "another");
                    Ui.Click(search, "_btn_select_Click");
                    Assert.Empty(Ui.Get<RadGridView>(search, "dg").Rows);
                }
        }

        [Fact]
        public void A_partnership_file_with_no_follow_ups_loaded_after_one_with_a_follow_up_shows_none()
        {
            Files();
            // The two partnerships take numbers 3 and 4, after Files' two files.
            SaveFile("tab_mosharekat", "txt_k_name_malek", "حسن", "buttonX20_Click");
            SaveFile("tab_mosharekat", "txt_k_name_malek", "رضا", "buttonX20_Click");
            using (var db = new DatabaseContext())
            {
                // One note keyed 3, the value the first partnership is loaded by below.
                db.tbl_Amlak_peigiri.Add(new tbl_Amlak_peigiri { id_tbl_amlak_FK = 3, date = "1403/01/01", des = "تماس", id_tbl_sale_mali_FK = Session.Year });
                db.SaveChanges();
            }

            using (new Dialogs())
            using (var form = new frm_sabt())
            {
                form.Show();
                form.tabControl1.SelectedTab = form.tab_mosharekat;
                var notes = new List<int>();
                foreach (var file in new[] { "3", "4" })
                {
                    Set(form, "txt_k_sh_file", file);
                    Ui.Click(form, "txt_k_sh_file_Leave");
                    // Counts the note rows, leaving out the grid's new-row line; loading 4 after 3
                    // must not keep 3's note.
                    notes.Add(form.dg_k_peigiri.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                }
                Assert.Equal(new[] { 1, 0 }, notes);
            }
        }

        [Fact]
        public void A_new_barter_file_number_held_by_another_workstation_is_moved_on_and_this_workstation_holds_the_new_number()
        {
            Files();
            // Barter files 3 and 4, of حسن and رضا.
            SaveFile("tab_tahator", "txt_t_name_malek", "حسن", "buttonX23_Click");
            SaveFile("tab_tahator", "txt_t_name_malek", "رضا", "buttonX23_Click");
            // The net flag is turned on in the first loaded settings row, and the tbl_net row
            // records number 3 as held by another machine and user.
            Classic.form.frm_login._pelvevio[0].net = true;
            using (var db = new DatabaseContext())
            {
                db.tbl_net.Add(new tbl_net { id_tbl_sale_mali_FK = Session.Year, mashin = "OTHER-PC", karbar = "other", sh_sanad = 3 });
                db.SaveChanges();
            }

            frm_sabt.is_edit = false;
            using (new Dialogs())
            using (var form = new frm_sabt())
            {
                form.Show();
                form.tabControl1.SelectedTab = Ui.Get<DevComponents.DotNetBar.TabItem>(form, "tab_tahator");
                Set(form, "txt_t_sh_file", "3");
                Ui.Click(form, "txt_t_sh_file_Leave");
                // Typing 3 and leaving the box moves it on to 4, which loads the saved file of
                // رضا.
                Assert.Equal(("4", "رضا"), (Ui.Get<Control>(form, "txt_t_sh_file").Text, Ui.Get<Control>(form, "txt_t_name_malek").Text));
                using (var db = new DatabaseContext())
                    Assert.Equal(4m, db.tbl_net.Single(n => n.mashin == Environment.MachineName).sh_sanad);
            }
        }
    }
}
