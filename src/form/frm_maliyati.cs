/*
 * Deletes accounting vouchers (tbl_hesab rows) of the fiscal year held in
 * frm_login.id_tbl_sale_mali, in one of four radio-selected modes: all rows, a voucher-number
 * range, a date range or a single voucher number. The radio handlers share the same two labels and
 * two text boxes between modes, changing their captions, positions and input type each time. The
 * delete button asks for confirmation, loads the year's rows through the shared DatabaseContext,
 * narrows them in memory with the same condition the SQL will use, and passes them with a SQL
 * filter fragment to delete_data. delete_data counts and deletes through its own SqlConnection,
 * and only after the delete finishes does it step the progress bar up to the deleted count. On
 * load the form closes itself when the selected year has i_m set.
 */
using BehComponents;
using Classic.Models;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public class frm_maliyati : Form
    {
        /// <summary>
        /// The four mode buttons. _btn_delete_Click tests them in the order rd_all, rd_az_ta,
        /// rd_bazeh, rd_selected, and does nothing if none is checked.
        /// </summary>
        private RadioButton rd_selected;
        private RadioButton rd_az_ta;
        private RadioButton rd_all;
        private RadioButton rd_bazeh;
        private ButtonX _btn_delete;
        private LabelX labelX2;
        private LabelX labelX1;
        /// <summary>
        /// The two text boxes are shared by all modes. They hold voucher numbers or Shamsi dates,
        /// depending on which radio handler last ran.
        /// </summary>
        private TextBoxtest.TxtProNet txt_ta_sh_sanad;
        private TextBoxtest.TxtProNet txt_az_sh_sanad;
        private ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.Controls.ProgressBarX prog;
        private LabelX lbl_des;

        /// <summary>
        /// The context is created with the form and used by every handler. delete_data uses only
        /// its connection string, to open a separate SqlConnection.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        private System.ComponentModel.IContainer components = null;

        public frm_maliyati()
        {
            InitializeComponent();
        }

        private void _btn_delete_Click(object sender, EventArgs e)
        {
            if (MessageBoxFarsi.Show("آیا عملیات حذف انجام شود ؟", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
            {
                // Loads every row of the current year into memory. The narrowed copy is used only
                // by delete_data, to check that it is not empty and to read the year id. The rows
                // themselves are never deleted through EF.
                var list = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();

                // The year's display name, used only in the final count message.
                var name_sale_mali_enteghsli = db.tbl_sale_mali.FirstOrDefault(n => n.id_tbl_sale_mali == frm_login.id_tbl_sale_mali).name_sale_mali;
                if (rd_all.Checked == true)
                {
                    delete_data(list, name_sale_mali_enteghsli);
                }
                else if (rd_az_ta.Checked == true)
                {
                    decimal az_sh_sanad;
                    decimal ta_sh_sanad;
                    az_sh_sanad = 0;
                    ta_sh_sanad = 0;
                    decimal.TryParse(txt_az_sh_sanad.Text, out az_sh_sanad);
                    decimal.TryParse(txt_ta_sh_sanad.Text, out ta_sh_sanad);
                    // Zero stands for an empty or unparsable box. If one side is zero, that side
                    // is left open. For example, az=0 and ta=50 keeps vouchers numbered 50 and
                    // below, which matches the "@az = 0 OR" part of the SQL filter.
                    if (az_sh_sanad != 0 && ta_sh_sanad != 0)
                    {
                        list = list.Where(n => n.sh_sanad >= az_sh_sanad && n.sh_sanad <= ta_sh_sanad).ToList();
                    }
                    else if (az_sh_sanad != 0)
                    {
                        list = list.Where(n => n.sh_sanad >= az_sh_sanad).ToList();
                    }
                    else if (ta_sh_sanad != 0)
                    {
                        list = list.Where(n => n.sh_sanad <= ta_sh_sanad).ToList();
                    }
                    else if (az_sh_sanad == 0)
                    {
                        Class_pelvevio.rad_alert("لطفا از شماره سند را پر کنید یا نوع حذف اسناد را تغییر دهید");
                        return;
                    }
                    else if (ta_sh_sanad == 0)
                    {
                        Class_pelvevio.rad_alert("لطفا تا شماره سند را پر کنید یا نوع حذف اسناد را تغییر دهید");
                        return;
                    }
                    delete_data(list, name_sale_mali_enteghsli, " AND (@az = 0 OR sh_sanad >= @az) AND (@ta = 0 OR sh_sanad <= @ta)", az_sh_sanad, ta_sh_sanad);
                }
                else if (rd_bazeh.Checked == true)
                {
                    // This is an ordinal-style text comparison of date_sanad against the box text.
                    // It sorts dates correctly only when both sides are in the same fixed-width
                    // form, like the 10-character dates that Rd_bazeh_CheckedChanged accepts.
                    list = list.Where(a => string.Compare(a.date_sanad, txt_az_sh_sanad.Text) >= 0 &&
                                  string.Compare(a.date_sanad, txt_ta_sh_sanad.Text) <= 0).Distinct().ToList();
                    // The dates go to SQL as strings, so the server compares them as text with the
                    // same bounds.
                    delete_data(list, name_sale_mali_enteghsli, " AND date_sanad >= @az AND date_sanad <= @ta", txt_az_sh_sanad.Text, txt_ta_sh_sanad.Text);
                }
                else if (rd_selected.Checked == true)
                {
                    decimal sh_sanad;
                    // Unlike the range mode, an unparsable box stops here with an alert. A parsed
                    // 0 is still accepted and simply matches voucher 0.
                    if (!decimal.TryParse(txt_az_sh_sanad.Text, out sh_sanad))
                    {
                        Class_pelvevio.rad_alert("لطفا از شماره سند را پر کنید یا نوع حذف اسناد را تغییر دهید");
                        return;
                    }
                    list = list.Where(n => n.sh_sanad == sh_sanad).ToList();
                    // The number is passed as both az and ta, but the filter reads only @az.
                    delete_data(list, name_sale_mali_enteghsli, " AND sh_sanad = @az", sh_sanad, sh_sanad);
                }
            }
            else
            {
                Class_pelvevio.msg_mirilor_info("لغو عملیات");
            }
        }

        /// <summary>
        /// Deletes the vouchers of the fiscal year taken from the first row of q that pass filter
        /// (the mode's condition on @az and @ta, as q was narrowed), and replays progress; q must
        /// not be empty, or nothing happens.
        /// </summary>
        private void delete_data(List<tbl_hesab> q, string name_sale_mali_enteghsli, string filter = "", object az = null, object ta = null)
        {
            using (var connection = new System.Data.SqlClient.SqlConnection(db.Database.Connection.ConnectionString))
            {
                // q supplies only the year id. If q is empty, the id is 0 and the "no data"
                // message is shown before any SQL runs.
                decimal id_tbl_sale_mali_FK = q.Count > 0 ? q.FirstOrDefault().id_tbl_sale_mali_FK : 0;
                if (id_tbl_sale_mali_FK == 0)
                {
                    Class_pelvevio.msg_mirilor_info("اطلاعاتی برای حذف وجود ندارد");
                    return;
                }

                connection.Open();
                int total_count = 0;

                // محاسبه تعداد کل رکوردهای حذف شده
                using (var countCommand = new System.Data.SqlClient.SqlCommand(
                    "SELECT COUNT(*) FROM tbl_hesab WHERE id_tbl_sale_mali_FK = @id" + filter,
                    connection))
                {
                    countCommand.Parameters.AddWithValue("@id", id_tbl_sale_mali_FK);
                    countCommand.Parameters.AddWithValue("@az", az ?? 0);
                    countCommand.Parameters.AddWithValue("@ta", ta ?? 0);
                     // COUNT(*) comes back from SQL Server as an int, so the cast matches.
                     total_count = (int)countCommand.ExecuteScalar();
                }

                // The in-memory list may have rows while SQL finds none, for example when the two
                // date comparisons order text differently. This check gives its own message for
                // that case.
                if (total_count == 0)
                {
                    Class_pelvevio.rad_alert(
                        "اطلاعاتی برای حذف با این مقادیر وجود ندارد"

                        );
                    return;
                }
                prog.Value = 0;
                prog.Maximum = total_count;
                // شروع عملیات حذف
                using (var command = new System.Data.SqlClient.SqlCommand(
                    "DELETE FROM tbl_hesab WHERE id_tbl_sale_mali_FK = @id" + filter,
                    connection))
                {
                    command.Parameters.AddWithValue("@id", id_tbl_sale_mali_FK);
                    command.Parameters.AddWithValue("@az", az ?? 0);
                    command.Parameters.AddWithValue("@ta", ta ?? 0);
                    // A single DELETE removes all matching rows at once. totalRows is the
                    // affected-row count it reports.
                    int totalRows = command.ExecuteNonQuery();

                    int chunkSize = 1000;
                    // The loop below only replays progress after the deletion has already
                    // happened. For example, 2500 rows give 3 steps, showing 1000, 2000 and then
                    // 2500 (capped by Math.Min).
                    int totalChunks = (int)Math.Ceiling((double)totalRows / chunkSize);

                    for (int i = 1; i <= totalChunks; i++)
                    {
                        prog.Value = Math.Min(i * chunkSize, totalRows);
                        
                        lbl_des.Text = string.Format("در حال حذف رکورد {0} از {1}",
                            prog.Value,
                            totalRows);


                        // Refresh and the short sleep make each step repaint while the handler
                        // still holds the UI thread.
                        this.Refresh();
                        System.Threading.Thread.Sleep(1);
                    }

                    // نمایش پیغام پایانی
                    Class_pelvevio.rad_alert(

                        $"تعداد رکوردهای حذف شده در سال مالی {name_sale_mali_enteghsli}:\n" +
                        $"{totalRows} عدد"


                    );
                }
            }
        }

        private void Frm_maliyati_Load(object sender, EventArgs e)
        {
            // If the selected year's row has i_m set, the form alerts and closes during load.
            if (db.tbl_sale_mali.Where(n => n.id_tbl_sale_mali == frm_login.id_tbl_sale_mali).Any(m => m.i_m))
            {
                Class_pelvevio.rad_alert("سال انتخاب شده توسط شما جز سال مالی اصلی است");
                this.Close();
            }

            Text = "حذف اسناد در این دوره مالی";
        }

        /// <summary>
        /// CheckedChanged fires both when the button is checked and when it is unchecked.
        /// Unchecking hides all four input controls, and rd_all has no handler of its own, so
        /// choosing it leaves the inputs hidden.
        /// </summary>
        private void Rd_az_ta_CheckedChanged(object sender, EventArgs e)
        {
            if (rd_az_ta.Checked == true)
            {
                labelX1.Visible = true;
                txt_az_sh_sanad.Visible = true;
                labelX2.Visible = true;

                labelX1.Text = "از شماره";
                labelX2.Text = "تا شماره";
                txt_ta_sh_sanad.Visible = true;
                labelX1.Location = new System.Drawing.Point(321, 154);
                txt_az_sh_sanad.Location = new System.Drawing.Point(217, 152);
                labelX2.Location = new System.Drawing.Point(127, 156);
                txt_ta_sh_sanad.Location = new System.Drawing.Point(23, 154);
                // This resets the number-only input, which Rd_bazeh_CheckedChanged replaces with
                // date input.
                txt_az_sh_sanad.TypeNumricOnly = true;
                txt_ta_sh_sanad.TypeNumricOnly = true;
            }
            else
            {
                labelX1.Visible = false;
                txt_az_sh_sanad.Visible = false;
                labelX2.Visible = false;
                txt_ta_sh_sanad.Visible = false;
            }


        }

        private void Rd_selected_CheckedChanged(object sender, EventArgs e)
        {
            if (rd_selected.Checked == true)
            {
                labelX1.Text = "شماره انتخابی :";
                labelX1.Visible = true;
                txt_az_sh_sanad.Visible = true;
                // Only the "from" box is used in single-number mode, so the second label and box
                // are hidden.
                labelX2.Visible = false;
                txt_ta_sh_sanad.Visible = false;
                labelX1.Location = new System.Drawing.Point(321, 154);
                txt_az_sh_sanad.Location = new System.Drawing.Point(217, 152);
                txt_az_sh_sanad.TypeNumricOnly = true;
                txt_ta_sh_sanad.TypeNumricOnly = true;
            }
            else
            {
                // Only the first pair is hidden here. The second pair is left as
                // Rd_az_ta_CheckedChanged or Rd_bazeh_CheckedChanged set it.
                labelX1.Visible = false;
                txt_az_sh_sanad.Visible = false;
            }
        }

        private void Rd_bazeh_CheckedChanged(object sender, EventArgs e)
        {
            if (rd_bazeh.Checked == true)
            {
                txt_az_sh_sanad.TypeDateShamsi = true;
                txt_ta_sh_sanad.TypeDateShamsi = true;
                // Both boxes are reset to the empty date mask before checking them.
                txt_az_sh_sanad.Text = "13__/__/__";
                txt_ta_sh_sanad.Text = "13__/__/__";
                labelX1.Text = "از تاریخ :";
                labelX2.Text = "تا تاریخ :";
                labelX1.Visible = true;
                txt_az_sh_sanad.Visible = true;
                labelX2.Visible = true;
                txt_ta_sh_sanad.Visible = true;
                labelX1.Location = new System.Drawing.Point(321, 154);
                txt_az_sh_sanad.Location = new System.Drawing.Point(217, 152);
                labelX2.Location = new System.Drawing.Point(127, 156);
                txt_ta_sh_sanad.Location = new System.Drawing.Point(23, 154);

                // Text other than the mask is normalised by contorol_format_tarikh_new, which is
                // accepted only when the result is 10 characters long. Otherwise focus returns to
                // the box, and the "to" box is left unchecked.
                if (txt_az_sh_sanad.Text != "13__/__/__")
                {
                    string tarikh_az = "";
                    Class_pelvevio.contorol_format_tarikh_new(txt_az_sh_sanad.Text, out tarikh_az);
                    if (tarikh_az.Length == 10)
                    {
                        txt_az_sh_sanad.Text = tarikh_az;
                    }
                    else
                    {
                        txt_az_sh_sanad.Focus();
                        return;
                    }
                }
                else
                {
                    // A box still holding the mask is filled with the default start date from
                    // Class_pelvevio.az_date, and the end box likewise with ta_date.
                    txt_az_sh_sanad.Text = Class_pelvevio.az_date();
                }
                if (txt_ta_sh_sanad.Text != "13__/__/__")
                {
                    string tarikh_ta = "";
                    Class_pelvevio.contorol_format_tarikh_new(txt_ta_sh_sanad.Text, out tarikh_ta);
                    if (tarikh_ta.Length == 10)
                    {
                        txt_ta_sh_sanad.Text = tarikh_ta;
                    }
                    else
                    {

                        txt_ta_sh_sanad.Focus();

                    }
                }
                else
                {
                    txt_ta_sh_sanad.Text = Class_pelvevio.ta_date();
                }
            }
            else
            {
                // Turning off date input does not restore number-only input. The number modes set
                // that themselves when they are checked.
                txt_az_sh_sanad.TypeDateShamsi = false;
                txt_ta_sh_sanad.TypeDateShamsi = false;
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This builds the controls and wires their events. rd_all gets no CheckedChanged handler,
        /// and the Del and F8 shortcuts are attached to the delete and exit buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_maliyati));
            this.rd_selected = new RadioButton();
            this.rd_az_ta = new RadioButton();
            this.rd_all = new RadioButton();
            this.rd_bazeh = new RadioButton();
            this._btn_delete = new ButtonX();
            this.labelX2 = new LabelX();
            this.labelX1 = new LabelX();
            this.txt_ta_sh_sanad = new TextBoxtest.TxtProNet();
            this.txt_az_sh_sanad = new TextBoxtest.TxtProNet();
            this.Btn_Exit_ = new ButtonX();
            this.prog = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.lbl_des = new LabelX();
            this.SuspendLayout();
            // 
            // rd_selected
            // 
            this.rd_selected.AutoSize = true;
            this.rd_selected.Location = new System.Drawing.Point(97, 76);
            this.rd_selected.Name = "rd_selected";
            this.rd_selected.RightToLeft = RightToLeft.Yes;
            this.rd_selected.Size = new System.Drawing.Size(292, 24);
            this.rd_selected.TabIndex = 8;
            this.rd_selected.TabStop = true;
            this.rd_selected.Text = "حذف کلیه اسناد در این سال مالی بر اساس سند انتخابی";
            this.rd_selected.UseVisualStyleBackColor = true;
            this.rd_selected.CheckedChanged += new EventHandler(this.Rd_selected_CheckedChanged);
            // 
            // rd_az_ta
            // 
            this.rd_az_ta.AutoSize = true;
            this.rd_az_ta.Location = new System.Drawing.Point(68, 44);
            this.rd_az_ta.Name = "rd_az_ta";
            this.rd_az_ta.RightToLeft = RightToLeft.Yes;
            this.rd_az_ta.Size = new System.Drawing.Size(321, 24);
            this.rd_az_ta.TabIndex = 6;
            this.rd_az_ta.TabStop = true;
            this.rd_az_ta.Text = "حذف کلیه اسناد در این سال مالی بر اساس از شماره  تا شماره";
            this.rd_az_ta.UseVisualStyleBackColor = true;
            this.rd_az_ta.CheckedChanged += new EventHandler(this.Rd_az_ta_CheckedChanged);
            // 
            // rd_all
            // 
            this.rd_all.AutoSize = true;
            this.rd_all.Location = new System.Drawing.Point(204, 12);
            this.rd_all.Name = "rd_all";
            this.rd_all.RightToLeft = RightToLeft.Yes;
            this.rd_all.Size = new System.Drawing.Size(185, 24);
            this.rd_all.TabIndex = 7;
            this.rd_all.TabStop = true;
            this.rd_all.Text = "حذف کلیه اسناد در این سال مالی";
            this.rd_all.UseVisualStyleBackColor = true;
            // 
            // rd_bazeh
            // 
            this.rd_bazeh.AutoSize = true;
            this.rd_bazeh.Location = new System.Drawing.Point(131, 106);
            this.rd_bazeh.Name = "rd_bazeh";
            this.rd_bazeh.RightToLeft = RightToLeft.Yes;
            this.rd_bazeh.Size = new System.Drawing.Size(258, 24);
            this.rd_bazeh.TabIndex = 8;
            this.rd_bazeh.TabStop = true;
            this.rd_bazeh.Text = "حذف کلیه اسناد در این سال مالی بر اساس تاریخ";
            this.rd_bazeh.UseVisualStyleBackColor = true;
            this.rd_bazeh.CheckedChanged += new EventHandler(this.Rd_bazeh_CheckedChanged);
            // 
            // _btn_delete
            // 
            this._btn_delete.AccessibleRole = AccessibleRole.PushButton;
            this._btn_delete.BackColor = System.Drawing.Color.Transparent;
            this._btn_delete.ColorTable = eButtonColor.OrangeWithBackground;
            this._btn_delete.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_delete.Image = ((System.Drawing.Image)(resources.GetObject("_btn_delete.Image")));
            this._btn_delete.ImagePosition = eImagePosition.Right;
            this._btn_delete.ImageTextSpacing = 10;
            this._btn_delete.Location = new System.Drawing.Point(314, 278);
            this._btn_delete.Name = "_btn_delete";
            this._btn_delete.Shape = new RoundRectangleShapeDescriptor(5);
            this._btn_delete.Shortcuts.Add(eShortcut.Del);
            this._btn_delete.Size = new System.Drawing.Size(75, 27);
            this._btn_delete.Style = eDotNetBarStyle.StyleManagerControlled;
            this._btn_delete.TabIndex = 22;
            this._btn_delete.Text = "حذف";
            this._btn_delete.TextAlignment = eButtonTextAlignment.Left;
            this._btn_delete.Click += new EventHandler(this._btn_delete_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(127, 156);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 28;
            this.labelX2.Text = "تا شماره سند :";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(321, 154);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 29;
            this.labelX1.Text = "از شماره سند :";
            // 
            // txt_ta_sh_sanad
            // 
            this.txt_ta_sh_sanad.AutoSprator = false;
            this.txt_ta_sh_sanad.EnterToTab = true;
            this.txt_ta_sh_sanad.EscToClose = true;
            this.txt_ta_sh_sanad.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_sh_sanad.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_sh_sanad.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_sh_sanad.FocusTextSelect = true;
            this.txt_ta_sh_sanad.Location = new System.Drawing.Point(23, 154);
            this.txt_ta_sh_sanad.MessageEmptyShowDialog = false;
            this.txt_ta_sh_sanad.MessegeEmpty = "";
            this.txt_ta_sh_sanad.MessegeEmptyInFormRight = true;
            this.txt_ta_sh_sanad.MessegeEmptyShowInForm = false;
            this.txt_ta_sh_sanad.Name = "txt_ta_sh_sanad";
            this.txt_ta_sh_sanad.Size = new System.Drawing.Size(100, 27);
            this.txt_ta_sh_sanad.TabIndex = 27;
            this.txt_ta_sh_sanad.TypeAllChar = false;
            this.txt_ta_sh_sanad.TypeDateShamsi = false;
            this.txt_ta_sh_sanad.TypeEnglishOnly = false;
            this.txt_ta_sh_sanad.TypeFarsiOnly = false;
            this.txt_ta_sh_sanad.TypeNumricOnly = true;
            this.txt_ta_sh_sanad.TypeOtherChar = "";
            // 
            // txt_az_sh_sanad
            // 
            this.txt_az_sh_sanad.AutoSprator = false;
            this.txt_az_sh_sanad.EnterToTab = true;
            this.txt_az_sh_sanad.EscToClose = true;
            this.txt_az_sh_sanad.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_sh_sanad.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_sh_sanad.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_sh_sanad.FocusTextSelect = true;
            this.txt_az_sh_sanad.Location = new System.Drawing.Point(217, 152);
            this.txt_az_sh_sanad.MessageEmptyShowDialog = false;
            this.txt_az_sh_sanad.MessegeEmpty = "";
            this.txt_az_sh_sanad.MessegeEmptyInFormRight = true;
            this.txt_az_sh_sanad.MessegeEmptyShowInForm = false;
            this.txt_az_sh_sanad.Name = "txt_az_sh_sanad";
            this.txt_az_sh_sanad.Size = new System.Drawing.Size(100, 27);
            this.txt_az_sh_sanad.TabIndex = 26;
            this.txt_az_sh_sanad.TypeAllChar = false;
            this.txt_az_sh_sanad.TypeDateShamsi = false;
            this.txt_az_sh_sanad.TypeEnglishOnly = false;
            this.txt_az_sh_sanad.TypeFarsiOnly = false;
            this.txt_az_sh_sanad.TypeNumricOnly = true;
            this.txt_az_sh_sanad.TypeOtherChar = "";
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(12, 278);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 30;
            this.Btn_Exit_.TextAlignment = eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new EventHandler(this.Btn_Exit__Click);
            // 
            // prog
            // 
            this.prog.BackgroundStyle.CornerType = eCornerType.Square;
            this.prog.Location = new System.Drawing.Point(23, 226);
            this.prog.Name = "prog";
            this.prog.Size = new System.Drawing.Size(359, 22);
            this.prog.TabIndex = 31;
            this.prog.Text = "progressBarX1";
            // 
            // lbl_des
            // 
            this.lbl_des.BackColor = System.Drawing.Color.Transparent;
            this.lbl_des.BackgroundStyle.CornerType = eCornerType.Square;
            this.lbl_des.Location = new System.Drawing.Point(23, 198);
            this.lbl_des.Name = "lbl_des";
            this.lbl_des.RightToLeft = RightToLeft.Yes;
            this.lbl_des.Size = new System.Drawing.Size(359, 22);
            this.lbl_des.TabIndex = 39;
            // 
            // frm_maliyati
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 318);
            this.Controls.Add(this.lbl_des);
            this.Controls.Add(this.prog);
            this.Controls.Add(this.Btn_Exit_);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txt_ta_sh_sanad);
            this.Controls.Add(this.txt_az_sh_sanad);
            this.Controls.Add(this._btn_delete);
            this.Controls.Add(this.rd_bazeh);
            this.Controls.Add(this.rd_selected);
            this.Controls.Add(this.rd_az_ta);
            this.Controls.Add(this.rd_all);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_maliyati";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.Frm_maliyati_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
