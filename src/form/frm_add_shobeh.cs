/*
 * A borderless dialog that edits four values: a numeric code, a name, a description and a fourth
 * text field. Values pass in and out only through the public static fields. The caller sets them
 * before showing the form, and Load copies them into the text boxes when the code is nonzero. OK
 * writes the boxes back to the fields, while Exit, or Escape from the code box, resets all four to
 * zero or empty. The fields are shared by every instance, so the caller must read them after the
 * form closes.
 */
using System;
using System.Windows.Forms;

namespace Classic.form
{
	public class frm_add_shobeh : Form
	{
		private DevComponents.DotNetBar.LabelX labelX2;

		private TextBoxtest.TxtProNet txt_name;

		private DevComponents.DotNetBar.LabelX labelX1;

		private TextBoxtest.TxtProNet txt_cod;

		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;

		private DevComponents.DotNetBar.ButtonX btn_ok;

		private DevComponents.DotNetBar.ButtonX Btn_Exit_;

		private DevComponents.DotNetBar.LabelX labelX3;

		private TextBoxtest.TxtProNet txt_des;

		private DevComponents.DotNetBar.LabelX labelX4;

		private TextBoxtest.TxtProNet txt_dar_vajhe_shobeh;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// A code of 0 means there is nothing to prefill, and after closing it matches the
		/// cancelled result.
		/// </summary>
		public static decimal cod = 0;

		public static string name = "";

		public static string des_shobeh = "";

		public static string dar_vajhe_shobeh = "";

		public frm_add_shobeh()
		{
			InitializeComponent();
		}

