/*
 * Stores the results of tax API submissions and inquiries in the database and reports them to the
 * user. save_in_tbl_result_moadian keeps one result row per fiscal year, data mode, invoice type,
 * invoice number and Ins. It does this by deleting any matching rows before it inserts. The three
 * json_information methods parse the JSON in an inquiry result's Data and upsert its first error
 * and/or warning into tbl_result_messge for the current fiscal year and tax id.
 * check_if_exist_shenaseh_kala checks invoice items against warehouse units and
 * lst_tbl_tafsil_end, and if_result_is_NotFound queries again by reference number and shows the
 * first error or warning. Each database method opens its own DatabaseContext and takes the fiscal
 * year from frm_login.id_tbl_sale_mali.
 */
using System.Collections.Generic;
using System.Linq;

namespace Classic.form
{
    public partial class Kartable_Anbar
    {
        /// <summary>
        /// In-memory list searched by shenaseh in check_if_exist_shenaseh_kala; it starts empty, so
        /// that check returns false until entries are added to it.
        /// </summary>
        private List<Classic.Models.tbl_tafsil_end> lst_tbl_tafsil_end = new List<Classic.Models.tbl_tafsil_end>();

        /// <summary>
        /// Returns true as soon as one invoice passes both checks and false otherwise, including
        /// for an empty list. Each invoice is judged only by the Mu and Sstid of its first body
        /// item.
        /// </summary>
        private bool check_if_exist_shenaseh_kala(
            List<TaxCollectData.Library.Dto.Content.InvoiceDto> invoices
        )
        {
            if (invoices.Count > 0)
            {
                foreach (var item in invoices)
                {
                    // A new context is opened and disposed for each invoice, so a long list makes
                    // one database round trip per invoice.
                    using (var db = new Classic.Models.DatabaseContext())
                    {
                        // If Body has no items, both values fall back to their defaults and the
                        // lookups below compare against those defaults.
                        var mu = item
                            .Body.Select(n => n.Mu)
                            .FirstOrDefault();
                        var sstid = item
                            .Body.Select(n => n.Sstid)
                            .FirstOrDefault();
                        // The unit must exist in the current fiscal year; only then is the item's
                        // Sstid looked up as a shenaseh in the in-memory list.
                        if (
                            db.tbl_vahed_anbar.Any(n =>
                                n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.Mu == mu
                            )
                        )
                        {
                            if (lst_tbl_tafsil_end.Any(kndt => kndt.shenaseh == sstid))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Public static field; inside save_in_tbl_result_moadian the parameter of the same name
        /// hides it, so that method stores the argument and not this field.
        /// </summary>
        public static long randomSerialDecimal = 0;

        /// <summary>
        /// Replaces any stored result for the same invoice with a new row. For example, saving
        /// sh_factor "125" with Ins 1 twice in the same fiscal year and data mode leaves a single
        /// row, holding the second call's status, reference number and ids.
        /// </summary>
        private void save_in_tbl_result_moadian(
            string status,
            string referenceNumber,
            string uid,
            string sh_factor,
            bool fake_data,
            long randomSerialDecimal,
            string taxid,
            int Ins,
            string Inno,
            long now,
            string Irtaxid
        )
        {
            // The query compares the static noe_factor as text, so it must be formatted the same
            // way when saved as when matched.
            // The removal and the new row share one SaveChanges call, so both are written
            // together; if the insert fails, the old rows are not deleted either.
            using (var db = new Classic.Models.DatabaseContext())
            {
                // The match ignores uid, taxid, referenceNumber and Inno, so a new submission of
                // the same invoice and Ins replaces the earlier row even when those values differ.
                var exist = db
                    .tbl_result_Moadiyan.Where(n =>
                        n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                        && n.fakedata == fake_data
                        && n.noe_factor == noe_factor.ToString()
                        && n.sh_factor == sh_factor
                        && n.Ins == Ins
                    )
                    .ToList();
                if (exist.Any())
                {
                    db.tbl_result_Moadiyan.RemoveRange(exist);
                }

                Classic.Models.tbl_result_Moadiyan result_Moadiyan =
                    new Classic.Models.tbl_result_Moadiyan
                    {
                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                        Status = status,
                        referenceNumber = referenceNumber,
                        uid = uid,
                        sh_factor = sh_factor,
                        noe_factor = noe_factor.ToString(),
                        randomSerialDecimal = randomSerialDecimal,
                        tax_id = taxid,
                        Ins = Ins,
                        fakedata = fake_data,
                        Inno = Inno,
                        now = now,
                        Irtaxid = Irtaxid,
                    };
                db.tbl_result_Moadiyan.Add(result_Moadiyan);
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Upserts the first error and then the first warning into tbl_result_messge, committing
        /// each separately, and returns false on every path. A null Data returns before any parsing
        /// or database access.
        /// </summary>
        private static bool json_information(
            TaxCollectData.Library.Dto.Content.InquiryResultModel result,
            decimal sh_factor,
            string tax_id
        )
        {
            if (result.Data == null)
            {
                return false;
            }

            string dataJsonString = result.Data.ToString();
            Newtonsoft.Json.Linq.JObject dataObject = Newtonsoft.Json.Linq.JObject.Parse(
                dataJsonString
            );

            // FirstOrDefault takes the first child of the token, which is the first entry when
            // "error" is an array; a missing key gives null through the ?. operator.
            var error = dataObject["error"]?.FirstOrDefault();
            var warning = dataObject["warning"]?.FirstOrDefault();

            using (var db = new Classic.Models.DatabaseContext())
            {
                // A row counts as the same message when fiscal year, tax_id and errorCode all
                // match; a match is updated in place and otherwise a new row is added.
                if (error != null)
                {
                    string errorCode = error["code"]?.ToString() ?? "";
                    string errorMessage = error["message"]?.ToString() ?? "";
                    var result_messge = db.tbl_result_messge.FirstOrDefault(n =>
                        n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                        && n.tax_id == tax_id
                        && n.errorCode == errorCode
                    );
                    if (result_messge != null)
                    {
                        result_messge.status = result.Status;
                        result_messge.errorCode = errorCode;
                        result_messge.Error_msg = errorMessage;
                        db.Entry(result_messge).State = System
                            .Data
                            .Entity
                            .EntityState
                            .Modified;
                        // message_update here and message_save below are called before
                        // SaveChanges, so they run even if the save later throws.
                        frm_example.message_update();
                    }
                    else
                    {
                        Classic.Models.tbl_result_messge result_messge_new =
                            new Classic.Models.tbl_result_messge
                            {
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                tax_id = tax_id,
                                Error_msg = errorMessage,
                                errorCode = errorCode,
                                status = result.Status,
                            };
                        db.tbl_result_messge.Add(result_messge_new);
                        frm_example.message_save();
                    }
                    db.SaveChanges();
                }

                // Warnings go into the same errorCode and Error_msg columns as errors, so a
                // warning whose code matches a stored error row for this tax_id overwrites that
                // row.
                if (warning != null)
                {
                    string warningCode = warning["code"]?.ToString() ?? "";
                    string warningMessage = warning["message"]?.ToString() ?? "";
                    var result_messge = db.tbl_result_messge.FirstOrDefault(n =>
                        n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                        && n.tax_id == tax_id
                        && n.errorCode == warningCode
                    );
                    if (result_messge != null)
                    {
                        result_messge.status = result.Status;
                        result_messge.errorCode = warningCode;
                        result_messge.Error_msg = warningMessage;
                        db.Entry(result_messge).State = System
                            .Data
                            .Entity
                            .EntityState
                            .Modified;
                        frm_example.message_update();
                    }
                    else
                    {
                        Classic.Models.tbl_result_messge result_messge_new =
                            new Classic.Models.tbl_result_messge
                            {
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                tax_id = tax_id,
                                Error_msg = warningMessage,
                                errorCode = warningCode,
                                status = result.Status,
                            };
                        db.tbl_result_messge.Add(result_messge_new);
                        frm_example.message_save();
                    }
                    db.SaveChanges();
                }
            }
            return false;
        }

        /// <summary>
        /// Handles only the error entry: it matches stored rows on errorCode and tags new rows with
        /// noe_message "error", without calling the frm_example methods. It returns false whether
        /// or not anything was saved.
        /// </summary>
        private static bool json_information_error(
            TaxCollectData.Library.Dto.Content.InquiryResultModel result,
            decimal sh_factor,
            string tax_id
        )
        {
            if (result.Data == null)
            {
                return false;
            }

            string dataJsonString = result.Data.ToString();
            Newtonsoft.Json.Linq.JObject dataObject = Newtonsoft.Json.Linq.JObject.Parse(
                dataJsonString
            );

            var error = dataObject["error"]?.FirstOrDefault();

            // If the response has no error, this returns before any database context is opened.
            if (error == null)
                return false;

            using (var db = new Classic.Models.DatabaseContext())
            {
                if (error != null)
                {
                    string errorCode = error["code"]?.ToString() ?? "";
                    string errorMessage = error["message"]?.ToString() ?? "";
                    var result_messge = db.tbl_result_messge.FirstOrDefault(n =>
                        n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                        && n.tax_id == tax_id
                        && n.errorCode == errorCode
                    );
                    if (result_messge != null)
                    {
                        result_messge.status = result.Status;
                        result_messge.errorCode = errorCode;
                        result_messge.Error_msg = errorMessage;
                        db.Entry(result_messge).State = System
                            .Data
                            .Entity
                            .EntityState
                            .Modified;
                    }
                    else
                    {
                        Classic.Models.tbl_result_messge result_messge_new =
                            new Classic.Models.tbl_result_messge
                            {
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                tax_id = tax_id,
                                Error_msg = errorMessage,
                                errorCode = errorCode,
                                status = result.Status,
                                noe_message = "error",
                            };
                        db.tbl_result_messge.Add(result_messge_new);
                    }
                    db.SaveChanges();
                }
            }
            return false;
        }

        /// <summary>
        /// Works like json_information_error but for warnings. It matches on the separate
        /// warningCode column, writes Warnnig_msg and tags new rows with noe_message "warning", so
        /// warnings and errors for one tax_id are kept as different rows.
        /// </summary>
        private static bool json_information_warning(
            TaxCollectData.Library.Dto.Content.InquiryResultModel result,
            decimal sh_factor,
            string tax_id
        )
        {
            if (result.Data == null)
            {
                return false;
            }

            string dataJsonString = result.Data.ToString();
            Newtonsoft.Json.Linq.JObject dataObject = Newtonsoft.Json.Linq.JObject.Parse(
                dataJsonString
            );

            var warning = dataObject["warning"]?.FirstOrDefault();

            if (warning == null)
                return false;

            using (var db = new Classic.Models.DatabaseContext())
            {
                if (warning != null)
                {
                    string warningCode = warning["code"]?.ToString() ?? "";
                    string warningMessage = warning["message"]?.ToString() ?? "";
                    // An existing row is found by warningCode only within the same fiscal year and
                    // tax_id, so the same warning for another tax id gets its own row.
                    var result_messge = db.tbl_result_messge.FirstOrDefault(n =>
                        n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                        && n.tax_id == tax_id
                        && n.warningCode == warningCode
                    );
                    if (result_messge != null)
                    {
                        result_messge.status = result.Status;
                        result_messge.warningCode = warningCode;
                        result_messge.Warnnig_msg = warningMessage;
                        db.Entry(result_messge).State = System
                            .Data
                            .Entity
                            .EntityState
                            .Modified;
                    }
                    else
                    {
                        Classic.Models.tbl_result_messge result_messge_new =
                            new Classic.Models.tbl_result_messge
                            {
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                tax_id = tax_id,
                                Warnnig_msg = warningMessage,
                                warningCode = warningCode,
                                status = result.Status,
                                noe_message = "warning",
                            };
                        db.tbl_result_messge.Add(result_messge_new);
                    }
                    db.SaveChanges();
                }
            }
            return false;
        }

        /// <summary>
        /// Queries the tax API again by a single reference number and shows the first error code
        /// and message to the user. If there is no error it shows the first warning instead, and if
        /// there is neither it shows nothing.
        /// </summary>
        private void if_result_is_NotFound(string referenceNumber)
        {
            var result_info = TaxCollectData
                .Library
                .Business
                .TaxApiService
                .Instance
                .TaxApis
                .InquiryByReferenceId(new List<string> { referenceNumber });
            // First() throws if the inquiry returns no results, and Data is used without a null
            // check here, unlike the json_information methods.
            string dataJsonString = result_info.First().Data.ToString();
            Newtonsoft.Json.Linq.JObject dataObject = Newtonsoft.Json.Linq.JObject.Parse(
                dataJsonString
            );
            var error = dataObject["error"]?.FirstOrDefault();
            var warning = dataObject["warning"]?.FirstOrDefault();
            // An error takes precedence: when both are present, only the error is shown.
            if (error != null)
            {
                string errorCode = error["code"]?.ToString() ?? "";
                string errorMessage = error["message"]?.ToString() ?? "";
                Class_pelvevio.msg_mirilor_info(
                    $"کد خطا: {errorCode} \n پیام خطا: {errorMessage}"
                );
            }
            else if (warning != null)
            {
                string errorCode = warning["code"]?.ToString() ?? "";
                string errorMessage = warning["message"]?.ToString() ?? "";
                // Warnings are shown with the same message template as errors, so the user sees
                // them labelled in the same way.
                Class_pelvevio.msg_mirilor_info($"کد خطا: {errorCode} \n پیام خطا: {errorMessage}");
            }
        }
    }
}
