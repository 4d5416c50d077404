using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Classic.Properties;

namespace Classic.form
{
	public partial class frm_radyabi
	{
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_radyabi));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btn_zirvahed = new DevComponents.DotNetBar.ButtonX();
            this.btn_aghlam_baz = new DevComponents.DotNetBar.ButtonX();
            this.btn_tafavot_asnad = new DevComponents.DotNetBar.ButtonX();
            this.btn_find_sarfasl_acc = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.btn_list_mandeh_manfi = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.btn_find_sarfasl_anbar = new DevComponents.DotNetBar.ButtonX();
            this.btn_havaleh_is_true = new DevComponents.DotNetBar.ButtonX();
            this.btn_net = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.buttonX4);
            this.groupPanel1.Controls.Add(this.btn_net);
            this.groupPanel1.Controls.Add(this.btn_find_sarfasl_anbar);
            this.groupPanel1.Controls.Add(this.Btn_Exit_);
            this.groupPanel1.Controls.Add(this.btn_list_mandeh_manfi);
            this.groupPanel1.Controls.Add(this.btn_find_sarfasl_acc);
            this.groupPanel1.Controls.Add(this.btn_havaleh_is_true);
            this.groupPanel1.Controls.Add(this.buttonX2);
            this.groupPanel1.Controls.Add(this.buttonX3);
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel1.Controls.Add(this.btn_aghlam_baz);
            this.groupPanel1.Controls.Add(this.btn_tafavot_asnad);
            this.groupPanel1.Controls.Add(this.btn_zirvahed);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(505, 402);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 35;
            // 
            // btn_zirvahed
            // 
            this.btn_zirvahed.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_zirvahed.BackColor = System.Drawing.Color.Transparent;
            this.btn_zirvahed.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_zirvahed.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_zirvahed.Image = global::Classic.Properties.Resources.Apply;
            this.btn_zirvahed.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_zirvahed.ImageTextSpacing = 8;
            this.btn_zirvahed.Location = new System.Drawing.Point(123, 9);
            this.btn_zirvahed.Name = "btn_zirvahed";
            this.btn_zirvahed.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this.btn_zirvahed.Size = new System.Drawing.Size(367, 27);
            this.btn_zirvahed.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_zirvahed.TabIndex = 35;
            this.btn_zirvahed.Text = "درست کردن زیر واحد کالا بصورت پیشفرض یک شود";
            this.btn_zirvahed.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_zirvahed.Click += new System.EventHandler(this.btn_zirvahed_Click);
            // 
            // btn_aghlam_baz
            // 
            this.btn_aghlam_baz.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_aghlam_baz.BackColor = System.Drawing.Color.Transparent;
            this.btn_aghlam_baz.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_aghlam_baz.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_aghlam_baz.Image = global::Classic.Properties.Resources.Apply;
            this.btn_aghlam_baz.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_aghlam_baz.ImageTextSpacing = 8;
            this.btn_aghlam_baz.Location = new System.Drawing.Point(123, 75);
            this.btn_aghlam_baz.Name = "btn_aghlam_baz";
            this.btn_aghlam_baz.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this.btn_aghlam_baz.Size = new System.Drawing.Size(367, 27);
            this.btn_aghlam_baz.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_aghlam_baz.TabIndex = 36;
            this.btn_aghlam_baz.Text = "ردیابی اقلام باز";
            this.btn_aghlam_baz.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_aghlam_baz.Click += new System.EventHandler(this.btn_aghlam_baz_Click);
            // 
            // btn_tafavot_asnad
            // 
            this.btn_tafavot_asnad.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_tafavot_asnad.BackColor = System.Drawing.Color.Transparent;
            this.btn_tafavot_asnad.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_tafavot_asnad.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_tafavot_asnad.Image = global::Classic.Properties.Resources.Apply;
            this.btn_tafavot_asnad.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_tafavot_asnad.ImageTextSpacing = 8;
            this.btn_tafavot_asnad.Location = new System.Drawing.Point(123, 42);
            this.btn_tafavot_asnad.Name = "btn_tafavot_asnad";
            this.btn_tafavot_asnad.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this.btn_tafavot_asnad.Size = new System.Drawing.Size(367, 27);
            this.btn_tafavot_asnad.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_tafavot_asnad.TabIndex = 35;
            this.btn_tafavot_asnad.Text = "لیست اسنادی که مانده اشتباه دارند";
            this.btn_tafavot_asnad.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_tafavot_asnad.Click += new System.EventHandler(this.btn_tafavot_asnad_Click);
            // 
            // btn_find_sarfasl_acc
            // 
            this.btn_find_sarfasl_acc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_find_sarfasl_acc.BackColor = System.Drawing.Color.Transparent;
            this.btn_find_sarfasl_acc.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_find_sarfasl_acc.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_find_sarfasl_acc.Image = global::Classic.Properties.Resources.Apply;
            this.btn_find_sarfasl_acc.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_find_sarfasl_acc.ImageTextSpacing = 8;
            this.btn_find_sarfasl_acc.Location = new System.Drawing.Point(257, 275);
            this.btn_find_sarfasl_acc.Name = "btn_find_sarfasl_acc";
            this.btn_find_sarfasl_acc.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this.btn_find_sarfasl_acc.Size = new System.Drawing.Size(233, 27);
            this.btn_find_sarfasl_acc.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_find_sarfasl_acc.TabIndex = 36;
            this.btn_find_sarfasl_acc.Text = "پیدا کردن سرفصل های اشتباه در حسابداری";
            this.btn_find_sarfasl_acc.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_find_sarfasl_acc.Click += new System.EventHandler(this.Btn_find_sarfasl_acc_Click);
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(3, 366);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.Btn_Exit_.TabIndex = 38;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // btn_list_mandeh_manfi
            // 
            this.btn_list_mandeh_manfi.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_list_mandeh_manfi.BackColor = System.Drawing.Color.Transparent;
            this.btn_list_mandeh_manfi.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_list_mandeh_manfi.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_list_mandeh_manfi.Image = global::Classic.Properties.Resources.Apply;
            this.btn_list_mandeh_manfi.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_list_mandeh_manfi.ImageTextSpacing = 8;
            this.btn_list_mandeh_manfi.Location = new System.Drawing.Point(123, 209);
            this.btn_list_mandeh_manfi.Name = "btn_list_mandeh_manfi";
            this.btn_list_mandeh_manfi.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this.btn_list_mandeh_manfi.Size = new System.Drawing.Size(367, 27);
            this.btn_list_mandeh_manfi.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_list_mandeh_manfi.TabIndex = 37;
            this.btn_list_mandeh_manfi.Text = "لیست کالاهایی که مانده آنها در بعضی از تاریخ ها منفی میباشد که باعث متوسط خرید اشت" +
    "باه میشود(خطای مانده منفی)";
            this.btn_list_mandeh_manfi.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_list_mandeh_manfi.Click += new System.EventHandler(this.Btn_list_mandeh_manfi_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.BackColor = System.Drawing.Color.Transparent;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX1.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.Image = global::Classic.Properties.Resources.Apply;
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.ImageTextSpacing = 8;
            this.buttonX1.Location = new System.Drawing.Point(123, 108);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this.buttonX1.Size = new System.Drawing.Size(367, 27);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX1.TabIndex = 36;
            this.buttonX1.Text = "فاکتور هایی که سند حسابداری آنها با مشکل مواجه شد";
            this.buttonX1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX1.Click += new System.EventHandler(this.ButtonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.BackColor = System.Drawing.Color.Transparent;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX2.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX2.Image = global::Classic.Properties.Resources.Apply;
            this.buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX2.ImageTextSpacing = 8;
            this.buttonX2.Location = new System.Drawing.Point(123, 176);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this.buttonX2.Size = new System.Drawing.Size(367, 27);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX2.TabIndex = 36;
            this.buttonX2.Text = "کنترل و حذف کالاهایی که بیش از دوبار در جدول تفصیلی اند تعریف شده است";
            this.buttonX2.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX2.Click += new System.EventHandler(this.ButtonX2_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.BackColor = System.Drawing.Color.Transparent;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX3.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX3.Image = global::Classic.Properties.Resources.Apply;
            this.buttonX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX3.ImageTextSpacing = 8;
            this.buttonX3.Location = new System.Drawing.Point(123, 141);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this.buttonX3.Size = new System.Drawing.Size(367, 27);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX3.TabIndex = 36;
            this.buttonX3.Text = "اسناد فاکتور هایی که فاکتور های آن از بین رفته است";
            this.buttonX3.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX3.Click += new System.EventHandler(this.ButtonX3_Click);
            // 
            // btn_find_sarfasl_anbar
            // 
            this.btn_find_sarfasl_anbar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_find_sarfasl_anbar.BackColor = System.Drawing.Color.Transparent;
            this.btn_find_sarfasl_anbar.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_find_sarfasl_anbar.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_find_sarfasl_anbar.Image = global::Classic.Properties.Resources.Apply;
            this.btn_find_sarfasl_anbar.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_find_sarfasl_anbar.ImageTextSpacing = 8;
            this.btn_find_sarfasl_anbar.Location = new System.Drawing.Point(18, 275);
            this.btn_find_sarfasl_anbar.Name = "btn_find_sarfasl_anbar";
            this.btn_find_sarfasl_anbar.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this.btn_find_sarfasl_anbar.Size = new System.Drawing.Size(233, 27);
            this.btn_find_sarfasl_anbar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_find_sarfasl_anbar.TabIndex = 39;
            this.btn_find_sarfasl_anbar.Text = "پیدا کردن سرفصل های اشتباه در انبار";
            this.btn_find_sarfasl_anbar.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_find_sarfasl_anbar.Click += new System.EventHandler(this.Btn_find_sarfasl_anbar_Click);
            // 
            // btn_havaleh_is_true
            // 
            this.btn_havaleh_is_true.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_havaleh_is_true.BackColor = System.Drawing.Color.Transparent;
            this.btn_havaleh_is_true.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_havaleh_is_true.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_havaleh_is_true.Image = global::Classic.Properties.Resources.Apply;
            this.btn_havaleh_is_true.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_havaleh_is_true.ImageTextSpacing = 8;
            this.btn_havaleh_is_true.Location = new System.Drawing.Point(123, 242);
            this.btn_havaleh_is_true.Name = "btn_havaleh_is_true";
            this.btn_havaleh_is_true.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this.btn_havaleh_is_true.Size = new System.Drawing.Size(367, 27);
            this.btn_havaleh_is_true.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_havaleh_is_true.TabIndex = 36;
            this.btn_havaleh_is_true.Text = "درست کردن متوسط خرید هایی که اشتباه بوده و سند خورده است";
            this.btn_havaleh_is_true.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_havaleh_is_true.Click += new System.EventHandler(this.Btn_havaleh_is_true_Click);
            // 
            // btn_net
            // 
            this.btn_net.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_net.BackColor = System.Drawing.Color.Transparent;
            this.btn_net.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_net.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_net.Image = global::Classic.Properties.Resources.Apply;
            this.btn_net.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_net.ImageTextSpacing = 8;
            this.btn_net.Location = new System.Drawing.Point(257, 308);
            this.btn_net.Name = "btn_net";
            this.btn_net.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this.btn_net.Size = new System.Drawing.Size(233, 27);
            this.btn_net.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_net.TabIndex = 40;
            this.btn_net.Text = "از بین بردن شبکه ";
            this.btn_net.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_net.Tooltip = "در صورتیکه سیستم پیغام میدهد که سند در حال کار میباشد و کاربری از این سند استفاد" +
    "ه نمیکند همه سیستم هااز فاکتور یا سند بیرون بیایند و این دکمه را کلیک کنید";
            this.btn_net.Click += new System.EventHandler(this.Btn_net_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.BackColor = System.Drawing.Color.Transparent;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX4.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX4.Image = global::Classic.Properties.Resources.Apply;
            this.buttonX4.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX4.ImageTextSpacing = 8;
            this.buttonX4.Location = new System.Drawing.Point(257, 341);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this.buttonX4.Size = new System.Drawing.Size(233, 27);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX4.TabIndex = 41;
            this.buttonX4.Text = "تغییرات اسناد";
            this.buttonX4.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX4.Tooltip = "این ردیابی را بر روی سرور بزنید  و حتما با پشتیبانی هماهنگ کنین";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // frm_radyabi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 402);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_radyabi";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_radyabi_Load);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
