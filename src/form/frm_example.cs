/*
 * Each method shows one fixed message through Class_pelvevio, so all forms use the same wording
 * for the same outcome. Only message_error uses the error box; the others use the information box.
 */
namespace Classic.form
{
    /// <summary>
    /// The program's standard messages after a save, an edit, a delete and the common refusals.
    /// </summary>
    public static class frm_example
    {
        public static void message_save()
        {
            Class_pelvevio.msg_mirilor_info("اطلاعات با موفقیت ثبت شد");
        }

        public static void message_update()
        {
            Class_pelvevio.msg_mirilor_info("اطلاعات با موفقیت ویرایش شد");
        }

        public static void message_delete()
        {
            Class_pelvevio.msg_mirilor_info("اطلاعات با موفقیت حذف شد");
        }

        public static void message_error()
        {
            Class_pelvevio.msg_mirilor_error("در انجام عملیات خطایی رخ داد ، لطفا دوباره سعی کنید");
        }

        public static void message_laghv()
        {
            Class_pelvevio.msg_mirilor_info("عملیات لغو شد");
        }

        public static void message_empty_data()
        {
            Class_pelvevio.msg_mirilor_info("لطفا اطلاعات خواسته شده را وارد کنید");
        }

        /// <summary>
        /// The name is inserted into the request sentence, so a caller passes only the field's
        /// display name.
        /// </summary>
        public static void message_empty_data(string name)
        {
            Class_pelvevio.msg_mirilor_info("لطفا " + name + " را وارد کنید");
        }

        public static void message_entekhab_id()
        {
            Class_pelvevio.msg_mirilor_info("لطفا ابتدا یک سطر را انتخاب کنید");
        }
    }
}
