/*
 * Builds the declaration entry page in code as a five-step wizard. Each step is a StackLayout, and
 * all five sit in the same cell of one Grid. A step is visible when stepToBoolConverter, given
 * Step and that step's integer resource, returns true. Step buttons pass that integer to the
 * ChangementEtape command, while the validation and payment buttons raise Clicked handlers. A
 * transparent overlay and an activity indicator, both bound to IsLoading, cover the form during
 * loading.
 */
using WelneNor.Controls;
using WelneNor.Converters;
using WelneNor.CustomRenderers;
using WelneNor.Services;
using WelneNor.ViewModels.Adherents;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.XForms.Buttons;
using Syncfusion.XForms.TextInputLayout;
using System;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelneNor.Views.Adherents
{
    public partial class SaisieDeclarationPage : ContentPage
    {
        public SaisieDeclarationPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The resources are filled before any control is built, because Etape, Bouton and the
        /// grids read the step integers, the converters and SfButtonStyle through Ressource as they
        /// create each control. If a key is still missing at that point, the control gets null.
        /// </summary>
        private void InitializeComponent()
        {
            var styles = new ResourceDictionary();
            styles.SetAndLoadSource(new Uri("/Styles.xaml", UriKind.RelativeOrAbsolute), "Styles.xaml", typeof(SaisieDeclarationPage).GetTypeInfo().Assembly, null);

            var ressources = new ResourceDictionary();
            ressources.MergedDictionaries.Add(styles);
            ressources.Add("stepToBoolConverter", new StepToBoolConverter());
            ressources.Add("decimalToBooleanConverter", new DecimalToBooleanConverter());
            ressources.Add("inverterDecimalToBooleanConverter", new InverterDecimalToBooleanConverter());
            ressources.Add("alternate", new CustomGridStyle());

            Title = "Saisie Déclaration";
            Resources.Add("IntOne", 1);
            Resources.Add("IntTwo", 2);
            Resources.Add("IntThree", 3);
            Resources.Add("IntFour", 4);
            Resources.Add("IntFive", 5);
            Resources.Add(ressources);

            var logo = new Image { Source = "logo.png", Opacity = 0.2 };
            AbsoluteLayout.SetLayoutBounds(logo, new Rectangle(0.95, 0.95, 0.4, 0.4));
            AbsoluteLayout.SetLayoutFlags(logo, AbsoluteLayoutFlags.All);

            // Etape 1 : saisie
            var etapeSaisie = Etape("IntOne");
            var neant = new SfCheckBox { Text = "Déclarations à néant" };
            neant.SetBinding(SfCheckBox.IsCheckedProperty, "IsNeant", BindingMode.TwoWay);
            etapeSaisie.Children.Add(neant);
            etapeSaisie.Children.Add(new Label { Text = "Salaires" });
            etapeSaisie.Children.Add(Champ("Bruts", "Bruts", true));
            etapeSaisie.Children.Add(new Label { Text = "Effectifs" });
            etapeSaisie.Children.Add(Champ("Nombre d'ouvriers", "NombreOuvriers", true));
            etapeSaisie.Children.Add(Champ("Nombre d'ETAM", "NombreEtam", true));
            etapeSaisie.Children.Add(Champ("Nombre de cadres", "NombreCadres", true));
            etapeSaisie.Children.Add(Champ("Nombre d'apprentis", "NombreApprentis", true));
            etapeSaisie.Children.Add(Champ("Nombre de salariés", "NombreSalaries", false));
            var annulerSaisie = Bouton("Annuler");
            annulerSaisie.Clicked += CancelButton_Clicked;
            etapeSaisie.Children.Add(annulerSaisie);
            var validerSaisie = Bouton("Valider");
            validerSaisie.Clicked += ValiderButton_Clicked;
            etapeSaisie.Children.Add(validerSaisie);

            // Etape 2 : bases spéciales
            var etapeBases = Etape("IntTwo");
            AjouterRecapitulatif(etapeBases);
            var basesEtape2 = GrilleBasesSpeciales("decimalToBooleanConverter", true);
            etapeBases.Children.Add(basesEtape2);
            etapeBases.Children.Add(BoutonEtape("Etape précédente", "IntOne"));
            var validerBases = Bouton("Valider");
            // Commits the cell still being edited before the calculation reads the bases.
            validerBases.Clicked += (sender, e) => basesEtape2.EndEdit();
            validerBases.Clicked += ValiderButton_Clicked;
            etapeBases.Children.Add(validerBases);

            // Etape 3 : erreurs
            var etapeErreurs = Etape("IntThree");
            etapeErreurs.Children.Add(Grille("Erreurs", new GridTextColumn { MappingName = "Libelle" }));
            etapeErreurs.Children.Add(BoutonEtape("Corriger la saisie", "IntOne"));
            var continuer = BoutonEtape("Valider la saisie", "IntFour");
            continuer.SetBinding(VisualElement.IsVisibleProperty, "CanContinue");
            etapeErreurs.Children.Add(continuer);

            // Etape 4 : récapitulatif
            var etapeRecapitulatif = Etape("IntFour");
            AjouterRecapitulatif(etapeRecapitulatif);
            etapeRecapitulatif.Children.Add(GrilleBasesSpeciales("decimalToBooleanConverter", false));
            etapeRecapitulatif.Children.Add(new Label { Text = "Emissions" });
            etapeRecapitulatif.Children.Add(GrilleEmissions());
            etapeRecapitulatif.Children.Add(new Label { Text = "Cotisations" });
            etapeRecapitulatif.Children.Add(GrilleCotisations());
            var annulerSansBases = BoutonEtape("Annuler", "IntOne");
            annulerSansBases.SetBinding(VisualElement.IsVisibleProperty, new Binding("NbBasesSpeciales", converter: (IValueConverter)Ressource("inverterDecimalToBooleanConverter")));
            etapeRecapitulatif.Children.Add(annulerSansBases);
            var annulerAvecBases = BoutonEtape("Annuler", "IntTwo");
            annulerAvecBases.SetBinding(VisualElement.IsVisibleProperty, new Binding("NbBasesSpeciales", converter: (IValueConverter)Ressource("decimalToBooleanConverter")));
            etapeRecapitulatif.Children.Add(annulerAvecBases);
            var validerRecapitulatif = Bouton("Valider la saisie");
            validerRecapitulatif.Clicked += ValiderButton_Clicked;
            etapeRecapitulatif.Children.Add(validerRecapitulatif);

            // Etape 5 : paiement
            var etapePaiement = Etape("IntFive");
            etapePaiement.Children.Add(new Label { Text = "Emissions" });
            etapePaiement.Children.Add(GrilleEmissions());
            etapePaiement.Children.Add(new Label { Text = "Cotisations" });
            etapePaiement.Children.Add(GrilleCotisations());
            var telereglement = Bouton("Télérégler");
            telereglement.Clicked += AfficherTelereglementButton_Clicked;
            telereglement.SetBinding(VisualElement.IsVisibleProperty, "AfficherTelereglement");
            etapePaiement.Children.Add(telereglement);
            var payer = Bouton("Payer");
            payer.Clicked += AfficherSepaButton_Clicked;
            payer.SetBinding(VisualElement.IsVisibleProperty, "AfficherSepa");
            etapePaiement.Children.Add(payer);
            var telecharger = Bouton("Télécharger");
            telecharger.Clicked += ImpressionMandatPdfButton_Clicked;
            telecharger.SetBinding(VisualElement.IsVisibleProperty, "AfficherConventionSepa");
            etapePaiement.Children.Add(telecharger);
            var consigne = new Label { Text = "Veuillez télécharger ce document et l'envoyer signé à votre Caisse, ainsi qu'à votre banque." };
            consigne.SetBinding(VisualElement.IsVisibleProperty, "AfficherConventionSepa");
            etapePaiement.Children.Add(consigne);
            var retour = Bouton("Retour à la liste des déclarations");
            retour.Clicked += DeclarationsButton_Clicked;
            etapePaiement.Children.Add(retour);

            var etapes = new Grid();
            etapes.Children.Add(etapeSaisie);
            etapes.Children.Add(etapeBases);
            etapes.Children.Add(etapeErreurs);
            etapes.Children.Add(etapeRecapitulatif);
            etapes.Children.Add(etapePaiement);

            var defilement = new ScrollView { Content = etapes };
            Grid.SetRow(defilement, 0);

            var voile = new Grid { BackgroundColor = Color.Transparent };
            voile.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
            Grid.SetRow(voile, 0);

            var navigation = new FormNavAdherents();
            Grid.SetRow(navigation, 1);

            var principal = new Grid
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = 56 }
                }
            };
            AbsoluteLayout.SetLayoutBounds(principal, new Rectangle(0, 0, 1, 1));
            AbsoluteLayout.SetLayoutFlags(principal, AbsoluteLayoutFlags.All);
            principal.Children.Add(defilement);
            principal.Children.Add(voile);
            principal.Children.Add(navigation);

            var indicateur = new ActivityIndicator
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Color = Color.FromRgb(0, 107, 190)
            };
            AbsoluteLayout.SetLayoutBounds(indicateur, new Rectangle(0.5, 0.5, 0.2, 0.2));
            AbsoluteLayout.SetLayoutFlags(indicateur, AbsoluteLayoutFlags.All);
            indicateur.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
            indicateur.SetBinding(ActivityIndicator.IsRunningProperty, "IsLoading");

            var racine = new AbsoluteLayout();
            racine.Children.Add(logo);
            racine.Children.Add(principal);
            racine.Children.Add(indicateur);
            Content = racine;
        }

        /// <summary>
        /// Looks in the page's own resources first, then in the application's. When neither has the
        /// key it returns null instead of throwing, so a missing key gives a control with no style
        /// or no converter.
        /// </summary>
        private object Ressource(string cle)
        {
            object valeur;
            if (Resources.TryGetValue(cle, out valeur))
            {
                return valeur;
            }
            if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(cle, out valeur))
            {
                return valeur;
            }
            return null;
        }

        private StackLayout Etape(string cleEtape)
        {
            var etape = new StackLayout { Padding = new Thickness(20), Spacing = 3 };
            // For Etape("IntTwo") the converter parameter is the integer 2. The step's visibility
            // is whatever stepToBoolConverter returns for the current Step paired with 2.
            etape.SetBinding(VisualElement.IsVisibleProperty, new Binding("Step", converter: (IValueConverter)Ressource("stepToBoolConverter"), converterParameter: Ressource(cleEtape)));
            return etape;
        }

        private SfTextInputLayout Champ(string indication, string chemin, bool saisieLibre)
        {
            var entree = new Entry();
            entree.SetBinding(Entry.TextProperty, chemin, BindingMode.TwoWay);
            // Fields typed by the user get a numeric keyboard and become read-only while IsNeant
            // is checked. Derived fields such as NombreSalaries stay read-only in every case.
            if (saisieLibre)
            {
                entree.SetBinding(InputView.IsReadOnlyProperty, "IsNeant");
                entree.Keyboard = Keyboard.Numeric;
            }
            else
            {
                entree.IsReadOnly = true;
            }
            return new SfTextInputLayout { Hint = indication, InputView = entree };
        }

        /// <summary>
        /// Shows the values entered at step 1 again, all read-only, at the top of steps 2 and 4.
        /// </summary>
        private void AjouterRecapitulatif(StackLayout etape)
        {
            etape.Children.Add(new Label { Text = "Salaires" });
            etape.Children.Add(Champ("Bruts", "Bruts", false));
            etape.Children.Add(new Label { Text = "Effectifs" });
            etape.Children.Add(Champ("Nombre d'ouvriers", "NombreOuvriers", false));
            etape.Children.Add(Champ("Nombre d'ETAM", "NombreEtam", false));
            etape.Children.Add(Champ("Nombre de cadres", "NombreCadres", false));
            etape.Children.Add(Champ("Nombre d'apprentis", "NombreApprentis", false));
            etape.Children.Add(Champ("Nombre de salariés", "NombreSalaries", false));
        }

        private SfButton Bouton(string texte)
        {
            return new SfButton
            {
                Style = (Style)Ressource("SfButtonStyle"),
                Text = texte,
                FontAttributes = FontAttributes.Bold
            };
        }

        private SfButton BoutonEtape(string texte, string cleEtape)
        {
            var bouton = Bouton(texte);
            bouton.SetBinding(SfButton.CommandProperty, "ChangementEtape");
            // The parameter is set once as a plain value, not bound. For example,
            // BoutonEtape("Corriger la saisie", "IntOne") sends 1 to ChangementEtape.
            bouton.SetValue(SfButton.CommandParameterProperty, Ressource(cleEtape));
            return bouton;
        }

        /// <summary>
        /// Columns must be passed in explicitly because AutoGenerateColumns is off. The source
        /// argument is a binding path on the page's binding context, not a collection.
        /// </summary>
        private SfDataGrid Grille(string source, params GridColumn[] colonnes)
        {
            var grille = new SfDataGrid
            {
                AutoGenerateColumns = false,
                ColumnSizer = ColumnSizer.Star,
                GridStyle = (DataGridStyle)Ressource("alternate")
            };
            grille.SetBinding(SfDataGrid.ItemsSourceProperty, source);
            foreach (var colonne in colonnes)
            {
                grille.Columns.Add(colonne);
            }
            return grille;
        }

        private static GridTextColumn Colonne(string nom, string entete)
        {
            return new GridTextColumn { MappingName = nom, HeaderText = entete };
        }

        private static GridColumn ColonneSaisie(string nom, string entete, bool saisieLibre)
        {
            // An editable column is numeric, as the amounts of the SEPA entry are.
            if (saisieLibre)
                return new GridNumericColumn { MappingName = nom, HeaderText = entete, AllowEditing = true };
            // A read-only column is plain text, like the other summary columns.
            return Colonne(nom, entete);
        }

        private SfDataGrid GrilleBasesSpeciales(string cleConvertisseur, bool saisieLibre)
        {
            var grille = Grille("BasesSpeciales",
                Colonne("Cotisation", "Cotisation"),
                ColonneSaisie("Base", "Base", saisieLibre),
                ColonneSaisie("Effectif", "Effectif", saisieLibre));
            // The same grid is built for steps 2 and 4: it shows when NbBasesSpeciales is not zero.
            // Base and Effectif are typed at step 2, a cell being edited on a tap; step 4 only shows them.
            if (saisieLibre)
            {
                // Cell navigation together with OnTap lets a single tap open a Base or Effectif
                // cell for editing.
                grille.NavigationMode = NavigationMode.Cell;
                grille.EditTapAction = TapAction.OnTap;
            }
            // Both callers pass decimalToBooleanConverter, so the grid is hidden at either step
            // when there are no special bases.
            grille.SetBinding(VisualElement.IsVisibleProperty, new Binding("NbBasesSpeciales", converter: (IValueConverter)Ressource(cleConvertisseur)));
            return grille;
        }

        private SfDataGrid GrilleEmissions()
        {
            return Grille("Emissions",
                Colonne("DateEmission", "Date Emission"),
                Colonne("TypeEmission", "Type Emission"),
                Colonne("Montant", "Montant"));
        }

        /// <summary>
        /// Taux is the only column whose header differs from its mapped property name.
        /// </summary>
        private SfDataGrid GrilleCotisations()
        {
            return Grille("Cotisations",
                Colonne("Type", "Type"),
                Colonne("Salaires", "Salaires"),
                Colonne("Effectif", "Effectif"),
                Colonne("Base", "Base"),
                Colonne("Taux", "Taux %"),
                Colonne("Montant", "Montant"));
        }
    }
}
