// Stand-in for the Syncfusion.Xamarin.Expander package's SfAccordion (assembly Syncfusion.Expander.XForms); no registry serves it.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace Syncfusion.XForms.Accordion
{
    /// <summary>A list of expandable items. Every item in Items is a real child (a StackLayout child), so
    /// bindings reach it; all items are shown expanded.</summary>
    [ContentProperty(nameof(Items))]
    public class SfAccordion : StackLayout
    {
        public SfAccordion()
        {
            Items = new ObservableCollection<AccordionItem>();
            Items.CollectionChanged += OnItemsChanged;
        }

        public ObservableCollection<AccordionItem> Items { get; }

        private void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Children.Clear();
            foreach (var item in Items)
                Children.Add(item);
        }
    }

    /// <summary>One item: its Header above its Content, both real children.</summary>
    [ContentProperty(nameof(Content))]
    public class AccordionItem : StackLayout
    {
        public static readonly BindableProperty HeaderProperty =
            BindableProperty.Create(nameof(Header), typeof(View), typeof(AccordionItem), null,
                propertyChanged: (b, o, n) => ((AccordionItem)b).Rebuild());
        public static readonly BindableProperty ContentProperty =
            BindableProperty.Create(nameof(Content), typeof(View), typeof(AccordionItem), null,
                propertyChanged: (b, o, n) => ((AccordionItem)b).Rebuild());

        public View Header { get => (View)GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
        public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }

        private void Rebuild()
        {
            Children.Clear();
            if (Header != null)
                Children.Add(Header);
            if (Content != null)
                Children.Add(Content);
        }
    }
}
