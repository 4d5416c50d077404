/*
 * Keeps an in-memory list of selected_check entries. The list and its methods are static, so every
 * caller in the process shares one list. Callers add entries one at a time, remove one by matching
 * its field values, or clear them all. Nothing here touches a database, and entries stay until
 * Delete_All runs or the process ends.
 */
using System.Collections.Generic;

namespace Classic.Models
{
    public static class Repository_vosul_check
    {
        /// <summary>
        /// The list is public as well as static, so code outside this class can read or change it
        /// directly.
        /// </summary>
        public static List<selected_check> selected_checks = new List<selected_check>();
        public static void Insert_check(selected_check selected)
        {
            selected_checks.Add(selected);
        }
        public static void Delete_check(selected_check selected)
        {
            foreach (var item in selected_checks)
            {
                // Entries match on five field values, not on reference, so a new object with equal
                // values removes a stored one. cod_taraf and des play no part in the match.
                if (selected.id_tbl_tafsili_FK == item.id_tbl_tafsili_FK && selected.date_check == item.date_check && selected.shomare_check == item.shomare_check && selected.mab_bed == item.mab_bed && selected.mab_bes == item.mab_bes)
                {
                    selected_checks.Remove(item);
                    // Removing from a List inside foreach makes the enumerator throw on its next
                    // step, so the loop has to stop here. It also means that only the first of
                    // several equal entries is removed.
                    break;
                }
            }
        }
        public static void Delete_All()
        {
            selected_checks.Clear();
        }

    }
    public class selected_check
    {
        public decimal id_tbl_tafsili_FK { get; set; }
        public decimal cod_taraf { get; set; }
        public string date_check { get; set; }
        public string shomare_check { get; set; }
        public decimal mab_bed { get; set; }
        public decimal mab_bes { get; set; }
        public string des { get; set; }
    }
}
