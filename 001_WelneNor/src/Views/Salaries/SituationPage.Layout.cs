/*
 * Builds the leave-situation page in code. It merges a shared Styles.xaml dictionary and two
 * converters into the page resources, then stacks a faint logo, a two-row grid and a loading
 * spinner in an AbsoluteLayout. The grid's top cell holds the list, whose header shows the
 * campaign fields and two rights tables; its bottom 56-unit row holds the navigation bar.
 * IsLoading shows the spinner and a transparent overlay, and hides the list through the inverse
 * converter. The static helpers build the header rows, each binding labels to paths on the page's
 * binding context.
 */
using System;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using WelneNor.Controls;
using WelneNor.Converters;
using WelneNor.Services;
using WelneNor.Models;
using Xamarin.Forms.Internals;

namespace WelneNor.Views.Salaries
{
    public partial class SituationPage : ContentPage
    {
        /// <summary>
        /// Resources must be assigned before the TitleStyle lookup, because that style comes from
        /// the merged Styles.xaml; listeLignesConges is the only field this method sets.
        /// </summary>
        private void InitializeComponent()
        {
            var stylesDictionary = new ResourceDictionary();
            stylesDictionary.SetAndLoadSource(new Uri("/Styles.xaml", UriKind.RelativeOrAbsolute), "Styles.xaml", typeof(SituationPage).GetTypeInfo().Assembly, null);

            var decimalToBooleanConverter = new DecimalToBooleanConverter();
            var inverseBooleanConverter = new InverseBooleanConverter();

            var resources = new ResourceDictionary();
            resources.MergedDictionaries.Add(stylesDictionary);
            resources.Add("decimalToBooleanConverter", decimalToBooleanConverter);
            resources.Add("inverseBooleanConverter", inverseBooleanConverter);
            Resources = resources;

            Title = "Situation de congés";

            var titleStyle = (Style)FindResource("TitleStyle");

            var racine = new AbsoluteLayout();

            var logo = new Image
            {
                Source = ImageSource.FromFile("logo.png"),
                Opacity = 0.2
            };
            AbsoluteLayout.SetLayoutBounds(logo, new Rectangle(0.95, 0.95, 0.4, 0.4));
            AbsoluteLayout.SetLayoutFlags(logo, AbsoluteLayoutFlags.All);
            racine.Children.Add(logo);

            var grille = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = 56 }
                }
            };
            AbsoluteLayout.SetLayoutBounds(grille, new Rectangle(0, 0, 1, 1));
            AbsoluteLayout.SetLayoutFlags(grille, AbsoluteLayoutFlags.All);

            var grilleCampagne = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };
            AddCampaignRow(grilleCampagne, 0, "Dossier :", "SituationConges.Dossier");
            AddCampaignRow(grilleCampagne, 1, "Dernier adhérent :", "SituationConges.DernierAdh");
            AddCampaignRow(grilleCampagne, 2, "Situation :", "SituationConges.Situation");

            var frameCampagne = new Frame
            {
                HasShadow = true,
                Padding = new Thickness(10),
                Margin = new Thickness(5),
                Content = new StackLayout
                {
                    Spacing = 3,
                    Children =
                    {
                        new Label { Text = "Dernière campagne :", Style = titleStyle },
                        CreateSeparator(),
                        grilleCampagne
                    }
                }
            };

            var frameDroits = new Frame
            {
                HasShadow = true,
                Padding = new Thickness(10),
                Margin = new Thickness(5),
                Content = new StackLayout
                {
                    Children =
                    {
                        new Label { Text = "Droits acquis", Style = titleStyle },
                        CreateSeparator(),
                        CreateRightsGrid("SituationCongesDetails.DroitsAcquis", decimalToBooleanConverter),
                        new Label { Text = "Droits payables", Style = titleStyle },
                        CreateSeparator(),
                        CreateRightsGrid("SituationCongesDetails.DroitsPayables", decimalToBooleanConverter)
                    }
                }
            };

            listeLignesConges = new ListView
            {
                SelectionMode = ListViewSelectionMode.None,
                HasUnevenRows = true
            };
            listeLignesConges.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLoading", converter: inverseBooleanConverter));
            listeLignesConges.Header = new StackLayout
            {
                Children = { frameCampagne, frameDroits }
            };

            var itemTemplate = new DataTemplate(LoadDataTemplate);
            listeLignesConges.ItemTemplate = itemTemplate;
            grille.Children.Add(listeLignesConges, 0, 0);

            var overlay = new Grid { BackgroundColor = Color.Transparent };
            overlay.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
            grille.Children.Add(overlay, 0, 0);

            grille.Children.Add(new FormNavSalaries(), 0, 1);

            racine.Children.Add(grille);

            var indicateur = new ActivityIndicator
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Color = Color.FromHex("#006BBE")
            };
            AbsoluteLayout.SetLayoutBounds(indicateur, new Rectangle(0.5, 0.5, 0.2, 0.2));
            AbsoluteLayout.SetLayoutFlags(indicateur, AbsoluteLayoutFlags.All);
            indicateur.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
            indicateur.SetBinding(ActivityIndicator.IsRunningProperty, "IsLoading");
            racine.Children.Add(indicateur);

            Content = racine;
        }

        private static BoxView CreateSeparator()
        {
            return new BoxView { HeightRequest = 1, BackgroundColor = Color.Gray };
        }

        private static void AddCampaignRow(Grid grid, int row, string text, string path)
        {
            var title = new Label
            {
                Text = text,
                TextColor = Color.Black,
                FontAttributes = FontAttributes.Bold
            };
            grid.Children.Add(title, 0, row);

            var value = new Label { TextColor = Color.Black };
            // The path resolves against the binding context, so "SituationConges.Dossier" reads
            // Dossier from its SituationConges property.
            value.SetBinding(Label.TextProperty, path);
            grid.Children.Add(value, 1, row);
        }

        private static Grid CreateRightsGrid(string source, IValueConverter visibilityConverter)
        {
            var grid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(0.5, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(0.5, GridUnitType.Star) }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };

            // Each row passes one path for both text and visibility, so a row shows or hides based
            // on the given converter applied to its own value.
            AddRightsRow(grid, 0, "Principal : ", source + ".Principal", source + ".Principal", visibilityConverter);
            AddRightsRow(grid, 1, "Anciennete : ", source + ".Anciennete", source + ".Anciennete", visibilityConverter);
            AddRightsRow(grid, 2, "5ème semaine : ", source + ".CinquiemeSemaine", source + ".CinquiemeSemaine", visibilityConverter);
            AddRightsRow(grid, 3, "Fractionnement : ", source + ".Fractionnement", source + ".Fractionnement", visibilityConverter);
            // This row reads its text from MereDeFamille but its visibility from Mdf, a different
            // property.
            AddRightsRow(grid, 4, "Enfant à charge : ", source + ".MereDeFamille", source + ".Mdf", visibilityConverter);

            return grid;
        }

        private static void AddRightsRow(Grid grid, int row, string text, string valuePath, string visibilityPath, IValueConverter visibilityConverter)
        {
            // The Small named size is looked up once per row and shared by both labels.
            double smallSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));

            var title = new Label
            {
                Text = text,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Black,
                FontSize = smallSize
            };
            title.SetBinding(VisualElement.IsVisibleProperty, new Binding(visibilityPath, converter: visibilityConverter));
            grid.Children.Add(title, 0, row);

            var value = new Label
            {
                TextColor = Color.Black,
                FontSize = smallSize
            };
            // For a value of 2.5, the F2 format renders " 2.50 j".
            value.SetBinding(Label.TextProperty, new Binding(valuePath, stringFormat: " {0:F2} j"));
            value.SetBinding(VisualElement.IsVisibleProperty, new Binding(visibilityPath, converter: visibilityConverter));
            grid.Children.Add(value, 1, row);
        }
    }
}
