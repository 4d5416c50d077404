/*
 * Dialog that collects a from/to date pair and a re-index flag, and hands them to static fields on
 * frm_radyabi. On load, both date boxes are filled from Class_pelvevio. OK copies both dates and
 * the checkbox state, then closes. Closing the form by any route copies the dates again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using TextBoxtest;
using DevComponents.DotNetBar;
using Classic.Properties;
using Stimulsoft.Report;
using Stimulsoft.Base.Localization;
using Telerik.WinControls.Export;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Export;

namespace Classic.form
{
    public class frm_selected_date : Form
    {
        private LabelX labelX1;

        private TxtProNet txt_az_date;

        private TxtProNet txt_ta_date;

        private LabelX labelX2;

        private ButtonX Btn_Exit_;

        private ButtonX btn_ok;

        private DevComponents.DotNetBar.Controls.CheckBoxX chk_;
        private System.ComponentModel.IContainer components = null;

        public frm_selected_date()
        {
            InitializeComponent();
        }

        private void frm_selected_date_Load(object sender, EventArgs e)
        {
            txt_az_date.Focus();
            // Overwrites the designer's "13__/__/__" placeholder text with the values from
            // Class_pelvevio.
            txt_az_date.Text = Class_pelvevio.az_date();
            txt_ta_date.Text = Class_pelvevio.ta_date();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// IndexedStart is only written here, so Exit or closing the window leaves its previous
        /// value in place.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {            
            frm_radyabi.az_date = txt_az_date.Text;
            frm_radyabi.ta_date = txt_ta_date.Text;
            frm_radyabi.IndexedStart = chk_.Checked;
            Close();
        }

        /// <summary>
        /// This also fires after OK's Close, rewriting the same dates. On Exit it still publishes
        /// whatever dates were typed, so Exit does not discard edits.
        /// </summary>
        private void frm_selected_date_FormClosed(object sender, FormClosedEventArgs e)
        {
            frm_radyabi.az_date = txt_az_date.Text;
            frm_radyabi.ta_date = txt_ta_date.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_selected_date));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_date = new TextBoxtest.TxtProNet();
            this.txt_ta_date = new TextBoxtest.TxtProNet();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.btn_ok = new DevComponents.DotNetBar.ButtonX();
            this.chk_ = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(357, 22);
            this.labelX1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(53, 27);
            this.labelX1.TabIndex = 25;
            this.labelX1.Text = "از تاریخ :";
            // 
            // txt_az_date
            // 
            this.txt_az_date.AutoSprator = false;
            this.txt_az_date.EnterToTab = true;
            this.txt_az_date.EscToClose = true;
            this.txt_az_date.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_date.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_date.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_date.FocusTextSelect = true;
            this.txt_az_date.Location = new System.Drawing.Point(231, 22);
            this.txt_az_date.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_az_date.MessageEmptyShowDialog = false;
            this.txt_az_date.MessegeEmpty = "";
            this.txt_az_date.MessegeEmptyInFormRight = true;
            this.txt_az_date.MessegeEmptyShowInForm = false;
            this.txt_az_date.Name = "txt_az_date";
            this.txt_az_date.Size = new System.Drawing.Size(118, 27);
            this.txt_az_date.TabIndex = 0;
            this.txt_az_date.Text = "13__/__/__";
            this.txt_az_date.TypeAllChar = false;
            this.txt_az_date.TypeDateShamsi = true;
            this.txt_az_date.TypeEnglishOnly = false;
            this.txt_az_date.TypeFarsiOnly = false;
            this.txt_az_date.TypeNumricOnly = false;
            this.txt_az_date.TypeOtherChar = "";
            // 
            // txt_ta_date
            // 
            this.txt_ta_date.AutoSprator = false;
            this.txt_ta_date.EnterToTab = true;
            this.txt_ta_date.EscToClose = true;
            this.txt_ta_date.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_date.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_date.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_date.FocusTextSelect = true;
            this.txt_ta_date.Location = new System.Drawing.Point(13, 22);
            this.txt_ta_date.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_ta_date.MessageEmptyShowDialog = false;
            this.txt_ta_date.MessegeEmpty = "";
            this.txt_ta_date.MessegeEmptyInFormRight = true;
            this.txt_ta_date.MessegeEmptyShowInForm = false;
            this.txt_ta_date.Name = "txt_ta_date";
            this.txt_ta_date.Size = new System.Drawing.Size(132, 27);
            this.txt_ta_date.TabIndex = 1;
            this.txt_ta_date.Text = "13__/__/__";
            this.txt_ta_date.TypeAllChar = false;
            this.txt_ta_date.TypeDateShamsi = true;
            this.txt_ta_date.TypeEnglishOnly = false;
            this.txt_ta_date.TypeFarsiOnly = false;
            this.txt_ta_date.TypeNumricOnly = false;
            this.txt_ta_date.TypeOtherChar = "";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(150, 22);
            this.labelX2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(45, 27);
            this.labelX2.TabIndex = 25;
            this.labelX2.Text = "تا تاریخ :";
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(13, 57);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(36, 33);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Btn_Exit_.TabIndex = 3;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // btn_ok
            // 
            this.btn_ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ok.BackColor = System.Drawing.Color.Transparent;
            this.btn_ok.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btn_ok.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_ok.Image = global::Classic.Properties.Resources.Apply;
            this.btn_ok.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_ok.ImageTextSpacing = 8;
            this.btn_ok.Location = new System.Drawing.Point(297, 63);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this.btn_ok.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter));
            this.btn_ok.Size = new System.Drawing.Size(113, 27);
            this.btn_ok.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_ok.TabIndex = 2;
            this.btn_ok.Text = "انتخاب";
            this.btn_ok.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // chk_
            // 
            this.chk_.BackColor = System.Drawing.Color.Transparent;
            this.chk_.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_.Location = new System.Drawing.Point(112, 67);
            this.chk_.Name = "chk_";
            this.chk_.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_.Size = new System.Drawing.Size(154, 23);
            this.chk_.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chk_.TabIndex = 27;
            this.chk_.Text = "مجددا ایندکس گذاری شود";
            // 
            // frm_selected_date
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 98);
            this.Controls.Add(this.chk_);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.Btn_Exit_);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txt_ta_date);
            this.Controls.Add(this.txt_az_date);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_selected_date";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بازه انتخابی";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_selected_date_FormClosed);
            this.Load += new System.EventHandler(this.frm_selected_date_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
