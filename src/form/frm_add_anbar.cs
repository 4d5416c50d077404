/*
 * A form that adds and deletes tbl_anbarha rows for the fiscal key held in
 * frm_login.id_tbl_sale_mali. On load, fill_id_anbar puts a suggested id into txt_id. Save builds
 * a row from txt_id and txt_des and writes it through the shared static context. Search and delete
 * both open frm_search_anbar modally, then read its id and name after it closes, where an id of 0
 * means nothing was chosen.
 */
using BehComponents;
using Classic.Models;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TextBoxtest;


namespace Classic.form
{
    public class frm_add_anbar : Form
    {
        private GroupPanel groupPanel1;
        private GroupPanel groupPanel2;
        private LabelX labelX1;
        private TxtProNet txt_id;
        private ButtonX _btn_save;
        private TxtProNet txt_des;
        private LabelX labelX2;
        private ButtonX Btn_Exit_;
        private ButtonX btn_search_;
        private ButtonX _btn_delete;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Static, so one context is shared by every instance of this form; entities that fail to
        /// save stay tracked in it unless they are removed by hand.
        /// </summary>
        static DatabaseContext db = new DatabaseContext();
        public frm_add_anbar()
        {
            InitializeComponent();
        }
        private void frm_add_anbar_Load(object sender, EventArgs e)
        {

            fill_id_anbar();
            txt_des.Focus(); txt_des.SelectAll();



        }

        /// <summary>
        /// Copies find_max_id_tbl_anbarha's result into txt_id unchanged. For example, 5 gives "5",
        /// and 0 leaves "0", which save later rejects. Any nonzero result of 1 or less also raises
        /// the alert.
        /// </summary>
        private void fill_id_anbar()
        {

            decimal id = 0;
            decimal id_max = Class_pelvevio.find_max_id_tbl_anbarha();
            if (id_max != 0)
            {
                id = id_max;
                if (id <= 1)
                {
                    Class_pelvevio.rad_alert("شما میتوانید در این قسمت با توجه به تنظیمات مربوطه\n" +
                                         "از چندین انبار استفاده نمائید");
                }
            }
            txt_id.Text = id.ToString();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            decimal id_anbar = 0;

            // "0" and empty text skip parsing, and any other text goes to decimal.Parse, which
            // throws if it cannot parse it. Text such as "00" parses to 0, so it still falls
            // through to the alert in the outer else.
            id_anbar = txt_id.Text != "0" && txt_id.Text != string.Empty ? decimal.Parse(txt_id.Text) : 0;
            if (id_anbar != 0)
            {
                    if (!string.IsNullOrWhiteSpace(txt_des.Text) && !string.IsNullOrEmpty(txt_des.Text))
                {
                    tbl_anbarha my_otg = new tbl_anbarha()
                                         {
                                             id_tbl_anbar       = id_anbar,         name_anbar         = txt_des.Text,
                                             id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali
                                         };
                    try
                    {
                        db.tbl_anbarha.Add(my_otg);
                        db.SaveChanges();
                    }
                    catch (Exception)
                    {
                        // The failed row is removed from the shared context's local set so that a
                        // later SaveChanges, here or in another instance, does not try to insert
                        // it again. Any exception, not only a key clash, leads to the same alert.
                        if (db.tbl_anbarha.Local.Contains(my_otg))
                        {
                            db.tbl_anbarha.Remove(my_otg);
                        }
                        Class_pelvevio.rad_alert("انبار با این شماره ذخیره نشد، شماره انبار تکراری است");
                        txt_id.Focus();
                        txt_id.SelectAll();
                        return;
                    }
                    frm_example.message_save();
                    // Refills txt_id from the stored rows after a successful insert, so the next
                    // save starts from a fresh suggested id.
                    fill_id_anbar();
                    txt_des.ResetText();
                    txt_des.Focus();
                    txt_des.SelectAll();
                }
                else
                {
                    Class_pelvevio.rad_alert("لطفا نامی برای انبار خود در نظر بگیرید در غیـــر این صورت \n" +
                                         "نام انبـــارجدید شما ذخیره نمیشود");
                    txt_des.Focus();
                    txt_des.SelectAll();
                }
            }
            else
            {
                Class_pelvevio.rad_alert("لطفا دقت نمائید کد انبار وارده برابر " + txt_id.Text + "میباشد\n" + "یکبار فرم را ببندید و مجددا تلاش کنید ");
            }
        }

