// Stand-in for the Syncfusion.Xamarin.SfTabView package (assembly Syncfusion.SfTabView.XForms); no registry serves it.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace Syncfusion.XForms.TabView
{
    /// <summary>Tabs. Every item in Items is a real child (a StackLayout child), so bindings reach it;
    /// all tabs are laid out one under the other (no tab switching).</summary>
    [ContentProperty(nameof(Items))]
    public class SfTabView : StackLayout
    {
        public static readonly BindableProperty VisibleHeaderCountProperty =
            BindableProperty.Create(nameof(VisibleHeaderCount), typeof(double), typeof(SfTabView), -1d);
        public static readonly BindableProperty TabHeightProperty =
            BindableProperty.Create(nameof(TabHeight), typeof(double), typeof(SfTabView), 48d);

        public SfTabView()
        {
            Items = new ObservableCollection<SfTabItem>();
            Items.CollectionChanged += OnItemsChanged;
        }

        public ObservableCollection<SfTabItem> Items { get; }
        public double VisibleHeaderCount { get => (double)GetValue(VisibleHeaderCountProperty); set => SetValue(VisibleHeaderCountProperty, value); }
        public double TabHeight { get => (double)GetValue(TabHeightProperty); set => SetValue(TabHeightProperty, value); }

        private void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Children.Clear();
            foreach (var item in Items)
                Children.Add(item);
        }
    }

    /// <summary>One tab: its header (HeaderContent, or a label showing Title) above its Content; both are
    /// real children, so bindings reach them.</summary>
    [ContentProperty(nameof(Content))]
    public class SfTabItem : StackLayout
    {
        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create(nameof(Title), typeof(string), typeof(SfTabItem), null);
        public static readonly BindableProperty HeaderContentProperty =
            BindableProperty.Create(nameof(HeaderContent), typeof(View), typeof(SfTabItem), null,
                propertyChanged: (b, o, n) => ((SfTabItem)b).Rebuild());
        public static readonly BindableProperty ContentProperty =
            BindableProperty.Create(nameof(Content), typeof(View), typeof(SfTabItem), null,
                propertyChanged: (b, o, n) => ((SfTabItem)b).Rebuild());

        private readonly Label _titleLabel = new Label();

        public SfTabItem()
        {
            _titleLabel.SetBinding(Label.TextProperty, new Binding(nameof(Title), source: this));
            Rebuild();
        }

        public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
        public View HeaderContent { get => (View)GetValue(HeaderContentProperty); set => SetValue(HeaderContentProperty, value); }
        public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }

        private void Rebuild()
        {
            Children.Clear();
            Children.Add(HeaderContent ?? _titleLabel);
            if (Content != null)
                Children.Add(Content);
        }
    }
}
