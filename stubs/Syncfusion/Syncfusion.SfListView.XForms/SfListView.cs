// Stand-in for the Syncfusion.Xamarin.SfListView package (assembly Syncfusion.SfListView.XForms); no registry serves it.
using System;
using System.Collections;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Syncfusion.ListView.XForms
{
    public enum SelectionMode { None, Single }

    public enum AutoFitMode { None, Height }

    public class ItemSelectionChangedEventArgs : EventArgs
    {
        public ItemSelectionChangedEventArgs(IList<object> addedItems)
        {
            AddedItems = addedItems ?? new List<object>();
        }

        public IList<object> AddedItems { get; }
    }

    public class ItemTappedEventArgs : EventArgs
    {
        public ItemTappedEventArgs(object itemData)
        {
            ItemData = itemData;
        }

        public object ItemData { get; }
    }

    public class ListViewLoadedEventArgs : EventArgs
    {
    }

    /// <summary>A list of items (ItemsSource) shown through ItemTemplate. It draws nothing: a host reads its values.</summary>
    public class SfListView : View
    {
        /// <summary>Height of one row, used for the visual container's total extent.</summary>
        public const double DefaultItemSize = 40;

        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(SfListView), null);
        public static readonly BindableProperty SelectedItemProperty =
            BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(SfListView), null, BindingMode.TwoWay);
        public static readonly BindableProperty SelectionModeProperty =
            BindableProperty.Create(nameof(SelectionMode), typeof(SelectionMode), typeof(SfListView), SelectionMode.Single);
        public static readonly BindableProperty SelectionBackgroundColorProperty =
            BindableProperty.Create(nameof(SelectionBackgroundColor), typeof(Color), typeof(SfListView), Color.Default);
        public static readonly BindableProperty AutoFitModeProperty =
            BindableProperty.Create(nameof(AutoFitMode), typeof(AutoFitMode), typeof(SfListView), AutoFitMode.None);
        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(SfListView), null);
        public static readonly BindableProperty HeaderTemplateProperty =
            BindableProperty.Create(nameof(HeaderTemplate), typeof(DataTemplate), typeof(SfListView), null);
        public static readonly BindableProperty FooterTemplateProperty =
            BindableProperty.Create(nameof(FooterTemplate), typeof(DataTemplate), typeof(SfListView), null);

        public SfListView()
        {
            DataSource = new Syncfusion.DataSource.DataSource();
        }

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public SelectionMode SelectionMode { get => (SelectionMode)GetValue(SelectionModeProperty); set => SetValue(SelectionModeProperty, value); }
        public Color SelectionBackgroundColor { get => (Color)GetValue(SelectionBackgroundColorProperty); set => SetValue(SelectionBackgroundColorProperty, value); }
        public AutoFitMode AutoFitMode { get => (AutoFitMode)GetValue(AutoFitModeProperty); set => SetValue(AutoFitModeProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
        /// <summary>Template shown above the items; its view gets the list's BindingContext.</summary>
        public DataTemplate HeaderTemplate { get => (DataTemplate)GetValue(HeaderTemplateProperty); set => SetValue(HeaderTemplateProperty, value); }
        /// <summary>Template shown below the items; its view gets the list's BindingContext.</summary>
        public DataTemplate FooterTemplate { get => (DataTemplate)GetValue(FooterTemplateProperty); set => SetValue(FooterTemplateProperty, value); }

        /// <summary>Grouping of the items (GroupDescriptors).</summary>
        public Syncfusion.DataSource.DataSource DataSource { get; }

        public event EventHandler<ItemSelectionChangedEventArgs> SelectionChanged;
        public event EventHandler<ItemTappedEventArgs> ItemTapped;
        public event EventHandler<ListViewLoadedEventArgs> Loaded;

        /// <summary>Number of items in ItemsSource.</summary>
        internal int ItemCount
        {
            get
            {
                int n = 0;
                if (ItemsSource != null)
                    foreach (var _ in ItemsSource)
                        n++;
                return n;
            }
        }

        /// <summary>Host entry point: a user taps the row of <paramref name="item"/>. Raises ItemTapped, then,
        /// unless SelectionMode is None, selects the item and raises SelectionChanged.</summary>
        public void Tap(object item)
        {
            ItemTapped?.Invoke(this, new ItemTappedEventArgs(item));
            if (SelectionMode == SelectionMode.None)
                return;
            if (Equals(SelectedItem, item))
                return;
            SelectedItem = item;
            SelectionChanged?.Invoke(this, new ItemSelectionChangedEventArgs(new List<object> { item }));
        }

        /// <summary>Host entry point: the list has been laid out for the first time; raises Loaded.</summary>
        public void RaiseLoaded()
        {
            Loaded?.Invoke(this, new ListViewLoadedEventArgs());
        }
    }
}

namespace Syncfusion.ListView.XForms.Control.Helpers
{
    public static class SfListViewHelper
    {
        public static VisualContainer GetVisualContainer(SfListView listView)
        {
            if (listView == null)
                throw new ArgumentNullException(nameof(listView));
            return new VisualContainer(listView);
        }
    }

    /// <summary>The panel holding the rows of a list.</summary>
    public class VisualContainer
    {
        private readonly SfListView _listView;

        internal VisualContainer(SfListView listView)
        {
            _listView = listView;
        }

        /// <summary>Height of all the rows (item count × SfListView.DefaultItemSize); non-public, read by reflection.</summary>
        internal double TotalExtent => _listView.ItemCount * SfListView.DefaultItemSize;
    }
}
