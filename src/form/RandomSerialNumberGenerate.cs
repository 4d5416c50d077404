/*
 * A small dialog that sets the shared static Kartable_Anbar.randomSerialDecimal: OK parses the
 * text box into it and closes, while Exit closes and resets it to 1000.
 */
using System;
using System.Windows.Forms;

namespace Classic.form;

public class RandomSerialNumberGenerate : Form
{
	private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;

	private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;

	private DevComponents.DotNetBar.ButtonX Btn_Exit_;

	private DevComponents.DotNetBar.ButtonX btn_ok;

	private DevComponents.DotNetBar.LabelX labelX1;

	private TextBoxtest.TxtProNet txt_;

	private DevComponents.DotNetBar.LabelX labelX2;

	private System.ComponentModel.IContainer components = null;
	public RandomSerialNumberGenerate()
	{
		InitializeComponent();
	}

	private void Btn_Exit__Click(object sender, EventArgs e)
	{
		Close();
		// The reset runs after Close returns, so leaving through Exit always sets the shared value
		// to 1000.
		Kartable_Anbar.randomSerialDecimal = 1000L;
	}

	private void RandomSerialNumberGenerate_Load(object sender, EventArgs e)
	{
		// Focusing and selecting the text lets a typed number replace the current contents at
		// once.
		txt_.Focus();
		txt_.SelectAll();
	}