        private void btn_search__Click(object sender, EventArgs e)
        {
            frm_search_anbar frm_search_anbar = new frm_search_anbar();
            frm_search_anbar.ShowDialog();
            // A zero id returns before the name is read, so txt_des keeps its old text.
            if (frm_search_anbar.id != 0)
            {
                txt_id.Text = frm_search_anbar.id.ToString();
            }
            else
            {
                Class_pelvevio.msg_mirilor_info("فاقد  انبـــــــــــار  !!!");
                return;
            }

            if (frm_search_anbar.name != string.Empty)
            {
                txt_des.Text = frm_search_anbar.name;
            }
        }

        private void _btn_delete_Click(object sender, EventArgs e)
        {
            decimal id = 0;
            frm_search_anbar frm_search_anbar = new frm_search_anbar();
            frm_search_anbar.ShowDialog();

            // When nothing is chosen, id stays 0, so the check below skips the confirmation and
            // the delete.
            if (frm_search_anbar.id != 0)
            {
                id = frm_search_anbar.id;
            }
            else
            {
                Class_pelvevio.rad_alert("لطفا با زدن کلید فاصله "
                                     + "، انباری را که میخواهید حذف نمائید انتخاب کنید");
                btn_search_.Focus();
            }

            if (id != 0)
            {
                if (MessageBoxFarsi.Show(
                        "آیا اطمینان به انجام حذف انبار با نام " + frm_search_anbar.name + " را دارید ؟", "هشدار",
                        MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Warning, MessageBoxFarsiDefaultButton.Button1)
                    == DialogResult.Yes)
                {
                    // Single throws if no row, or more than one row, matches both this id and the
                    // current fiscal key; nothing here catches it.
                    var my_anbar = db.tbl_anbarha.Single(n =>
                                                             n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_anbar == id);
                    db.tbl_anbarha.Remove(my_anbar);
                    db.SaveChanges();
                    txt_des.ResetText();
                    txt_id.ResetText();
                    frm_example.message_delete();
                }
            }
        }

