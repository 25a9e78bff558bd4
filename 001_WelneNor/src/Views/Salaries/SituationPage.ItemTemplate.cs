/*
 * Builds in code the list cell for one salary situation item. The cell is a shadowed frame holding
 * a bound title, a gray separator, a bold designation and a seven-row, two-column grid. Each grid
 * row puts a caption in column 0 and a formatted value in column 1. Both labels of a row take
 * their visibility from the same property through a converter, except the total row, which has no
 * visibility binding. Styles and converters are looked up in the page's resources first, then in
 * the application's.
 */
using WelneNor.ViewModels.Salaries;
using Syncfusion.SfPdfViewer.XForms;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelneNor.Views.Salaries
{
	public partial class SituationPage : ContentPage
	{
        /// <summary>
        /// Applied as the binding's string format, so a bound 2.5 shows as " 2.50 j"; F2 always
        /// gives two decimals.
        /// </summary>
        private const string DayFormat = " {0:F2} j";
        /// <summary>
        /// Both keys must resolve to an IValueConverter in page or application resources, because
        /// BindVisibility casts the lookup result.
        /// </summary>
        private const string DecimalConverterKey = "decimalToBooleanConverter";
        private const string StringConverterKey = "StringNullOrEmptyBoolConverter";

        /// <summary>
        /// Every binding here is a relative path with no source, so the values come from whatever
        /// item becomes the cell's BindingContext.
        /// </summary>
        private ViewCell LoadDataTemplate()
        {
            var viewCell = new ViewCell();

            var stack = new StackLayout { VerticalOptions = LayoutOptions.FillAndExpand };

            // The frame wraps the stack, and the frame becomes the cell's view at the end.
            var frame = new Frame
            {
                HasShadow = true,
                Padding = 10,
                Margin = 5,
                Content = stack
            };

            var title = new Label();
            title.SetBinding(Label.TextProperty, "Title");
            title.Style = (Style)FindResource("TitleStyle");
            stack.Children.Add(title);

            stack.Children.Add(new BoxView { HeightRequest = 1, BackgroundColor = Color.Gray });

            var designation = new Label
            {
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Black
            };
            designation.SetBinding(Label.TextProperty, "Designation");
            stack.Children.Add(designation);

            var grid = new Grid();
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.5, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.5, GridUnitType.Star) });
            // One row per caption/value pair, at indexes 0 to 6; a new pair needs this count
            // raised and a matching row index.
            for (int row = 0; row < 7; row++)
            {
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            }

            AddCaption(grid, "Principal : ", 0, "Principal", DecimalConverterKey);
            AddValue(grid, "Principal", DayFormat, 0, "Principal", DecimalConverterKey);

            AddCaption(grid, "Anciennete : ", 1, "Anciennete", DecimalConverterKey);
            AddValue(grid, "Anciennete", DayFormat, 1, "Anciennete", DecimalConverterKey);

            AddCaption(grid, "5ème semaine : ", 2, "CinquiemeSemaine", DecimalConverterKey);
            AddValue(grid, "CinquiemeSemaine", DayFormat, 2, "CinquiemeSemaine", DecimalConverterKey);

            AddCaption(grid, "Fractionnement : ", 3, "Fractionnement", DecimalConverterKey);
            AddValue(grid, "Fractionnement", DayFormat, 3, "Fractionnement", DecimalConverterKey);

            AddCaption(grid, "Enfant à charge : ", 4, "MereDeFamille", DecimalConverterKey);
            AddValue(grid, "MereDeFamille", DayFormat, 4, "MereDeFamille", DecimalConverterKey);

            // A null visibility path makes BindVisibility return early, so the total row never
            // gets a visibility binding.
            AddCaption(grid, "Total : ", 5, null, null);
            AddValue(grid, "Total", DayFormat, 5, null, null);

            AddCaption(grid, "Payé le : ", 6, "PayeLe", StringConverterKey);
            // A null format leaves the bound value's text unformatted, unlike the day rows above.
            AddValue(grid, "PayeLe", null, 6, "PayeLe", StringConverterKey);

            stack.Children.Add(grid);

            viewCell.View = frame;
            return viewCell;
        }

        private void AddCaption(Grid grid, string text, int row, string visibilityPath, string converterKey)
        {
            var label = new Label
            {
                Text = text,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Black,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
            };
            Grid.SetRow(label, row);
            Grid.SetColumn(label, 0);
            BindVisibility(label, visibilityPath, converterKey);
            grid.Children.Add(label);
        }

        private void AddValue(Grid grid, string path, string stringFormat, int row, string visibilityPath, string converterKey)
        {
            var label = new Label
            {
                TextColor = Color.Black,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
            };
            // The binding's text is bound to the same item property that the caption's visibility
            // may also be bound to.
            label.SetBinding(Label.TextProperty, path, stringFormat: stringFormat);
            Grid.SetRow(label, row);
            Grid.SetColumn(label, 1);
            BindVisibility(label, visibilityPath, converterKey);
            grid.Children.Add(label);
        }

        private void BindVisibility(Label label, string path, string converterKey)
        {
            // A null path means no visibility binding, so the label keeps its default IsVisible
            // value.
            if (path == null)
            {
                return;
            }
            label.SetBinding(VisualElement.IsVisibleProperty, path, converter: (IValueConverter)FindResource(converterKey));
        }

        private object FindResource(string key)
        {
            object value;
            // Page resources take precedence; the null check keeps a page without a dictionary
            // falling through to the application's resources.
            if (Resources != null && Resources.TryGetValue(key, out value))
            {
                return value;
            }
            return Application.Current.Resources[key];
        }
    }
}
