namespace Classic.form
{
    partial class frm_taviz_tarikh
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_taviz_tarikh));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.btn_ok = new DevComponents.DotNetBar.ButtonX();
            this.PersianCalender = new BehComponents.DateTimePickerX();
            this.dateTimeSelector1 = new Atf.UI.DateTimeSelector();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.Btn_Exit_);
            this.groupPanel1.Controls.Add(this.btn_ok);
            this.groupPanel1.Controls.Add(this.PersianCalender);
            this.groupPanel1.Controls.Add(this.dateTimeSelector1);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(284, 175);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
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
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(9, 133);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 3;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // btn_ok
            // 
            this.btn_ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ok.BackColor = System.Drawing.Color.Transparent;
            this.btn_ok.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_ok.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_ok.Image = global::Classic.Properties.Resources.Apply;
            this.btn_ok.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_ok.ImageTextSpacing = 8;
            this.btn_ok.Location = new System.Drawing.Point(162, 133);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this.btn_ok.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btn_ok.Size = new System.Drawing.Size(101, 27);
            this.btn_ok.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ok.TabIndex = 2;
            this.btn_ok.Text = "تا ئیــــــــــــد";
            this.btn_ok.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_ok.Click += new System.EventHandler(this.Btn_ok_Click);
            // 
            // PersianCalender
            // 
            this.PersianCalender.AnchorSize = new System.Drawing.Size(261, 49);
            this.PersianCalender.BackColor = System.Drawing.Color.White;
            this.PersianCalender.CalendarBoldedDayForeColor = System.Drawing.Color.Blue;
            this.PersianCalender.CalendarBorderColor = System.Drawing.Color.CadetBlue;
            this.PersianCalender.CalendarDayRectTickness = 2F;
            this.PersianCalender.CalendarDaysBackColor = System.Drawing.Color.LightGray;
            this.PersianCalender.CalendarDaysFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PersianCalender.CalendarDaysForeColor = System.Drawing.Color.DodgerBlue;
            this.PersianCalender.CalendarEnglishAnnuallyBoldedDates = new System.DateTime[0];
            this.PersianCalender.CalendarEnglishBoldedDates = new System.DateTime[0];
            this.PersianCalender.CalendarEnglishHolidayDates = new System.DateTime[0];
            this.PersianCalender.CalendarEnglishMonthlyBoldedDates = new System.DateTime[0];
            this.PersianCalender.CalendarHolidayForeColor = System.Drawing.Color.Red;
            this.PersianCalender.CalendarHolidayWeekly = BehComponents.MonthCalendarX.DayOfWeekForHoliday.Friday;
            this.PersianCalender.CalendarLineWeekColor = System.Drawing.Color.Black;
            this.PersianCalender.CalendarPersianAnnuallyBoldedDates = new BehComponents.PersianDateTime[0];
            this.PersianCalender.CalendarPersianBoldedDates = new BehComponents.PersianDateTime[0];
            this.PersianCalender.CalendarPersianHolidayDates = new BehComponents.PersianDateTime[0];
            this.PersianCalender.CalendarPersianMonthlyBoldedDates = new BehComponents.PersianDateTime[0];
            this.PersianCalender.CalendarShowToday = true;
            this.PersianCalender.CalendarShowTodayRect = true;
            this.PersianCalender.CalendarShowToolTips = false;
            this.PersianCalender.CalendarShowTrailing = true;
            this.PersianCalender.CalendarStyle_DaysButton = BehComponents.ButtonX.ButtonStyles.Green;
            this.PersianCalender.CalendarStyle_GotoTodayButton = BehComponents.ButtonX.ButtonStyles.Gray;
            this.PersianCalender.CalendarStyle_MonthButton = BehComponents.ButtonX.ButtonStyles.Blue;
            this.PersianCalender.CalendarStyle_NextMonthButton = BehComponents.ButtonX.ButtonStyles.Gray;
            this.PersianCalender.CalendarStyle_PreviousMonthButton = BehComponents.ButtonX.ButtonStyles.Gray;
            this.PersianCalender.CalendarStyle_YearButton = BehComponents.ButtonX.ButtonStyles.Blue;
            this.PersianCalender.CalendarTitleBackColor = System.Drawing.Color.Wheat;
            this.PersianCalender.CalendarTitleFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.PersianCalender.CalendarTitleForeColor = System.Drawing.Color.Black;
            this.PersianCalender.CalendarTodayBackColor = System.Drawing.Color.Wheat;
            this.PersianCalender.CalendarTodayFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.PersianCalender.CalendarTodayForeColor = System.Drawing.Color.Black;
            this.PersianCalender.CalendarTodayRectColor = System.Drawing.Color.Coral;
            this.PersianCalender.CalendarTodayRectTickness = 2F;
            this.PersianCalender.CalendarTrailingForeColor = System.Drawing.Color.DarkGray;
            this.PersianCalender.CalendarType = BehComponents.CalendarTypes.Persian;
            this.PersianCalender.CalendarWeekDaysBackColor = System.Drawing.Color.Wheat;
            this.PersianCalender.CalendarWeekDaysFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.PersianCalender.CalendarWeekDaysForeColor = System.Drawing.Color.OrangeRed;
            this.PersianCalender.CalendarWeekStartsOn = BehComponents.MonthCalendarX.WeekDays.Saturday;
            this.PersianCalender.ClearButtonAlignment = BehComponents.DropDownEmpty.Alignments.Right;
            this.PersianCalender.ClearButtonBackColor = System.Drawing.Color.White;
            this.PersianCalender.ClearButtonForeColor = System.Drawing.SystemColors.ControlText;
            this.PersianCalender.ClearButtonImage = ((System.Drawing.Image)(resources.GetObject("PersianCalender.ClearButtonImage")));
            this.PersianCalender.ClearButtonImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.PersianCalender.ClearButtonImageFixedSize = new System.Drawing.Size(0, 0);
            this.PersianCalender.ClearButtonImageSizeMode = BehComponents.DropDownEmpty.ImageSizeModes.Zoom;
            this.PersianCalender.ClearButtonText = "";
            this.PersianCalender.ClearButtonTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.PersianCalender.ClearButtonToolTip = "";
            this.PersianCalender.ClearButtonWidth = 17;
            this.PersianCalender.ClearDateTimeWhenDownDeleteKey = true;
            this.PersianCalender.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PersianCalender.CustomFormat = "";
            this.PersianCalender.DockSide = BehComponents.DropDownEmpty.Alignments.Right;
            this.PersianCalender.DropDownClosedWhenClickOnDays = false;
            this.PersianCalender.DropDownClosedWhenSelectedDateChanged = false;
            this.PersianCalender.Format = BehComponents.DateTimePickerX.FormatDate.Short;
            this.PersianCalender.Format4Binding = "yyyy/MM/dd";
            this.PersianCalender.Location = new System.Drawing.Point(4, 12);
            this.PersianCalender.Margin = new System.Windows.Forms.Padding(7, 12, 7, 12);
            this.PersianCalender.Name = "PersianCalender";
            this.PersianCalender.RightToLeftLayout = false;
            this.PersianCalender.ShowClearButton = false;
            this.PersianCalender.Size = new System.Drawing.Size(261, 49);
            this.PersianCalender.TabIndex = 0;
            this.PersianCalender.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.PersianCalender.TextWhenClearButtonClicked = "";
            this.PersianCalender.SelectedDateChanged += new BehComponents.DateTimePickerX.OnSelectedDateChanged(this.PersianCalender_SelectedDateChanged);
            this.PersianCalender.Load += new System.EventHandler(this.PersianCalender_Load);
            // 
            // dateTimeSelector1
            // 
            this.dateTimeSelector1.CalendarBackColor = System.Drawing.Color.Gainsboro;
            this.dateTimeSelector1.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimeSelector1.Location = new System.Drawing.Point(4, 76);
            this.dateTimeSelector1.Name = "dateTimeSelector1";
            this.dateTimeSelector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimeSelector1.Size = new System.Drawing.Size(260, 28);
            this.dateTimeSelector1.TabIndex = 1;
            this.dateTimeSelector1.Visible = false;
            // 
            // frm_taviz_tarikh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 175);
            this.ControlBox = false;
            this.Controls.Add(this.groupPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_taviz_tarikh";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعویض تاریــخ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_taviz_tarikh_FormClosing);
            this.Load += new System.EventHandler(this.frm_taviz_tarikh_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private Atf.UI.DateTimeSelector dateTimeSelector1;
        private BehComponents.DateTimePickerX PersianCalender;
        private DevComponents.DotNetBar.ButtonX btn_ok;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
    }
}
