using System;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Http.Headers;
using DevComponents.Editors;
using System.Collections.Generic;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.Layout;
using System.Linq;
using DevComponents.Instrumentation;
using Classic.Properties;
namespace Classic.form
{
    public partial class frm_main
    {
        private void InitializeRibbonSystemToolsAndTreasuryReportsTabs()
        {
            this.ribbonControl1.Controls.Add(this.ribbonPanel9);
            this.ribbonControl1.Controls.Add(this.ribbonPanel3);
            this.ribbonControl1.Controls.Add(this.ribbonPanel4);
            this.ribbonControl1.Controls.Add(this.ribbonPanel7);
            this.ribbonControl1.Controls.Add(this.ribbonPanel11);
            //
            // ribbonControl1
            this.ribbonControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ribbonControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonControl1.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.ribbonControl1.ForeColor = System.Drawing.Color.Black;
            this.ribbonControl1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ribbonTabItem1,
            this.ribbonTabItem2,
            this.ribbonTabItem3,
            this.ribbonTabItem4,
            this.ribbonTabItem5,
            this.ribbonTabItem6,
            this.ribbonTabItem10,
            this.ribbonTabItem7,
            this.ribbonTabItem11,
            this.ribbonTabItem8,
            this.ribbon_hesab,
            this.baskool});
            this.ribbonControl1.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.ribbonControl1.Location = new System.Drawing.Point(0, 28);
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ribbonControl1.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1});
            this.ribbonControl1.Size = new System.Drawing.Size(1014, 121);
            this.ribbonControl1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonControl1.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
            this.ribbonControl1.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
            this.ribbonControl1.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
            this.ribbonControl1.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
            this.ribbonControl1.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
            this.ribbonControl1.SystemText.QatDialogAddButton = "&Add >>";
            this.ribbonControl1.SystemText.QatDialogCancelButton = "Cancel";
            this.ribbonControl1.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
            this.ribbonControl1.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
            this.ribbonControl1.SystemText.QatDialogOkButton = "OK";
            this.ribbonControl1.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControl1.SystemText.QatDialogRemoveButton = "&Remove";
            this.ribbonControl1.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
            this.ribbonControl1.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControl1.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
            this.ribbonControl1.TabGroupHeight = 14;
            this.ribbonControl1.TabIndex = 1;
            this.ribbonControl1.UseExternalCustomization = true;

            // ribbonPanel2
            this.ribbonPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel2.Controls.Add(this.ribbonBar78);
            this.ribbonPanel2.Controls.Add(this.ribbonBar68);
            this.ribbonPanel2.Controls.Add(this.ribbonBar59);
            this.ribbonPanel2.Controls.Add(this.ribbonBar54);
            this.ribbonPanel2.Controls.Add(this.ribbonBar46);
            this.ribbonPanel2.Controls.Add(this.ribbonBar45);
            this.ribbonPanel2.Controls.Add(this.ribbonBar44);
            this.ribbonPanel2.Controls.Add(this.ribbonBar40);
            this.ribbonPanel2.Controls.Add(this.ribbonBar2);
            this.ribbonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel2.Location = new System.Drawing.Point(0, 30);
            this.ribbonPanel2.Name = "ribbonPanel2";
            this.ribbonPanel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel2.Size = new System.Drawing.Size(1014, 88);
            this.ribbonPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel2.TabIndex = 2;
            this.ribbonPanel2.Visible = false;
            // ribbonBar78
            this.ribbonBar78.AutoOverflowEnabled = true;
            this.ribbonBar78.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar78.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar78.ContainerControlProcessDialogKey = true;
            this.ribbonBar78.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar78.DragDropSupport = true;
            this.ribbonBar78.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem4});
            this.ribbonBar78.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar78.Location = new System.Drawing.Point(835, 0);
            this.ribbonBar78.Name = "ribbonBar78";
            this.ribbonBar78.Size = new System.Drawing.Size(66, 85);
            this.ribbonBar78.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar78.TabIndex = 8;
            this.ribbonBar78.Text = "انتقال انبار";
            this.ribbonBar78.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar78.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // buttonItem4
            this.buttonItem4.Image = global::Classic.Properties.Resources.Save;
            this.buttonItem4.ImagePaddingHorizontal = 35;
            this.buttonItem4.ImagePaddingVertical = 0;
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.SubItemsExpandWidth = 14;
            this.buttonItem4.Tooltip = "برای درست کردن مانده تعدادی انبار از این قسمت استفاده نمائید";
            this.buttonItem4.Click += new System.EventHandler(this.ButtonItem4_Click);
            // ribbonBar68
            this.ribbonBar68.AutoOverflowEnabled = true;
            this.ribbonBar68.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar68.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar68.ContainerControlProcessDialogKey = true;
            this.ribbonBar68.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar68.DragDropSupport = true;
            this.ribbonBar68.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_anbar_gardani});
            this.ribbonBar68.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar68.Location = new System.Drawing.Point(769, 0);
            this.ribbonBar68.Name = "ribbonBar68";
            this.ribbonBar68.Size = new System.Drawing.Size(66, 85);
            this.ribbonBar68.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar68.TabIndex = 7;
            this.ribbonBar68.Text = "انبارگردانی";
            this.ribbonBar68.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar68.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btn_anbar_gardani
            this.btn_anbar_gardani.Image = global::Classic.Properties.Resources.Modify;
            this.btn_anbar_gardani.ImagePaddingHorizontal = 35;
            this.btn_anbar_gardani.ImagePaddingVertical = 0;
            this.btn_anbar_gardani.Name = "btn_anbar_gardani";
            this.btn_anbar_gardani.SubItemsExpandWidth = 14;
            this.btn_anbar_gardani.Tooltip = "کنترل نرخ و بارکد مشخصات فنی و ...";
            this.btn_anbar_gardani.Click += new System.EventHandler(this.Btn_anbar_gardani_Click);
            // ribbonBar59
            this.ribbonBar59.AutoOverflowEnabled = true;
            this.ribbonBar59.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar59.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar59.ContainerControlProcessDialogKey = true;
            this.ribbonBar59.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar59.DragDropSupport = true;
            this.ribbonBar59.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_Barcode});
            this.ribbonBar59.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar59.Location = new System.Drawing.Point(651, 0);
            this.ribbonBar59.Name = "ribbonBar59";
            this.ribbonBar59.Size = new System.Drawing.Size(118, 85);
            this.ribbonBar59.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar59.TabIndex = 6;
            this.ribbonBar59.Text = "تعریف بارکد";
            this.ribbonBar59.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar59.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btn_Barcode
            this.btn_Barcode.Image = global::Classic.Properties.Resources.Barcode11;
            this.btn_Barcode.ImagePaddingHorizontal = 35;
            this.btn_Barcode.ImagePaddingVertical = 0;
            this.btn_Barcode.Name = "btn_Barcode";
            this.btn_Barcode.SubItemsExpandWidth = 14;
            this.btn_Barcode.Tooltip = "درصورتیکه کالایی دارای بارکد نمیباشد از این قسمت تعریف نمائید";
            this.btn_Barcode.Click += new System.EventHandler(this.btn_Barcode_Click);
            // ribbonBar54
            this.ribbonBar54.AutoOverflowEnabled = true;
            this.ribbonBar54.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar54.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar54.ContainerControlProcessDialogKey = true;
            this.ribbonBar54.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar54.DragDropSupport = true;
            this.ribbonBar54.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_date});
            this.ribbonBar54.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar54.Location = new System.Drawing.Point(533, 0);
            this.ribbonBar54.Name = "ribbonBar54";
            this.ribbonBar54.Size = new System.Drawing.Size(118, 85);
            this.ribbonBar54.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar54.TabIndex = 5;
            this.ribbonBar54.Text = "تعویض تاریخ";
            this.ribbonBar54.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar54.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btn_date
            this.btn_date.Image = global::Classic.Properties.Resources.Calendar;
            this.btn_date.ImagePaddingHorizontal = 60;
            this.btn_date.ImagePaddingVertical = 10;
            this.btn_date.Name = "btn_date";
            this.btn_date.SubItemsExpandWidth = 14;
            this.btn_date.Tooltip = "اگر میخواهید تاریخ جاری سیستم تغییر نماید از این قسمت تغییر دهید";
            this.btn_date.Click += new System.EventHandler(this.btn_date_Click);
            // ribbonBar46
            this.ribbonBar46.AutoOverflowEnabled = true;
            this.ribbonBar46.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar46.ContainerControlProcessDialogKey = true;
            this.ribbonBar46.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar46.DragDropSupport = true;
            this.ribbonBar46.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_yaddasht});
            this.ribbonBar46.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar46.Location = new System.Drawing.Point(415, 0);
            this.ribbonBar46.Name = "ribbonBar46";
            this.ribbonBar46.Size = new System.Drawing.Size(118, 85);
            this.ribbonBar46.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar46.TabIndex = 4;
            this.ribbonBar46.Text = "یادداشت";
            this.ribbonBar46.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar46.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btn_yaddasht
            this.btn_yaddasht.Image = global::Classic.Properties.Resources.clipboard;
            this.btn_yaddasht.ImagePaddingHorizontal = 60;
            this.btn_yaddasht.ImagePaddingVertical = 10;
            this.btn_yaddasht.Name = "btn_yaddasht";
            this.btn_yaddasht.SubItemsExpandWidth = 14;
            this.btn_yaddasht.Tooltip = "در این قسمت میتوانید بادداشتهایی بر اساس تاریخ ثبت کنید تا در تاریخ ذکر داده شده " +
    "نشان داده شود";
            this.btn_yaddasht.Click += new System.EventHandler(this.btn_yaddasht_Click);
            // ribbonBar45
            this.ribbonBar45.AutoOverflowEnabled = true;
            this.ribbonBar45.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar45.ContainerControlProcessDialogKey = true;
            this.ribbonBar45.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar45.DragDropSupport = true;
            this.ribbonBar45.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_bank});
            this.ribbonBar45.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar45.Location = new System.Drawing.Point(297, 0);
            this.ribbonBar45.Name = "ribbonBar45";
            this.ribbonBar45.Size = new System.Drawing.Size(118, 85);
            this.ribbonBar45.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar45.TabIndex = 3;
            this.ribbonBar45.Text = "تعـــریــــف بانـــــــــک";
            this.ribbonBar45.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar45.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btn_bank
            this.btn_bank.Image = global::Classic.Properties.Resources._1371476342_Refresh;
            this.btn_bank.ImagePaddingHorizontal = 60;
            this.btn_bank.ImagePaddingVertical = 10;
            this.btn_bank.Name = "btn_bank";
            this.btn_bank.SubItemsExpandWidth = 14;
            this.btn_bank.Tooltip = "اگر از این قسمت بانک تعریف شود کد های مربوطبه اسناد در گردش و پرداختنی نیز تعریف" +
    " میگردد";
            this.btn_bank.Click += new System.EventHandler(this.btn_bank_Click);
            // ribbonBar44
            this.ribbonBar44.AutoOverflowEnabled = true;
            this.ribbonBar44.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar44.ContainerControlProcessDialogKey = true;
            this.ribbonBar44.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar44.DragDropSupport = true;
            this.ribbonBar44.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_add_aghlam_baz});
            this.ribbonBar44.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar44.Location = new System.Drawing.Point(179, 0);
            this.ribbonBar44.Name = "ribbonBar44";
            this.ribbonBar44.Size = new System.Drawing.Size(118, 85);
            this.ribbonBar44.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar44.TabIndex = 2;
            this.ribbonBar44.Text = "تعریف سرفصل چک";
            this.ribbonBar44.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar44.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btn_add_aghlam_baz
            this.btn_add_aghlam_baz.Image = global::Classic.Properties.Resources.tools;
            this.btn_add_aghlam_baz.ImagePaddingHorizontal = 60;
            this.btn_add_aghlam_baz.ImagePaddingVertical = 10;
            this.btn_add_aghlam_baz.Name = "btn_add_aghlam_baz";
            this.btn_add_aghlam_baz.SubItemsExpandWidth = 14;
            this.btn_add_aghlam_baz.Tooltip = "سرفصل های مربوط به چک در این قسمت تعریف میشود";
            this.btn_add_aghlam_baz.Click += new System.EventHandler(this.btn_add_aghlam_baz_Click);
            // ribbonBar40
            this.ribbonBar40.AutoOverflowEnabled = true;
            this.ribbonBar40.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar40.ContainerControlProcessDialogKey = true;
            this.ribbonBar40.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar40.DragDropSupport = true;
            this.ribbonBar40.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_ekhtettam});
            this.ribbonBar40.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar40.Location = new System.Drawing.Point(91, 0);
            this.ribbonBar40.Name = "ribbonBar40";
            this.ribbonBar40.Size = new System.Drawing.Size(88, 85);
            this.ribbonBar40.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar40.TabIndex = 1;
            this.ribbonBar40.Text = "عملیات اختتامیه";
            this.ribbonBar40.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar40.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btn_ekhtettam
            this.btn_ekhtettam.Image = global::Classic.Properties.Resources._1260869296_Textedit1;
            this.btn_ekhtettam.ImagePaddingHorizontal = 20;
            this.btn_ekhtettam.ImagePaddingVertical = 10;
            this.btn_ekhtettam.Name = "btn_ekhtettam";
            this.btn_ekhtettam.SubItemsExpandWidth = 14;
            this.btn_ekhtettam.Tooltip = "این قسمت برای بستن حساب میباشد لطفا هاهنگ باشید آقای نمونه";
            this.btn_ekhtettam.Click += new System.EventHandler(this.btn_ekhtettam_Click);
            // ribbonBar2
            this.ribbonBar2.AutoOverflowEnabled = true;
            this.ribbonBar2.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.ContainerControlProcessDialogKey = true;
            this.ribbonBar2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar2.DragDropSupport = true;
            this.ribbonBar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_backup});
            this.ribbonBar2.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar2.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar2.Name = "ribbonBar2";
            this.ribbonBar2.Size = new System.Drawing.Size(88, 85);
            this.ribbonBar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar2.TabIndex = 0;
            this.ribbonBar2.Text = "پشتیبان گیری";
            this.ribbonBar2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btn_backup
            this.btn_backup.Image = global::Classic.Properties.Resources.backup2;
            this.btn_backup.Name = "btn_backup";
            this.btn_backup.SubItemsExpandWidth = 14;
            this.btn_backup.Tooltip = "برای حفظ اطلاعات از این قسمت استفاده میشود که عموما بهتر است بر روی فلش یا سی دی " +
    " تهیه شود";
            this.btn_backup.Click += new System.EventHandler(this.btn_backup_Click);
            // ribbonPanel1
            this.ribbonPanel1.CanvasColor = System.Drawing.Color.Transparent;
            this.ribbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel1.Controls.Add(this.ribbonBar87);
            this.ribbonPanel1.Controls.Add(this.ribbonBar71);
            this.ribbonPanel1.Controls.Add(this.ribbonBar69);
            this.ribbonPanel1.Controls.Add(this.ribbonBar61);
            this.ribbonPanel1.Controls.Add(this.ribbonBar43);
            this.ribbonPanel1.Controls.Add(this.ribbonBar42);
            this.ribbonPanel1.Controls.Add(this.ribbonBar39);
            this.ribbonPanel1.Controls.Add(this.ribbonBar33);
            this.ribbonPanel1.Controls.Add(this.ribbonBar17);
            this.ribbonPanel1.Controls.Add(this.ribbonBar3);
            this.ribbonPanel1.Controls.Add(this.ribbonBar1);
            this.ribbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonPanel1.Location = new System.Drawing.Point(0, 30);
            this.ribbonPanel1.Name = "ribbonPanel1";
            this.ribbonPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel1.Size = new System.Drawing.Size(1014, 88);
            this.ribbonPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.TabIndex = 1;
            // ribbonBar87
            this.ribbonBar87.AutoOverflowEnabled = true;
            this.ribbonBar87.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar87.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar87.ContainerControlProcessDialogKey = true;
            this.ribbonBar87.DragDropSupport = true;
            this.ribbonBar87.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.ribbonBar87.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem11});
            this.ribbonBar87.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar87.Location = new System.Drawing.Point(824, 0);
            this.ribbonBar87.Name = "ribbonBar87";
            this.ribbonBar87.Size = new System.Drawing.Size(76, 88);
            this.ribbonBar87.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar87.TabIndex = 12;
            this.ribbonBar87.Text = "ارسال پیامک";
            this.ribbonBar87.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar87.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // buttonItem11
            this.buttonItem11.Image = global::Classic.Properties.Resources._1329299598_Mobile_Sms;
            this.buttonItem11.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Default;
            this.buttonItem11.ImagePaddingHorizontal = 34;
            this.buttonItem11.ImagePaddingVertical = 30;
            this.buttonItem11.Name = "buttonItem11";
            this.buttonItem11.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonItem11.SubItemsExpandWidth = 14;
            this.buttonItem11.Click += new System.EventHandler(this.buttonItem11_Click);
            // ribbonBar71
            this.ribbonBar71.AutoOverflowEnabled = true;
            this.ribbonBar71.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar71.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar71.ContainerControlProcessDialogKey = true;
            this.ribbonBar71.DragDropSupport = true;
            this.ribbonBar71.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.ribbonBar71.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_part_list});
            this.ribbonBar71.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar71.Location = new System.Drawing.Point(749, 0);
            this.ribbonBar71.Name = "ribbonBar71";
            this.ribbonBar71.Size = new System.Drawing.Size(76, 88);
            this.ribbonBar71.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar71.TabIndex = 11;
            this.ribbonBar71.Text = "پارت لیست";
            this.ribbonBar71.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar71.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btn_part_list
            this.btn_part_list.Image = global::Classic.Properties.Resources.add_on;
            this.btn_part_list.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btn_part_list.ImagePaddingHorizontal = 34;
            this.btn_part_list.ImagePaddingVertical = 30;
            this.btn_part_list.Name = "btn_part_list";
            this.btn_part_list.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_part_list.SubItemsExpandWidth = 14;
            this.btn_part_list.Click += new System.EventHandler(this.Btn_part_list_Click);
            // ribbonBar69
            this.ribbonBar69.AutoOverflowEnabled = true;
            this.ribbonBar69.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar69.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar69.ContainerControlProcessDialogKey = true;
            this.ribbonBar69.DragDropSupport = true;
            this.ribbonBar69.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.ribbonBar69.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_chap_sarfasl});
            this.ribbonBar69.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar69.Location = new System.Drawing.Point(673, 0);
            this.ribbonBar69.Name = "ribbonBar69";
            this.ribbonBar69.Size = new System.Drawing.Size(76, 88);
            this.ribbonBar69.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar69.TabIndex = 10;
            this.ribbonBar69.Text = "چاپ سرفصل";
            this.ribbonBar69.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar69.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar69.ItemClick += new System.EventHandler(this.RibbonBar69_ItemClick);
            // btn_chap_sarfasl
            this.btn_chap_sarfasl.Image = global::Classic.Properties.Resources.printer;
            this.btn_chap_sarfasl.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btn_chap_sarfasl.ImagePaddingHorizontal = 34;
            this.btn_chap_sarfasl.ImagePaddingVertical = 30;
            this.btn_chap_sarfasl.Name = "btn_chap_sarfasl";
            this.btn_chap_sarfasl.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_chap_sarfasl.SubItemsExpandWidth = 14;
            this.btn_chap_sarfasl.Click += new System.EventHandler(this.Btn_chap_sarfasl_Click);
            // ribbonBar61
            this.ribbonBar61.AutoOverflowEnabled = true;
            this.ribbonBar61.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar61.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar61.ContainerControlProcessDialogKey = true;
            this.ribbonBar61.DragDropSupport = true;
            this.ribbonBar61.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.ribbonBar61.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_add_visitor});
            this.ribbonBar61.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar61.Location = new System.Drawing.Point(597, 0);
            this.ribbonBar61.Name = "ribbonBar61";
            this.ribbonBar61.Size = new System.Drawing.Size(76, 88);
            this.ribbonBar61.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar61.TabIndex = 9;
            this.ribbonBar61.Text = "تعریف ویزیتور";
            this.ribbonBar61.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar61.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btn_add_visitor
            this.btn_add_visitor.Image = global::Classic.Properties.Resources.Zoom_in;
            this.btn_add_visitor.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btn_add_visitor.ImagePaddingHorizontal = 35;
            this.btn_add_visitor.ImagePaddingVertical = -5;
            this.btn_add_visitor.Name = "btn_add_visitor";
            this.btn_add_visitor.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_add_visitor.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.btn_add_visitor.SubItemsExpandWidth = 14;
            this.btn_add_visitor.Click += new System.EventHandler(this.btn_add_visitor_Click);
            // ribbonBar43
            this.ribbonBar43.AutoOverflowEnabled = true;
            this.ribbonBar43.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar43.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar43.ContainerControlProcessDialogKey = true;
            this.ribbonBar43.DragDropSupport = true;
            this.ribbonBar43.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.ribbonBar43.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_anbar});
            this.ribbonBar43.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar43.Location = new System.Drawing.Point(505, 0);
            this.ribbonBar43.Name = "ribbonBar43";
            this.ribbonBar43.Size = new System.Drawing.Size(92, 88);
            this.ribbonBar43.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar43.TabIndex = 6;
            this.ribbonBar43.Text = "تعریف انبــــــــــــار";
            this.ribbonBar43.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar43.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btn_anbar
            this.btn_anbar.Image = global::Classic.Properties.Resources.buy;
            this.btn_anbar.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Medium;
            this.btn_anbar.ImagePaddingHorizontal = 35;
            this.btn_anbar.ImagePaddingVertical = -5;
            this.btn_anbar.Name = "btn_anbar";
            this.btn_anbar.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_anbar.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.btn_anbar.SubItemsExpandWidth = 14;
            this.btn_anbar.Click += new System.EventHandler(this.btn_anbar_Click);
            // ribbonBar42
            this.ribbonBar42.AutoOverflowEnabled = true;
            this.ribbonBar42.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar42.ContainerControlProcessDialogKey = true;
            this.ribbonBar42.DragDropSupport = true;
            this.ribbonBar42.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.ribbonBar42.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_karbar});
            this.ribbonBar42.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar42.Location = new System.Drawing.Point(429, 0);
            this.ribbonBar42.Name = "ribbonBar42";
            this.ribbonBar42.Size = new System.Drawing.Size(76, 88);
            this.ribbonBar42.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar42.TabIndex = 5;
            this.ribbonBar42.Text = "تنظیمات کاربر";
            this.ribbonBar42.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar42.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btn_karbar
            this.btn_karbar.Image = global::Classic.Properties.Resources.User;
            this.btn_karbar.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btn_karbar.ImagePaddingHorizontal = 35;
            this.btn_karbar.ImagePaddingVertical = -5;
            this.btn_karbar.Name = "btn_karbar";
            this.btn_karbar.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlK);
            this.btn_karbar.SubItemsExpandWidth = 14;
            this.btn_karbar.Click += new System.EventHandler(this.btn_karbar_Click);
            // ribbonBar39
            this.ribbonBar39.AutoOverflowEnabled = true;
            this.ribbonBar39.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar39.ContainerControlProcessDialogKey = true;
            this.ribbonBar39.DragDropSupport = true;
            this.ribbonBar39.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.ribbonBar39.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_group});
            this.ribbonBar39.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar39.Location = new System.Drawing.Point(353, 0);
            this.ribbonBar39.Name = "ribbonBar39";
            this.ribbonBar39.Size = new System.Drawing.Size(76, 88);
            this.ribbonBar39.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar39.TabIndex = 4;
            this.ribbonBar39.Text = "تعریف گـــروه";
            this.ribbonBar39.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar39.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btn_group
            this.btn_group.Image = global::Classic.Properties.Resources.Symbol_Refresh;
            this.btn_group.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btn_group.ImagePaddingHorizontal = 35;
            this.btn_group.ImagePaddingVertical = -5;
            this.btn_group.Name = "btn_group";
            this.btn_group.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlG);
            this.btn_group.SubItemsExpandWidth = 14;
            this.btn_group.Click += new System.EventHandler(this.btn_group_Click);
            // ribbonBar33
            this.ribbonBar33.AutoOverflowEnabled = true;
            this.ribbonBar33.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar33.ContainerControlProcessDialogKey = true;
            this.ribbonBar33.DragDropSupport = true;
            this.ribbonBar33.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.ribbonBar33.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_setting_sood});
            this.ribbonBar33.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar33.Location = new System.Drawing.Point(254, 0);
            this.ribbonBar33.Name = "ribbonBar33";
            this.ribbonBar33.Size = new System.Drawing.Size(99, 88);
            this.ribbonBar33.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar33.TabIndex = 3;
            this.ribbonBar33.Text = "تنظیمات";
            this.ribbonBar33.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar33.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btn_setting_sood
            this.btn_setting_sood.Image = global::Classic.Properties.Resources._18;
            this.btn_setting_sood.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btn_setting_sood.ImagePaddingHorizontal = 35;
            this.btn_setting_sood.ImagePaddingVertical = -5;
            this.btn_setting_sood.Name = "btn_setting_sood";
            this.btn_setting_sood.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btn_setting_sood.SubItemsExpandWidth = 14;
            this.btn_setting_sood.Click += new System.EventHandler(this.btn_setting_sood_Click_1);
            // ribbonBar17
            this.ribbonBar17.AutoOverflowEnabled = true;
            this.ribbonBar17.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar17.ContainerControlProcessDialogKey = true;
            this.ribbonBar17.DragDropSupport = true;
            this.ribbonBar17.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.ribbonBar17.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_vahed_anbar});
            this.ribbonBar17.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar17.Location = new System.Drawing.Point(178, 0);
            this.ribbonBar17.Name = "ribbonBar17";
            this.ribbonBar17.Size = new System.Drawing.Size(76, 88);
            this.ribbonBar17.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar17.TabIndex = 2;
            this.ribbonBar17.Text = "تعریف واحد انبار";
            this.ribbonBar17.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar17.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btn_vahed_anbar
            this.btn_vahed_anbar.Image = global::Classic.Properties.Resources.label;
            this.btn_vahed_anbar.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btn_vahed_anbar.ImagePaddingHorizontal = 35;
            this.btn_vahed_anbar.ImagePaddingVertical = -5;
            this.btn_vahed_anbar.Name = "btn_vahed_anbar";
            this.btn_vahed_anbar.SubItemsExpandWidth = 14;
            this.btn_vahed_anbar.Click += new System.EventHandler(this.btn_vahed_anbar_Click);
            // ribbonBar3
            this.ribbonBar3.AutoOverflowEnabled = true;
            this.ribbonBar3.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.ContainerControlProcessDialogKey = true;
            this.ribbonBar3.DragDropSupport = true;
            this.ribbonBar3.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.ribbonBar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_image});
            this.ribbonBar3.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar3.Location = new System.Drawing.Point(102, 0);
            this.ribbonBar3.Name = "ribbonBar3";
            this.ribbonBar3.Size = new System.Drawing.Size(76, 88);
            this.ribbonBar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar3.TabIndex = 1;
            this.ribbonBar3.Text = "عکس صفحه";
            this.ribbonBar3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btn_image
            this.btn_image.Image = global::Classic.Properties.Resources.Bookmarks;
            this.btn_image.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btn_image.ImagePaddingHorizontal = 35;
            this.btn_image.ImagePaddingVertical = -5;
            this.btn_image.Name = "btn_image";
            this.btn_image.SubItemsExpandWidth = 14;
            this.btn_image.Click += new System.EventHandler(this.btn_image_Click);
            // ribbonBar1
            this.ribbonBar1.AutoOverflowEnabled = true;
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.DragDropSupport = true;
            this.ribbonBar1.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_sarfasl});
            this.ribbonBar1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar1.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(99, 88);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar1.TabIndex = 0;
            this.ribbonBar1.Text = "ایجاد سرفصل";
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btn_sarfasl
            this.btn_sarfasl.Image = global::Classic.Properties.Resources.Groups_Meeting_Light_icon;
            this.btn_sarfasl.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btn_sarfasl.ImagePaddingHorizontal = 35;
            this.btn_sarfasl.ImagePaddingVertical = -5;
            this.btn_sarfasl.Name = "btn_sarfasl";
            this.btn_sarfasl.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF11);
            this.btn_sarfasl.SubItemsExpandWidth = 14;
            this.btn_sarfasl.Click += new System.EventHandler(this.btn_sarfasl_Click);
            // ribbonPanel5
            this.ribbonPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel5.Controls.Add(this.ribbonBar4);
            this.ribbonPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel5.Location = new System.Drawing.Point(0, 30);
            this.ribbonPanel5.Name = "ribbonPanel5";
            this.ribbonPanel5.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel5.Size = new System.Drawing.Size(1014, 88);
            this.ribbonPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel5.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel5.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel5.TabIndex = 5;
            this.ribbonPanel5.Visible = false;
            // ribbonBar4
            this.ribbonBar4.AutoOverflowEnabled = true;
            this.ribbonBar4.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar4.ContainerControlProcessDialogKey = true;
            this.ribbonBar4.DragDropSupport = true;
            this.ribbonBar4.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_report_asnad});
            this.ribbonBar4.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar4.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar4.Name = "ribbonBar4";
            this.ribbonBar4.Size = new System.Drawing.Size(81, 87);
            this.ribbonBar4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar4.TabIndex = 3;
            this.ribbonBar4.Text = "گزارش اسناد";
            this.ribbonBar4.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar4.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btn_report_asnad
            this.btn_report_asnad.Image = global::Classic.Properties.Resources.checks_icon;
            this.btn_report_asnad.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Medium;
            this.btn_report_asnad.ImagePaddingHorizontal = 30;
            this.btn_report_asnad.ImagePaddingVertical = 0;
            this.btn_report_asnad.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btn_report_asnad.Name = "btn_report_asnad";
            this.btn_report_asnad.SubItemsExpandWidth = 14;
            this.btn_report_asnad.Click += new System.EventHandler(this.btn_report_asnad_Click);
            // ribbonPanel10
            this.ribbonPanel10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel10.Controls.Add(this.ribbonBar15);
            this.ribbonPanel10.Controls.Add(this.ribbonBar14);
            this.ribbonPanel10.Controls.Add(this.ribbonBar13);
            this.ribbonPanel10.Controls.Add(this.ribbonBar12);
            this.ribbonPanel10.Controls.Add(this.ribbonBar10);
            this.ribbonPanel10.Controls.Add(this.ribbonBar11);
            this.ribbonPanel10.Controls.Add(this.ribbonBar9);
            this.ribbonPanel10.Controls.Add(this.ribbonBar8);
            this.ribbonPanel10.Controls.Add(this.ribbonBar7);
            this.ribbonPanel10.Controls.Add(this.ribbonBar6);
            this.ribbonPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel10.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.ribbonPanel10.Location = new System.Drawing.Point(0, 30);
            this.ribbonPanel10.Name = "ribbonPanel10";
            this.ribbonPanel10.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel10.Size = new System.Drawing.Size(1014, 88);
            this.ribbonPanel10.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel10.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel10.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel10.TabIndex = 10;
            this.ribbonPanel10.Visible = false;
            // ribbonBar15
            this.ribbonBar15.AutoOverflowEnabled = true;
            this.ribbonBar15.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar15.ContainerControlProcessDialogKey = true;
            this.ribbonBar15.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar15.DragDropSupport = true;
            this.ribbonBar15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar15.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_vosol_asnad_bargashti});
            this.ribbonBar15.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar15.Location = new System.Drawing.Point(871, 0);
            this.ribbonBar15.Name = "ribbonBar15";
            this.ribbonBar15.Size = new System.Drawing.Size(93, 85);
            this.ribbonBar15.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar15.TabIndex = 13;
            this.ribbonBar15.Text = "وصول اسناد برگشتی";
            this.ribbonBar15.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar15.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        }
    }
}