	private void btn_ok_Click(object sender, EventArgs e)
	{
		// Blank or whitespace-only text shows a message and keeps the form open; any other text
		// goes to long.Parse, which throws on non-digits or values past long's range.
		if (!string.IsNullOrEmpty(txt_.Text) && !string.IsNullOrWhiteSpace(txt_.Text))
		{
			Kartable_Anbar.randomSerialDecimal = long.Parse(txt_.Text);
			Close();
		}
		else
		{
			Class_pelvevio.msg_mirilor_info("لطفا مقداری به عدد وارد کنید یا برای خروچ از F8 استفاده کنید");
		}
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
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Classic.form.RandomSerialNumberGenerate));
		this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
		this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
		this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
		this.btn_ok = new DevComponents.DotNetBar.ButtonX();
		this.labelX1 = new DevComponents.DotNetBar.LabelX();
		this.txt_ = new TextBoxtest.TxtProNet();
		this.labelX2 = new DevComponents.DotNetBar.LabelX();
		((System.Windows.Forms.Control)this.groupPanel1).SuspendLayout();
		((System.Windows.Forms.Control)this.groupPanel2).SuspendLayout();
		((System.Windows.Forms.Control)this).SuspendLayout();
		((System.Windows.Forms.Control)this.groupPanel1).BackColor = System.Drawing.Color.Transparent;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).CanvasColor = System.Drawing.SystemColors.Control;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)4;
		((System.Windows.Forms.Control)this.groupPanel1).Controls.Add((System.Windows.Forms.Control)(object)this.labelX2);
		((System.Windows.Forms.Control)this.groupPanel1).Controls.Add((System.Windows.Forms.Control)(object)this.labelX1);
		((System.Windows.Forms.Control)this.groupPanel1).Controls.Add((System.Windows.Forms.Control)(object)this.txt_);
		((System.Windows.Forms.Control)this.groupPanel1).Controls.Add((System.Windows.Forms.Control)(object)this.groupPanel2);
		this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
		((System.Windows.Forms.Control)this.groupPanel1).Dock = System.Windows.Forms.DockStyle.Fill;
		((System.Windows.Forms.Control)this.groupPanel1).Location = new System.Drawing.Point(0, 0);
		((System.Windows.Forms.Control)this.groupPanel1).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
		((System.Windows.Forms.Control)this.groupPanel1).Name = "groupPanel1";
		((System.Windows.Forms.Control)this.groupPanel1).Size = new System.Drawing.Size(391, 162);
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)52;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.BackColorGradientAngle = 90;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)51;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)1;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.BorderBottomWidth = 1;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)53;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)1;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.BorderLeftWidth = 1;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)1;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.BorderRightWidth = 1;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)1;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.BorderTopWidth = 1;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.CornerDiameter = 4;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.CornerType = (DevComponents.DotNetBar.eCornerType)2;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)1;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)54;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)0;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)1;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel1).StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)1;
		((System.Windows.Forms.Control)this.groupPanel1).TabIndex = 35;
		((System.Windows.Forms.Control)this.groupPanel2).BackColor = System.Drawing.Color.Transparent;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel2).CanvasColor = System.Drawing.SystemColors.Control;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel2).ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)4;
		((System.Windows.Forms.Control)this.groupPanel2).Controls.Add((System.Windows.Forms.Control)(object)this.btn_ok);
		((System.Windows.Forms.Control)this.groupPanel2).Controls.Add((System.Windows.Forms.Control)(object)this.Btn_Exit_);
		this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
		((System.Windows.Forms.Control)this.groupPanel2).Dock = System.Windows.Forms.DockStyle.Bottom;
		((System.Windows.Forms.Control)this.groupPanel2).Location = new System.Drawing.Point(0, 106);
		((System.Windows.Forms.Control)this.groupPanel2).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
		((System.Windows.Forms.Control)this.groupPanel2).Name = "groupPanel2";
		((System.Windows.Forms.Control)this.groupPanel2).Size = new System.Drawing.Size(385, 50);
		((DevComponents.DotNetBar.PanelControl)this.groupPanel2).Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)52;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel2).Style.BackColorGradientAngle = 90;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel2).Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)51;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel2).Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)1;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel2).Style.BorderBottomWidth = 1;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel2).Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)53;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel2).Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)1;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel2).Style.BorderLeftWidth = 1;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel2).Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)1;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel2).Style.BorderRightWidth = 1;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel2).Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)1;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel2).Style.BorderTopWidth = 1;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel2).Style.CornerDiameter = 4;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel2).Style.CornerType = (DevComponents.DotNetBar.eCornerType)2;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel2).Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)1;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel2).Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)54;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel2).Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)0;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel2).StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)1;
		((DevComponents.DotNetBar.PanelControl)this.groupPanel2).StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)1;
		((System.Windows.Forms.Control)this.groupPanel2).TabIndex = 35;
		((System.Windows.Forms.Control)this.Btn_Exit_).AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
		((System.Windows.Forms.Control)this.Btn_Exit_).BackColor = System.Drawing.Color.Transparent;
		this.Btn_Exit_.ColorTable = (DevComponents.DotNetBar.eButtonColor)3;
		((System.Windows.Forms.Control)this.Btn_Exit_).Font = new System.Drawing.Font("B Yekan", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
		this.Btn_Exit_.Image = (System.Drawing.Image)componentResourceManager.GetObject("Btn_Exit_.Image");
		this.Btn_Exit_.ImagePosition = (DevComponents.DotNetBar.eImagePosition)1;
		((System.Windows.Forms.Control)this.Btn_Exit_).Location = new System.Drawing.Point(8, 9);
		((System.Windows.Forms.Control)this.Btn_Exit_).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
		((System.Windows.Forms.Control)this.Btn_Exit_).Name = "Btn_Exit_";
		this.Btn_Exit_.Shape = (DevComponents.DotNetBar.ShapeDescriptor)(object)new DevComponents.DotNetBar.EllipticalShapeDescriptor();
		this.Btn_Exit_.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)119);
		((System.Windows.Forms.Control)this.Btn_Exit_).Size = new System.Drawing.Size(38, 27);
		((DevComponents.DotNetBar.PopupItemControl)this.Btn_Exit_).Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
		((System.Windows.Forms.Control)this.Btn_Exit_).TabIndex = 19;
		this.Btn_Exit_.TextAlignment = (DevComponents.DotNetBar.eButtonTextAlignment)0;
		((System.Windows.Forms.Control)this.Btn_Exit_).Click += Btn_Exit__Click;
		((System.Windows.Forms.Control)this.btn_ok).AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
		((System.Windows.Forms.Control)this.btn_ok).BackColor = System.Drawing.Color.Transparent;
		this.btn_ok.ColorTable = (DevComponents.DotNetBar.eButtonColor)3;
		((System.Windows.Forms.Control)this.btn_ok).Font = new System.Drawing.Font("B Yekan", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
		this.btn_ok.Image = (System.Drawing.Image)Classic.Properties.Resources.Apply;
		this.btn_ok.ImagePosition = (DevComponents.DotNetBar.eImagePosition)1;
		this.btn_ok.ImageTextSpacing = 8;
		((System.Windows.Forms.Control)this.btn_ok).Location = new System.Drawing.Point(272, 9);
		((System.Windows.Forms.Control)this.btn_ok).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
		((System.Windows.Forms.Control)this.btn_ok).Name = "btn_ok";
		this.btn_ok.Shape = (DevComponents.DotNetBar.ShapeDescriptor)(object)new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
		this.btn_ok.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)131085);
		((System.Windows.Forms.Control)this.btn_ok).Size = new System.Drawing.Size(100, 27);
		((DevComponents.DotNetBar.PopupItemControl)this.btn_ok).Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
		((System.Windows.Forms.Control)this.btn_ok).TabIndex = 34;
		((System.Windows.Forms.Control)this.btn_ok).Text = "انتخاب";
		this.btn_ok.TextAlignment = (DevComponents.DotNetBar.eButtonTextAlignment)0;
		((System.Windows.Forms.Control)this.btn_ok).Click += btn_ok_Click;
		((System.Windows.Forms.Control)this.labelX1).BackColor = System.Drawing.Color.Transparent;
		((DevComponents.DotNetBar.BaseItemControl)this.labelX1).BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)1;
		((System.Windows.Forms.Control)this.labelX1).Location = new System.Drawing.Point(151, 5);
		((System.Windows.Forms.Control)this.labelX1).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
		((System.Windows.Forms.Control)this.labelX1).Name = "labelX1";
		((System.Windows.Forms.Control)this.labelX1).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		((System.Windows.Forms.Control)this.labelX1).Size = new System.Drawing.Size(201, 27);
		((System.Windows.Forms.Control)this.labelX1).TabIndex = 37;
		((System.Windows.Forms.Control)this.labelX1).Text = "تغییر سریال جدید برا سامانه مودیان";
		this.labelX1.WordWrap = true;
		this.txt_.AutoSprator = false;
		this.txt_.EnterToTab = true;
		this.txt_.EscToClose = true;
		this.txt_.FocusBackColor = System.Drawing.Color.Yellow;
		this.txt_.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
		this.txt_.FocusForeColor = System.Drawing.Color.Blue;
		this.txt_.FocusTextSelect = true;
		((System.Windows.Forms.Control)this.txt_).Location = new System.Drawing.Point(11, 5);
		((System.Windows.Forms.Control)this.txt_).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
		this.txt_.MessageEmptyShowDialog = false;
		this.txt_.MessegeEmpty = "";
		this.txt_.MessegeEmptyInFormRight = true;
		this.txt_.MessegeEmptyShowInForm = false;
		((System.Windows.Forms.Control)this.txt_).Name = "txt_";
		((System.Windows.Forms.Control)this.txt_).Size = new System.Drawing.Size(132, 27);
		((System.Windows.Forms.Control)this.txt_).TabIndex = 36;
		this.txt_.TypeAllChar = false;
		this.txt_.TypeDateShamsi = false;
		this.txt_.TypeEnglishOnly = false;
		this.txt_.TypeFarsiOnly = false;
		this.txt_.TypeNumricOnly = true;
		this.txt_.TypeOtherChar = "";
		((System.Windows.Forms.Control)this.labelX2).BackColor = System.Drawing.Color.Transparent;
		((DevComponents.DotNetBar.BaseItemControl)this.labelX2).BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)1;
		((System.Windows.Forms.Control)this.labelX2).Location = new System.Drawing.Point(4, 38);
		((System.Windows.Forms.Control)this.labelX2).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
		((System.Windows.Forms.Control)this.labelX2).Name = "labelX2";
		((System.Windows.Forms.Control)this.labelX2).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		((System.Windows.Forms.Control)this.labelX2).Size = new System.Drawing.Size(371, 70);
		((System.Windows.Forms.Control)this.labelX2).TabIndex = 38;
		((System.Windows.Forms.Control)this.labelX2).Text = "در صورتیکه زمان ارسال فاکتور خطای سریال فاکتور را گرفتید از این آیتم استفاده کنید و یک عدد به دلخواه وارد کنید مثلا 5000 ولی در حالت عادی نباید اصلا از این آیتم استفاده شود";
		this.labelX2.WordWrap = true;
		((System.Windows.Forms.ContainerControl)this).AutoScaleDimensions = new System.Drawing.SizeF(8f, 20f);
		((System.Windows.Forms.ContainerControl)this).AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		((System.Windows.Forms.Form)this).ClientSize = new System.Drawing.Size(391, 162);
		((System.Windows.Forms.Form)this).Controls.Add((System.Windows.Forms.Control)(object)this.groupPanel1);
		((System.Windows.Forms.Control)this).Font = new System.Drawing.Font("B Yekan", 9.75f);
		((System.Windows.Forms.Form)this).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
		((System.Windows.Forms.Form)this).MaximizeBox = false;
		((System.Windows.Forms.Form)this).MinimizeBox = false;
		((System.Windows.Forms.Control)this).Name = "RandomSerialNumberGenerate";
		((System.Windows.Forms.Form)this).StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		((Control)this).Text = "RandomSerialNumberGenerate";
		((Form)this).Load += RandomSerialNumberGenerate_Load;
		((System.Windows.Forms.Control)this.groupPanel1).ResumeLayout(false);
		((System.Windows.Forms.Control)this.groupPanel1).PerformLayout();
		((System.Windows.Forms.Control)this.groupPanel2).ResumeLayout(false);
		((System.Windows.Forms.Control)this).ResumeLayout(false);
	}
}
