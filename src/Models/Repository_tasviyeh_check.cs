/*
 * Holds a process-wide, static list of tasviyeh_check objects that callers add to, remove from one
 * at a time, or clear.
 */
using System.Collections.Generic;

namespace Classic.Models
{
    public static class Repository_tasviyeh_check
    {
        public static List<tasviyeh_check> tasviyeh_Checks = new List<tasviyeh_check>();
        public static void Insert_check(tasviyeh_check tasviyeh_Check)
        {
            tasviyeh_Checks.Add(tasviyeh_Check);
        }
        public static void Delete_check(tasviyeh_check tasviyeh_Check)
        {
            // List.Remove drops only the first element it finds equal. If none matches, it returns
            // false and the list is left unchanged.
            tasviyeh_Checks.Remove(tasviyeh_Check);
        }
        public static void Delete_All()
        {
            tasviyeh_Checks.Clear();
        }
    }
}
