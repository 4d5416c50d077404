/*
 * Renumbers the current fiscal year's accounting documents or invoices so that their numbers
 * follow date order. The year comes from frm_login.id_tbl_sale_mali. Both actions use two passes.
 * First every number is shifted above the current maximum, so old and new numbers cannot collide.
 * Then each shifted group, taken in date order, gets the next number from 1. Document rows are
 * edited in memory and written back by a delete and re-insert. Invoice rows are edited as tracked
 * entities and saved one at a time, and they are filtered by the type that the combo box selection
 * stores in noe_factor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BehComponents;
using Classic.Models;
using System.Data.Entity;

namespace Classic.form
{
    public class frm_taghir_sh_sanad : Form
    {
        /// <summary>
        /// One context is used by the load, combo and button handlers for the whole life of the
        /// form, so entities it returns stay tracked between clicks.
        /// </summary>
        private DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// All rows of the year that Btn_ok_Click loads; every row here is removed from the table
        /// when that handler saves.
        /// </summary>
        private List<tbl_hesab> lst_hesab;
        /// <summary>
        /// Rows after the first pass, holding their shifted numbers; the second pass searches this
        /// list.
        /// </summary>
        private List<tbl_hesab> lst_hesab_change_sanad;
        /// <summary>
        /// Rows with their final numbers, which Btn_ok_Click re-inserts.
        /// </summary>
        private List<tbl_hesab> lst_hesab_update;
        /// <summary>
        /// -1 means no type has been chosen yet. ComboBoxEx1_SelectedIndexChanged sets it, and
        /// ButtonX1_Click filters invoices by it.
        /// </summary>
        private decimal noe_factor = -1;

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.ButtonX btn_ok;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.DotNetBar.Controls.ProgressBarX prog;
        private DevComponents.DotNetBar.LabelX lbl_des;
        private System.ComponentModel.IContainer components = null;

        public frm_taghir_sh_sanad()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Renumbers all documents of the year after the user confirms. The three lists are rebuilt
        /// here on every click, so nothing carries over from an earlier run.
        /// </summary>
        private void Btn_ok_Click(object sender, EventArgs e)
        {
            if (MessageBoxFarsi.Show("آیا شماره اسناد به ترتیب تاریخ مرتب شوند ؟", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Warning, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
            {
                lst_hesab = new List<tbl_hesab>();
                lst_hesab_change_sanad = new List<tbl_hesab>();
                lst_hesab_update = new List<tbl_hesab>();
                // Next number to assign. It goes up once per distinct old number, so tt - 1
                // afterwards is the count shown in the final alert.
                decimal tt = 1;
                var lst = db.tbl_hesab.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).OrderBy(a => a.date_sanad).ToList();

                if (lst.Any())
                {
                    lst_hesab.AddRange(lst);
                    // The list is sorted by date and Distinct keeps first occurrences, so each
                    // document number sits at the place of its earliest-dated row.
                    List<decimal> lst_sanad = lst.OrderBy(a => a.date_sanad).Select(a => a.sh_sanad).Distinct().ToList();
                    // For old numbers 3, 7 and 12, max_lst is 13, so the shifted numbers are 16,
                    // 20 and 25. All of them are above every old number, and sanad + max_lst finds
                    // a group again in the second pass.
                    decimal max_lst = lst.Max(n => n.sh_sanad) + 1;
                    prog.Minimum = 0;
                    prog.Maximum = lst_sanad.Count;
                    prog.Value = 0;
                    prog.BackColor = System.Drawing.Color.Red;
                    lbl_des.BackColor = System.Drawing.Color.DarkRed;
                    foreach (var sanad in lst_sanad)
                    {
                        // The loop runs once per entry of lst_sanad, which is the Maximum set
                        // above, so Value ends exactly at Maximum.
                        prog.Value++;
                        // The loop runs on the UI thread, so this forces the bar and label to
                        // repaint while it works.
                        Refresh();
                        lbl_des.Text = "در حال آنالیز شماره سند  " + sanad;
                        var lst_hesab_q = lst_hesab.Where(a => a.sh_sanad == sanad).ToList();
                        if (lst_hesab_q.Any())
                        {
                            foreach (var recHesab in lst_hesab_q)
                            {
                                // The row is found by id_yekta_tbl_hesab and changed in memory;
                                // nothing reaches the database until the transaction below.
                                var recHesab_new = lst_hesab.Where(a =>
                                    a.id_yekta_tbl_hesab == recHesab.id_yekta_tbl_hesab).FirstOrDefault();
                                if (recHesab_new != null)
                                {
                                    recHesab_new.sh_sanad = recHesab_new.sh_sanad + max_lst;
                                    lst_hesab_change_sanad.Add(recHesab_new);
                                }
                            }
                        }
                    }
                    prog.Minimum = 0;
                    prog.Maximum = lst_sanad.Count;
                    prog.Value = 0;
                    prog.BackColor = System.Drawing.Color.Yellow;
                    lbl_des.BackColor = System.Drawing.Color.Yellow;

                    // Second pass in the same date order. For old numbers 7, 3, 12 in that date
                    // order, the shifted groups 20, 16, 25 become 1, 2, 3.
                    foreach (var sanad in lst_sanad)
                    {
                        prog.Value++;
                        Refresh();
                        lbl_des.Text = "در حال مرتب سازی شماره سند  " + prog.Value;
                        var lst_hesab_q =
                            lst_hesab_change_sanad.Where(a => a.sh_sanad == sanad + max_lst).ToList();
                        if (lst_hesab_q.Any())
                        {
                            foreach (var recHesab in lst_hesab_q)
                            {
                                var recHesab_new = lst_hesab.Where(a =>
                                    a.id_yekta_tbl_hesab == recHesab.id_yekta_tbl_hesab).FirstOrDefault();
                                if (recHesab_new != null)
                                {
                                    recHesab_new.sh_sanad = tt;
                                    lst_hesab_update.Add(recHesab_new);
                                }
                            }
                        }

                        // This is outside the Any() check, so tt advances once per distinct old
                        // number.
                        tt = tt + 1;
                    }

                    // The delete is saved before the re-insert, so the rows are written back as
                    // new inserts. Both saves share one transaction, so a failed second save also
                    // undoes the delete.
                    using (var trans = db.Database.BeginTransaction())
                    {
                        db.tbl_hesab.RemoveRange(lst_hesab);
                        db.SaveChanges();
                        db.tbl_hesab.AddRange(lst_hesab_update);
                        db.SaveChanges();
                        trans.Commit();
                    }
                }

                // Shown even when the year has no rows; the count is then 0.
                Class_pelvevio.msg_mirilor_info("پایان عملیات");
                Class_pelvevio.rad_alert("تعداد اسناد مرتب شده \n" + (tt - 1) + "سند");
            }
            else
            {
                Class_pelvevio.msg_mirilor_info("لغو عملیات");
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fills the combo with the setting names of the current year that have an invoice type.
        /// ComboBoxEx1_SelectedIndexChanged later maps the chosen name back to that type.
        /// </summary>
        private void Frm_taghir_sh_sanad_Load(object sender, EventArgs e)
        {
            var lst_setting = db.tbl_setting.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                  a.noe_faktor != null).Select(a => new { a.name_vorodi_or_khoroji }).ToList();
            if (lst_setting.Count > 0)
            {
                foreach (var recSetting in lst_setting)
                {
                    comboBoxEx1.Items.Add(recSetting.name_vorodi_or_khoroji);
                }
            }
        }

        /// <summary>
        /// Renumbers invoices of the selected type. A selection is required, and noe_factor must
        /// already hold the type stored by the combo handler. tt here is only the offset added to
        /// the maximum.
        /// </summary>
        private void ButtonX1_Click(object sender, EventArgs e)
        {
            int tt = 1;
            if (comboBoxEx1.SelectedIndex == -1)
            {
                Class_pelvevio.rad_alert("لطفا نوع فاکتور رامشخص نمائید");
            }
            else
            {
                if (MessageBoxFarsi.Show("آیا شماره فاکتورها به ترتیب تاریخ مرتب شوند ؟", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Warning, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal tt2 = 1;
                    var lst = db.tbl_factor.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                            a.noe_faktor_FK == noe_factor)
                        .OrderBy(a => a.date_factor).ToList();
                    if (lst.Count > 0)
                    {
                        decimal? max_lst;
                        List<decimal?> lst_sanad = lst.OrderBy(a => a.date_factor)
                            .Select(a => a.sh_factor)
                             .Distinct().ToList();
                        // sh_factor is nullable. Max skips nulls, and if every value is null the
                        // lifted addition leaves max_lst null.
                        max_lst = lst.Max(n => n.sh_factor) + tt;
                        prog.Value = 0;
                        prog.Minimum = 0;
                        // The maximum is the row count, not the distinct-number count, so the bar
                        // may stop short of full.
                        prog.Maximum = lst.Count;


                        foreach (var sanad in lst_sanad)
                        {
                            prog.Value++;
                            Refresh();
                            lbl_des.Text = "در حال مرتب سازی شماره فاکتور " + prog.Value;
                            // This lookup matches by number within the year only. The per-row
                            // query below adds the type filter, so a row of another type with the
                            // same number returns null there and is left unchanged.
                            var lst_hesab = db.tbl_factor.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                    a.sh_factor == sanad).ToList();
                            if (lst_hesab.Count > 0)
                            {
                                foreach (var recHesab in lst_hesab)
                                {

                                    var recHesab_new = db.tbl_factor.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                            a.noe_faktor_FK == noe_factor && a.id_tbl_factor == recHesab.id_tbl_factor).FirstOrDefault();
                                    if (recHesab_new != null)
                                    {
                                        recHesab_new.sh_factor = recHesab_new.sh_factor + max_lst;
                                        // Each row is saved as soon as it is shifted. There is no
                                        // transaction, so an error midway leaves the rows saved so
                                        // far with their shifted numbers.
                                        db.SaveChanges();
                                    }
                                }
                            }

                        }
                        // Second pass: each shifted group of this type is found by sanad + max_lst
                        // and given tt2, in date order.
                        foreach (var sanad in lst_sanad)
                        {
                            var lst_hesab = db.tbl_factor.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                                                     a.sh_factor == sanad + max_lst && a.noe_faktor_FK == noe_factor).ToList();
                            if (lst_hesab.Count > 0)
                            {
                                foreach (var recHesab in lst_hesab)
                                {
                                    var recHesab_new = db.tbl_factor.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                        a.noe_faktor_FK == noe_factor && a.id_tbl_factor == recHesab.id_tbl_factor).FirstOrDefault();
                                    if (recHesab_new != null)
                                    {
                                        recHesab_new.sh_factor = tt2;
                                        db.SaveChanges();
                                    }
                                }

                                // Unlike the document loop, this counter only moves when a group
                                // was found, so tt2 - 1 counts the groups that were renumbered.
                                tt2++;
                            }
                        }
                    }

                    Class_pelvevio.msg_mirilor_info("پایان عملیات");
                    Class_pelvevio.rad_alert("تعداد فاکتور های " + comboBoxEx1.Text + " مرتب شده \n" + (tt2 - 1) + "فاکتور");
                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("لغو عملیات");
                }
            }
        }

        /// <summary>
        /// Maps the selected name back to its noe_faktor. If no setting matches or the value is
        /// null, noe_factor goes back to -1.
        /// </summary>
        private void ComboBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var lst_noe = db.tbl_setting.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                a.name_vorodi_or_khoroji == comboBoxEx1.Text).Select(a => a.noe_faktor).FirstOrDefault();
            if (lst_noe != null)
            {
                noe_factor = lst_noe.Value;
            }
            else
            {
                noe_factor = -1;
            }
        }

        /// <summary>
        /// Disposes the designer components container when the form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the panel, label, progress bar, combo and buttons and wires their events. Both
        /// renumber buttons register the Ctrl+Enter shortcut, and exit uses F8.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_taghir_sh_sanad));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lbl_des = new DevComponents.DotNetBar.LabelX();
            this.prog = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btn_ok = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.lbl_des);
            this.panelEx1.Controls.Add(this.prog);
            this.panelEx1.Controls.Add(this.comboBoxEx1);
            this.panelEx1.Controls.Add(this.buttonX1);
            this.panelEx1.Controls.Add(this.btn_ok);
            this.panelEx1.Controls.Add(this.Btn_Exit_);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(383, 255);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // lbl_des
            // 
            this.lbl_des.BackColor = System.Drawing.Color.Transparent;
            this.lbl_des.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_des.Location = new System.Drawing.Point(12, 168);
            this.lbl_des.Name = "lbl_des";
            this.lbl_des.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_des.Size = new System.Drawing.Size(359, 22);
            this.lbl_des.TabIndex = 38;
            // 
            // prog
            // 
            this.prog.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.prog.Location = new System.Drawing.Point(12, 196);
            this.prog.Name = "prog";
            this.prog.Size = new System.Drawing.Size(359, 22);
            this.prog.TabIndex = 37;
            this.prog.Text = "progressBarX1";
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx1.ForeColor = System.Drawing.Color.Black;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 22;
            this.comboBoxEx1.Location = new System.Drawing.Point(79, 58);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBoxEx1.Size = new System.Drawing.Size(94, 28);
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx1.TabIndex = 36;
            this.comboBoxEx1.WatermarkText = "نوع فاکتور";
            this.comboBoxEx1.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEx1_SelectedIndexChanged);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.BackColor = System.Drawing.Color.Transparent;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.Image = global::Classic.Properties.Resources.Apply;
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.ImageTextSpacing = 8;
            this.buttonX1.Location = new System.Drawing.Point(189, 59);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this.buttonX1.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter));
            this.buttonX1.Size = new System.Drawing.Size(182, 27);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 35;
            this.buttonX1.Text = "تغییر شماره فاکتور به ترتیب تاریخ";
            this.buttonX1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX1.Click += new System.EventHandler(this.ButtonX1_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ok.BackColor = System.Drawing.Color.Transparent;
            this.btn_ok.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_ok.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_ok.Image = global::Classic.Properties.Resources.Apply;
            this.btn_ok.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_ok.ImageTextSpacing = 8;
            this.btn_ok.Location = new System.Drawing.Point(189, 22);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this.btn_ok.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter));
            this.btn_ok.Size = new System.Drawing.Size(182, 27);
            this.btn_ok.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ok.TabIndex = 34;
            this.btn_ok.Text = "تغییر شماره اسناد به ترتیب تاریخ";
            this.btn_ok.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_ok.Click += new System.EventHandler(this.Btn_ok_Click);
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(12, 225);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 20;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // frm_taghir_sh_sanad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 255);
            this.Controls.Add(this.panelEx1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_taghir_sh_sanad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تغییر شماره اسناد و فاکتور ها";
            this.Load += new System.EventHandler(this.Frm_taghir_sh_sanad_Load);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
