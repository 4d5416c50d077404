/*
 * Lays out and wires, inside frm_main, two groups of one-button ribbon bars, the panels that hold
 * them, the tab items that link tabs to panels, the status strip labels, and the top menu with its
 * first drop-downs. Each ribbon bar is given its button through Items.AddRange before that button
 * gets its image, padding and Click handler, so a click goes from the button straight to a handler
 * method of frm_main. ribbonPanel7 and ribbonPanel11 take their bars through Controls.Add, and the
 * tab items further down point their Panel at these and the other panels. The method creates no
 * controls and only sets properties, so every field it touches must already hold an object before
 * it runs. It should run once per form, because each run subscribes every handler again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_main
    {
        /// <summary>
        /// After the tabs come the ribbon's tab items, the status strip and the menu bar with its
        /// Scale menu. Only ribbonTabItem1 is checked here, so it opens as the selected tab.
        /// </summary>
        private void InitializeRibbonWarehouseReportsSalesAndInvoiceEditingTabs()
        {
            // btn_aghlam_bedun_gardesh
            btn_aghlam_bedun_gardesh.ImagePaddingHorizontal = 35;
            // With ImagePosition set to Bottom on the next line, the image sits under the button
            // text, and 0 vertical padding adds no space above or below it; the 35 horizontal
            // padding only widens the space around the image.
            btn_aghlam_bedun_gardesh.ImagePaddingVertical = 0;
            btn_aghlam_bedun_gardesh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            btn_aghlam_bedun_gardesh.Name = "btn_aghlam_bedun_gardesh";
            btn_aghlam_bedun_gardesh.SubItemsExpandWidth = 20;
            // Uses method-group conversion, which has the same effect as the explicit new
            // EventHandler form used for the menu items further down. If this method ran a second
            // time, the handler would be subscribed twice and would then run twice for each click.
            btn_aghlam_bedun_gardesh.Click += Btn_aghlam_bedun_gardesh_Click;

            // ribbonBar72
            ribbonBar72.AutoOverflowEnabled = true;
            // Every ribbon bar in this method sets the same four square corner types: background,
            // mouse-over background, title and title mouse-over. A bar added later needs all four
            // settings to look like its neighbours.
            ribbonBar72.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar72.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar72.ContainerControlProcessDialogKey = true;
            ribbonBar72.DragDropSupport = true;
            // The button joins the bar here, before its own settings below. The bar holds a
            // reference to the same button object, so the image, padding and Click handler set a
            // few lines later still apply to what the bar shows.
            ribbonBar72.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btn_amalkard_by_anbar });
            ribbonBar72.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // The bars in this first group touch edge to edge. ribbonBar21 starts at x 3 and is 97
            // wide, so it ends at 100, where ribbonBar30 starts; the chain continues up to this
            // bar, which starts at 766 and with its 118 width ends at 884. Moving or resizing one
            // bar means shifting every bar after it by the same amount to keep them touching.
            ribbonBar72.Location = new Point(766, 1);
            ribbonBar72.Name = "ribbonBar72";
            // Bars 72, 70, 58, 55 and 53 share the 118 by 87 size, while 41, 30 and 21 are 97
            // wide. The height of 87 is one pixel less than the 88-pixel height of the ribbon
            // panels set further down.
            ribbonBar72.Size = new Size(118, 87);
            ribbonBar72.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            // TabIndex falls from 12 on this right-most bar to 8 on ribbonBar53, and the last
            // three bars all use 7.
            ribbonBar72.TabIndex = 12;
            // This Text becomes the title of the bar, separate from the text of the button the bar
            // holds.
            ribbonBar72.Text = "عملکرد به همراه انبار";
            ribbonBar72.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar72.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;

            // btn_amalkard_by_anbar
            this.btn_amalkard_by_anbar.Image = global::Classic.Properties.Resources._4;
            // Horizontal image padding is 30 here. The next four buttons use 60,
            // btn_rpt_mandeh_manfi_kala uses 50, and the last two report buttons use 30 again.
            this.btn_amalkard_by_anbar.ImagePaddingHorizontal = 30;
            this.btn_amalkard_by_anbar.ImagePaddingVertical = 0;
            // Bottom places the image under the button text. Every button in this method that sets
            // ImagePosition uses the same value.
            this.btn_amalkard_by_anbar.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.btn_amalkard_by_anbar.Name = "btn_amalkard_by_anbar";
            this.btn_amalkard_by_anbar.SubItemsExpandWidth = 14;
            // The handler is a member of frm_main that is not defined in this method. The button
            // only calls it and passes nothing beyond the usual sender and event arguments.
            this.btn_amalkard_by_anbar.Click += Btn_amalkard_by_anbar_Click;

            // ribbonBar70
            ribbonBar70.AutoOverflowEnabled = true;
            ribbonBar70.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar70.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar70.ContainerControlProcessDialogKey = true;
            ribbonBar70.DragDropSupport = true;
            ribbonBar70.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btn_tedadi_forosh });
            ribbonBar70.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // Starts at 648 and, with a width of 118, ends at 766, exactly where ribbonBar72
            // begins.
            ribbonBar70.Location = new Point(648, 1);
            ribbonBar70.Name = "ribbonBar70";
            ribbonBar70.Size = new Size(118, 87);
            ribbonBar70.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            // TabIndex 11 places this bar just before ribbonBar72 (12) in the tab order of their
            // shared container.
            ribbonBar70.TabIndex = 11;
            ribbonBar70.Text = "تعدادی فروش";
            ribbonBar70.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar70.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;

            // btn_tedadi_forosh
            this.btn_tedadi_forosh.Image = global::Classic.Properties.Resources.action_log;
            // 60 pixels of horizontal image padding, twice the value used on
            // btn_amalkard_by_anbar.
            this.btn_tedadi_forosh.ImagePaddingHorizontal = 60;
            this.btn_tedadi_forosh.ImagePaddingVertical = 0;
            this.btn_tedadi_forosh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.btn_tedadi_forosh.Name = "btn_tedadi_forosh";
            this.btn_tedadi_forosh.SubItemsExpandWidth = 14;
            // Same subscription pattern as the other buttons: one Click handler per button,
            // attached once here.
            this.btn_tedadi_forosh.Click += Btn_tedadi_forosh_Click;

            // ribbonBar58
            ribbonBar58.AutoOverflowEnabled = true;
            ribbonBar58.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar58.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar58.ContainerControlProcessDialogKey = true;
            ribbonBar58.DragDropSupport = true;
            ribbonBar58.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btn_rpt_contorol_kala });
            ribbonBar58.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 530 + 118 = 648, so this bar ends where ribbonBar70 begins.
            ribbonBar58.Location = new Point(530, 1);
            ribbonBar58.Name = "ribbonBar58";
            ribbonBar58.Size = new Size(118, 87);
            ribbonBar58.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            // TabIndex 10 continues the descending order from right to left across this group.
            ribbonBar58.TabIndex = 10;
            ribbonBar58.Text = "گزارش کنترل  کالا";
            ribbonBar58.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar58.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;

            // btn_rpt_contorol_kala
            this.btn_rpt_contorol_kala.Image = global::Classic.Properties.Resources.file_manager;
            // Same padding and image position as btn_tedadi_forosh, so the two buttons line up in
            // size.
            this.btn_rpt_contorol_kala.ImagePaddingHorizontal = 60;
            this.btn_rpt_contorol_kala.ImagePaddingVertical = 0;
            this.btn_rpt_contorol_kala.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.btn_rpt_contorol_kala.Name = "btn_rpt_contorol_kala";
            this.btn_rpt_contorol_kala.SubItemsExpandWidth = 14;
            // This handler name starts with a lower-case btn_, unlike Btn_tedadi_forosh_Click
            // above. The name must match the method exactly, case included, or the project will
            // not compile.
            this.btn_rpt_contorol_kala.Click += btn_rpt_contorol_kala_Click;

            // ribbonBar55
            ribbonBar55.AutoOverflowEnabled = true;
            ribbonBar55.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar55.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar55.ContainerControlProcessDialogKey = true;
            ribbonBar55.DragDropSupport = true;
            ribbonBar55.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btn_rpt_sefaresh });
            ribbonBar55.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 412 + 118 = 530, the left edge of ribbonBar58.
            ribbonBar55.Location = new Point(412, 1);
            ribbonBar55.Name = "ribbonBar55";
            ribbonBar55.Size = new Size(118, 87);
            ribbonBar55.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            // TabIndex 9, one below ribbonBar58.
            ribbonBar55.TabIndex = 9;
            ribbonBar55.Text = "سفارش کالا";
            ribbonBar55.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar55.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;

            // btn_rpt_sefaresh
            this.btn_rpt_sefaresh.Image = global::Classic.Properties.Resources.Alert;
            // Only the image differs from the neighbouring report buttons; padding 60, vertical
            // padding 0 and bottom placement are the same.
            this.btn_rpt_sefaresh.ImagePaddingHorizontal = 60;
            this.btn_rpt_sefaresh.ImagePaddingVertical = 0;
            this.btn_rpt_sefaresh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.btn_rpt_sefaresh.Name = "btn_rpt_sefaresh";
            this.btn_rpt_sefaresh.SubItemsExpandWidth = 14;
            // Wired the same way as the other report buttons; the bar itself has no ItemClick
            // handler.
            this.btn_rpt_sefaresh.Click += btn_rpt_sefaresh_Click;

            // ribbonBar53
            ribbonBar53.AutoOverflowEnabled = true;
            ribbonBar53.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar53.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar53.ContainerControlProcessDialogKey = true;
            ribbonBar53.DragDropSupport = true;
            ribbonBar53.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btn_rpt_entekhabi });
            ribbonBar53.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 294 + 118 = 412, so this is the last 118-wide bar in the chain; everything to its
            // left is 97 wide.
            ribbonBar53.Location = new Point(294, 1);
            ribbonBar53.Name = "ribbonBar53";
            ribbonBar53.Size = new Size(118, 87);
            ribbonBar53.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            ribbonBar53.TabIndex = 8;
            // Bar title only; the button inside keeps its own text, which is not set here.
            ribbonBar53.Text = "گزارش انتخابی فاکتور";
            ribbonBar53.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar53.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;

            // btn_rpt_entekhabi
            this.btn_rpt_entekhabi.Image = global::Classic.Properties.Resources._1371476342_Refresh;
            // Horizontal padding 60 matches the three bars to its right.
            this.btn_rpt_entekhabi.ImagePaddingHorizontal = 60;
            this.btn_rpt_entekhabi.ImagePaddingVertical = 0;
            this.btn_rpt_entekhabi.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.btn_rpt_entekhabi.Name = "btn_rpt_entekhabi";
            this.btn_rpt_entekhabi.SubItemsExpandWidth = 14;
            // Click goes straight to btn_rpt_entekhabi_Click in frm_main.
            this.btn_rpt_entekhabi.Click += btn_rpt_entekhabi_Click;

            // ribbonBar41
            ribbonBar41.AutoOverflowEnabled = true;
            ribbonBar41.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar41.ContainerControlProcessDialogKey = true;
            ribbonBar41.DragDropSupport = true;
            ribbonBar41.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btn_rpt_mandeh_manfi_kala });
            ribbonBar41.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // Starts at 197 and, with a width of 97, ends at 294, where ribbonBar53 begins. At
            // that boundary the widths change from 97 to 118.
            ribbonBar41.Location = new Point(197, 1);
            ribbonBar41.Name = "ribbonBar41";
            ribbonBar41.Size = new Size(97, 87);
            ribbonBar41.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            // ribbonBar41, ribbonBar30 and ribbonBar21 all share TabIndex 7. When indexes tie,
            // WinForms orders those controls by their position in the parent's Controls
            // collection.
            ribbonBar41.TabIndex = 7;
            ribbonBar41.Text = "انواع موجودی";
            ribbonBar41.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar41.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;

            // btn_rpt_mandeh_manfi_kala
            this.btn_rpt_mandeh_manfi_kala.Image = global::Classic.Properties.Resources.alarm_bell;
            // 50 pixels of horizontal padding, between the 30 and 60 used by the other report
            // buttons.
            this.btn_rpt_mandeh_manfi_kala.ImagePaddingHorizontal = 50;
            this.btn_rpt_mandeh_manfi_kala.ImagePaddingVertical = 0;
            this.btn_rpt_mandeh_manfi_kala.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.btn_rpt_mandeh_manfi_kala.Name = "btn_rpt_mandeh_manfi_kala";
            this.btn_rpt_mandeh_manfi_kala.SubItemsExpandWidth = 14;
            // Each of these report buttons has exactly one Click subscription, made here.
            this.btn_rpt_mandeh_manfi_kala.Click += btn_rpt_mandeh_manfi_kala_Click;

            // ribbonBar30
            ribbonBar30.AutoOverflowEnabled = true;
            ribbonBar30.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar30.ContainerControlProcessDialogKey = true;
            ribbonBar30.DragDropSupport = true;
            ribbonBar30.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btn_rpt_mandeh_kala });
            ribbonBar30.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 100 + 97 = 197, where ribbonBar41 starts.
            ribbonBar30.Location = new Point(100, 1);
            ribbonBar30.Name = "ribbonBar30";
            ribbonBar30.Size = new Size(97, 87);
            ribbonBar30.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            ribbonBar30.TabIndex = 7;
            // The title begins with a space, as ribbonBar21's does. The bar shows the text as
            // given, so the space is part of the title.
            ribbonBar30.Text = " مانده کالا";
            ribbonBar30.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar30.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;

            // btn_rpt_mandeh_kala
            this.btn_rpt_mandeh_kala.Image = global::Classic.Properties.Resources.Info2;
            // 30 pixels of padding, the same as btn_rpt_kardex in the left-most bar.
            this.btn_rpt_mandeh_kala.ImagePaddingHorizontal = 30;
            this.btn_rpt_mandeh_kala.ImagePaddingVertical = 0;
            this.btn_rpt_mandeh_kala.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.btn_rpt_mandeh_kala.Name = "btn_rpt_mandeh_kala";
            this.btn_rpt_mandeh_kala.SubItemsExpandWidth = 14;
            // The handler is attached after the image and padding, but the order of these property
            // lines does not change the result.
            this.btn_rpt_mandeh_kala.Click += btn_rpt_mandeh_kala_Click;

            // ribbonBar21
            ribbonBar21.AutoOverflowEnabled = true;
            ribbonBar21.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar21.ContainerControlProcessDialogKey = true;
            ribbonBar21.DragDropSupport = true;
            ribbonBar21.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btn_rpt_kardex });
            ribbonBar21.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // x 3 starts the row, matching the left padding of 3 that ribbonPanel7 and
            // ribbonPanel11 set below; ribbonBar24 in the edit group also starts at 3.
            ribbonBar21.Location = new Point(3, 1);
            ribbonBar21.Name = "ribbonBar21";
            ribbonBar21.Size = new Size(97, 87);
            ribbonBar21.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            // The third bar with TabIndex 7; see ribbonBar41 for how ties are ordered.
            ribbonBar21.TabIndex = 7;
            ribbonBar21.Text = " کاردکس کالا";
            ribbonBar21.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar21.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;

            // btn_rpt_kardex
            this.btn_rpt_kardex.Image = global::Classic.Properties.Resources.Bar_Chart_icon;
            // Same 30-pixel padding as btn_rpt_mandeh_kala, so the two right-most narrow bars
            // match.
            this.btn_rpt_kardex.ImagePaddingHorizontal = 30;
            this.btn_rpt_kardex.ImagePaddingVertical = 0;
            this.btn_rpt_kardex.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.btn_rpt_kardex.Name = "btn_rpt_kardex";
            this.btn_rpt_kardex.SubItemsExpandWidth = 14;
            // The handler name ends in _1 and must match the method in frm_main exactly.
            this.btn_rpt_kardex.Click += btn_rpt_kardex_Click_1;

            //
            // ribbonPanel7
            //
            this.ribbonPanel7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            // ribbonPanel7 holds just one bar, ribbonBar75, which is added here before that bar's
            // own settings further down.
            this.ribbonPanel7.Controls.Add(this.ribbonBar75);
            // With Dock set to Fill, the layout engine sizes and places the panel to fill its
            // parent, so the Location and Size below are replaced once layout runs.
            this.ribbonPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel7.Location = new Point(0, 30);
            this.ribbonPanel7.Name = "ribbonPanel7";
            // Padding is 3 on the left, right and bottom and 0 on top, the same as ribbonPanel11.
            this.ribbonPanel7.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            // 1014 wide, the same width as statusStrip1 and menuStrip1, and 88 high.
            this.ribbonPanel7.Size = new Size(1014, 88);
            this.ribbonPanel7.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel7.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel7.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // TabIndex 7 matches the 7 in the panel's name, as ribbonPanel11 uses 11.
            this.ribbonPanel7.TabIndex = 7;
            // The panel starts hidden. The ribbon shows it when ribbonTabItem7, which points to it
            // through Panel below, is selected.
            this.ribbonPanel7.Visible = false;

            // ribbonBar75
            ribbonBar75.AutoOverflowEnabled = true;
            ribbonBar75.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar75.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar75.ContainerControlProcessDialogKey = true;
            ribbonBar75.DragDropSupport = true;
            // This is the only ribbon bar in this method with its own Font, the same face and
            // 9.75-point size that statusStrip1 and menuStrip1 use; the other bars use the font
            // they inherit.
            ribbonBar75.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            ribbonBar75.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btn_sabt_gharardad });
            ribbonBar75.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // A y of -1 puts the bar one pixel above the panel's top edge, and its height of 88
            // equals the panel height, so it covers rows -1 through 86.
            ribbonBar75.Location = new Point(2, -1);
            ribbonBar75.Name = "ribbonBar75";
            // At 76 wide this bar is narrower than any other bar set up in this method.
            ribbonBar75.Size = new Size(76, 88);
            ribbonBar75.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            ribbonBar75.TabIndex = 12;
            ribbonBar75.Text = "ثبت قرار داد";
            ribbonBar75.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar75.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // The bar is hidden here, and so is its button below, so the panel's only content
            // stays invisible until both have Visible set to true.
            ribbonBar75.Visible = false;

            // btn_sabt_gharardad
            this.btn_sabt_gharardad.Image = global::Classic.Properties.Resources._1260869296_Textedit1;
            // Large image-list selection and a vertical padding of 30 set this button apart from
            // the report buttons, and it sets no ImagePosition.
            this.btn_sabt_gharardad.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Large;
            this.btn_sabt_gharardad.ImagePaddingHorizontal = 34;
            this.btn_sabt_gharardad.ImagePaddingVertical = 30;
            this.btn_sabt_gharardad.Name = "btn_sabt_gharardad";
            // RoundRectangleShapeDescriptor(5) gives the button rounded corners with a radius of
            // 5; no other button here sets a Shape.
            this.btn_sabt_gharardad.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_sabt_gharardad.SubItemsExpandWidth = 14;
            this.btn_sabt_gharardad.Visible = false;
            // The handler stays attached while the button is hidden, so it runs as soon as the
            // button is made visible and clicked.
            this.btn_sabt_gharardad.Click += Btn_sabt_gharardad_Click;

            //
            // ribbonPanel11
            //
            this.ribbonPanel11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            // Ten bars go into ribbonPanel11. Their positions come from their own Location values,
            // not from the order of these calls; the order sets z-order, and with it the tie-break
            // for equal TabIndex values.
            this.ribbonPanel11.Controls.Add(this.ribbonBar65);
            this.ribbonPanel11.Controls.Add(this.ribbonBar66);
            this.ribbonPanel11.Controls.Add(this.ribbonBar57);
            this.ribbonPanel11.Controls.Add(this.ribbonBar51);
            this.ribbonPanel11.Controls.Add(this.ribbonBar52);
            this.ribbonPanel11.Controls.Add(this.ribbonBar37);
            this.ribbonPanel11.Controls.Add(this.ribbonBar38);
            this.ribbonPanel11.Controls.Add(this.ribbonBar22);
            this.ribbonPanel11.Controls.Add(this.ribbonBar24);
            this.ribbonPanel11.Controls.Add(this.ribbonBar23);
            // Fills the ribbon area like ribbonPanel7, and the same 0,30 location and 1014 by 88
            // size are replaced by docking.
            this.ribbonPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel11.Location = new Point(0, 30);
            this.ribbonPanel11.Name = "ribbonPanel11";
            this.ribbonPanel11.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel11.Size = new Size(1014, 88);
            this.ribbonPanel11.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel11.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel11.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel11.TabIndex = 11;
            // Hidden until ribbonTabItem11, which points to this panel below, is selected.
            this.ribbonPanel11.Visible = false;

            // ribbonBar65
            ribbonBar65.AutoOverflowEnabled = true;
            ribbonBar65.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar65.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar65.ContainerControlProcessDialogKey = true;
            ribbonBar65.DragDropSupport = true;
            ribbonBar65.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btn_eslah_tolid });
            ribbonBar65.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // Right-most bar of the edit row: 895 + 97 = 992. ribbonBar24 is 116 wide and the
            // other nine bars are 97 wide, so 3 + 116 + 9 × 97 = 992, inside the 1014-wide panel.
            ribbonBar65.Location = new Point(895, 0);
            ribbonBar65.Name = "ribbonBar65";
            ribbonBar65.Size = new Size(97, 87);
            ribbonBar65.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            // TabIndex runs 15, 14, 13 and so on from right to left. ribbonBar24 has 5 and
            // ribbonBar23 has 7, so ribbonBar24 comes first in tab order even though ribbonBar23
            // sits to its right.
            ribbonBar65.TabIndex = 15;
            ribbonBar65.Text = "اصلاح گزارش تولید";
            ribbonBar65.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar65.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;

            // btn_eslah_tolid
            this.btn_eslah_tolid.Image = global::Classic.Properties.Resources.clipboard;
            // btn_eslah_tolid and buttonItem2 share the clipboard image, so the two bars look
            // alike apart from their titles.
            this.btn_eslah_tolid.ImagePaddingHorizontal = 50;
            this.btn_eslah_tolid.ImagePaddingVertical = 0;
            this.btn_eslah_tolid.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.btn_eslah_tolid.Name = "btn_eslah_tolid";
            this.btn_eslah_tolid.SubItemsExpandWidth = 14;
            // Wired like the report buttons: one Click handler per button.
            this.btn_eslah_tolid.Click += Btn_eslah_tolid_Click;

            // ribbonBar66
            ribbonBar66.AutoOverflowEnabled = true;
            ribbonBar66.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar66.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar66.ContainerControlProcessDialogKey = true;
            ribbonBar66.DragDropSupport = true;
            ribbonBar66.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btn_eslah_havaleh });
            ribbonBar66.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 798 + 97 = 895, where ribbonBar65 starts.
            ribbonBar66.Location = new Point(798, 0);
            ribbonBar66.Name = "ribbonBar66";
            ribbonBar66.Size = new Size(97, 87);
            ribbonBar66.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            ribbonBar66.TabIndex = 14;
            ribbonBar66.Text = "اصلاح حواله انبار";
            ribbonBar66.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar66.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;

            // btn_eslah_havaleh
            this.btn_eslah_havaleh.Image = global::Classic.Properties.Resources.Shopping_Cart2;
            // Uses the same Shopping_Cart2 image as btn_eslah_khoroji_enteghali.
            this.btn_eslah_havaleh.ImagePaddingHorizontal = 50;
            this.btn_eslah_havaleh.ImagePaddingVertical = 0;
            this.btn_eslah_havaleh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.btn_eslah_havaleh.Name = "btn_eslah_havaleh";
            this.btn_eslah_havaleh.SubItemsExpandWidth = 14;
            this.btn_eslah_havaleh.Click += Btn_eslah_havaleh_Click;

            // ribbonBar57
            ribbonBar57.AutoOverflowEnabled = true;
            ribbonBar57.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar57.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar57.ContainerControlProcessDialogKey = true;
            ribbonBar57.DragDropSupport = true;
            // buttonItem2 is the only button in this row without a descriptive field name; its
            // handler, buttonItem2_Click, follows the same naming.
            ribbonBar57.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.buttonItem2 });
            ribbonBar57.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 701 + 97 = 798.
            ribbonBar57.Location = new Point(701, 0);
            ribbonBar57.Name = "ribbonBar57";
            ribbonBar57.Size = new Size(97, 87);
            ribbonBar57.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            ribbonBar57.TabIndex = 13;
            ribbonBar57.Text = "پیش فاکتور";
            ribbonBar57.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar57.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;

            // buttonItem2
            this.buttonItem2.Image = global::Classic.Properties.Resources.clipboard;
            // 50-pixel padding, the same as the two bars to its right.
            this.buttonItem2.ImagePaddingHorizontal = 50;
            this.buttonItem2.ImagePaddingVertical = 0;
            this.buttonItem2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.SubItemsExpandWidth = 14;
            // The handler is named after the field, so renaming the field without renaming the
            // method leaves the two names out of step.
            this.buttonItem2.Click += buttonItem2_Click;

            // ribbonBar51
            ribbonBar51.AutoOverflowEnabled = true;
            ribbonBar51.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar51.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar51.ContainerControlProcessDialogKey = true;
            ribbonBar51.DragDropSupport = true;
            ribbonBar51.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btn_eslah_khoroji_enteghali });
            ribbonBar51.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 604 + 97 = 701.
            ribbonBar51.Location = new Point(604, 0);
            ribbonBar51.Name = "ribbonBar51";
            ribbonBar51.Size = new Size(97, 87);
            ribbonBar51.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            ribbonBar51.TabIndex = 12;
            ribbonBar51.Text = "خروجی انتقالی";
            ribbonBar51.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar51.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;

            // btn_eslah_khoroji_enteghali
            this.btn_eslah_khoroji_enteghali.Image = global::Classic.Properties.Resources.Shopping_Cart2;
            // The image matches btn_eslah_havaleh; only the bar titles tell these two buttons
            // apart.
            this.btn_eslah_khoroji_enteghali.ImagePaddingHorizontal = 50;
            this.btn_eslah_khoroji_enteghali.ImagePaddingVertical = 0;
            this.btn_eslah_khoroji_enteghali.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.btn_eslah_khoroji_enteghali.Name = "btn_eslah_khoroji_enteghali";
            this.btn_eslah_khoroji_enteghali.SubItemsExpandWidth = 14;
            this.btn_eslah_khoroji_enteghali.Click += btn_eslah_khoroji_enteghali_Click;

            // ribbonBar52
            ribbonBar52.AutoOverflowEnabled = true;
            ribbonBar52.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar52.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar52.ContainerControlProcessDialogKey = true;
            ribbonBar52.DragDropSupport = true;
            ribbonBar52.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btn_eslah_vorodi_enteghali });
            ribbonBar52.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 507 + 97 = 604.
            ribbonBar52.Location = new Point(507, 0);
            ribbonBar52.Name = "ribbonBar52";
            ribbonBar52.Size = new Size(97, 87);
            ribbonBar52.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            ribbonBar52.TabIndex = 11;
            ribbonBar52.Text = "ورودی انتقالی";
            ribbonBar52.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar52.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // This bar also subscribes to ItemClick. A click on btn_eslah_vorodi_enteghali raises
            // the button's Click and the bar's ItemClick, so one click can reach two handlers; a
            // change to either handler has to account for the other.
            ribbonBar52.ItemClick += ribbonBar52_ItemClick;

            // btn_eslah_vorodi_enteghali
            this.btn_eslah_vorodi_enteghali.Image = global::Classic.Properties.Resources.Shopping_Cart;
            // Shopping_Cart here, not Shopping_Cart2 as on the two bars to its right.
            this.btn_eslah_vorodi_enteghali.ImagePaddingHorizontal = 50;
            this.btn_eslah_vorodi_enteghali.ImagePaddingVertical = 0;
            this.btn_eslah_vorodi_enteghali.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.btn_eslah_vorodi_enteghali.Name = "btn_eslah_vorodi_enteghali";
            this.btn_eslah_vorodi_enteghali.SubItemsExpandWidth = 14;
            this.btn_eslah_vorodi_enteghali.Click += btn_eslah_vorodi_enteghali_Click;

            // ribbonBar37
            ribbonBar37.AutoOverflowEnabled = true;
            ribbonBar37.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar37.ContainerControlProcessDialogKey = true;
            ribbonBar37.DragDropSupport = true;
            ribbonBar37.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btn_eslah_ebtedady_doreh });
            ribbonBar37.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 410 + 97 = 507.
            ribbonBar37.Location = new Point(410, 0);
            ribbonBar37.Name = "ribbonBar37";
            ribbonBar37.Size = new Size(97, 87);
            ribbonBar37.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            ribbonBar37.TabIndex = 10;
            ribbonBar37.Text = "ابتدای دوره";
            ribbonBar37.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar37.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;

            // btn_eslah_ebtedady_doreh
            this.btn_eslah_ebtedady_doreh.Image = global::Classic.Properties.Resources.Home_icon;
            // From here leftward, padding drops back to 30, except 35 on btn_eslah_factor_forosh.
            this.btn_eslah_ebtedady_doreh.ImagePaddingHorizontal = 30;
            this.btn_eslah_ebtedady_doreh.ImagePaddingVertical = 0;
            this.btn_eslah_ebtedady_doreh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.btn_eslah_ebtedady_doreh.Name = "btn_eslah_ebtedady_doreh";
            this.btn_eslah_ebtedady_doreh.SubItemsExpandWidth = 14;
            // One Click subscription, like its neighbours.
            this.btn_eslah_ebtedady_doreh.Click += btn_eslah_ebtedady_doreh_Click;

            // ribbonBar38
            ribbonBar38.AutoOverflowEnabled = true;
            ribbonBar38.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar38.ContainerControlProcessDialogKey = true;
            ribbonBar38.DragDropSupport = true;
            ribbonBar38.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btn_eslah_bargasht_az_kharid });
            ribbonBar38.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 313 + 97 = 410.
            ribbonBar38.Location = new Point(313, 0);
            ribbonBar38.Name = "ribbonBar38";
            ribbonBar38.Size = new Size(97, 87);
            ribbonBar38.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            ribbonBar38.TabIndex = 9;
            ribbonBar38.Text = "برگشت از خرید";
            ribbonBar38.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar38.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;

            // btn_eslah_bargasht_az_kharid
            this.btn_eslah_bargasht_az_kharid.Image = global::Classic.Properties.Resources.vahed_anbar2;
            // vahed_anbar2 is not used by any other button in this method.
            this.btn_eslah_bargasht_az_kharid.ImagePaddingHorizontal = 30;
            this.btn_eslah_bargasht_az_kharid.ImagePaddingVertical = 0;
            this.btn_eslah_bargasht_az_kharid.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.btn_eslah_bargasht_az_kharid.Name = "btn_eslah_bargasht_az_kharid";
            this.btn_eslah_bargasht_az_kharid.SubItemsExpandWidth = 14;
            this.btn_eslah_bargasht_az_kharid.Click += btn_eslah_bargasht_az_kharid_Click;

            // ribbonBar22
            ribbonBar22.AutoOverflowEnabled = true;
            ribbonBar22.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar22.ContainerControlProcessDialogKey = true;
            ribbonBar22.DragDropSupport = true;
            ribbonBar22.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btn_eslah_factor_bargasht_forosh });
            ribbonBar22.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 216 + 97 = 313.
            ribbonBar22.Location = new Point(216, 0);
            ribbonBar22.Name = "ribbonBar22";
            ribbonBar22.Size = new Size(97, 87);
            ribbonBar22.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            ribbonBar22.TabIndex = 8;
            ribbonBar22.Text = "برگشت از فروش";
            ribbonBar22.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar22.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;

            // btn_eslah_factor_bargasht_forosh
            this.btn_eslah_factor_bargasht_forosh.Image = global::Classic.Properties.Resources.ForkliftTruck_Loaded_icon;
            // The 30-pixel padding matches ribbonBar38's button.
            this.btn_eslah_factor_bargasht_forosh.ImagePaddingHorizontal = 30;
            this.btn_eslah_factor_bargasht_forosh.ImagePaddingVertical = 0;
            this.btn_eslah_factor_bargasht_forosh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.btn_eslah_factor_bargasht_forosh.Name = "btn_eslah_factor_bargasht_forosh";
            this.btn_eslah_factor_bargasht_forosh.SubItemsExpandWidth = 14;
            this.btn_eslah_factor_bargasht_forosh.Click += btn_eslah_factor_bargasht_forosh_Click;

            // ribbonBar24
            ribbonBar24.AutoOverflowEnabled = true;
            ribbonBar24.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar24.ContainerControlProcessDialogKey = true;
            ribbonBar24.DragDropSupport = true;
            ribbonBar24.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btn_eslah_factor_forosh });
            ribbonBar24.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // Starts at 3, like ribbonBar21 in the report group, and at 116 wide ends at 119,
            // where ribbonBar23 starts. It is the widest bar in this row.
            ribbonBar24.Location = new Point(3, 1);
            ribbonBar24.Name = "ribbonBar24";
            ribbonBar24.Size = new Size(116, 87);
            ribbonBar24.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            // TabIndex 5 is the lowest in this panel, so this bar gets focus first when tabbing
            // through it.
            ribbonBar24.TabIndex = 5;
            ribbonBar24.Text = "اصلاح فاکتور فروش";
            ribbonBar24.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar24.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;

            // btn_eslah_factor_forosh
            this.btn_eslah_factor_forosh.Image = global::Classic.Properties.Resources.shop_cart_apply_icon;
            // 35 pixels of padding to suit the wider 116-pixel bar.
            this.btn_eslah_factor_forosh.ImagePaddingHorizontal = 35;
            this.btn_eslah_factor_forosh.ImagePaddingVertical = 0;
            this.btn_eslah_factor_forosh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.btn_eslah_factor_forosh.Name = "btn_eslah_factor_forosh";
            this.btn_eslah_factor_forosh.SubItemsExpandWidth = 14;
            this.btn_eslah_factor_forosh.Click += btn_eslah_factor_forosh_Click;

            // ribbonBar23
            ribbonBar23.AutoOverflowEnabled = true;
            ribbonBar23.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar23.ContainerControlProcessDialogKey = true;
            ribbonBar23.DragDropSupport = true;
            ribbonBar23.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btn_eslah_factor_kharid });
            ribbonBar23.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 119 + 97 = 216, where ribbonBar22 starts. It was added to the panel last, after
            // ribbonBar24, though it sits second from the left.
            ribbonBar23.Location = new Point(119, 1);
            ribbonBar23.Name = "ribbonBar23";
            ribbonBar23.Size = new Size(97, 87);
            ribbonBar23.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            ribbonBar23.TabIndex = 7;
            ribbonBar23.Text = "فاکتور خرید";
            ribbonBar23.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ribbonBar23.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;

            // btn_eslah_factor_kharid
            this.btn_eslah_factor_kharid.Image = global::Classic.Properties.Resources.shipping_icon;
            // Same 30-pixel padding and bottom image placement as the buttons of the other 97-wide
            // bars.
            this.btn_eslah_factor_kharid.ImagePaddingHorizontal = 30;
            this.btn_eslah_factor_kharid.ImagePaddingVertical = 0;
            this.btn_eslah_factor_kharid.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.btn_eslah_factor_kharid.Name = "btn_eslah_factor_kharid";
            this.btn_eslah_factor_kharid.SubItemsExpandWidth = 14;
            // Last Click subscription for the edit row.
            this.btn_eslah_factor_kharid.Click += btn_eslah_factor_kharid_Click;

            // ribbonTabItem1 / 2 / 3 / 4 / 5 / 6 / 10 / 7 / 11 / 8 / ribbon_hesab / baskool / labelItem1
            this.ribbonTabItem1.Checked = true;
            this.ribbonTabItem1.Name = "ribbonTabItem1";
            // Panel ties the tab item to the panel that the ribbon shows when the tab is selected.
            // Each tab item here gets a different panel, and they are assigned in the order 1 to
            // 6, 10, 7, 11, 8, then ribbon_hesab and baskool.
            this.ribbonTabItem1.Panel = this.ribbonPanel1;
            this.ribbonTabItem1.Text = "امکانات";
            this.ribbonTabItem2.Name = "ribbonTabItem2";
            // ribbonTabItem2 shows ribbonPanel2; the number in the tab item's name matches its
            // panel's number for every ribbonTabItem field.
            this.ribbonTabItem2.Panel = this.ribbonPanel2;
            this.ribbonTabItem2.Text = "سیستم";
            this.ribbonTabItem3.Name = "ribbonTabItem3";
            this.ribbonTabItem3.Panel = this.ribbonPanel3;
            this.ribbonTabItem3.Text = "گزارشات فروش";
            this.ribbonTabItem4.Name = "ribbonTabItem4";
            this.ribbonTabItem4.Panel = this.ribbonPanel4;
            this.ribbonTabItem4.Text = "گزارشات انبار";
            this.ribbonTabItem5.Name = "ribbonTabItem5";
            this.ribbonTabItem5.Panel = this.ribbonPanel5;
            this.ribbonTabItem5.Text = "گزارشات خزانه داری";
            this.ribbonTabItem6.Name = "ribbonTabItem6";
            this.ribbonTabItem6.Panel = this.ribbonPanel6;
            this.ribbonTabItem6.Text = "گزارشات مالی";
            this.ribbonTabItem10.Name = "ribbonTabItem10";
            this.ribbonTabItem10.Panel = this.ribbonPanel10;
            // ribbonTabItem10 is set up between 6 and 7, so the order of these assignments does
            // not follow the numbers in the names.
            this.ribbonTabItem10.Text = "خزانه داری";
            this.ribbonTabItem7.Name = "ribbonTabItem7";
            // Links to ribbonPanel7, whose only bar and button start hidden, so this tab can open
            // onto an empty panel.
            this.ribbonTabItem7.Panel = this.ribbonPanel7;
            this.ribbonTabItem7.Text = "فروش";
            this.ribbonTabItem11.Name = "ribbonTabItem11";
            // Links to ribbonPanel11, the edit-button row built above.
            this.ribbonTabItem11.Panel = this.ribbonPanel11;
            this.ribbonTabItem11.Text = "اصلاح فاکتور";
            this.ribbonTabItem8.Name = "ribbonTabItem8";
            this.ribbonTabItem8.Panel = this.ribbonPanel8;
            this.ribbonTabItem8.Text = "ثبت فاکتور";
            this.ribbon_hesab.Name = "ribbon_hesab";
            // ribbon_hesab uses ribbonPanel9, the one numbered panel that no ribbonTabItem field
            // uses here.
            this.ribbon_hesab.Panel = this.ribbonPanel9;
            this.ribbon_hesab.Text = "حسابداری";
            this.baskool.Name = "baskool";
            // The panel here is ribbon_baskool, not a numbered ribbonPanel; menu_baskool below
            // heads the matching menu.
            this.baskool.Panel = this.ribbon_baskool;
            this.baskool.Text = "باسکول";
            // labelItem1 gets only a Name and Text and no Panel, so it shows text and opens no
            // panel.
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "سیستم جامع مالی و انبارداری و خزانه و فروش";

            //
            // statusStrip1
            //
            this.statusStrip1.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            // A visible grip is drawn on the strip.
            this.statusStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            // 20 by 20 image scaling, the same as menuStrip1.
            this.statusStrip1.ImageScalingSize = new Size(20, 20);
            // This array sets the display order of the labels; inserting or removing an item moves
            // every item after it.
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbl_date, this.toolStripStatusLabel1, this.lbl_sale_mali, this.toolStripStatusLabel2, this.lbl_cod_karbar, this.toolStripStatusLabel4, this.lbl_saat, this.toolStripStatusLabel5, this.lbl_name, this.lbl_masir, this.lbl_masir_barnameh, this.Name_CurrentUserID, this.lbl_CurrentUserID});
            // At y 711 and 25 high, the strip's bottom edge is at 736.
            this.statusStrip1.Location = new Point(0, 711);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            // 1014 wide, the same as the ribbon panels and the menu strip.
            this.statusStrip1.Size = new Size(1014, 25);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "اطلاعات";
            // Every status label in this strip gets the same black background and gold text.
            this.lbl_date.BackColor = Color.Black;
            this.lbl_date.ForeColor = Color.Gold;
            this.lbl_date.Name = "lbl_date";
            // lbl_date starts with a zero width and no Text.
            this.lbl_date.Size = new Size(0, 20);
            this.toolStripStatusLabel1.BackColor = Color.Black;
            this.toolStripStatusLabel1.ForeColor = Color.Gold;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            // toolStripStatusLabel1 uses RightToLeft No, while the other captions set here
            // (toolStripStatusLabel2, 4 and 5) use Yes.
            this.toolStripStatusLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripStatusLabel1.Size = new Size(70, 20);
            this.toolStripStatusLabel1.Text = "تاریخ امروز :";
            this.lbl_sale_mali.BackColor = Color.Black;
            this.lbl_sale_mali.ForeColor = Color.Gold;
            this.lbl_sale_mali.Name = "lbl_sale_mali";
            // 23 pixels wide for a one-character initial Text.
            this.lbl_sale_mali.Size = new Size(23, 20);
            this.lbl_sale_mali.Text = "س";
            this.toolStripStatusLabel2.BackColor = Color.Black;
            this.toolStripStatusLabel2.ForeColor = Color.Gold;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            // Right-to-left is set per label here, so each caption can differ from its neighbours.
            this.toolStripStatusLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStripStatusLabel2.Size = new Size(85, 20);
            this.toolStripStatusLabel2.Text = "سال مالی فعلی :";
            this.lbl_cod_karbar.BackColor = Color.Black;
            this.lbl_cod_karbar.ForeColor = Color.Gold;
            this.lbl_cod_karbar.Name = "lbl_cod_karbar";
            // 16 pixels wide, the narrowest label with Text.
            this.lbl_cod_karbar.Size = new Size(16, 20);
            this.lbl_cod_karbar.Text = "م";
            this.toolStripStatusLabel4.BackColor = Color.Black;
            this.toolStripStatusLabel4.ForeColor = Color.Gold;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStripStatusLabel4.Size = new Size(55, 20);
            this.toolStripStatusLabel4.Text = "کد کاربر :";
            this.lbl_saat.BackColor = Color.Black;
            this.lbl_saat.ForeColor = Color.Gold;
            this.lbl_saat.Name = "lbl_saat";
            // 137 wide, the same width as lbl_masir_barnameh.
            this.lbl_saat.Size = new Size(137, 20);
            this.lbl_saat.Text = "toolStripStatusLabel3";
            this.toolStripStatusLabel5.BackColor = Color.Black;
            this.toolStripStatusLabel5.ForeColor = Color.Gold;
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStripStatusLabel5.Size = new Size(45, 20);
            this.toolStripStatusLabel5.Text = "ساعت :";
            this.lbl_name.BackColor = Color.Black;
            this.lbl_name.ForeColor = Color.Gold;
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new Size(40, 20);
            this.lbl_name.Text = "شرکت";
            // lbl_name and lbl_masir are hidden but stay in Items, so setting Visible to true
            // later shows them at this position in the strip without re-adding them.
            this.lbl_name.Visible = false;
            this.lbl_masir.BackColor = Color.Black;
            this.lbl_masir.ForeColor = Color.Gold;
            this.lbl_masir.Name = "lbl_masir";
            this.lbl_masir.Size = new Size(62, 20);
            // The Text starts with a colon and ends with a space, and is shown exactly as written.
            this.lbl_masir.Text = ": نام مسیر ";
            this.lbl_masir.Visible = false;
            this.lbl_masir_barnameh.BackColor = Color.Black;
            this.lbl_masir_barnameh.ForeColor = Color.Gold;
            this.lbl_masir_barnameh.Name = "lbl_masir_barnameh";
            // Same 137-pixel width and initial Text as lbl_saat.
            this.lbl_masir_barnameh.Size = new Size(137, 20);
            this.lbl_masir_barnameh.Text = "toolStripStatusLabel3";
            this.Name_CurrentUserID.BackColor = Color.Black;
            this.Name_CurrentUserID.ForeColor = Color.Gold;
            this.Name_CurrentUserID.Name = "Name_CurrentUserID";
            this.Name_CurrentUserID.Size = new Size(57, 20);
            // Name_CurrentUserID comes before lbl_CurrentUserID in Items, so this pair ends the
            // strip.
            this.Name_CurrentUserID.Text = "آیدی شما:";
            this.lbl_CurrentUserID.BackColor = Color.Black;
            this.lbl_CurrentUserID.ForeColor = Color.Gold;
            this.lbl_CurrentUserID.Name = "lbl_CurrentUserID";
            this.lbl_CurrentUserID.Size = new Size(35, 20);
            // The Text starts with a space, included in the 35-pixel width.
            this.lbl_CurrentUserID.Text = " آیدی";

            //
            // menuStrip1
            //
            this.menuStrip1.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            // Same font as statusStrip1 and ribbonBar75.
            this.menuStrip1.ImageScalingSize = new Size(20, 20);
            // The field names of these top-level items match the texts of the tab items above in
            // reverse order, from baskool back to امکانات, with دربارهماToolStripMenuItem added at
            // the end.
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_baskool, this.حسابداریToolStripMenuItem, this.ثبتفاکتورToolStripMenuItem, this.اصلاحفاکتورToolStripMenuItem, this.فروشToolStripMenuItem, this.خزانهداریToolStripMenuItem, this.گزارشاتمالیToolStripMenuItem, this.گزارشاتخزانهداریToolStripMenuItem, this.گزارشاتانبارToolStripMenuItem, this.گزارشاتفروشToolStripMenuItem, this.سیستمToolStripMenuItem, this.امکاناتToolStripMenuItem, this.دربارهماToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            // With RightToLeft set to Yes, the strip lays out items from the right edge, so
            // menu_baskool, first in Items, appears right-most.
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 28 high; the ribbon panels start at y 30.
            this.menuStrip1.Size = new Size(1014, 28);
            this.menuStrip1.TabIndex = 7;
            this.menuStrip1.Text = "menuStrip1";

            // ========================================================================
            // menu_baskool
            // ========================================================================
            this.menu_baskool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ورودکالاباباسکولToolStripMenuItem,  // خرید با باسکول
            this.خروجکالاباباسکولToolStripMenuItem,  // فروش با باسکول
            this.اصلاحاتورودباسکولToolStripMenuItem,  // ورود باسکول توزینی
            this.اصلاحاتخروجباسکولToolStripMenuItem,  // خروج باسکول توزینی
            this.ثبتبرگشتیباباسکولToolStripMenuItem,  // ثبت برگشتی با باسکول
            this.اصلاحبرگشتیباباسکولToolStripMenuItem,  // اصلاح برگشتی با باسکول
            this.اصلاحورودکالاباباسکولToolStripMenuItem,  // اصلاح فروش با باسکول
            this.toolStripMenuItem6,  // اصلاح فروش توزینی
            this.اصلاحToolStripMenuItem,  // اصلاح خرید با باسکول
            this.toolStripMenuItem7,  // اصلاح خرید توزینی
            this.toolStripMenuItem4,  // جداکننده
            this.گزارشToolStripMenuItem});
            // menu_baskool has both drop-down items and a Click handler, so clicking it runs
            // Menu_baskool_Click and also opens its drop-down.
            this.menu_baskool.Name = "menu_baskool";
            // 80 by 24 on the top menu bar, against 70 by 24 for حسابداریToolStripMenuItem.
            this.menu_baskool.Size = new Size(80, 24);
            this.menu_baskool.Text = "ثبت باسکول";
            this.menu_baskool.Click += Menu_baskool_Click;

            // ورودکالاباباسکولToolStripMenuItem
            this.ورودکالاباباسکولToolStripMenuItem.Name = "ورودکالاباباسکولToolStripMenuItem";
            // Every entry in this drop-down is 197 wide except toolStripMenuItem4.
            this.ورودکالاباباسکولToolStripMenuItem.Size = new Size(197, 24);
            this.ورودکالاباباسکولToolStripMenuItem.Text = "خرید با باسکول";
            // The explicit new EventHandler form behaves the same as the method-group form used
            // for the ribbon buttons.
            this.ورودکالاباباسکولToolStripMenuItem.Click += new EventHandler(this.ورودکالاباباسکولToolStripMenuItem_Click);

            // خروجکالاباباسکولToolStripMenuItem
            this.خروجکالاباباسکولToolStripMenuItem.Name = "خروجکالاباباسکولToolStripMenuItem";
            this.خروجکالاباباسکولToolStripMenuItem.Size = new Size(197, 24);
            this.خروجکالاباباسکولToolStripMenuItem.Text = "فروش با باسکول";
            this.خروجکالاباباسکولToolStripMenuItem.Click += new EventHandler(this.خروجکالاباباسکولToolStripMenuItem_Click);

            // اصلاحاتورودباسکولToolStripMenuItem
            this.اصلاحاتورودباسکولToolStripMenuItem.Name = "اصلاحاتورودباسکولToolStripMenuItem";
            this.اصلاحاتورودباسکولToolStripMenuItem.Size = new Size(197, 24);
            // The field name and the Text use different wording; users see the Text, so search by
            // Text when looking for the entry as it appears.
            this.اصلاحاتورودباسکولToolStripMenuItem.Text = "ورود باسکول توزینی";
            this.اصلاحاتورودباسکولToolStripMenuItem.Click += new EventHandler(this.اصلاحاتورودباسکولToolStripMenuItem_Click);

            // اصلاحاتخروجباسکولToolStripMenuItem
            this.اصلاحاتخروجباسکولToolStripMenuItem.Name = "اصلاحاتخروجباسکولToolStripMenuItem";
            this.اصلاحاتخروجباسکولToolStripMenuItem.Size = new Size(197, 24);
            this.اصلاحاتخروجباسکولToolStripMenuItem.Text = "خروج باسکول توزینی";
            this.اصلاحاتخروجباسکولToolStripMenuItem.Click += new EventHandler(this.اصلاحاتخروجباسکولToolStripMenuItem_Click);

            // ثبتبرگشتیباباسکولToolStripMenuItem
            this.ثبتبرگشتیباباسکولToolStripMenuItem.Name = "ثبتبرگشتیباباسکولToolStripMenuItem";
            this.ثبتبرگشتیباباسکولToolStripMenuItem.Size = new Size(197, 24);
            this.ثبتبرگشتیباباسکولToolStripMenuItem.Text = "ثبت برگشتی با باسکول";
            // Wired the same way as the entries above it: one handler, attached once.
            this.ثبتبرگشتیباباسکولToolStripMenuItem.Click += new EventHandler(this.ثبتبرگشتیباباسکولToolStripMenuItem_Click);

            // اصلاحبرگشتیباباسکولToolStripMenuItem
            this.اصلاحبرگشتیباباسکولToolStripMenuItem.Name = "اصلاحبرگشتیباباسکولToolStripMenuItem";
            this.اصلاحبرگشتیباباسکولToolStripMenuItem.Size = new Size(197, 24);
            this.اصلاحبرگشتیباباسکولToolStripMenuItem.Text = "اصلاح برگشتی با باسکول";
            this.اصلاحبرگشتیباباسکولToolStripMenuItem.Click += new EventHandler(this.اصلاحبرگشتیباباسکولToolStripMenuItem_Click);

            // اصلاحورودکالاباباسکولToolStripMenuItem
            this.اصلاحورودکالاباباسکولToolStripMenuItem.Name = "اصلاحورودکالاباباسکولToolStripMenuItem";
            this.اصلاحورودکالاباباسکولToolStripMenuItem.Size = new Size(197, 24);
            // Here too the Text differs from the field name's wording.
            this.اصلاحورودکالاباباسکولToolStripMenuItem.Text = "اصلاح فروش با باسکول";
            this.اصلاحورودکالاباباسکولToolStripMenuItem.Click += new EventHandler(this.اصلاحورودکالاباباسکولToolStripMenuItem_Click);

            // toolStripMenuItem6
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new Size(197, 24);
            this.toolStripMenuItem6.Text = "اصلاح فروش توزینی";
            // toolStripMenuItem6 has a generic field name, and its handler,
            // ToolStripMenuItem6_Click, follows it.
            this.toolStripMenuItem6.Click += new EventHandler(this.ToolStripMenuItem6_Click);

            // اصلاحToolStripMenuItem
            this.اصلاحToolStripMenuItem.Name = "اصلاحToolStripMenuItem";
            this.اصلاحToolStripMenuItem.Size = new Size(197, 24);
            this.اصلاحToolStripMenuItem.Text = "اصلاح خرید با باسکول";
            // The field name holds a single word, while the Text is longer.
            this.اصلاحToolStripMenuItem.Click += new EventHandler(this.اصلاحToolStripMenuItem_Click);

            // toolStripMenuItem7
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new Size(197, 24);
            this.toolStripMenuItem7.Text = "اصلاح خرید توزینی";
            this.toolStripMenuItem7.Click += new EventHandler(this.ToolStripMenuItem7_Click);

            // toolStripMenuItem4
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            // 194 by 6, much shorter than the 24-pixel entries around it.
            this.toolStripMenuItem4.Size = new Size(194, 6);
            // A Click handler is attached even to this 6-pixel-high item.
            this.toolStripMenuItem4.Click += new EventHandler(this.ToolStripMenuItem4_Click);

            // گزارشToolStripMenuItem
            this.گزارشToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.گزارشانتخابیToolStripMenuItem,
            this.گزارشلیستخودروهایثبتشدهToolStripMenuItem});
            // No Click handler here; this item only opens its two-entry submenu.
            this.گزارشToolStripMenuItem.Name = "گزارشToolStripMenuItem";
            this.گزارشToolStripMenuItem.Size = new Size(197, 24);
            this.گزارشToolStripMenuItem.Text = "گزارش";

            // گزارشانتخابیToolStripMenuItem
            this.گزارشانتخابیToolStripMenuItem.Name = "گزارشانتخابیToolStripMenuItem";
            // 246 wide, wider than the 197 of the parent drop-down, to fit the longer texts of
            // this submenu.
            this.گزارشانتخابیToolStripMenuItem.Size = new Size(246, 24);
            this.گزارشانتخابیToolStripMenuItem.Text = "گزارش باسکول";
            this.گزارشانتخابیToolStripMenuItem.Click += new EventHandler(this.گزارشانتخابیToolStripMenuItem_Click);

            // گزارشلیستخودروهایثبتشدهToolStripMenuItem
            this.گزارشلیستخودروهایثبتشدهToolStripMenuItem.Name = "گزارشلیستخودروهایثبتشدهToolStripMenuItem";
            this.گزارشلیستخودروهایثبتشدهToolStripMenuItem.Size = new Size(246, 24);
            this.گزارشلیستخودروهایثبتشدهToolStripMenuItem.Text = "گزارش لیست خودرو های ثبت شده";
            // The last handler set up for menu_baskool's tree.
            this.گزارشلیستخودروهایثبتشدهToolStripMenuItem.Click += new EventHandler(this.گزارشلیستخودروهایثبتشدهToolStripMenuItem_Click);

            // ========================================================================
            // حسابداریToolStripMenuItem
            // ========================================================================
            this.حسابداریToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                صدورسندToolStripMenuItem1,
                اصلاحسندToolStripMenuItem,
                ثبتدرآمدToolStripMenuItem,
                ثبتهزینهToolStripMenuItem,
                اصلاحدرآمدToolStripMenuItem,
                اصلاحهزینهToolStripMenuItem,
                دریافتنقدوکارتToolStripMenuItem,
                اصلاحنقدوکارتToolStripMenuItem,
                ثبتدستیToolStripMenuItem
            });
            // The items in the array above are named without this.; they still refer to the same
            // instance fields of frm_main.
            this.حسابداریToolStripMenuItem.Name = "حسابداریToolStripMenuItem";
            // Keeps shortcut-key text from being shown next to this item.
            this.حسابداریToolStripMenuItem.ShowShortcutKeys = false;
            // 70 by 24 on the top bar, the same height as menu_baskool.
            this.حسابداریToolStripMenuItem.Size = new Size(70, 24);
        }
    }
}
