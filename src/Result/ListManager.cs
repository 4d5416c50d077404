/*
 * Keeps a registry of ManagedList wrappers. A System.Threading.Timer fires every five minutes,
 * starting five minutes after construction, and drops each wrapper whose IsExpired is true.
 * RegisterList and the timer callback both lock _managedLists because the callback runs on a
 * thread-pool thread.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Classic.Result
{
    public class ListManager
    {
        private Timer _timer;
        private Func<DateTime> _getCurrentTime;
        private List<IManagedList> _managedLists = new List<IManagedList>();

        public ListManager(Func<DateTime> getCurrentTime)
        {
            _getCurrentTime = getCurrentTime;
            _timer = new Timer(CheckListsExpiry, null, TimeSpan.FromMinutes(5), TimeSpan.FromMinutes(5));
        }

        public ManagedList<T> RegisterList<T>(List<T> list)
        {
            var managedList = new ManagedList<T>(list, _getCurrentTime);
            lock (_managedLists)
            {
                _managedLists.Add(managedList);
            }
            return managedList;
        }

        private void CheckListsExpiry(object state)
        {
            lock (_managedLists)
            {
                // Removal only drops the registry entry; a caller still holding the returned
                // ManagedList can keep using it.
                _managedLists.RemoveAll(managedList => managedList.IsExpired());
            }
        }
    }
}
