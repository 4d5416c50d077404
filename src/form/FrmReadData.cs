/*
 * Lets the user pick a JSON file of saved records and insert them again as new rows through
 * DatabaseContext. Either import starts with a Yes/No confirmation that defaults to No, then an
 * OpenFileDialog. Next comes a summary prompt with the record count and the lowest number. The
 * document import turns each loaded row into a fresh tbl_hesab under the current login's
 * fiscal-year id and saves it with one SaveChanges. The factor import adds each factor with its
 * items and tbl_hesab rows, then saves once inside an explicit transaction.
 */
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    /// <summary>
    /// Small fixed dialog with two import buttons and an exit button; it keeps no state between
    /// clicks.
    /// </summary>
    public class FrmReadData : Form
    {
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.ButtonX btn_search_;
        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;

        public FrmReadData()
        {
            InitializeComponent();
        }

        private void Btn_Exit__Click(object sender, System.EventArgs e)
        {
            // Btn_Exit_ is also the form's CancelButton, so Escape triggers this close as well.
            this.Close();
        }

        private void btn_search__Click(object sender, System.EventArgs e)
        {
            var res =
                BehComponents.MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "هشدار", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Warning, BehComponents.MessageBoxFarsiDefaultButton.Button2);

            // The prompt uses Button2 as its default, so pressing Enter picks No and leads to the
            // message_laghv branch.
            if (res == DialogResult.Yes)
            {
                string selectedFilePath = string.Empty;

                // ایجاد و پیکربندی OpenFileDialog
                OpenFileDialog openFileDialog = new OpenFileDialog
                {
                    Title = "خواندن اسناد بصورت فایل جیسون  ...",
                    Filter = "فایل جیسون (*.json)|*.json|All files (*.*)|*.*",
                    FilterIndex = 1,
                    InitialDirectory = Application.StartupPath + "\\logs\\Acc\\Deleted\\" // تنظیم دایرکتوری اولیه
                };

                // نمایش پنجره انتخاب فایل
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Stays empty when the dialog is cancelled; the load call below still runs
                    // with that value.
                    selectedFilePath = openFileDialog.FileName; // ذخیره مسیر فایل انتخاب شده
                }

                // ToList materializes the loaded rows once, so the Distinct, Min and Select calls
                // below do not reload the file.
                var Clone = Class_pelvevio.LoadFromJsonAsnad(selectedFilePath).ToList();

                if (Clone is not null && Clone.Any())
                {
                    // Several rows can share one sh_sanad, so only distinct numbers are counted.
                    // For example, numbers 12, 12, 13 give a count of 2.
                    decimal CntFactorItem = Clone
                        .Select(n => n.sh_sanad)
                        .Distinct()
                        .Count();

                    // The lowest document number is shown to the user; for the rows 12, 12, 13 it
                    // is 12.
                    decimal FirstNo = Clone.Min(n => n.sh_sanad);
                    var res1 =
                        BehComponents.MessageBoxFarsi.Show($"تعداد سند های واکشی شده {CntFactorItem} سند میباشد که از شماره {FirstNo} شروع میشود آیا عملیات ذخیره انجام شود", "هشدار", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Warning, BehComponents.MessageBoxFarsiDefaultButton.Button2);
                    if (res1 == DialogResult.Yes)
                    {
                        // The projection is lazy and is only evaluated by AddRange inside the
                        // context. Every field is copied except id_tbl_sale_mali_FK, which takes
                        // frm_login.id_tbl_sale_mali, and tbl_khazaneh, which is set to null so no
                        // related khazaneh entity is attached.
                        var finalList =  Clone.Select(n => new tbl_hesab()
                            {
                                cod_karbar = n.cod_karbar,
                                cod_shobeh = n.cod_shobeh,
                                cod_taraf = n.cod_taraf,
                                cod_tarafinmulticod = n.cod_tarafinmulticod,
                                dar_vajhe_shobeh = n.dar_vajhe_shobeh,
                                date_check = n.date_check,
                                date_rooz_jari = n.date_rooz_jari,
                                date_sanad = n.date_sanad,
                                des = n.des,
                                des_shobeh = n.des_shobeh,
                                id_tbl_factor_Fk = n.id_tbl_factor_Fk,
                                id_tbl_factor_multicod = n.id_tbl_factor_multicod,
                                id_tbl_faktor_item_FK = n.id_tbl_faktor_item_FK,
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                id_tbl_tafsili_FK = n.id_tbl_tafsili_FK,
                                id_yekta_tbl_hesab = n.id_yekta_tbl_hesab,
                                in_active = n.in_active,
                                mab_bed = n.mab_bed,
                                mab_bes = n.mab_bes,
                                mandeh = n.mandeh,
                                name_shobeh = n.name_shobeh,
                                noe_sanad = n.noe_sanad,
                                shomare_check = n.shomare_check,
                                sh_sanad = n.sh_sanad,
                                tasvieh = n.tasvieh,
                                tbl_khazaneh= null
                            });

                        // One context inserts all projected rows. message_save runs only if
                        // SaveChanges returns without throwing, because this path has no catch.
                        using (var bll=new DatabaseContext())
                        {
                            bll.tbl_hesab.AddRange(finalList);
                            bll.SaveChanges();
                            frm_example.message_save();
                        }
                    }
                    else
                        frm_example.message_laghv();
                }
                else
                {

                    // Reached when the loaded list has no rows.
                    Class_pelvevio.msg_mirilor_info( "مقداری یافت نشد ");
                }
               

            }
            else
            {
                // The user declined the first confirmation, so no file is opened.
                frm_example.message_laghv();

            }

        }

        /// <summary>
        /// Same flow as the document import, but each loaded entry carries a Factor together with
        /// its FactorItems and tbl_hesabs.
        /// </summary>
        private void buttonX1_Click(object sender, System.EventArgs e)
        {
            var res =
                BehComponents.MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "هشدار", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Warning, BehComponents.MessageBoxFarsiDefaultButton.Button2);

            if (res == DialogResult.Yes)
            {
                string selectedFilePath = string.Empty;

                // ایجاد و پیکربندی OpenFileDialog
                OpenFileDialog openFileDialog = new OpenFileDialog
                {
                    Title = "خواندن فاکتورها بصورت فایل جیسون  ...",
                    Filter = "فایل جیسون (*.json)|*.json|All files (*.*)|*.*",
                    FilterIndex = 1,
                    InitialDirectory = Application.StartupPath + "\\logs\\Acc\\Deleted\\" // تنظیم دایرکتوری اولیه
                };

                // نمایش پنجره انتخاب فایل
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    selectedFilePath = openFileDialog.FileName; // ذخیره مسیر فایل انتخاب شده
                }

                // Materialized once so that Count and Min do not enumerate the loader twice.
                var Clone = Class_pelvevio.LoadFromJsonFactor(selectedFilePath).ToList();

                if (Clone is not null && Clone.Any())
                {
                    // Counts entries, one per factor, rather than distinct numbers as the document
                    // import does.
                    decimal CntFactorItem = Clone.Count();

                    // Reads sh_factor.Value, so every loaded Factor needs a non-null sh_factor for
                    // this summary to be computed.
                    decimal FirstNo = Clone.Min(n => n.Factor.sh_factor.Value);
                    var res1 =
                        BehComponents.MessageBoxFarsi.Show($"تعداد فاکتورهای واکشی شده {CntFactorItem} فاکتور میباشد که از شماره {FirstNo} شروع میشود آیا عملیات ذخیره انجام شود", "هشدار", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Warning, BehComponents.MessageBoxFarsiDefaultButton.Button2);
                    if (res1 == DialogResult.Yes)
                    {

                        using (var bll = new DatabaseContext())
                        {
                            // The transaction spans the single SaveChanges below, so the factors,
                            // items and hesab rows are committed together or not at all.
                            using (var transaction = bll.Database.BeginTransaction())
                            {
                                try
                                {
                                    // Every entry is only queued here; nothing reaches the
                                    // database until SaveChanges.
                                    foreach (var item in Clone)
                                    {
                                        bll.tbl_factor.Add(item.Factor);
                                        bll.tbl_factor_item.AddRange(item.FactorItems);
                                        bll.tbl_hesab.AddRange(item.tbl_hesabs);
                                    }
                                    bll.SaveChanges();
                                    // Commit follows a successful SaveChanges, and only then is
                                    // the save message shown.
                                    transaction.Commit();
                                    frm_example.message_save();
                                }
                                catch (Exception ex)
                                {
                                    // Any exception from adding, saving or committing rolls back
                                    // the transaction and shows the exception message instead of
                                    // the save message.
                                    transaction.Rollback();
                                    BehComponents.MessageBoxFarsi.Show("خطا در ذخیره‌سازی: " + ex.Message, "خطا", BehComponents.MessageBoxFarsiButtons.OK, BehComponents.MessageBoxFarsiIcon.Error);
                                }
                            }
                        }



                    }
                    else
                        frm_example.message_laghv();
                }
                else
                {

                    Class_pelvevio.msg_mirilor_info("مقداری یافت نشد ");
                }


            }
            else
            {
                frm_example.message_laghv();

            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container first, then lets the base Form release its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout: groupPanel1 fills the form and holds both import buttons with their
        /// labels. groupPanel2 is docked at the bottom with the exit button. Each button's Click is
        /// wired to its handler, and the exit button is set as CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReadData));
            groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            btn_search_ = new DevComponents.DotNetBar.ButtonX();
            groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            labelX2 = new DevComponents.DotNetBar.LabelX();
            buttonX1 = new DevComponents.DotNetBar.ButtonX();
            groupPanel1.SuspendLayout();
            groupPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // groupPanel1
            // 
            groupPanel1.BackColor = System.Drawing.Color.Transparent;
            groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(labelX2);
            groupPanel1.Controls.Add(buttonX1);
            groupPanel1.Controls.Add(labelX1);
            groupPanel1.Controls.Add(btn_search_);
            groupPanel1.Controls.Add(groupPanel2);
            groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            groupPanel1.Dock = DockStyle.Fill;
            groupPanel1.Location = new System.Drawing.Point(0, 0);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new System.Drawing.Size(394, 157);
            groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupPanel1.Style.BackColorGradientAngle = 90;
            groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 1;
            groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 1;
            groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 1;
            groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 1;
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.TabIndex = 35;
            // 
            // labelX1
            // 
            labelX1.BackColor = System.Drawing.Color.Transparent;
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.Location = new System.Drawing.Point(138, 28);
            labelX1.Name = "labelX1";
            labelX1.RightToLeft = RightToLeft.Yes;
            labelX1.Size = new System.Drawing.Size(209, 23);
            labelX1.TabIndex = 39;
            labelX1.Text = "خواندن اطلاعات مالی و درج در اسناد جدید";
            // 
            // btn_search_
            // 
            btn_search_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_search_.BackColor = System.Drawing.Color.Transparent;
            btn_search_.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btn_search_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            btn_search_.Image = Properties.Resources.search_b_icon;
            btn_search_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            btn_search_.Location = new System.Drawing.Point(28, 26);
            btn_search_.Name = "btn_search_";
            btn_search_.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            btn_search_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            btn_search_.Size = new System.Drawing.Size(28, 27);
            btn_search_.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            btn_search_.TabIndex = 38;
            btn_search_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            btn_search_.Click += new System.EventHandler(btn_search__Click);
            // 
            // groupPanel2
            // 
            groupPanel2.BackColor = System.Drawing.Color.Transparent;
            groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel2.Controls.Add(Btn_Exit_);
            groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            groupPanel2.Dock = DockStyle.Bottom;
            groupPanel2.Location = new System.Drawing.Point(0, 112);
            groupPanel2.Name = "groupPanel2";
            groupPanel2.Size = new System.Drawing.Size(388, 39);
            groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupPanel2.Style.BackColorGradientAngle = 90;
            groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderBottomWidth = 1;
            groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderLeftWidth = 1;
            groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderRightWidth = 1;
            groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderTopWidth = 1;
            groupPanel2.Style.CornerDiameter = 4;
            groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel2.TabIndex = 35;
            // 
            // Btn_Exit_
            // 
            Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            Btn_Exit_.DialogResult = DialogResult.Cancel;
            Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            Btn_Exit_.Image = (System.Drawing.Image)resources.GetObject("Btn_Exit_.Image");
            Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            Btn_Exit_.Location = new System.Drawing.Point(6, 4);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            Btn_Exit_.TabIndex = 37;
            Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            Btn_Exit_.Click += new System.EventHandler(Btn_Exit__Click);
            // 
            // labelX2
            // 
            labelX2.BackColor = System.Drawing.Color.Transparent;
            labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX2.Location = new System.Drawing.Point(62, 64);
            labelX2.Name = "labelX2";
            labelX2.RightToLeft = RightToLeft.Yes;
            labelX2.Size = new System.Drawing.Size(285, 23);
            labelX2.TabIndex = 41;
            labelX2.Text = "خواندن اطلاعات فاکتور و درج در فاکتور ها و اسناد جدید";
            // 
            // buttonX1
            // 
            buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX1.BackColor = System.Drawing.Color.Transparent;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            buttonX1.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            buttonX1.Image = Properties.Resources.search_b_icon;
            buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            buttonX1.Location = new System.Drawing.Point(28, 62);
            buttonX1.Name = "buttonX1";
            buttonX1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            buttonX1.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            buttonX1.Size = new System.Drawing.Size(28, 27);
            buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            buttonX1.TabIndex = 40;
            buttonX1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            buttonX1.Click += new System.EventHandler(buttonX1_Click);
            // 
            // FrmReadData
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = Btn_Exit_;
            ClientSize = new System.Drawing.Size(394, 157);
            Controls.Add(groupPanel1);
            Font = new System.Drawing.Font("B Yekan", 9.75F);
            Margin = new Padding(4, 5, 4, 5);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmReadData";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "خواندن اطلاعات اسناد و فاکتور";
            groupPanel1.ResumeLayout(false);
            groupPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