		private void Frm_add_shobeh_Load(object sender, EventArgs e)
		{
			if (cod != 0)
			{
				txt_cod.Text = cod.ToString();
				txt_name.Text = name;
				txt_des.Text = des_shobeh;
				txt_dar_vajhe_shobeh.Text = dar_vajhe_shobeh;
			}
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Enter on the focused OK button saves, then the key still goes to base processing.
			if (keyData == Keys.Return && btn_ok.Focused)
			{
				Btn_ok_Click(null, null);
			}
			if (keyData == Keys.Escape)
			{
				if (txt_cod.Focused)
				{
					Class_pelvevio.rad_alert("عدم ثبت اطلاعات مربوط به شعبه");
					cod = 0m;
					name = string.Empty;
					des_shobeh = string.Empty;
					dar_vajhe_shobeh = string.Empty;
					Close();
					return true;
				}
				// Escape from any other box first moves focus back to the code box, so a second
				// Escape cancels.
				txt_cod.Focus();
				txt_cod.SelectAll();
				return base.ProcessCmdKey(ref msg, keyData);
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void Btn_Exit__Click(object sender, EventArgs e)
		{
			Class_pelvevio.rad_alert("عدم ثبت اطلاعات مربوط به شعبه");
			cod = 0m;
			name = string.Empty;
			des_shobeh = string.Empty;
			dar_vajhe_shobeh = string.Empty;
			Close();
		}

		private void Btn_ok_Click(object sender, EventArgs e)
		{
			// An empty code box becomes 0, the same as a cancel. Other text must parse as a
			// decimal or Parse throws.
			cod = ((!string.IsNullOrEmpty(txt_cod.Text)) ? decimal.Parse(txt_cod.Text) : 0m);
			// Whitespace-only text is stored as an empty string.
			name = (string.IsNullOrWhiteSpace(txt_name.Text) ? string.Empty : txt_name.Text);
			des_shobeh = (string.IsNullOrWhiteSpace(txt_des.Text) ? string.Empty : txt_des.Text);
			dar_vajhe_shobeh = (string.IsNullOrWhiteSpace(txt_dar_vajhe_shobeh.Text) ? string.Empty : txt_dar_vajhe_shobeh.Text);
			Close();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_add_shobeh));
			labelX2 = new DevComponents.DotNetBar.LabelX();
			txt_name = new TextBoxtest.TxtProNet();
			labelX1 = new DevComponents.DotNetBar.LabelX();
			txt_cod = new TextBoxtest.TxtProNet();
			groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			btn_ok = new DevComponents.DotNetBar.ButtonX();
			Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
			labelX3 = new DevComponents.DotNetBar.LabelX();
			txt_des = new TextBoxtest.TxtProNet();
			txt_dar_vajhe_shobeh = new TextBoxtest.TxtProNet();
			labelX4 = new DevComponents.DotNetBar.LabelX();
			groupPanel1.SuspendLayout();
			SuspendLayout();
			// 
			// labelX2
			// 
			labelX2.BackColor = System.Drawing.Color.Transparent;
			labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			labelX2.Location = new System.Drawing.Point(353, 3);
			labelX2.Name = "labelX2";
			labelX2.RightToLeft = RightToLeft.Yes;
			labelX2.Size = new System.Drawing.Size(129, 27);
			labelX2.TabIndex = 25;
			labelX2.Text = "نام شعبه";
			// 
			// txt_name
			// 
			txt_name.AutoSprator = false;
			txt_name.EnterToTab = true;
			txt_name.EscToClose = true;
			txt_name.FocusBackColor = System.Drawing.Color.Yellow;
			txt_name.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
			txt_name.FocusForeColor = System.Drawing.Color.Blue;
			txt_name.FocusTextSelect = true;
			txt_name.Location = new System.Drawing.Point(353, 30);
			txt_name.MessageEmptyShowDialog = false;
			txt_name.MessegeEmpty = "";
			txt_name.MessegeEmptyInFormRight = true;
			txt_name.MessegeEmptyShowInForm = false;
			txt_name.Name = "txt_name";
			txt_name.Size = new System.Drawing.Size(129, 27);
			txt_name.TabIndex = 1;
			txt_name.TypeAllChar = true;
			txt_name.TypeDateShamsi = false;
			txt_name.TypeEnglishOnly = false;
			txt_name.TypeFarsiOnly = false;
			txt_name.TypeNumricOnly = false;
			txt_name.TypeOtherChar = "";
			// 
			// labelX1
			// 
			labelX1.BackColor = System.Drawing.Color.Transparent;
			labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			labelX1.Location = new System.Drawing.Point(509, 3);
			labelX1.Name = "labelX1";
			labelX1.RightToLeft = RightToLeft.Yes;
			labelX1.Size = new System.Drawing.Size(73, 27);
			labelX1.TabIndex = 25;
			labelX1.Text = "کد شعبه";
			// 
			// txt_cod
			// 
			txt_cod.AutoSprator = false;
			txt_cod.EnterToTab = true;
			txt_cod.EscToClose = true;
			txt_cod.FocusBackColor = System.Drawing.Color.Yellow;
			txt_cod.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
			txt_cod.FocusForeColor = System.Drawing.Color.Blue;
			txt_cod.FocusTextSelect = true;
			txt_cod.Location = new System.Drawing.Point(482, 30);
			txt_cod.MessageEmptyShowDialog = false;
			txt_cod.MessegeEmpty = "";
			txt_cod.MessegeEmptyInFormRight = true;
			txt_cod.MessegeEmptyShowInForm = false;
			txt_cod.Name = "txt_cod";
			txt_cod.Size = new System.Drawing.Size(100, 27);
			txt_cod.TabIndex = 0;
			txt_cod.TypeAllChar = false;
			txt_cod.TypeDateShamsi = false;
			txt_cod.TypeEnglishOnly = false;
			txt_cod.TypeFarsiOnly = false;
			txt_cod.TypeNumricOnly = true;
			txt_cod.TypeOtherChar = "";
			// 
			// groupPanel1
			// 
			groupPanel1.BackColor = System.Drawing.Color.Transparent;
			groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			groupPanel1.Controls.Add(btn_ok);
			groupPanel1.Controls.Add(Btn_Exit_);
			groupPanel1.Controls.Add(labelX4);
			groupPanel1.Controls.Add(labelX3);
			groupPanel1.Controls.Add(txt_dar_vajhe_shobeh);
			groupPanel1.Controls.Add(txt_des);
			groupPanel1.Controls.Add(labelX2);
			groupPanel1.Controls.Add(txt_name);
			groupPanel1.Controls.Add(labelX1);
			groupPanel1.Controls.Add(txt_cod);
			groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
			groupPanel1.Dock = DockStyle.Fill;
			groupPanel1.Location = new System.Drawing.Point(0, 0);
			groupPanel1.Name = "groupPanel1";
			groupPanel1.Size = new System.Drawing.Size(603, 99);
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
			groupPanel1.TabIndex = 0;
			// 
			// btn_ok
			// 
			btn_ok.AccessibleRole = AccessibleRole.PushButton;
			btn_ok.BackColor = System.Drawing.Color.Transparent;
			btn_ok.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			btn_ok.Font = new System.Drawing.Font("B Yekan", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
			btn_ok.Image = Classic.Properties.Resources.Apply;
			btn_ok.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
			btn_ok.ImageTextSpacing = 8;
			btn_ok.Location = new System.Drawing.Point(507, 63);
			btn_ok.Name = "btn_ok";
			btn_ok.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
			btn_ok.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlEnter);
			btn_ok.Size = new System.Drawing.Size(75, 27);
			btn_ok.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			btn_ok.TabIndex = 4;
			btn_ok.Text = "انتخاب";
			btn_ok.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
			btn_ok.Click += new EventHandler(Btn_ok_Click);
			// 
			// Btn_Exit_
			// 
			Btn_Exit_.AccessibleRole = AccessibleRole.PushButton;
			Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
			Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
			Btn_Exit_.Image = (System.Drawing.Image)resources.GetObject("Btn_Exit_.Image");
			Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
			Btn_Exit_.Location = new System.Drawing.Point(0, 63);
			Btn_Exit_.Name = "Btn_Exit_";
			Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
			Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
			Btn_Exit_.Size = new System.Drawing.Size(29, 27);
			Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			Btn_Exit_.TabIndex = 5;
			Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
			Btn_Exit_.Click += new EventHandler(Btn_Exit__Click);
			// 
			// labelX3
			// 
			labelX3.BackColor = System.Drawing.Color.Transparent;
			labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			labelX3.Location = new System.Drawing.Point(3, 3);
			labelX3.Name = "labelX3";
			labelX3.RightToLeft = RightToLeft.Yes;
			labelX3.Size = new System.Drawing.Size(220, 27);
			labelX3.TabIndex = 25;
			labelX3.Text = "توضیحات";
			// 
			// txt_des
			// 
			txt_des.AutoSprator = false;
			txt_des.EnterToTab = true;
			txt_des.EscToClose = true;
			txt_des.FocusBackColor = System.Drawing.Color.Yellow;
			txt_des.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
			txt_des.FocusForeColor = System.Drawing.Color.Blue;
			txt_des.FocusTextSelect = true;
			txt_des.Location = new System.Drawing.Point(3, 30);
			txt_des.MessageEmptyShowDialog = false;
			txt_des.MessegeEmpty = "";
			txt_des.MessegeEmptyInFormRight = true;
			txt_des.MessegeEmptyShowInForm = false;
			txt_des.Name = "txt_des";
			txt_des.Size = new System.Drawing.Size(220, 27);
			txt_des.TabIndex = 3;
			txt_des.TypeAllChar = true;
			txt_des.TypeDateShamsi = false;
			txt_des.TypeEnglishOnly = false;
			txt_des.TypeFarsiOnly = false;
			txt_des.TypeNumricOnly = false;
			txt_des.TypeOtherChar = "";
			// 
			// txt_dar_vajhe_shobeh
			// 
			txt_dar_vajhe_shobeh.AutoSprator = false;
			txt_dar_vajhe_shobeh.EnterToTab = true;
			txt_dar_vajhe_shobeh.EscToClose = true;
			txt_dar_vajhe_shobeh.FocusBackColor = System.Drawing.Color.Yellow;
			txt_dar_vajhe_shobeh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
			txt_dar_vajhe_shobeh.FocusForeColor = System.Drawing.Color.Blue;
			txt_dar_vajhe_shobeh.FocusTextSelect = true;
			txt_dar_vajhe_shobeh.Location = new System.Drawing.Point(224, 30);
			txt_dar_vajhe_shobeh.MessageEmptyShowDialog = false;
			txt_dar_vajhe_shobeh.MessegeEmpty = "";
			txt_dar_vajhe_shobeh.MessegeEmptyInFormRight = true;
			txt_dar_vajhe_shobeh.MessegeEmptyShowInForm = false;
			txt_dar_vajhe_shobeh.Name = "txt_dar_vajhe_shobeh";
			txt_dar_vajhe_shobeh.Size = new System.Drawing.Size(129, 27);
			txt_dar_vajhe_shobeh.TabIndex = 2;
			txt_dar_vajhe_shobeh.TypeAllChar = true;
			txt_dar_vajhe_shobeh.TypeDateShamsi = false;
			txt_dar_vajhe_shobeh.TypeEnglishOnly = false;
			txt_dar_vajhe_shobeh.TypeFarsiOnly = false;
			txt_dar_vajhe_shobeh.TypeNumricOnly = false;
			txt_dar_vajhe_shobeh.TypeOtherChar = "";
			// 
			// labelX4
			// 
			labelX4.BackColor = System.Drawing.Color.Transparent;
			labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			labelX4.Location = new System.Drawing.Point(224, 3);
			labelX4.Name = "labelX4";
			labelX4.RightToLeft = RightToLeft.Yes;
			labelX4.Size = new System.Drawing.Size(129, 27);
			labelX4.TabIndex = 25;
			labelX4.Text = "در وجه";
			// 
			// frm_add_shobeh
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(8f, 20f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(603, 99);
			Controls.Add(groupPanel1);
			Font = new System.Drawing.Font("B Yekan", 9.75f);
			FormBorderStyle = FormBorderStyle.None;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			Margin = new Padding(4, 5, 4, 5);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frm_add_shobeh";
			StartPosition = FormStartPosition.CenterScreen;
			Load += new EventHandler(Frm_add_shobeh_Load);
			groupPanel1.ResumeLayout(false);
			groupPanel1.PerformLayout();
			ResumeLayout(false);
		}
	}
}
