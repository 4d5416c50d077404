using System;
using System.Collections.Generic;

namespace Classic.Result
{
    // کلاس برای مدیریت لیست‌ها
    public class ManagedList<T> :IManagedList
    {
        private List<T> _list;
        private DateTime _lastAccessTime;
        private Func<DateTime> _getCurrentTime;
        private readonly TimeSpan _expiryTime = TimeSpan.FromMinutes(5);

        /// <summary>
        /// The clock is passed in so callers can supply a fixed or fake time.
        /// </summary>
        public ManagedList(List<T> list, Func<DateTime> getCurrentTime)
        {
            _list = list;
            _getCurrentTime = getCurrentTime;
            ResetExpiry();
        }

        /// <summary>
        /// Every read restarts the five-minute window.
        /// </summary>
        public List<T> GetList()
        {
            ResetExpiry(); // ریست زمان انقضا پس از هر دسترسی
            return _list;
        }

        public void ResetExpiry()
        {
            _lastAccessTime = _getCurrentTime(); // دریافت زمان جاری به صورت جعلی یا واقعی
        }

        public bool IsExpired()
        {
            var now = _getCurrentTime(); // استفاده از زمان جاری به صورت جعلی یا واقعی
            // The comparison is strict, so exactly five minutes idle is not yet expired. Read at
            // 10:00 and checked at 10:06, the list is expired.
            return (now - _lastAccessTime) > _expiryTime;
        }
    }
}
