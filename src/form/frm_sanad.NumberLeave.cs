/*
 * Runs when the document-number box loses focus, checks the typed number, and loads the saved
 * lines for that number into the grid. In multi-user mode it first reserves the number for this
 * machine in tbl_net, so two machines don't work on the same document number in the same financial
 * year. If another machine already holds the number, editing is refused, while a new entry is
 * moved to the next free number. The number is then read back from txt_sh_sanad to load tbl_hesab
 * rows into dt_f3. In edit mode it uses rows with noe_sanad 1, otherwise rows with noe_sanad 0. A
 * trailing blank row is added so the grid can take a new line.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_sanad : Form
    {
        /// <summary>
        /// Each early return skips the final reset of IsRecordDelete and IsDelete_frm_sanad, so
        /// those flags keep their previous values on those paths.
        /// </summary>
        private void txt_sh_sanad_Leave(object sender, EventArgs e)
    {

    // Step added to the largest reserved number when a new entry has to move off a number held by
    // another machine.
    int OneSatr = 1;

            // In a demo session, when Class_pelvevio.ISDEMO reports that the limit is reached, a
            // message showing maximumHagtEdit is shown and the form closes before any reservation
            // or loading.
            if (frm_login.isDemo)
            {
                if (Class_pelvevio.ISDEMO(out int maximumHagtEdit))
                {
                    Class_pelvevio.msg_mirilor_info(string.Format(
                        "شما در حال استفاده از نسخه دمو هستید و در این حالت تا {0} سند مالی قابل استفاده است برای استفاده بیشتر باید نسخه اصلی را تهیه کنید  \n شماره تماس : 09000000000 نمونه",
                        maximumHagtEdit));
                    this.Close();
                    return;
                }
        
            }

            // An empty box gives 0, and that 0 is still reserved in tbl_net in multi-user mode.
            // Non-numeric text is refused before anything is reserved.
            decimal sh = 0;
            if (txt_sh_sanad.Text != "" && !decimal.TryParse(txt_sh_sanad.Text, out sh))
            {
                Class_pelvevio.msg_mirilor_info("لطفا در وارد نمودن شماره دقت لازم را فرمائید");
                txt_sh_sanad.Focus();
                return;
            }


            // Reservation runs only when the first _pelvevio record has net set. Otherwise the
            // typed text is used unchanged further down.
            if (frm_login._pelvevio.FirstOrDefault().net)
                {
                    if (IsEdit_frm_sanad)
                    {
                        // Editing a number held by another machine is refused. The box keeps the
                        // number and gets focus, and nothing is loaded into the grid.
                        if (db.tbl_net.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == sh && n.mashin != Environment.MachineName))
                        {
                            var vout = db.tbl_net.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.sh_sanad == sh).Select(a => new
                            {
                                mashin = a.mashin,
                                karbar = a.karbar
                            }).FirstOrDefault();
                            txt_sh_sanad.Focus();
                            Class_pelvevio.msg_mirilor_info("ماشین با نام " + vout.mashin + "در حال کار با شماره سند " + sh + " توسط کاربر  " + vout.karbar + " میباشد ");

                            txt_sh_sanad.Text = sh.ToString();
                            txt_sh_sanad.Focus();
                            return;

                        }
                        else
                        {

                        // No other machine holds this number here, so any existing row for it
                        // belongs to this machine. It is removed and a fresh row is written, which
                        // leaves this machine one reservation row for the number.
                        var vr_net = db.tbl_net.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == sh);
                        if (vr_net != null)
                        {
                            db.tbl_net.Remove(vr_net);
                            db.SaveChanges();
                        }
                        // The user column takes name_karbar when it is non-empty, and otherwise
                        // falls back to cod_karbar_tbl_sale_mali.
                        tbl_net net = new tbl_net()
                        {
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            mashin = Environment.MachineName,
                            karbar = Class_pelvevio.name_karbar() != string.Empty ? Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali,
                            sh_sanad = sh

                        };
                        db.tbl_net.Add(net);

                        db.SaveChanges();
                        }

                        // Writes the parsed number back, so an empty box becomes "0" and is then
                        // rejected by the zero-or-less check below.
                        txt_sh_sanad.Text = sh.ToString();


                    }
                    else
                    {
                        // Any other machine holding the number counts here; this one's own row does not.
                        if (db.tbl_net.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == sh && n.mashin != Environment.MachineName))
                        {
                            // This lookup also excludes this machine's row, so vout names the
                            // other holder. The null check guards the message only.
                            var vout = db.tbl_net.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.sh_sanad == sh && a.mashin != Environment.MachineName).Select(a => new
                            {
                                mashin = a.mashin,
                                karbar = a.karbar
                            }).FirstOrDefault();
                            if (vout != null)
                                Class_pelvevio.msg_mirilor_info("ماشین با نام " + vout.mashin + "در حال کار با شماره سند " + sh + " توسط کاربر  " + vout.karbar + " میباشد ");

                                 // A new entry moves past every reserved number in the year. For
                                 // example, reserved numbers 5, 7 and 12 give 12 + 1 = 13, which
                                 // is then reserved for this machine.
                                 decimal? maximumHagtEdit = db.tbl_net.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Max(a => a.sh_sanad) + OneSatr;

                            sh = maximumHagtEdit.Value;

                            tbl_net net = new tbl_net()
                            {
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                mashin = Environment.MachineName,
                                karbar = Class_pelvevio.name_karbar() != string.Empty ? Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali,
                                sh_sanad = sh

                            };
                            db.tbl_net.Add(net);

                            db.SaveChanges();

                            // Writing the moved number into the box makes the loading code below
                            // use 13 instead of the number typed.
                            txt_sh_sanad.Text = sh.ToString();

                        }

                        else
                        {
                            tbl_net net = new tbl_net()
                            {
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                mashin = Environment.MachineName,
                                karbar = Class_pelvevio.name_karbar() != string.Empty ? Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali,
                                sh_sanad = sh

                            };
                            // The row is added only when this machine has not already reserved
                            // this number, so leaving the box twice does not store duplicates.
                            if (!db.tbl_net.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == sh && n.mashin == Environment.MachineName))
                            {
                                db.tbl_net.Add(net);

                                db.SaveChanges();
                            }

                            txt_sh_sanad.Text = sh.ToString();

                        }

                    }

                }


            dgv_sanad1.AutoGenerateColumns = false;



            // In multi-user mode the text is always a number by now. Without reservation it passed
            // TryParse earlier. This refuses zero and negatives, such as "-3" or an empty box
            // turned into "0".
            if (txt_sh_sanad.Text != string.Empty && decimal.Parse(txt_sh_sanad.Text) <= 0)
            {
                Class_pelvevio.msg_mirilor_info("لطفا در وارد نمودن شماره دقت لازم را فرمائید");
                txt_sh_sanad.Focus();
                return;

            }



            // In non-reserving mode an empty box skips loading and just returns focus to the box.
            if (txt_sh_sanad.Text != string.Empty)
            {


                // The text is non-empty here, so the trimmed text is parsed. The 0 fallback only
                // covers text made of spaces.
                decimal sh_sanad = txt_sh_sanad.Text.Trim().Length > 0 ? decimal.Parse(txt_sh_sanad.Text.Trim()) : 0;



                // Edit mode reads rows with noe_sanad 1, and the other branch reads rows with
                // noe_sanad 0, in both cases limited to the current financial year.
                if (IsEdit_frm_sanad)
                {
                    if (sh_sanad != 0)
                    {
                        // Null cod_taraf and null or missing shobeh fields are turned into 0 or ""
                        // so the DataTable never receives them as null.
                        var vr3 = db.tbl_hesab.Where(a => a.sh_sanad == sh_sanad).Where(a => a.noe_sanad == 1).Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(a => new
                        {
                            id_tbl_tafsili_FK = a.id_tbl_tafsili_FK,
                            date_check = a.date_check,
                            shomare_check = a.shomare_check,
                            des = a.des,
                            mab_bed = a.mab_bed,
                            mab_bes = a.mab_bes,
                            id_yekta = a.id_yekta_tbl_hesab,
                            cod_taraf = a.cod_taraf == null ? 0 : a.cod_taraf,
                            cod_shobeh = a.cod_shobeh != null ? a.cod_shobeh : 0,
                            name_shobeh = a.name_shobeh != null ? a.name_shobeh : "",
                            des_shobeh = a.des_shobeh != null ? a.des_shobeh : "",
                            dar_vajhe_shobeh = a.dar_vajhe_shobeh != null ? a.dar_vajhe_shobeh : ""


                        }).ToList();
                        if (vr3.Count != 0)
                        {

                            // dt_f3 is cleared and refilled by position, so columns 0 to 7 must
                            // keep the order of the fields assigned below.
                            dt_f3.Clear();
                            for (int x = 0; x < vr3.Count; x++)
                            {
                                dt_f3.Rows.Add(dt_f3.NewRow());
                                dt_f3.Rows[x][0] = vr3[x].id_tbl_tafsili_FK.Value;
                                dt_f3.Rows[x][1] = vr3[x].date_check;
                                dt_f3.Rows[x][2] = vr3[x].shomare_check;
                                dt_f3.Rows[x][3] = vr3[x].des;
                                dt_f3.Rows[x][4] = vr3[x].mab_bed.Value;
                                dt_f3.Rows[x][5] = vr3[x].mab_bes.Value;
                                dt_f3.Rows[x][6] = vr3[x].id_yekta;
                                dt_f3.Rows[x][7] = vr3[x].cod_taraf;
                                // The shobeh columns are filled only when the form's shobeh flag
                                // is on.
                                if (shobeh)
                                {
                                    dt_f3.Rows[x]["cod_shobeh"] = vr3[x].cod_shobeh;
                                    dt_f3.Rows[x]["name_shobeh"] = vr3[x].name_shobeh;
                                    dt_f3.Rows[x]["des_shobeh"] = vr3[x].des_shobeh;
                                    dt_f3.Rows[x]["dar_vajhe_shobeh"] = vr3[x].dar_vajhe_shobeh;

                                }

                            }
                            // A blank last row is left for typing a new line. The loops below stop
                            // one row short so they never read it.
                            dt_f3.Rows.Add(dt_f3.NewRow());
                            dgv_sanad1.DataSource = dt_f3;
                            for (int j = 0; j < dt_f3.Rows.Count - 1; j++)
                            {
                                // When frm_amalkard asked to show a specific row, the cursor jumps
                                // there. Its static ids are reset to 0 so the next load doesn't
                                // jump again, and the method returns at once.
                                if (Convert.ToDecimal(dt_f3.Rows[j]["id_yekta_tbl_hesab"]) == frm_amalkard._id_yekta_tbl_hesab)
                                {
                                    dgv_sanad1.CurrentCell = dgv_sanad1.Rows[j].Cells[0];
                                    frm_amalkard.cod_tbl_hesab = 0;
                                    frm_amalkard._id_yekta_tbl_hesab = 0;
                                    return;

                                }
                            }
                            // This is the same lookup for a request from
                            // frm_rpt_amalkard_by_anbar. It runs only when no frm_amalkard match
                            // was found.
                            for (int j = 0; j < dt_f3.Rows.Count - 1; j++)
                            {
                                if (Convert.ToDecimal(dt_f3.Rows[j]["id_yekta_tbl_hesab"]) == frm_rpt_amalkard_by_anbar._id_yekta_tbl_hesab)
                                {
                                    dgv_sanad1.CurrentCell = dgv_sanad1.Rows[j].Cells[0];
                                    frm_rpt_amalkard_by_anbar.cod_tbl_hesab = 0;
                                    frm_rpt_amalkard_by_anbar._id_yekta_tbl_hesab = 0;
                                    return;

                                }
                            }
                            // The report's ids are cleared even without a match, but
                            // frm_amalkard's ids are left unchanged on this path.
                            frm_rpt_amalkard_by_anbar.cod_tbl_hesab = 0;
                            frm_rpt_amalkard_by_anbar._id_yekta_tbl_hesab = 0;


                            if (dgv_sanad1.RowCount > 0)
                            {
                                // With no requested row, the cursor goes to the last row, which is
                                // the blank entry row.
                                dgv_sanad1.CurrentCell = dgv_sanad1.Rows[dgv_sanad1.RowCount - 1].Cells[0];

                            }
                        }
                        else
                        {
                            if (IsEdit_frm_sanad)
                            {
                                Class_pelvevio.rad_alert("شماره سند فوق در قسمت اسناد دائم ، وجود ندارد لطفا دقت فرمائید");

                            }
                            else
                            {



                                Class_pelvevio.rad_alert("شماره سند فوق در قسمت اسناد موقت، وجود ندارد لطفا دقت فرمائید");


                            }
                            txt_sh_sanad.Focus();
                        }
                    }

                }
                else
                {
                    if (sh_sanad != 0)
                    {
                        var vr3 = db.tbl_hesab.Where(a => a.sh_sanad == sh_sanad).Where(a => a.noe_sanad == 0).Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(a => new
                        {
                            id_tbl_tafsili_FK = a.id_tbl_tafsili_FK,
                            date_check = a.date_check,
                            shomare_check = a.shomare_check,
                            des = a.des,
                            mab_bed = a.mab_bed,
                            mab_bes = a.mab_bes,
                            date_sanad = a.date_sanad,
                            cod_taraf = a.cod_taraf == null ? 0 : a.cod_taraf,
                            id_yekta = a.id_yekta_tbl_hesab,
                            cod_shobeh = a.cod_shobeh == null ? 0 : a.cod_shobeh.Value,
                            name_shobeh = a.name_shobeh != null ? a.name_shobeh : "",
                            des_shobeh = a.des_shobeh != null ? a.des_shobeh : "",
                            dar_vajhe_shobeh = a.dar_vajhe_shobeh != null ? a.dar_vajhe_shobeh : ""


                        }).ToList();
                        if (vr3.Count > 0)
                        {
                            // Finding rows with noe_sanad 0 switches the form to editing an
                            // existing entry, and the document date is taken from the first row.
                            is_edit_btn_movaghat = true;
                            txt_tarikh.Text = vr3.FirstOrDefault().date_sanad;
                            dt_f3.Clear();

                            for (int x = 0; x < vr3.Count; x++)
                            {
                                dt_f3.Rows.Add(dt_f3.NewRow());
                                dt_f3.Rows[x][0] = vr3[x].id_tbl_tafsili_FK.Value;
                                dt_f3.Rows[x][1] = vr3[x].date_check;
                                dt_f3.Rows[x][2] = vr3[x].shomare_check;
                                dt_f3.Rows[x][3] = vr3[x].des;
                                dt_f3.Rows[x][4] = vr3[x].mab_bed.Value;
                                dt_f3.Rows[x][5] = vr3[x].mab_bes.Value;
                                dt_f3.Rows[x][6] = vr3[x].id_yekta;
                                dt_f3.Rows[x][7] = vr3[x].cod_taraf;

                                if (shobeh)
                                {
                                    dt_f3.Rows[x]["cod_shobeh"] = vr3[x].cod_shobeh;
                                    dt_f3.Rows[x]["name_shobeh"] = vr3[x].name_shobeh;
                                    dt_f3.Rows[x]["des_shobeh"] = vr3[x].des_shobeh;
                                    dt_f3.Rows[x]["dar_vajhe_shobeh"] = vr3[x].dar_vajhe_shobeh;

                                }

                            }
                            dt_f3.Rows.Add(dt_f3.NewRow());
                            dgv_sanad1.DataSource = dt_f3;
                            // The blank row added above guarantees at least one row, so this index
                            // is always valid.
                            dgv_sanad1.CurrentCell = dgv_sanad1.Rows[dgv_sanad1.RowCount - 1].Cells[0];


                        }
                        else
                        {
                            if (IsEdit_frm_sanad)
                            {
                                Class_pelvevio.rad_alert("شماره سند فوق در قسمت اسناد دائم ، وجود ندارد لطفا دقت فرمائید");

                            }
                            else
                            {
                                // No noe_sanad 0 rows exist, so the number is refused if any row
                                // in the year already uses it. If none does, focus moves to the
                                // date box to start a new entry with this number.
                                if (db.tbl_hesab.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == sh_sanad))
                                {
                                    Class_pelvevio.rad_alert("شماره سند فوق در قسمت اسناد دائم ، وجود دارد لطفا دقت فرمائید");
                                    txt_sh_sanad.Focus();
                                    return;
                                }

                                txt_tarikh.Focus();

                            }
                        }
                    }

                }
            }



            else
            {

                txt_sh_sanad.Focus();


            }
            // Only paths that reach the end of the method clear both delete flags.
            IsRecordDelete = false;

            IsDelete_frm_sanad = false;




        }
    }
}