        /// <summary>
        /// Disposes the designer container only when disposing managed resources, then hands off to
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the Load and Click handlers and the shortcuts: Ctrl+F
        /// searches, Del deletes, F2 saves and F8 exits.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_add_anbar));
            groupPanel1 = new GroupPanel();
            btn_search_ = new ButtonX();
            txt_des = new TxtProNet();
            txt_id = new TxtProNet();
            labelX2 = new LabelX();
            labelX1 = new LabelX();
            groupPanel2 = new GroupPanel();
            _btn_delete = new ButtonX();
            Btn_Exit_ = new ButtonX();
            _btn_save = new ButtonX();
            groupPanel1.SuspendLayout();
            groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            groupPanel1.CanvasColor = SystemColors.Control;
            groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(btn_search_);
            groupPanel1.Controls.Add(txt_des);
            groupPanel1.Controls.Add(txt_id);
            groupPanel1.Controls.Add(labelX2);
            groupPanel1.Controls.Add(labelX1);
            groupPanel1.Controls.Add(groupPanel2);
            groupPanel1.DisabledBackColor = Color.Empty;
            groupPanel1.Dock = DockStyle.Fill;
            groupPanel1.Location = new Point(0, 0);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new Size(307, 115);
            groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanel1.Style.BackColorGradientAngle = 90;
            groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 1;
            groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 1;
            groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 1;
            groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 1;
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = eCornerType.Rounded;
            groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanel1.TabIndex = 0;
            // 
            // btn_search_
            // 
            btn_search_.AccessibleRole = AccessibleRole.PushButton;
            btn_search_.BackColor = Color.Transparent;
            btn_search_.ColorTable = eButtonColor.OrangeWithBackground;
            btn_search_.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            btn_search_.Image = Classic.Properties.Resources.search_b_icon;
            btn_search_.ImagePosition = eImagePosition.Right;
            btn_search_.Location = new Point(115, 3);
            btn_search_.Name = "btn_search_";
            btn_search_.Shape = new RoundRectangleShapeDescriptor(5);
            btn_search_.Shortcuts.Add(eShortcut.CtrlF);
            btn_search_.Size = new Size(28, 27);
            btn_search_.Style = eDotNetBarStyle.StyleManagerControlled;
            btn_search_.TabIndex = 35;
            btn_search_.TextAlignment = eButtonTextAlignment.Left;
            btn_search_.Click += new EventHandler(btn_search__Click);
            // 
            // txt_des
            // 
            txt_des.AutoSprator = false;
            txt_des.EnterToTab = true;
            txt_des.EscToClose = true;
            txt_des.FocusBackColor = Color.Yellow;
            txt_des.FocusFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            txt_des.FocusForeColor = Color.Blue;
            txt_des.FocusTextSelect = true;
            txt_des.Location = new Point(53, 38);
            txt_des.MessageEmptyShowDialog = false;
            txt_des.MessegeEmpty = "";
            txt_des.MessegeEmptyInFormRight = true;
            txt_des.MessegeEmptyShowInForm = false;
            txt_des.Multiline = true;
            txt_des.Name = "txt_des";
            txt_des.Size = new Size(163, 27);
            txt_des.TabIndex = 2;
            txt_des.TypeAllChar = false;
            txt_des.TypeDateShamsi = false;
            txt_des.TypeEnglishOnly = true;
            txt_des.TypeFarsiOnly = true;
            txt_des.TypeNumricOnly = true;
            txt_des.TypeOtherChar = "";
            // 
            // txt_id
            // 
            txt_id.AutoSprator = false;
            txt_id.EnterToTab = true;
            txt_id.EscToClose = true;
            txt_id.FocusBackColor = Color.Yellow;
            txt_id.FocusFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            txt_id.FocusForeColor = Color.Blue;
            txt_id.FocusTextSelect = true;
            txt_id.Location = new Point(146, 3);
            txt_id.MessageEmptyShowDialog = false;
            txt_id.MessegeEmpty = "";
            txt_id.MessegeEmptyInFormRight = true;
            txt_id.MessegeEmptyShowInForm = false;
            txt_id.Multiline = true;
            txt_id.Name = "txt_id";
            txt_id.Size = new Size(70, 27);
            txt_id.TabIndex = 34;
            txt_id.TypeAllChar = false;
            txt_id.TypeDateShamsi = false;
            txt_id.TypeEnglishOnly = false;
            txt_id.TypeFarsiOnly = false;
            txt_id.TypeNumricOnly = true;
            txt_id.TypeOtherChar = "";
            // 
            // labelX2
            // 
            labelX2.BackColor = Color.Transparent;
            labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            labelX2.Font = new Font("B Yekan", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            labelX2.Location = new Point(215, 40);
            labelX2.Name = "labelX2";
            labelX2.RightToLeft = RightToLeft.Yes;
            labelX2.Size = new Size(74, 23);
            labelX2.TabIndex = 33;
            labelX2.Text = "نـــــــــام انبار :";
            // 
            // labelX1
            // 
            labelX1.BackColor = Color.Transparent;
            labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            labelX1.Font = new Font("B Yekan", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            labelX1.Location = new Point(224, 7);
            labelX1.Name = "labelX1";
            labelX1.RightToLeft = RightToLeft.Yes;
            labelX1.Size = new Size(65, 23);
            labelX1.TabIndex = 33;
            labelX1.Text = "شماره انبار :";
            // 
            // groupPanel2
            // 
            groupPanel2.CanvasColor = SystemColors.Control;
            groupPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel2.Controls.Add(_btn_delete);
            groupPanel2.Controls.Add(Btn_Exit_);
            groupPanel2.Controls.Add(_btn_save);
            groupPanel2.DisabledBackColor = Color.Empty;
            groupPanel2.Dock = DockStyle.Bottom;
            groupPanel2.Location = new Point(0, 70);
            groupPanel2.Name = "groupPanel2";
            groupPanel2.Size = new Size(301, 39);
            groupPanel2.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanel2.Style.BackColorGradientAngle = 90;
            groupPanel2.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel2.Style.BorderBottomWidth = 1;
            groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel2.Style.BorderLeftWidth = 1;
            groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel2.Style.BorderRightWidth = 1;
            groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel2.Style.BorderTopWidth = 1;
            groupPanel2.Style.CornerDiameter = 4;
            groupPanel2.Style.CornerType = eCornerType.Rounded;
            groupPanel2.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel2.Style.TextLineAlignment = eStyleTextAlignment.Near;
            groupPanel2.StyleMouseDown.CornerType = eCornerType.Square;
            groupPanel2.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanel2.TabIndex = 1;
            // 
            // _btn_delete
            // 
            _btn_delete.AccessibleRole = AccessibleRole.PushButton;
            _btn_delete.BackColor = Color.Transparent;
            _btn_delete.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_delete.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            _btn_delete.Image = ((Image)(resources.GetObject("_btn_delete.Image")));
            _btn_delete.ImagePosition = eImagePosition.Right;
            _btn_delete.ImageTextSpacing = 14;
            _btn_delete.Location = new Point(99, 3);
            _btn_delete.Name = "_btn_delete";
            _btn_delete.Shape = new RoundRectangleShapeDescriptor(5);
            _btn_delete.Shortcuts.Add(eShortcut.Del);
            _btn_delete.Size = new Size(75, 27);
            _btn_delete.Style = eDotNetBarStyle.StyleManagerControlled;
            _btn_delete.TabIndex = 22;
            _btn_delete.Text = "حذف";
            _btn_delete.TextAlignment = eButtonTextAlignment.Left;
            _btn_delete.Click += new EventHandler(_btn_delete_Click);
            // 
            // Btn_Exit_
            // 
            Btn_Exit_.AccessibleRole = AccessibleRole.PushButton;
            Btn_Exit_.BackColor = Color.Transparent;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            Btn_Exit_.Image = ((Image)(resources.GetObject("Btn_Exit_.Image")));
            Btn_Exit_.ImagePosition = eImagePosition.Right;
            Btn_Exit_.Location = new Point(3, 3);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Shape = new EllipticalShapeDescriptor();
            Btn_Exit_.Shortcuts.Add(eShortcut.F8);
            Btn_Exit_.Size = new Size(29, 27);
            Btn_Exit_.Style = eDotNetBarStyle.StyleManagerControlled;
            Btn_Exit_.TabIndex = 19;
            Btn_Exit_.TextAlignment = eButtonTextAlignment.Left;
            Btn_Exit_.Click += new EventHandler(Btn_Exit__Click);
            // 
            // _btn_save
            // 
            _btn_save.AccessibleRole = AccessibleRole.PushButton;
            _btn_save.BackColor = Color.Transparent;
            _btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_save.Font = new Font("B Yekan", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            _btn_save.Image = ((Image)(resources.GetObject("_btn_save.Image")));
            _btn_save.ImagePosition = eImagePosition.Right;
            _btn_save.ImageTextSpacing = 14;
            _btn_save.Location = new Point(190, 3);
            _btn_save.Name = "_btn_save";
            _btn_save.Shape = new RoundRectangleShapeDescriptor(5);
            _btn_save.Shortcuts.Add(eShortcut.F2);
            _btn_save.Size = new Size(99, 27);
            _btn_save.Style = eDotNetBarStyle.StyleManagerControlled;
            _btn_save.TabIndex = 15;
            _btn_save.Text = "ذخیره";
            _btn_save.TextAlignment = eButtonTextAlignment.Left;
            _btn_save.Click += new EventHandler(_btn_save_Click);
            // 
            // frm_add_anbar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(307, 115);
            this.Controls.Add(groupPanel1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_add_anbar";
            this.RightToLeft = RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "اضــــــافـه کردن انبــــــــــــار جـــدیــــــــــد";
            this.Load += new EventHandler(frm_add_anbar_Load);
            groupPanel1.ResumeLayout(false);
            groupPanel1.PerformLayout();
            groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
