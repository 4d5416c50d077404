/*
 * Windows Forms dialog that registers a new dynamic print entry, made of a display name and a
 * report file name, in tbl_factor_print. Saving runs in a fixed order. First, Gaurd validates the
 * inputs and normalizes the report name. Next, the save handler rejects a report name already
 * stored for frm_login.id_tbl_sale_mali. Only then does it insert the row. The static titleform
 * must be set before the dialog is shown, because the inserted row's TitleForm comes from it.
 */
using System;
using System.Linq;

namespace Classic.form.PrintDynamics.DesginForm
{


    /// <summary>
    ///  این کلاس برای چاپ داینامیک می باشد و مربوط به گزارشات می باشد
    /// </summary>
    public class FormAddRpt : System.Windows.Forms.Form
    {
        /// <summary>
        /// نام فرمی باز است fullname مقدار در این متغیر 
        /// </summary>
        public static string titleform = string.Empty;

        /// <summary>
        /// سازنده کلاس
        /// </summary>
        public FormAddRpt()
        {
            InitializeComponent();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_name_chap;
        private DevComponents.DotNetBar.ButtonX _btn_save;
        private TextBoxtest.TxtProNet txt_latin_chap;
        private DevComponents.DotNetBar.LabelX labelX2;
        private void _btn_save_Click(object sender, EventArgs e)
        {

            // Gaurd must run first: besides validating, it may rewrite txt_latin_chap.Text by
            // stripping ".mrt", so the duplicate check and insert below see the bare name.
            if (Gaurd() == false)
            {
                return;
            }
            using (var Context = new Models.DatabaseContext())
            {
                // Duplicates are matched on shomarehgozaresh within the current
                // frm_login.id_tbl_sale_mali only. The same report name under another id, or a
                // repeated display name, is accepted.
                var getrow = Context.tbl_factor_print.Any(x => x.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                                          x.shomarehgozaresh == txt_latin_chap.Text);
                if (getrow)
                {
                    // A second query fetches the existing row so the warning can show the name it
                    // was first saved under.
                    var name_gozaresh_ghabli = Context.tbl_factor_print.FirstOrDefault(x => x.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                                          x.shomarehgozaresh == txt_latin_chap.Text).namegozaresh;
                    Obrerix.zenvito("چاپ " + txt_name_chap.Text + " از قبل در دیتابیس با نام " + name_gozaresh_ghabli + " ثبت شده است \n لطفا چاپ دیگری را آماده کنید ");
                    txt_latin_chap.Focus();
                    txt_latin_chap.SelectAll();
                    return;
                }

                // TitleForm is taken from the static titleform, not from this dialog's controls.
                var chap_jadid = new Models.tbl_factor_print()
                {
                    TitleForm = titleform,
                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                    namegozaresh = txt_name_chap.Text,
                    shomarehgozaresh = txt_latin_chap.Text,
                };
                Context.tbl_factor_print.Add(chap_jadid);

                // The success message and Close run only after SaveChanges returns, so a failed
                // save leaves the dialog open.
                Context.SaveChanges();

                frm_example.message_save();
                this.Close();
            }
        }
        private bool Gaurd()
        {
            // titleform is static and set from outside this class; if it is blank, the dialog was
            // opened without it and nothing can be saved.
            if (string.IsNullOrEmpty(titleform) || string.IsNullOrWhiteSpace(titleform))
            {
                Obrerix.zenvito("لطفا فرم را مجددا باز نمایید");
                return false;
            }
            if (string.IsNullOrEmpty(txt_name_chap.Text) || string.IsNullOrWhiteSpace(txt_name_chap.Text))
            {
                Obrerix.zenvito("لطفا نام  چاپ جدید را مشخص کنید");
                txt_name_chap.Focus();
                txt_name_chap.SelectAll();
                return false;
            }
            if (string.IsNullOrEmpty(txt_latin_chap.Text) || string.IsNullOrWhiteSpace(txt_latin_chap.Text))
            {
                Obrerix.zenvito("لطفا نام  لاتین گزارش را مشخص کنید");
                txt_latin_chap.Focus();
                txt_latin_chap.SelectAll();
                return false;
            }


            string PathReport = System.Windows.Forms.Application.StartupPath + "\\Report";
            // Replace removes every ".mrt" in the text, not only the suffix: "sales.mrt" becomes
            // "sales", and "a.mrt.mrt" becomes "a".
            if (txt_latin_chap.Text.EndsWith(".mrt"))
            {
                txt_latin_chap.Text = txt_latin_chap.Text.Replace(".mrt", "");

            }
            // The report must exist as StartupPath\Report\<name>.mrt. For example, "sales" is
            // checked as Report\sales.mrt.
            if (System.IO.File.Exists(PathReport + "\\" + txt_latin_chap.Text + ".mrt") == false)
            {
                Obrerix.zenvito("فایل " + txt_latin_chap.Text + " در مسیر برنامه وجود ندارد لطفا فایل " + txt_latin_chap.Text + " را در مسیر زیر قرار دهید \n" + PathReport);
                return false;
            }



            return true;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAddRpt));
            labelX1 = new DevComponents.DotNetBar.LabelX();
            txt_name_chap = new TextBoxtest.TxtProNet();
            txt_latin_chap = new TextBoxtest.TxtProNet();
            labelX2 = new DevComponents.DotNetBar.LabelX();
            Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            _btn_save = new DevComponents.DotNetBar.ButtonX();
            SuspendLayout();
            // 
            // labelX1
            // 
            labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.Location = new System.Drawing.Point(274, 15);
            labelX1.Name = "labelX1";
            labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            labelX1.Size = new System.Drawing.Size(75, 23);
            labelX1.TabIndex = 25;
            labelX1.Text = "نام  چاپ جدید :";
            // 
            // txt_name_chap
            // 
            txt_name_chap.AutoSprator = false;
            txt_name_chap.EnterToTab = true;
            txt_name_chap.EscToClose = true;
            txt_name_chap.FocusBackColor = System.Drawing.Color.Yellow;
            txt_name_chap.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            txt_name_chap.FocusForeColor = System.Drawing.Color.Blue;
            txt_name_chap.FocusTextSelect = true;
            txt_name_chap.Location = new System.Drawing.Point(12, 15);
            txt_name_chap.MessageEmptyShowDialog = false;
            txt_name_chap.MessegeEmpty = "";
            txt_name_chap.MessegeEmptyInFormRight = true;
            txt_name_chap.MessegeEmptyShowInForm = false;
            txt_name_chap.Name = "txt_name_chap";
            txt_name_chap.Size = new System.Drawing.Size(242, 27);
            txt_name_chap.TabIndex = 0;
            txt_name_chap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_name_chap.TypeAllChar = true;
            txt_name_chap.TypeDateShamsi = false;
            txt_name_chap.TypeEnglishOnly = false;
            txt_name_chap.TypeFarsiOnly = false;
            txt_name_chap.TypeNumricOnly = false;
            txt_name_chap.TypeOtherChar = "";
            // 
            // txt_latin_chap
            // 
            txt_latin_chap.AutoSprator = false;
            txt_latin_chap.EnterToTab = true;
            txt_latin_chap.EscToClose = true;
            txt_latin_chap.FocusBackColor = System.Drawing.Color.Yellow;
            txt_latin_chap.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            txt_latin_chap.FocusForeColor = System.Drawing.Color.Blue;
            txt_latin_chap.FocusTextSelect = true;
            txt_latin_chap.Location = new System.Drawing.Point(12, 48);
            txt_latin_chap.MessageEmptyShowDialog = false;
            txt_latin_chap.MessegeEmpty = "";
            txt_latin_chap.MessegeEmptyInFormRight = true;
            txt_latin_chap.MessegeEmptyShowInForm = false;
            txt_latin_chap.Name = "txt_latin_chap";
            txt_latin_chap.Size = new System.Drawing.Size(242, 27);
            txt_latin_chap.TabIndex = 1;
            txt_latin_chap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_latin_chap.TypeAllChar = true;
            txt_latin_chap.TypeDateShamsi = false;
            txt_latin_chap.TypeEnglishOnly = false;
            txt_latin_chap.TypeFarsiOnly = false;
            txt_latin_chap.TypeNumricOnly = false;
            txt_latin_chap.TypeOtherChar = "";
            // 
            // labelX2
            // 
            labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX2.Location = new System.Drawing.Point(260, 48);
            labelX2.Name = "labelX2";
            labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            labelX2.Size = new System.Drawing.Size(89, 23);
            labelX2.TabIndex = 25;
            labelX2.Text = "نام  لاتین گزارش :";
            // 
            // Btn_Exit_
            // 
            Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            Btn_Exit_.Image = (System.Drawing.Image)resources.GetObject("Btn_Exit_.Image");
            Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            Btn_Exit_.Location = new System.Drawing.Point(12, 119);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            Btn_Exit_.TabIndex = 3;
            Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            Btn_Exit_.Click += Btn_Exit__Click;
            // 
            // _btn_save
            // 
            _btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            _btn_save.BackColor = System.Drawing.Color.Transparent;
            _btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            _btn_save.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            _btn_save.Image = (System.Drawing.Image)resources.GetObject("_btn_save.Image");
            _btn_save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            _btn_save.ImageTextSpacing = 10;
            _btn_save.Location = new System.Drawing.Point(274, 119);
            _btn_save.Name = "_btn_save";
            _btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            _btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            _btn_save.Size = new System.Drawing.Size(75, 27);
            _btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            _btn_save.TabIndex = 2;
            _btn_save.Text = "ذخیره";
            _btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            _btn_save.Click += _btn_save_Click;
            // 
            // FormAddRpt
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(362, 158);
            Controls.Add(Btn_Exit_);
            Controls.Add(_btn_save);
            Controls.Add(labelX2);
            Controls.Add(labelX1);
            Controls.Add(txt_latin_chap);
            Controls.Add(txt_name_chap);
            Font = new System.Drawing.Font("B Yekan", 9.75F);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormAddRpt";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "تنظیمات مربوط به چاپ داینامیک";
            FormClosing += FormAddRpt_FormClosing;
            Load += FormAddRpt_Load;
            ResumeLayout(false);
            PerformLayout();

        }



        private void FormAddRpt_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Focus starts on the display-name box, the first field Gaurd validates.
        /// </summary>
        private void FormAddRpt_Load(object sender, EventArgs e)
        {
            txt_name_chap.Focus();
            txt_name_chap.SelectAll();
        }

    }




}
