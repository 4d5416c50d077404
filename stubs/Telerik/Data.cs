// Stand-in for Telerik UI for WinForms (not served): filter and sort descriptors of the grid.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Telerik.WinControls.Data
{
    public enum FilterOperator { None, IsLike, IsEqualTo, IsNotEqualTo, Contains, StartsWith }

    public class FilterDescriptor
    {
        string propertyName; FilterOperator op; object value;
        internal Action Changed;
        public FilterDescriptor() { }
        public FilterDescriptor(string propertyName, FilterOperator filterOperator, object value) { this.propertyName = propertyName; op = filterOperator; this.value = value; }
        public string PropertyName { get => propertyName; set { propertyName = value; Changed?.Invoke(); } }
        public FilterOperator Operator { get => op; set { op = value; Changed?.Invoke(); } }
        public object Value { get => value; set { this.value = value; Changed?.Invoke(); } }
        internal bool IsActive => !string.IsNullOrEmpty(propertyName) && op != FilterOperator.None && value != null;

        internal bool Matches(object cell)
        {
            string s = cell == null || cell is DBNull ? "" : Convert.ToString(cell, CultureInfo.CurrentCulture);
            string v = Convert.ToString(value, CultureInfo.CurrentCulture);
            switch (op)
            {
                case FilterOperator.IsEqualTo: return Compare(cell, value) == 0;
                case FilterOperator.IsNotEqualTo: return Compare(cell, value) != 0;
                case FilterOperator.Contains: return s.IndexOf(v, StringComparison.CurrentCultureIgnoreCase) >= 0;
                case FilterOperator.StartsWith: return s.StartsWith(v, StringComparison.CurrentCultureIgnoreCase);
                case FilterOperator.IsLike:
                    string p = Regex.Escape(v).Replace("%", ".*").Replace(@"\*", ".*").Replace("_", ".").Replace(@"\?", ".");
                    return Regex.IsMatch(s, "^" + p + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                default: return true;
            }
        }

        internal static int Compare(object a, object b)
        {
            bool an = a == null || a is DBNull, bn = b == null || b is DBNull;
            if (an || bn) return an == bn ? 0 : an ? -1 : 1;
            if (a.GetType() == b.GetType() && a is IComparable c) return c.CompareTo(b);
            if (decimal.TryParse(Convert.ToString(a, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal x)
                && decimal.TryParse(Convert.ToString(b, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal y))
                return x.CompareTo(y);
            return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
        }
    }

    public class SortDescriptor
    {
        string propertyName; ListSortDirection direction;
        internal Action Changed;
        public SortDescriptor() { }
        public SortDescriptor(string propertyName, ListSortDirection direction) { this.propertyName = propertyName; this.direction = direction; }
        public string PropertyName { get => propertyName; set { propertyName = value; Changed?.Invoke(); } }
        public ListSortDirection Direction { get => direction; set { direction = value; Changed?.Invoke(); } }
    }

    /// <summary>A list that reports every change of itself or of an item to its grid template.</summary>
    public class DescriptorCollection<T> : Collection<T> where T : class
    {
        internal Action Changed;
        public void AddRange(params T[] items) { foreach (var i in items) { Hook(i, true); Items.Add(i); } Changed?.Invoke(); }
        void Hook(T item, bool on)
        {
            Action a = on ? () => Changed?.Invoke() : (Action)null;
            if (item is FilterDescriptor f) f.Changed = a; else if (item is SortDescriptor s) s.Changed = a;
        }
        protected override void InsertItem(int index, T item) { Hook(item, true); base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void SetItem(int index, T item) { Hook(this[index], false); Hook(item, true); base.SetItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { Hook(this[index], false); base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { foreach (var i in this) Hook(i, false); base.ClearItems(); Changed?.Invoke(); }
    }

    public class FilterDescriptorCollection : DescriptorCollection<FilterDescriptor> { }
    public class SortDescriptorCollection : DescriptorCollection<SortDescriptor> { }
}
