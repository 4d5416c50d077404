// Stand-in for Stimulsoft Reports.Net (not served): turns registered data (DataTable, DataSet,
// IEnumerable of objects) into tables; public properties of objects become columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Stimulsoft.Report.Dictionary
{
    internal static class StiDataBuilder
    {
        public static IEnumerable<KeyValuePair<string, DataTable>> ToTables(string name, object data)
        {
            switch (data)
            {
                case null:
                    yield return new KeyValuePair<string, DataTable>(name, new DataTable(name));
                    break;
                case DataTable table:
                    yield return new KeyValuePair<string, DataTable>(name, table);
                    break;
                case DataSet set:
                    for (int i = 0; i < set.Tables.Count; i++)
                        yield return new KeyValuePair<string, DataTable>(i == 0 ? name : set.Tables[i].TableName, set.Tables[i]);
                    if (set.Tables.Count > 1)
                        yield return new KeyValuePair<string, DataTable>(set.Tables[0].TableName, set.Tables[0]);
                    break;
                case IEnumerable items when !(data is string):
                    yield return new KeyValuePair<string, DataTable>(name, FromObjects(name, items));
                    break;
                default:
                    yield return new KeyValuePair<string, DataTable>(name, FromObjects(name, new[] { data }));
                    break;
            }
        }

        private static DataTable FromObjects(string name, IEnumerable items)
        {
            var list = items.Cast<object>().ToList();
            var type = ElementType(items.GetType());
            if (type == null || type == typeof(object))
                type = list.FirstOrDefault(o => o != null)?.GetType() ?? typeof(object);
            var table = new DataTable(name);
            if (IsSimple(type))
            {
                table.Columns.Add("Value", ColumnType(type));
                foreach (var o in list) table.Rows.Add(o ?? DBNull.Value);
                return table;
            }
            var props = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToList();
            foreach (var p in props)
            {
                table.Columns.Add(p.Name, ColumnType(p.PropertyType));
            }
            foreach (var o in list)
            {
                var row = table.NewRow();
                if (o != null)
                    foreach (var p in props)
                        row[p.Name] = p.GetValue(o) ?? DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }

        private static Type ElementType(Type t)
        {
            if (t.IsArray) return t.GetElementType();
            return new[] { t }.Concat(t.GetInterfaces())
                .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                .Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
        }

        private static Type ColumnType(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return IsSimple(t) && !t.IsEnum ? t : typeof(object);
        }

        private static bool IsSimple(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
                   || t == typeof(TimeSpan) || t == typeof(Guid) || t == typeof(DateTimeOffset);
        }
    }
}
