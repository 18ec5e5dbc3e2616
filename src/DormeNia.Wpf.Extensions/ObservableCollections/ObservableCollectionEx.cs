/*
 * Adds ItemPropertyChanged to ObservableCollection, so that a change inside an item is reported as
 * well as the collection's own changes. Each way an item enters subscribes to its PropertyChanged,
 * and each way it leaves unsubscribes, so a removed item stops reporting. Items without
 * INotifyPropertyChanged are held but never reported.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DormeNia.Wpf.Extensions.ObservableCollections
{
    /// <summary>
    /// An observable collection that also raises ItemPropertyChanged, with the item as sender,
    /// when an item in it changes.
    /// </summary>
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
        public event PropertyChangedEventHandler ItemPropertyChanged;

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Watch(item);
        }

        protected override void SetItem(int index, T item)
        {
            // This comes before the base call, because afterwards this[index] already returns the
            // new item.
            Unwatch(this[index]);
            base.SetItem(index, item);
            Watch(item);
        }

        protected override void RemoveItem(int index)
        {
            Unwatch(this[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            // ClearItems empties the list without calling RemoveItem, so each item must be
            // unsubscribed here first.
            foreach (var item in this)
                Unwatch(item);
            base.ClearItems();
        }

        /// <summary>
        /// The same item added twice is subscribed twice and reports each change twice; removing
        /// one copy leaves one subscription.
        /// </summary>
        private void Watch(T item)
        {
            if (item is INotifyPropertyChanged notifying)
                notifying.PropertyChanged += OnItemPropertyChanged;
        }

        private void Unwatch(T item)
        {
            if (item is INotifyPropertyChanged notifying)
                notifying.PropertyChanged -= OnItemPropertyChanged;
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ItemPropertyChanged?.Invoke(sender, e);
        }
    }
}
