namespace Classic.form
{
    partial class frm_main
    {
        private void InitializeRibbonInvoiceEntryAccountingAndSalesReportsTabs()
        {
            this.ribbonPanel8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel8.Controls.Add(this.ribbonBar63);
            this.ribbonPanel8.Controls.Add(this.ribbonBar64);
            this.ribbonPanel8.Controls.Add(this.ribbonBar56);
            this.ribbonPanel8.Controls.Add(this.ribbonBar50);
            this.ribbonPanel8.Controls.Add(this.ribbonBar49);
            this.ribbonPanel8.Controls.Add(this.ribbonBar36);
            this.ribbonPanel8.Controls.Add(this.ribbonBar35);
            this.ribbonPanel8.Controls.Add(this.ribbonBar19);
            this.ribbonPanel8.Controls.Add(this.ribbonBar18);
            this.ribbonPanel8.Controls.Add(this.ribbonBar16);
            this.ribbonPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel8.Location = new System.Drawing.Point(0, 61);
            this.ribbonPanel8.Name = "ribbonPanel8";
            this.ribbonPanel8.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel8.Size = new System.Drawing.Size(1016, 90);
            // 
            // 
            // 
            this.ribbonPanel8.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel8.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel8.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel8.TabIndex = 8;
            this.ribbonPanel8.Visible = false;
            // 
            // ribbonBar63
            // 
            this.ribbonBar63.AutoOverflowEnabled = true;
            this.ribbonBar63.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar63.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar63.ContainerControlProcessDialogKey = true;
            this.ribbonBar63.DragDropSupport = true;
            this.ribbonBar63.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.gozaresh_tolid});
            this.ribbonBar63.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar63.Location = new System.Drawing.Point(872, 0);
            this.ribbonBar63.Name = "ribbonBar63";
            this.ribbonBar63.Size = new System.Drawing.Size(97, 87);
            this.ribbonBar63.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar63.TabIndex = 13;
            this.ribbonBar63.Text = "گزارش تولید";
            this.ribbonBar63.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar63.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // gozaresh_tolid
            // 
            this.gozaresh_tolid.Image = global::Classic.Properties.Resources.clipboard;
            this.gozaresh_tolid.ImagePaddingHorizontal = 50;
            this.gozaresh_tolid.ImagePaddingVertical = 0;
            this.gozaresh_tolid.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.gozaresh_tolid.Name = "gozaresh_tolid";
            this.gozaresh_tolid.SubItemsExpandWidth = 14;
            this.gozaresh_tolid.Click += new System.EventHandler(this.Gozaresh_tolid_Click);
            // 
            // ribbonBar64
            // 
            this.ribbonBar64.AutoOverflowEnabled = true;
            this.ribbonBar64.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar64.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar64.ContainerControlProcessDialogKey = true;
            this.ribbonBar64.DragDropSupport = true;
            this.ribbonBar64.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_havaleh});
            this.ribbonBar64.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar64.Location = new System.Drawing.Point(775, 0);
            this.ribbonBar64.Name = "ribbonBar64";
            this.ribbonBar64.Size = new System.Drawing.Size(97, 87);
            this.ribbonBar64.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar64.TabIndex = 12;
            this.ribbonBar64.Text = "حواله انبار";
            this.ribbonBar64.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar64.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btn_havaleh
            // 
            this.btn_havaleh.Image = global::Classic.Properties.Resources.Shopping_Cart2;
            this.btn_havaleh.ImagePaddingHorizontal = 50;
            this.btn_havaleh.ImagePaddingVertical = 0;
            this.btn_havaleh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_havaleh.Name = "btn_havaleh";
            this.btn_havaleh.SubItemsExpandWidth = 14;
            this.btn_havaleh.Click += new System.EventHandler(this.Btn_havaleh_Click);
            // 
            // ribbonBar56
            // 
            this.ribbonBar56.AutoOverflowEnabled = true;
            this.ribbonBar56.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar56.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar56.ContainerControlProcessDialogKey = true;
            this.ribbonBar56.DragDropSupport = true;
            this.ribbonBar56.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_pish_factor});
            this.ribbonBar56.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar56.Location = new System.Drawing.Point(678, 0);
            this.ribbonBar56.Name = "ribbonBar56";
            this.ribbonBar56.Size = new System.Drawing.Size(97, 87);
            this.ribbonBar56.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar56.TabIndex = 11;
            this.ribbonBar56.Text = "پیش فاکتور";
            this.ribbonBar56.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar56.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar56.ItemClick += new System.EventHandler(this.ribbonBar56_ItemClick);
            // 
            // btn_pish_factor
            // 
            this.btn_pish_factor.Image = global::Classic.Properties.Resources.clipboard;
            this.btn_pish_factor.ImagePaddingHorizontal = 50;
            this.btn_pish_factor.ImagePaddingVertical = 0;
            this.btn_pish_factor.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_pish_factor.Name = "btn_pish_factor";
            this.btn_pish_factor.SubItemsExpandWidth = 14;
            this.btn_pish_factor.Click += new System.EventHandler(this.btn_pish_factor_Click);
            // 
            // ribbonBar50
            // 
            this.ribbonBar50.AutoOverflowEnabled = true;
            this.ribbonBar50.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar50.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar50.ContainerControlProcessDialogKey = true;
            this.ribbonBar50.DragDropSupport = true;
            this.ribbonBar50.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_khoroji_enteghali});
            this.ribbonBar50.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar50.Location = new System.Drawing.Point(581, 0);
            this.ribbonBar50.Name = "ribbonBar50";
            this.ribbonBar50.Size = new System.Drawing.Size(97, 87);
            this.ribbonBar50.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar50.TabIndex = 10;
            this.ribbonBar50.Text = "خروجی انتقالی";
            this.ribbonBar50.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar50.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar50.ItemClick += new System.EventHandler(this.ribbonBar50_ItemClick);
            // 
            // btn_khoroji_enteghali
            // 
            this.btn_khoroji_enteghali.Image = global::Classic.Properties.Resources.Shopping_Cart2;
            this.btn_khoroji_enteghali.ImagePaddingHorizontal = 50;
            this.btn_khoroji_enteghali.ImagePaddingVertical = 0;
            this.btn_khoroji_enteghali.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_khoroji_enteghali.Name = "btn_khoroji_enteghali";
            this.btn_khoroji_enteghali.SubItemsExpandWidth = 14;
            this.btn_khoroji_enteghali.Click += new System.EventHandler(this.btn_khoroji_enteghali_Click);
            // 
            // ribbonBar49
            // 
            this.ribbonBar49.AutoOverflowEnabled = true;
            this.ribbonBar49.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar49.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar49.ContainerControlProcessDialogKey = true;
            this.ribbonBar49.DragDropSupport = true;
            this.ribbonBar49.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_vorodi_enteghali});
            this.ribbonBar49.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar49.Location = new System.Drawing.Point(484, 1);
            this.ribbonBar49.Name = "ribbonBar49";
            this.ribbonBar49.Size = new System.Drawing.Size(97, 87);
            this.ribbonBar49.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar49.TabIndex = 9;
            this.ribbonBar49.Text = "ورودی انتقالی";
            this.ribbonBar49.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar49.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar49.ItemClick += new System.EventHandler(this.ribbonBar49_ItemClick);
            // 
            // btn_vorodi_enteghali
            // 
            this.btn_vorodi_enteghali.Image = global::Classic.Properties.Resources.Shopping_Cart;
            this.btn_vorodi_enteghali.ImagePaddingHorizontal = 50;
            this.btn_vorodi_enteghali.ImagePaddingVertical = 0;
            this.btn_vorodi_enteghali.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_vorodi_enteghali.Name = "btn_vorodi_enteghali";
            this.btn_vorodi_enteghali.SubItemsExpandWidth = 14;
            this.btn_vorodi_enteghali.Click += new System.EventHandler(this.btn_vorodi_enteghali_Click);
            // 
            // ribbonBar36
            // 
            this.ribbonBar36.AutoOverflowEnabled = true;
            this.ribbonBar36.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar36.ContainerControlProcessDialogKey = true;
            this.ribbonBar36.DragDropSupport = true;
            this.ribbonBar36.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_ebtedady_doreh});
            this.ribbonBar36.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar36.Location = new System.Drawing.Point(387, 1);
            this.ribbonBar36.Name = "ribbonBar36";
            this.ribbonBar36.Size = new System.Drawing.Size(97, 87);
            this.ribbonBar36.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar36.TabIndex = 8;
            this.ribbonBar36.Text = "ابتدای دوره";
            this.ribbonBar36.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar36.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar36.ItemClick += new System.EventHandler(this.ribbonBar36_ItemClick);
            // 
            // btn_ebtedady_doreh
            // 
            this.btn_ebtedady_doreh.Image = global::Classic.Properties.Resources.Home_icon;
            this.btn_ebtedady_doreh.ImagePaddingHorizontal = 30;
            this.btn_ebtedady_doreh.ImagePaddingVertical = 0;
            this.btn_ebtedady_doreh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_ebtedady_doreh.Name = "btn_ebtedady_doreh";
            this.btn_ebtedady_doreh.SubItemsExpandWidth = 14;
            this.btn_ebtedady_doreh.Click += new System.EventHandler(this.btn_ebtedady_doreh_Click);
            // 
            // ribbonBar35
            // 
            this.ribbonBar35.AutoOverflowEnabled = true;
            this.ribbonBar35.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar35.ContainerControlProcessDialogKey = true;
            this.ribbonBar35.DragDropSupport = true;
            this.ribbonBar35.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_bargasht_az_kharid});
            this.ribbonBar35.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar35.Location = new System.Drawing.Point(290, 1);
            this.ribbonBar35.Name = "ribbonBar35";
            this.ribbonBar35.Size = new System.Drawing.Size(97, 87);
            this.ribbonBar35.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar35.TabIndex = 7;
            this.ribbonBar35.Text = "برگشت از خرید";
            this.ribbonBar35.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar35.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar35.ItemClick += new System.EventHandler(this.ribbonBar35_ItemClick);
            // 
            // btn_bargasht_az_kharid
            // 
            this.btn_bargasht_az_kharid.Image = global::Classic.Properties.Resources.vahed_anbar2;
            this.btn_bargasht_az_kharid.ImagePaddingHorizontal = 30;
            this.btn_bargasht_az_kharid.ImagePaddingVertical = 0;
            this.btn_bargasht_az_kharid.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_bargasht_az_kharid.Name = "btn_bargasht_az_kharid";
            this.btn_bargasht_az_kharid.SubItemsExpandWidth = 14;
            this.btn_bargasht_az_kharid.Click += new System.EventHandler(this.btn_bargasht_az_kharid_Click);
            // 
            // ribbonBar19
            // 
            this.ribbonBar19.AutoOverflowEnabled = true;
            this.ribbonBar19.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar19.ContainerControlProcessDialogKey = true;
            this.ribbonBar19.DragDropSupport = true;
            this.ribbonBar19.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_bargasht_az_forosh});
            this.ribbonBar19.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar19.Location = new System.Drawing.Point(193, 1);
            this.ribbonBar19.Name = "ribbonBar19";
            this.ribbonBar19.Size = new System.Drawing.Size(97, 87);
            this.ribbonBar19.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar19.TabIndex = 6;
            this.ribbonBar19.Text = "برگشت از فروش";
            this.ribbonBar19.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar19.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar19.ItemClick += new System.EventHandler(this.ribbonBar19_ItemClick);
            // 
            // btn_bargasht_az_forosh
            // 
            this.btn_bargasht_az_forosh.Image = global::Classic.Properties.Resources.ForkliftTruck_Loaded_icon;
            this.btn_bargasht_az_forosh.ImagePaddingHorizontal = 30;
            this.btn_bargasht_az_forosh.ImagePaddingVertical = 0;
            this.btn_bargasht_az_forosh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_bargasht_az_forosh.Name = "btn_bargasht_az_forosh";
            this.btn_bargasht_az_forosh.SubItemsExpandWidth = 14;
            this.btn_bargasht_az_forosh.Click += new System.EventHandler(this.btn_bargasht_az_forosh_Click);
            // 
            // ribbonBar18
            // 
            this.ribbonBar18.AutoOverflowEnabled = true;
            this.ribbonBar18.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar18.ContainerControlProcessDialogKey = true;
            this.ribbonBar18.DragDropSupport = true;
            this.ribbonBar18.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_factor_kharid});
            this.ribbonBar18.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar18.Location = new System.Drawing.Point(96, 1);
            this.ribbonBar18.Name = "ribbonBar18";
            this.ribbonBar18.Size = new System.Drawing.Size(97, 87);
            this.ribbonBar18.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar18.TabIndex = 5;
            this.ribbonBar18.Text = "فاکتور خرید";
            this.ribbonBar18.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar18.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar18.ItemClick += new System.EventHandler(this.ribbonBar18_ItemClick);
            // 
            // btn_factor_kharid
            // 
            this.btn_factor_kharid.Image = global::Classic.Properties.Resources.shipping_icon;
            this.btn_factor_kharid.ImagePaddingHorizontal = 30;
            this.btn_factor_kharid.ImagePaddingVertical = 0;
            this.btn_factor_kharid.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_factor_kharid.Name = "btn_factor_kharid";
            this.btn_factor_kharid.SubItemsExpandWidth = 14;
            this.btn_factor_kharid.Click += new System.EventHandler(this.btn_factor_kharid_Click);
            // 
            // ribbonBar16
            // 
            this.ribbonBar16.AutoOverflowEnabled = true;
            this.ribbonBar16.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar16.ContainerControlProcessDialogKey = true;
            this.ribbonBar16.DragDropSupport = true;
            this.ribbonBar16.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_factor_forosh});
            this.ribbonBar16.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar16.Location = new System.Drawing.Point(-1, 1);
            this.ribbonBar16.Name = "ribbonBar16";
            this.ribbonBar16.Size = new System.Drawing.Size(97, 87);
            this.ribbonBar16.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar16.TabIndex = 4;
            this.ribbonBar16.Text = "فاکتور فروش";
            this.ribbonBar16.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar16.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar16.ItemClick += new System.EventHandler(this.ribbonBar16_ItemClick);
            // 
            // btn_factor_forosh
            // 
            this.btn_factor_forosh.Image = global::Classic.Properties.Resources.shop_cart_apply_icon;
            this.btn_factor_forosh.ImagePaddingHorizontal = 30;
            this.btn_factor_forosh.ImagePaddingVertical = 0;
            this.btn_factor_forosh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_factor_forosh.Name = "btn_factor_forosh";
            this.btn_factor_forosh.SubItemsExpandWidth = 14;
            this.btn_factor_forosh.Click += new System.EventHandler(this.btn_factor_forosh_Click);
            // 
            // ribbonPanel9
            // 
            this.ribbonPanel9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonPanel9.Controls.Add(this.ribbonBar60);
            this.ribbonPanel9.Controls.Add(this.ribbonBar48);
            this.ribbonPanel9.Controls.Add(this.ribbonBar47);
            this.ribbonPanel9.Controls.Add(this.ribbonBar27);
            this.ribbonPanel9.Controls.Add(this.ribbonBar28);
            this.ribbonPanel9.Controls.Add(this.ribbonBar26);
            this.ribbonPanel9.Controls.Add(this.ribbonBar25);
            this.ribbonPanel9.Controls.Add(this.rbn_eslah_sanad);
            this.ribbonPanel9.Controls.Add(this.rbn_soodoor_sanad);
            this.ribbonPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel9.Location = new System.Drawing.Point(0, 30);
            this.ribbonPanel9.Name = "ribbonPanel9";
            this.ribbonPanel9.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel9.Size = new System.Drawing.Size(1014, 88);
            // 
            // 
            // 
            this.ribbonPanel9.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel9.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel9.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel9.TabIndex = 9;
            this.ribbonPanel9.Visible = false;
            // 
            // ribbonBar60
            // 
            this.ribbonBar60.AutoOverflowEnabled = true;
            this.ribbonBar60.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar60.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar60.ContainerControlProcessDialogKey = true;
            this.ribbonBar60.DragDropSupport = true;
            this.ribbonBar60.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_sabt_dasti});
            this.ribbonBar60.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar60.Location = new System.Drawing.Point(763, 1);
            this.ribbonBar60.Name = "ribbonBar60";
            this.ribbonBar60.Size = new System.Drawing.Size(81, 87);
            this.ribbonBar60.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar60.TabIndex = 8;
            this.ribbonBar60.Text = "ثبت دستی";
            this.ribbonBar60.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar60.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btn_sabt_dasti
            // 
            this.btn_sabt_dasti.Image = global::Classic.Properties.Resources.Comment_Add;
            this.btn_sabt_dasti.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Bit24;
            this.btn_sabt_dasti.ImagePaddingHorizontal = 30;
            this.btn_sabt_dasti.ImagePaddingVertical = 0;
            this.btn_sabt_dasti.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btn_sabt_dasti.Name = "btn_sabt_dasti";
            this.btn_sabt_dasti.SubItemsExpandWidth = 14;
            this.btn_sabt_dasti.Click += new System.EventHandler(this.btn_sabt_dasti_Click_1);
            // 
            // ribbonBar48
            // 
            this.ribbonBar48.AutoOverflowEnabled = true;
            this.ribbonBar48.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar48.ContainerControlProcessDialogKey = true;
            this.ribbonBar48.DragDropSupport = true;
            this.ribbonBar48.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1});
            this.ribbonBar48.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar48.Location = new System.Drawing.Point(660, 1);
            this.ribbonBar48.Name = "ribbonBar48";
            this.ribbonBar48.Size = new System.Drawing.Size(103, 87);
            this.ribbonBar48.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar48.TabIndex = 7;
            this.ribbonBar48.Text = "اصلاح نقد و کارت";
            this.ribbonBar48.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar48.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonItem1
            // 
            this.buttonItem1.Image = global::Classic.Properties.Resources.coin_add_icon;
            this.buttonItem1.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Bit24;
            this.buttonItem1.ImagePaddingHorizontal = 45;
            this.buttonItem1.ImagePaddingVertical = 0;
            this.buttonItem1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.SubItemsExpandWidth = 14;
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click_2);
            // 
            // ribbonBar47
            // 
            this.ribbonBar47.AutoOverflowEnabled = true;
            this.ribbonBar47.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar47.ContainerControlProcessDialogKey = true;
            this.ribbonBar47.DragDropSupport = true;
            this.ribbonBar47.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_sabt_daryaft_naghd});
            this.ribbonBar47.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar47.Location = new System.Drawing.Point(557, 1);
            this.ribbonBar47.Name = "ribbonBar47";
            this.ribbonBar47.Size = new System.Drawing.Size(103, 87);
            this.ribbonBar47.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar47.TabIndex = 6;
            this.ribbonBar47.Text = "دریافت نقد و کارت";
            this.ribbonBar47.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar47.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btn_sabt_daryaft_naghd
            // 
            this.btn_sabt_daryaft_naghd.Image = global::Classic.Properties.Resources.coin_add_icon;
            this.btn_sabt_daryaft_naghd.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Bit24;
            this.btn_sabt_daryaft_naghd.ImagePaddingHorizontal = 45;
            this.btn_sabt_daryaft_naghd.ImagePaddingVertical = 0;
            this.btn_sabt_daryaft_naghd.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_sabt_daryaft_naghd.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btn_sabt_daryaft_naghd.Name = "btn_sabt_daryaft_naghd";
            this.btn_sabt_daryaft_naghd.SubItemsExpandWidth = 14;
            this.btn_sabt_daryaft_naghd.Click += new System.EventHandler(this.btn_sabt_daryaft_naghd_Click);
            // 
            // ribbonBar27
            // 
            this.ribbonBar27.AutoOverflowEnabled = true;
            this.ribbonBar27.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar27.ContainerControlProcessDialogKey = true;
            this.ribbonBar27.DragDropSupport = true;
            this.ribbonBar27.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_eslah_hazineh});
            this.ribbonBar27.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar27.Location = new System.Drawing.Point(454, 1);
            this.ribbonBar27.Name = "ribbonBar27";
            this.ribbonBar27.Size = new System.Drawing.Size(103, 87);
            this.ribbonBar27.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar27.TabIndex = 4;
            this.ribbonBar27.Text = "اصلاح هزینه";
            this.ribbonBar27.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar27.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btn_eslah_hazineh
            // 
            this.btn_eslah_hazineh.Image = global::Classic.Properties.Resources.coin_delete_icon;
            this.btn_eslah_hazineh.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Bit24;
            this.btn_eslah_hazineh.ImagePaddingHorizontal = 30;
            this.btn_eslah_hazineh.ImagePaddingVertical = 0;
            this.btn_eslah_hazineh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_eslah_hazineh.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btn_eslah_hazineh.Name = "btn_eslah_hazineh";
            this.btn_eslah_hazineh.SubItemsExpandWidth = 14;
            this.btn_eslah_hazineh.Click += new System.EventHandler(this.buttonItem1_Click_1);
            // 
            // ribbonBar28
            // 
            this.ribbonBar28.AutoOverflowEnabled = true;
            this.ribbonBar28.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar28.ContainerControlProcessDialogKey = true;
            this.ribbonBar28.DragDropSupport = true;
            this.ribbonBar28.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_eslah_daramad});
            this.ribbonBar28.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar28.Location = new System.Drawing.Point(351, 1);
            this.ribbonBar28.Name = "ribbonBar28";
            this.ribbonBar28.Size = new System.Drawing.Size(103, 87);
            this.ribbonBar28.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar28.TabIndex = 5;
            this.ribbonBar28.Text = "اصلاح درآمد";
            this.ribbonBar28.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar28.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btn_eslah_daramad
            // 
            this.btn_eslah_daramad.Image = global::Classic.Properties.Resources.coin_add_icon;
            this.btn_eslah_daramad.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Bit24;
            this.btn_eslah_daramad.ImagePaddingHorizontal = 30;
            this.btn_eslah_daramad.ImagePaddingVertical = 0;
            this.btn_eslah_daramad.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_eslah_daramad.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btn_eslah_daramad.Name = "btn_eslah_daramad";
            this.btn_eslah_daramad.SubItemsExpandWidth = 14;
            this.btn_eslah_daramad.Click += new System.EventHandler(this.btn_eslah_daramad_Click);
            // 
            // ribbonBar26
            // 
            this.ribbonBar26.AutoOverflowEnabled = true;
            this.ribbonBar26.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar26.ContainerControlProcessDialogKey = true;
            this.ribbonBar26.DragDropSupport = true;
            this.ribbonBar26.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_sabt_hazineh});
            this.ribbonBar26.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar26.Location = new System.Drawing.Point(256, 1);
            this.ribbonBar26.Name = "ribbonBar26";
            this.ribbonBar26.Size = new System.Drawing.Size(95, 87);
            this.ribbonBar26.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar26.TabIndex = 3;
            this.ribbonBar26.Text = "ثبت هزینه";
            this.ribbonBar26.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar26.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btn_sabt_hazineh
            // 
            this.btn_sabt_hazineh.Image = global::Classic.Properties.Resources.coin_delete_icon;
            this.btn_sabt_hazineh.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Bit24;
            this.btn_sabt_hazineh.ImagePaddingHorizontal = 30;
            this.btn_sabt_hazineh.ImagePaddingVertical = 0;
            this.btn_sabt_hazineh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_sabt_hazineh.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btn_sabt_hazineh.Name = "btn_sabt_hazineh";
            this.btn_sabt_hazineh.SubItemsExpandWidth = 14;
            this.btn_sabt_hazineh.Click += new System.EventHandler(this.btn_sabt_hazineh_Click);
            // 
            // ribbonBar25
            // 
            this.ribbonBar25.AutoOverflowEnabled = true;
            this.ribbonBar25.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar25.ContainerControlProcessDialogKey = true;
            this.ribbonBar25.DragDropSupport = true;
            this.ribbonBar25.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_sabt_daramad});
            this.ribbonBar25.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar25.Location = new System.Drawing.Point(153, 1);
            this.ribbonBar25.Name = "ribbonBar25";
            this.ribbonBar25.Size = new System.Drawing.Size(103, 87);
            this.ribbonBar25.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar25.TabIndex = 3;
            this.ribbonBar25.Text = "ثبت درآمد";
            this.ribbonBar25.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar25.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btn_sabt_daramad
            // 
            this.btn_sabt_daramad.Image = global::Classic.Properties.Resources.coin_add_icon;
            this.btn_sabt_daramad.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Bit24;
            this.btn_sabt_daramad.ImagePaddingHorizontal = 30;
            this.btn_sabt_daramad.ImagePaddingVertical = 0;
            this.btn_sabt_daramad.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_sabt_daramad.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btn_sabt_daramad.Name = "btn_sabt_daramad";
            this.btn_sabt_daramad.SubItemsExpandWidth = 14;
            this.btn_sabt_daramad.Click += new System.EventHandler(this.btn_sabt_daramad_Click);
            // 
            // rbn_eslah_sanad
            // 
            this.rbn_eslah_sanad.AutoOverflowEnabled = true;
            this.rbn_eslah_sanad.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbn_eslah_sanad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbn_eslah_sanad.ContainerControlProcessDialogKey = true;
            this.rbn_eslah_sanad.DragDropSupport = true;
            this.rbn_eslah_sanad.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_eslah_sanad});
            this.rbn_eslah_sanad.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbn_eslah_sanad.Location = new System.Drawing.Point(82, 1);
            this.rbn_eslah_sanad.Name = "rbn_eslah_sanad";
            this.rbn_eslah_sanad.Size = new System.Drawing.Size(71, 87);
            this.rbn_eslah_sanad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbn_eslah_sanad.TabIndex = 3;
            this.rbn_eslah_sanad.Text = "اصلاح سند";
            this.rbn_eslah_sanad.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbn_eslah_sanad.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btn_eslah_sanad
            // 
            this.btn_eslah_sanad.Image = global::Classic.Properties.Resources.Comment_Edit;
            this.btn_eslah_sanad.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Bit24;
            this.btn_eslah_sanad.ImagePaddingHorizontal = 30;
            this.btn_eslah_sanad.ImagePaddingVertical = 0;
            this.btn_eslah_sanad.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_eslah_sanad.Name = "btn_eslah_sanad";
            this.btn_eslah_sanad.SubItemsExpandWidth = 14;
            this.btn_eslah_sanad.Click += new System.EventHandler(this.btn_eslah_sanad_Click);
            // 
            // rbn_soodoor_sanad
            // 
            this.rbn_soodoor_sanad.AutoOverflowEnabled = true;
            this.rbn_soodoor_sanad.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbn_soodoor_sanad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbn_soodoor_sanad.ContainerControlProcessDialogKey = true;
            this.rbn_soodoor_sanad.DragDropSupport = true;
            this.rbn_soodoor_sanad.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_soodoor_sanad});
            this.rbn_soodoor_sanad.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbn_soodoor_sanad.Location = new System.Drawing.Point(1, 1);
            this.rbn_soodoor_sanad.Name = "rbn_soodoor_sanad";
            this.rbn_soodoor_sanad.Size = new System.Drawing.Size(81, 87);
            this.rbn_soodoor_sanad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbn_soodoor_sanad.TabIndex = 2;
            this.rbn_soodoor_sanad.Text = "صدور سند";
            this.rbn_soodoor_sanad.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbn_soodoor_sanad.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btn_soodoor_sanad
            // 
            this.btn_soodoor_sanad.Image = global::Classic.Properties.Resources.Comment_Add;
            this.btn_soodoor_sanad.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Bit24;
            this.btn_soodoor_sanad.ImagePaddingHorizontal = 30;
            this.btn_soodoor_sanad.ImagePaddingVertical = 0;
            this.btn_soodoor_sanad.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btn_soodoor_sanad.Name = "btn_soodoor_sanad";
            this.btn_soodoor_sanad.SubItemsExpandWidth = 14;
            this.btn_soodoor_sanad.Click += new System.EventHandler(this.btn_soodoor_sanad_Click);
            // 
            // ribbonPanel3
            // 
            this.ribbonPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonPanel3.Controls.Add(this.ribbonBar77);
            this.ribbonPanel3.Controls.Add(this.ribbonBar74);
            this.ribbonPanel3.Controls.Add(this.ribbonBar62);
            this.ribbonPanel3.Controls.Add(this.ribbonBar29);
            this.ribbonPanel3.Controls.Add(this.ribbonBar20);
            this.ribbonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel3.Location = new System.Drawing.Point(0, 30);
            this.ribbonPanel3.Name = "ribbonPanel3";
            this.ribbonPanel3.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel3.Size = new System.Drawing.Size(1014, 88);
            // 
            // 
            // 
            this.ribbonPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel3.TabIndex = 3;
            this.ribbonPanel3.Visible = false;
            // 
            // ribbonBar77
            // 
            this.ribbonBar77.AutoOverflowEnabled = true;
            this.ribbonBar77.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar77.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar77.ContainerControlProcessDialogKey = true;
            this.ribbonBar77.DragDropSupport = true;
            this.ribbonBar77.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem3});
            this.ribbonBar77.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar77.Location = new System.Drawing.Point(433, 2);
            this.ribbonBar77.Name = "ribbonBar77";
            this.ribbonBar77.Size = new System.Drawing.Size(70, 87);
            this.ribbonBar77.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar77.TabIndex = 8;
            this.ribbonBar77.Text = "لیست انبار";
            this.ribbonBar77.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar77.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonItem3
            // 
            this.buttonItem3.Image = global::Classic.Properties.Resources.Comment_Edit;
            this.buttonItem3.ImagePaddingHorizontal = 30;
            this.buttonItem3.ImagePaddingVertical = 0;
            this.buttonItem3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.buttonItem3.SubItemsExpandWidth = 14;
            this.buttonItem3.Tooltip = "در این قسمت میتوانید سرفصل های انبار را بروز رسانی کنید";
            this.buttonItem3.Click += new System.EventHandler(this.ButtonItem3_Click);
            // 
            // ribbonBar74
            // 
            this.ribbonBar74.AutoOverflowEnabled = true;
            this.ribbonBar74.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar74.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar74.ContainerControlProcessDialogKey = true;
            this.ribbonBar74.DragDropSupport = true;
            this.ribbonBar74.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_forosh_factori});
            this.ribbonBar74.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar74.Location = new System.Drawing.Point(307, 2);
            this.ribbonBar74.Name = "ribbonBar74";
            this.ribbonBar74.Size = new System.Drawing.Size(126, 87);
            this.ribbonBar74.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar74.TabIndex = 7;
            this.ribbonBar74.Text = "فروش بر اساس فاکتور";
            this.ribbonBar74.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar74.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btn_forosh_factori
            // 
            this.btn_forosh_factori.Image = global::Classic.Properties.Resources.coins_7000_icon;
            this.btn_forosh_factori.ImagePaddingHorizontal = 60;
            this.btn_forosh_factori.ImagePaddingVertical = -5;
            this.btn_forosh_factori.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_forosh_factori.Name = "btn_forosh_factori";
            this.btn_forosh_factori.SubItemsExpandWidth = 14;
            this.btn_forosh_factori.Click += new System.EventHandler(this.Btn_forosh_factori_Click);
            // 
            // ribbonBar62
            // 
            this.ribbonBar62.AutoOverflowEnabled = true;
            this.ribbonBar62.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar62.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar62.ContainerControlProcessDialogKey = true;
            this.ribbonBar62.DragDropSupport = true;
            this.ribbonBar62.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_poorsant});
            this.ribbonBar62.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar62.Location = new System.Drawing.Point(203, 2);
            this.ribbonBar62.Name = "ribbonBar62";
            this.ribbonBar62.Size = new System.Drawing.Size(104, 87);
            this.ribbonBar62.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar62.TabIndex = 6;
            this.ribbonBar62.Text = "گزارش پورسانت ";
            this.ribbonBar62.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar62.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btn_poorsant
            // 
            this.btn_poorsant.Image = global::Classic.Properties.Resources.coins_7000_icon;
            this.btn_poorsant.ImagePaddingHorizontal = 20;
            this.btn_poorsant.ImagePaddingVertical = -5;
            this.btn_poorsant.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_poorsant.Name = "btn_poorsant";
            this.btn_poorsant.SubItemsExpandWidth = 14;
            this.btn_poorsant.Click += new System.EventHandler(this.Btn_poorsant_Click);
            // 
            // ribbonBar29
            // 
            this.ribbonBar29.AutoOverflowEnabled = true;
            this.ribbonBar29.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar29.ContainerControlProcessDialogKey = true;
            this.ribbonBar29.DragDropSupport = true;
            this.ribbonBar29.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_rpt_sood});
            this.ribbonBar29.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar29.Location = new System.Drawing.Point(99, 2);
            this.ribbonBar29.Name = "ribbonBar29";
            this.ribbonBar29.Size = new System.Drawing.Size(104, 87);
            this.ribbonBar29.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar29.TabIndex = 6;
            this.ribbonBar29.Text = "گزارش سود کالا";
            this.ribbonBar29.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar29.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btn_rpt_sood
            // 
            this.btn_rpt_sood.Image = global::Classic.Properties.Resources.vahed_anbar2;
            this.btn_rpt_sood.ImagePaddingHorizontal = 20;
            this.btn_rpt_sood.ImagePaddingVertical = -5;
            this.btn_rpt_sood.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_rpt_sood.Name = "btn_rpt_sood";
            this.btn_rpt_sood.SubItemsExpandWidth = 14;
            this.btn_rpt_sood.Click += new System.EventHandler(this.btn_rpt_sood_Click);
            // 
            // ribbonBar20
            // 
            this.ribbonBar20.AutoOverflowEnabled = true;
            this.ribbonBar20.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar20.ContainerControlProcessDialogKey = true;
            this.ribbonBar20.DragDropSupport = true;
            this.ribbonBar20.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_rpt_forosh});
            this.ribbonBar20.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar20.Location = new System.Drawing.Point(2, 2);
            this.ribbonBar20.Name = "ribbonBar20";
            this.ribbonBar20.Size = new System.Drawing.Size(97, 87);
            this.ribbonBar20.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar20.TabIndex = 5;
            this.ribbonBar20.Text = "گزارش فروش";
            this.ribbonBar20.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar20.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btn_rpt_forosh
            // 
            this.btn_rpt_forosh.Image = global::Classic.Properties.Resources.Bar_Chart_icon;
            this.btn_rpt_forosh.ImagePaddingHorizontal = 30;
            this.btn_rpt_forosh.ImagePaddingVertical = 0;
            this.btn_rpt_forosh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_rpt_forosh.Name = "btn_rpt_forosh";
            this.btn_rpt_forosh.SubItemsExpandWidth = 14;
            this.btn_rpt_forosh.Click += new System.EventHandler(this.btn_rpt_forosh_Click);
            // 
            // ribbonPanel4
            // 
            this.ribbonPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonPanel4.Controls.Add(this.ribbonBar76);
            this.ribbonPanel4.Controls.Add(this.ribbonBar72);
            this.ribbonPanel4.Controls.Add(this.ribbonBar70);
            this.ribbonPanel4.Controls.Add(this.ribbonBar58);
            this.ribbonPanel4.Controls.Add(this.ribbonBar55);
            this.ribbonPanel4.Controls.Add(this.ribbonBar53);
            this.ribbonPanel4.Controls.Add(this.ribbonBar41);
            this.ribbonPanel4.Controls.Add(this.ribbonBar30);
            this.ribbonPanel4.Controls.Add(this.ribbonBar21);
            this.ribbonPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel4.Location = new System.Drawing.Point(0, 30);
            this.ribbonPanel4.Name = "ribbonPanel4";
            this.ribbonPanel4.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel4.Size = new System.Drawing.Size(1014, 88);
            // 
            // 
            // 
            this.ribbonPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel4.TabIndex = 4;
            this.ribbonPanel4.Visible = false;
            // 
            // ribbonBar76
            // 
            this.ribbonBar76.AutoOverflowEnabled = true;
            this.ribbonBar76.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar76.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar76.ContainerControlProcessDialogKey = true;
            this.ribbonBar76.DragDropSupport = true;
            this.ribbonBar76.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_aghlam_bedun_gardesh});
            this.ribbonBar76.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar76.Location = new System.Drawing.Point(884, 1);
            this.ribbonBar76.Name = "ribbonBar76";
            this.ribbonBar76.Size = new System.Drawing.Size(90, 87);
            this.ribbonBar76.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar76.TabIndex = 13;
            this.ribbonBar76.Text = "اقلام بدون گردش";
            this.ribbonBar76.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar76.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btn_aghlam_bedun_gardesh
            // 
            this.btn_aghlam_bedun_gardesh.Image = global::Classic.Properties.Resources.Project48;
            this.btn_aghlam_bedun_gardesh.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Bit24;
        }
    }
}
