// Stand-in for gong-wpf-dragdrop (no registry serves it): the attached properties that let the
// user reorder a list's items by dragging one onto another.
using System.Collections;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

[assembly: XmlnsDefinition("urn:gong-wpf-dragdrop", "GongSolutions.Wpf.DragDrop")]

namespace GongSolutions.Wpf.DragDrop
{
    public static class DragDrop
    {
        public static readonly DependencyProperty IsDragSourceProperty = DependencyProperty.RegisterAttached(
            "IsDragSource", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDragSourceChanged));

        public static readonly DependencyProperty IsDropTargetProperty = DependencyProperty.RegisterAttached(
            "IsDropTarget", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDropTargetChanged));

        public static bool GetIsDragSource(UIElement element) => (bool)element.GetValue(IsDragSourceProperty);

        public static void SetIsDragSource(UIElement element, bool value) => element.SetValue(IsDragSourceProperty, value);

        public static bool GetIsDropTarget(UIElement element) => (bool)element.GetValue(IsDropTargetProperty);

        public static void SetIsDropTarget(UIElement element, bool value) => element.SetValue(IsDropTargetProperty, value);

        private static void OnIsDragSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ItemsControl list)
            {
                list.PreviewMouseMove -= StartDrag;
                if ((bool)e.NewValue)
                    list.PreviewMouseMove += StartDrag;
            }
        }

        private static void OnIsDropTargetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ItemsControl list)
            {
                list.AllowDrop = (bool)e.NewValue;
                list.Drop -= DropItem;
                if ((bool)e.NewValue)
                    list.Drop += DropItem;
            }
        }

        /// <summary>
        /// Starts dragging the item under the pointer while the left button is held.
        /// </summary>
        private static void StartDrag(object sender, MouseEventArgs e)
        {
            var list = (ItemsControl)sender;
            // Any move with the left button held starts a drag in this stub, unlike
            // gong-wpf-dragdrop, which waits until the pointer passes the system's minimum drag
            // distance.
            if (e.LeftButton != MouseButtonState.Pressed)
                return;
            var item = ItemAt(list, e.OriginalSource as DependencyObject);
            if (item != null)
                System.Windows.DragDrop.DoDragDrop(list, new DataObject(typeof(DragDrop), item), DragDropEffects.Move);
        }

        /// <summary>
        /// Moves the dragged item to the place of the item it was dropped on; a list that announces
        /// no changes is shown again.
        /// </summary>
        private static void DropItem(object sender, DragEventArgs e)
        {
            var list = (ItemsControl)sender;
            var dragged = e.Data.GetData(typeof(DragDrop));
            var target = ItemAt(list, e.OriginalSource as DependencyObject);
            var items = list.ItemsSource as IList ?? list.Items;
            if (dragged == null || target == null || ReferenceEquals(dragged, target))
                return;
            // The dragged item takes the target's index, read before removal, so with A, B, C,
            // dragging A onto C gives B, C, A. This stub has no before-or-after choice by pointer
            // position, unlike the library's default drop handler.
            int index = items.IndexOf(target);
            items.Remove(dragged);
            items.Insert(index, dragged);
            if (!(items is INotifyCollectionChanged))
                list.Items.Refresh();
        }

        private static object ItemAt(ItemsControl list, DependencyObject source)
        {
            var container = source == null ? null : ItemsControl.ContainerFromElement(list, source);
            return container == null ? null : list.ItemContainerGenerator.ItemFromContainer(container);
        }
    }
}
