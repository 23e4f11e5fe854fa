// Stand-in for the maker's application framework (Ralsatra.ApplicationFramework.Foundation.Utility.Collections):
// observable collections with AddRange, as the library uses them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Ralsatra.ApplicationFramework.Foundation.Utility.Collections
{
    public interface IRalsatraObservableList<T> : IList<T>
    {
        void AddRange(IEnumerable<T> items);
    }

    [Serializable]
    public class RalsatraObservableCollection<T> : ObservableCollection<T>
    {
        public RalsatraObservableCollection()
        {
        }

        public RalsatraObservableCollection(List<T> list) : base(list)
        {
        }

        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }
    }

    [Serializable]
    public class RalsatraObservableList<T> : RalsatraObservableCollection<T>, IRalsatraObservableList<T>
    {
        public RalsatraObservableList()
        {
        }

        public RalsatraObservableList(List<T> list) : base(list)
        {
        }
    }
}
