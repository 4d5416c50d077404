/*
 * A WinForms dialog that adds or edits one row of tbl_vahed_anbar tied to
 * frm_login.id_tbl_sale_mali. Callers set the static is_edit and id before showing it. On load,
 * the dialog either fills its boxes from that row or proposes a new code. Save checks the name,
 * then inserts or updates through the dialog's own DatabaseContext, reports through frm_example
 * and closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using TextBoxtest;
using System.Linq;
using Classic.Models;

namespace Classic.form
{
    public class frm_add_vahed : Form
    {
        /// <summary>
        /// These fields are static, so their values carry over to later instances until a caller
        /// sets them again.
        /// </summary>
        public static bool is_edit = false;
        public static int id = 0;
        public static string frm_name = "";
        DatabaseContext db = new DatabaseContext();

        private GroupPanel gp_vahed;
        private Label label1;
        private TxtProNet txt_cod_vahed;
        private Label label2;
        private TxtProNet txt_name_vahed;
        private ButtonX _btn_save;
        private ButtonX _btn_exit;
        private ErrorProvider errorProvider1;
        private Label label3;
        private TxtProNet txt_Mu;
        private IContainer components = null;

        public frm_add_vahed()
        {
            this.InitializeComponent();
        }
        private void _btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void frm_add_vahed_Load(object sender, EventArgs e)
        {
            if (is_edit == true)
            {
                // The row must match both id and the id_tbl_sale_mali chosen at login.
                var u = (from c in db.tbl_vahed_anbar where c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && c.id == id select c).FirstOrDefault();
                txt_cod_vahed.Text = u.id.ToString();
                txt_name_vahed.Text = u.name_vahed;
                txt_Mu.Text = u.Mu;
            }
            else
            {
                int cod = 0;
                try
                {
                    // Max is taken over every row, whatever its id_tbl_sale_mali_FK. For example,
                    // with ids 3 and 7 the proposed code is 8. On an empty table Max throws, and
                    // the catch falls back to 1.
                    int myINT = (db.tbl_vahed_anbar.Select(c => c.id).Max()) + 1;
                    cod = myINT;
                }
                catch
                {
                    cod = 1;
                }
                txt_cod_vahed.Text = cod.ToString();
                txt_name_vahed.Focus();

            }

        }
        private void _btn_save_Click(object sender, EventArgs e)
        {
            // Any exception, whether from parsing or the database, is shown in a message. The dialog
            // then stays open.
            try
            {
                errorProvider1.Clear();
                if (string.IsNullOrWhiteSpace(txt_name_vahed.Text))
                {
                    errorProvider1.SetError(txt_name_vahed, "لطفا واحد انبار جدید را مشخص نمائید وسپس ذخیره نمائید");
                    return;
                }
                if (is_edit == false)
                {
                    tbl_vahed_anbar v = new tbl_vahed_anbar();

                    if ((txt_cod_vahed.Text != null) && (txt_name_vahed.Text != null))
                    {
                        // The code box accepts any characters, so non-numeric text makes int.Parse
                        // throw. The outer catch then shows the message.
                        v.id = int.Parse(txt_cod_vahed.Text);
                        v.name_vahed = txt_name_vahed.Text;
                        v.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                        v.Mu = txt_Mu.Text;
                        db.tbl_vahed_anbar.Add(v);
                        // The dialog closes only after SaveChanges succeeds.
                        db.SaveChanges();
                        frm_example.message_save();
                        this.Close();
                    }
                }
                else
                {
                    // This local id hides the static field. The row is found by the id the dialog
                    // was opened with.
                    int id = frm_add_vahed.id;
                    // SingleOrDefault throws if more than one row matches both ids.
                    var v = (from a in db.tbl_vahed_anbar where a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.id == id select a).SingleOrDefault();
                    v.name_vahed = txt_name_vahed.Text;
                    v.Mu = txt_Mu.Text;
                    db.SaveChanges();
                    frm_example.message_update();
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Enter triggers save through AcceptButton and Esc triggers exit through CancelButton; F2
        /// and F8 are also bound. txt_Mu is limited to numeric input.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_add_vahed));
            this.gp_vahed = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._btn_exit = new DevComponents.DotNetBar.ButtonX();
            this._btn_save = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_name_vahed = new TextBoxtest.TxtProNet();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_cod_vahed = new TextBoxtest.TxtProNet();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.txt_Mu = new TextBoxtest.TxtProNet();
            this.label3 = new System.Windows.Forms.Label();
            this.gp_vahed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // gp_vahed
            // 
            this.gp_vahed.BackColor = System.Drawing.Color.White;
            this.gp_vahed.CanvasColor = System.Drawing.SystemColors.Control;
            this.gp_vahed.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gp_vahed.Controls.Add(this._btn_exit);
            this.gp_vahed.Controls.Add(this._btn_save);
            this.gp_vahed.Controls.Add(this.label3);
            this.gp_vahed.Controls.Add(this.label2);
            this.gp_vahed.Controls.Add(this.txt_Mu);
            this.gp_vahed.Controls.Add(this.txt_name_vahed);
            this.gp_vahed.Controls.Add(this.label1);
            this.gp_vahed.Controls.Add(this.txt_cod_vahed);
            this.gp_vahed.DisabledBackColor = System.Drawing.Color.Empty;
            this.gp_vahed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gp_vahed.Location = new System.Drawing.Point(0, 0);
            this.gp_vahed.Name = "gp_vahed";
            this.gp_vahed.Size = new System.Drawing.Size(291, 174);
            this.gp_vahed.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gp_vahed.Style.BackColorGradientAngle = 90;
            this.gp_vahed.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gp_vahed.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gp_vahed.Style.BorderBottomWidth = 1;
            this.gp_vahed.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gp_vahed.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gp_vahed.Style.BorderLeftWidth = 1;
            this.gp_vahed.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gp_vahed.Style.BorderRightWidth = 1;
            this.gp_vahed.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gp_vahed.Style.BorderTopWidth = 1;
            this.gp_vahed.Style.CornerDiameter = 4;
            this.gp_vahed.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gp_vahed.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gp_vahed.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.gp_vahed.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gp_vahed.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gp_vahed.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gp_vahed.TabIndex = 0;
            this.gp_vahed.Text = "تعریف واحد انبار";
            // 
            // _btn_exit
            // 
            this._btn_exit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_exit.BackColor = System.Drawing.Color.Transparent;
            this._btn_exit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btn_exit.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_exit.Image = ((System.Drawing.Image)(resources.GetObject("_btn_exit.Image")));
            this._btn_exit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_exit.Location = new System.Drawing.Point(9, 110);
            this._btn_exit.Name = "_btn_exit";
            this._btn_exit.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_exit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this._btn_exit.Size = new System.Drawing.Size(75, 27);
            this._btn_exit.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this._btn_exit.TabIndex = 3;
            this._btn_exit.Text = "خروج";
            this._btn_exit.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_exit.Click += new System.EventHandler(this._btn_exit_Click);
            // 
            // _btn_save
            // 
            this._btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_save.BackColor = System.Drawing.Color.Transparent;
            this._btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_save.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_save.Image = ((System.Drawing.Image)(resources.GetObject("_btn_save.Image")));
            this._btn_save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_save.Location = new System.Drawing.Point(198, 110);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this._btn_save.Size = new System.Drawing.Size(75, 27);
            this._btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this._btn_save.TabIndex = 2;
            this._btn_save.Text = "ذخیره";
            this._btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(223, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 27);
            this.label2.TabIndex = 1;
            this.label2.Text = "نام انبار :";
            // 
            // txt_name_vahed
            // 
            this.txt_name_vahed.AutoSprator = false;
            this.txt_name_vahed.EnterToTab = true;
            this.txt_name_vahed.EscToClose = true;
            this.txt_name_vahed.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_name_vahed.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_name_vahed.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_name_vahed.FocusTextSelect = true;
            this.txt_name_vahed.Location = new System.Drawing.Point(35, 43);
            this.txt_name_vahed.MessageEmptyShowDialog = false;
            this.txt_name_vahed.MessegeEmpty = "";
            this.txt_name_vahed.MessegeEmptyInFormRight = true;
            this.txt_name_vahed.MessegeEmptyShowInForm = false;
            this.txt_name_vahed.Name = "txt_name_vahed";
            this.txt_name_vahed.Size = new System.Drawing.Size(182, 27);
            this.txt_name_vahed.TabIndex = 1;
            this.txt_name_vahed.TypeAllChar = true;
            this.txt_name_vahed.TypeDateShamsi = false;
            this.txt_name_vahed.TypeEnglishOnly = false;
            this.txt_name_vahed.TypeFarsiOnly = false;
            this.txt_name_vahed.TypeNumricOnly = false;
            this.txt_name_vahed.TypeOtherChar = "";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(223, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 27);
            this.label1.TabIndex = 1;
            this.label1.Text = "کد انبار :";
            // 
            // txt_cod_vahed
            // 
            this.txt_cod_vahed.AutoSprator = false;
            this.txt_cod_vahed.EnterToTab = true;
            this.txt_cod_vahed.EscToClose = true;
            this.txt_cod_vahed.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_vahed.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_vahed.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_vahed.FocusTextSelect = true;
            this.txt_cod_vahed.Location = new System.Drawing.Point(158, 7);
            this.txt_cod_vahed.MessageEmptyShowDialog = false;
            this.txt_cod_vahed.MessegeEmpty = "";
            this.txt_cod_vahed.MessegeEmptyInFormRight = true;
            this.txt_cod_vahed.MessegeEmptyShowInForm = false;
            this.txt_cod_vahed.Name = "txt_cod_vahed";
            this.txt_cod_vahed.Size = new System.Drawing.Size(59, 27);
            this.txt_cod_vahed.TabIndex = 0;
            this.txt_cod_vahed.TypeAllChar = true;
            this.txt_cod_vahed.TypeDateShamsi = false;
            this.txt_cod_vahed.TypeEnglishOnly = false;
            this.txt_cod_vahed.TypeFarsiOnly = false;
            this.txt_cod_vahed.TypeNumricOnly = false;
            this.txt_cod_vahed.TypeOtherChar = "";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.RightToLeft = true;
            // 
            // txt_Mu
            // 
            this.txt_Mu.AutoSprator = false;
            this.txt_Mu.EnterToTab = true;
            this.txt_Mu.EscToClose = true;
            this.txt_Mu.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_Mu.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Mu.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_Mu.FocusTextSelect = true;
            this.txt_Mu.Location = new System.Drawing.Point(35, 76);
            this.txt_Mu.MessageEmptyShowDialog = false;
            this.txt_Mu.MessegeEmpty = "";
            this.txt_Mu.MessegeEmptyInFormRight = true;
            this.txt_Mu.MessegeEmptyShowInForm = false;
            this.txt_Mu.Name = "txt_Mu";
            this.txt_Mu.Size = new System.Drawing.Size(99, 27);
            this.txt_Mu.TabIndex = 1;
            this.txt_Mu.TypeAllChar = false;
            this.txt_Mu.TypeDateShamsi = false;
            this.txt_Mu.TypeEnglishOnly = false;
            this.txt_Mu.TypeFarsiOnly = false;
            this.txt_Mu.TypeNumricOnly = true;
            this.txt_Mu.TypeOtherChar = "";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(140, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(137, 27);
            this.label3.TabIndex = 1;
            this.label3.Text = "واحد اندازه گیری Mu :";
            // 
            // frm_add_vahed
            // 
            this.AcceptButton = this._btn_save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btn_exit;
            this.ClientSize = new System.Drawing.Size(291, 174);
            this.ControlBox = false;
            this.Controls.Add(this.gp_vahed);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_add_vahed";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frm_add_vahed_Load);
            this.gp_vahed.ResumeLayout(false);
            this.gp_vahed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
