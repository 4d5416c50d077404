namespace Classic.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// The program's images, read from Resources.resx by name.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Classic.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap Actions_edit_redo_icon => (Bitmap)ResourceManager.GetObject("Actions_edit_redo_icon");
        internal static Bitmap Alert => (Bitmap)ResourceManager.GetObject("Alert");
        internal static Bitmap Apply => (Bitmap)ResourceManager.GetObject("Apply");
        internal static Bitmap Bar_Chart_icon => (Bitmap)ResourceManager.GetObject("Bar_Chart_icon");
        internal static Bitmap Barcode11 => (Bitmap)ResourceManager.GetObject("Barcode11");
        internal static Bitmap Bookmarks => (Bitmap)ResourceManager.GetObject("Bookmarks");
        internal static Bitmap Calendar => (Bitmap)ResourceManager.GetObject("Calendar");
        internal static Bitmap Comment_Add => (Bitmap)ResourceManager.GetObject("Comment_Add");
        internal static Bitmap Comment_Edit => (Bitmap)ResourceManager.GetObject("Comment_Edit");
        internal static Bitmap DRIVER1 => (Bitmap)ResourceManager.GetObject("DRIVER1");
        internal static Bitmap Delete1 => (Bitmap)ResourceManager.GetObject("Delete1");
        internal static Bitmap Document => (Bitmap)ResourceManager.GetObject("Document");
        internal static Bitmap Door => (Bitmap)ResourceManager.GetObject("Door");
        internal static Bitmap Exit_icon => (Bitmap)ResourceManager.GetObject("Exit_icon");
        internal static Bitmap ForkliftTruck_Loaded_icon => (Bitmap)ResourceManager.GetObject("ForkliftTruck_Loaded_icon");
        internal static Bitmap Glyph_Check => (Bitmap)ResourceManager.GetObject("Glyph_Check");
        internal static Bitmap Glyph_Remove => (Bitmap)ResourceManager.GetObject("Glyph_Remove");
        internal static Bitmap Groups_Meeting_Light_icon => (Bitmap)ResourceManager.GetObject("Groups_Meeting_Light_icon");
        internal static Bitmap Home_icon => (Bitmap)ResourceManager.GetObject("Home_icon");
        internal static Bitmap Info2 => (Bitmap)ResourceManager.GetObject("Info2");
        internal static Bitmap Messages_icon => (Bitmap)ResourceManager.GetObject("Messages_icon");
        internal static Bitmap Modify => (Bitmap)ResourceManager.GetObject("Modify");
        internal static Bitmap NewSplash => (Bitmap)ResourceManager.GetObject("NewSplash");
        internal static Bitmap Project48 => (Bitmap)ResourceManager.GetObject("Project48");
        internal static Bitmap Save => (Bitmap)ResourceManager.GetObject("Save");
        internal static Bitmap Shopping_Cart => (Bitmap)ResourceManager.GetObject("Shopping_Cart");
        internal static Bitmap Shopping_Cart2 => (Bitmap)ResourceManager.GetObject("Shopping_Cart2");
        internal static Bitmap Stop => (Bitmap)ResourceManager.GetObject("Stop");
        internal static Bitmap Symbol_Refresh => (Bitmap)ResourceManager.GetObject("Symbol_Refresh");
        internal static Bitmap System_settings_icon => (Bitmap)ResourceManager.GetObject("System_settings_icon");
        internal static Bitmap User => (Bitmap)ResourceManager.GetObject("User");
        internal static Bitmap Zoom_in => (Bitmap)ResourceManager.GetObject("Zoom_in");
        internal static Bitmap _000000000000000000000000ddd_51 => (Bitmap)ResourceManager.GetObject("_000000000000000000000000ddd_51");
        internal static Bitmap _1260869296_Textedit1 => (Bitmap)ResourceManager.GetObject("_1260869296_Textedit1");
        internal static Bitmap _1326811227_sales_report => (Bitmap)ResourceManager.GetObject("_1326811227_sales_report");
        internal static Bitmap _1328557040_clickandbuy => (Bitmap)ResourceManager.GetObject("_1328557040_clickandbuy");
        internal static Bitmap _1329299598_Mobile_Sms => (Bitmap)ResourceManager.GetObject("_1329299598_Mobile_Sms");
        internal static Bitmap _1371476342_Refresh => (Bitmap)ResourceManager.GetObject("_1371476342_Refresh");
        internal static Bitmap _18 => (Bitmap)ResourceManager.GetObject("_18");
        internal static Bitmap _2_Hot_Printer_icon => (Bitmap)ResourceManager.GetObject("_2_Hot_Printer_icon");
        internal static Bitmap _3_7 => (Bitmap)ResourceManager.GetObject("_3_7");
        internal static Bitmap _4 => (Bitmap)ResourceManager.GetObject("_4");
        internal static Bitmap _48 => (Bitmap)ResourceManager.GetObject("_48");
        internal static Bitmap _69_48 => (Bitmap)ResourceManager.GetObject("_69_48");
        internal static Bitmap _87_60 => (Bitmap)ResourceManager.GetObject("_87_60");
        internal static Bitmap action_log => (Bitmap)ResourceManager.GetObject("action_log");
        internal static Bitmap add_1_icon => (Bitmap)ResourceManager.GetObject("add_1_icon");
        internal static Bitmap add_on => (Bitmap)ResourceManager.GetObject("add_on");
        internal static Bitmap alarm_bell => (Bitmap)ResourceManager.GetObject("alarm_bell");
        internal static Bitmap arrow6 => (Bitmap)ResourceManager.GetObject("arrow6");
        internal static Bitmap arrow_left_icon => (Bitmap)ResourceManager.GetObject("arrow_left_icon");
        internal static Bitmap arrow_right_icon => (Bitmap)ResourceManager.GetObject("arrow_right_icon");
        internal static Bitmap arrow_right_icon1 => (Bitmap)ResourceManager.GetObject("arrow_right_icon1");
        internal static Bitmap backup2 => (Bitmap)ResourceManager.GetObject("backup2");
        internal static Bitmap balance => (Bitmap)ResourceManager.GetObject("balance");
        internal static Bitmap buy => (Bitmap)ResourceManager.GetObject("buy");
        internal static Bitmap calculator => (Bitmap)ResourceManager.GetObject("calculator");
        internal static Bitmap chart1 => (Bitmap)ResourceManager.GetObject("chart1");
        internal static Bitmap check_icon => (Bitmap)ResourceManager.GetObject("check_icon");
        internal static Bitmap checks_icon => (Bitmap)ResourceManager.GetObject("checks_icon");
        internal static Bitmap clipboard => (Bitmap)ResourceManager.GetObject("clipboard");
        internal static Bitmap coin_add_icon => (Bitmap)ResourceManager.GetObject("coin_add_icon");
        internal static Bitmap coin_delete_icon => (Bitmap)ResourceManager.GetObject("coin_delete_icon");
        internal static Bitmap coins_7000_icon => (Bitmap)ResourceManager.GetObject("coins_7000_icon");
        internal static Bitmap create_sarfasl_f11 => (Bitmap)ResourceManager.GetObject("create_sarfasl_f11");
        internal static Bitmap delete => (Bitmap)ResourceManager.GetObject("delete");
        internal static Bitmap file_manager => (Bitmap)ResourceManager.GetObject("file_manager");
        internal static Bitmap gdesklets => (Bitmap)ResourceManager.GetObject("gdesklets");
        internal static Bitmap label => (Bitmap)ResourceManager.GetObject("label");
        internal static Bitmap printer => (Bitmap)ResourceManager.GetObject("printer");
        internal static Bitmap search_b_icon => (Bitmap)ResourceManager.GetObject("search_b_icon");
        internal static Bitmap shipping_icon => (Bitmap)ResourceManager.GetObject("shipping_icon");
        internal static Bitmap shop_cart_apply_icon => (Bitmap)ResourceManager.GetObject("shop_cart_apply_icon");
        internal static Bitmap sms_32 => (Bitmap)ResourceManager.GetObject("sms_32");
        internal static Bitmap tools => (Bitmap)ResourceManager.GetObject("tools");
        internal static Bitmap vahed_anbar2 => (Bitmap)ResourceManager.GetObject("vahed_anbar2");
        internal static Bitmap warning => (Bitmap)ResourceManager.GetObject("warning");
    }
}
