/*
 * Shows and edits the signed-in member's company profile in a Xamarin.Forms page whose binding
 * context is one shared ProfilePageViewModel. The constructor starts InitData, which loads
 * notification types and the logo from services, builds the profile from the session through
 * GetEntrepriseProfil and picks the matching notification type. Edit, save and cancel switch
 * IsModif. Saving sends the edited fields and the notification choice to two services, and
 * cancelling rebuilds the profile from the session. After load, save and cancel, the two display
 * addresses are recomputed from the profile, and SOAP faults with Actor "SessionExpired" go to
 * App.OnSessionExpired.
 */
using WelneNor.Models.Adherents;
using WelneNor.Services;
using WelneNor.ViewModels.Adherents;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web.Services.Protocols;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelneNor.Views.Communs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelneNor.Views.Adherents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProfilePage : ContentPage
    {
        /// <summary>
        /// The single view model instance that the bindings and every handler read and write; the
        /// handlers replace its AdherentProfile but never the view model itself.
        /// </summary>
        public ProfilePageViewModel ViewModel = new ProfilePageViewModel();

        public ProfilePage()
        {
            // The binding context is set before InitializeComponent, so bindings declared in XAML
            // resolve against this view model as soon as they are created.
            BindingContext = ViewModel;
            InitializeComponent();
            App.RootPage.IsPresented = false;
            // InitData is started without being awaited, so the constructor returns before any
            // data arrives and IsLoading covers the gap.
            InitData();
        }

        public async Task InitData()
        {
            ViewModel.IsLoading = true;
            try
            {
                var communManager = DependencyService.Get<ICommunManager>();
                // The service call runs on a worker thread; the awaited result is a DataSet whose
                // "TypesNotif" table supplies the picker entries.
                var ds = await Task.Run(() => communManager.GetListTypesNotif());
                var listTypeNotif = new List<TypeNotif>();
                // Each row gives a Libelle/Valeur pair. A missing table or column throws here and
                // ends in the generic error alert.
                foreach (DataRow dr in ds.Tables["TypesNotif"].Rows)
                {
                    listTypeNotif.Add(new TypeNotif()
                    {
                        Libelle = dr["Libelle"].ToString(),
                        Valeur = dr["Valeur"].ToString()
                    });
                }
                ViewModel.ListTypeNotif = listTypeNotif;

                // A null logo leaves the Logo image source as it is.
                var logo = await Task.Run(() => DependencyService.Get<IAdherentManager>().GetLogoActuel());

                if (logo != null)
                {
                    // The factory opens a new MemoryStream over the same bytes each time the image
                    // source asks for one.
                    Logo.Source = ImageSource.FromStream(() => new MemoryStream(logo));
                }

                ViewModel.AdherentProfile = await Task.Run(() => GetEntrepriseProfil());
                // The selection is matched by Valeur against the profile's TypeNotif; if nothing
                // matches, SelectedTypeNotif is null, and saving then throws at SetTypeNotif.
                ViewModel.SelectedTypeNotif = ViewModel.ListTypeNotif.FirstOrDefault(l => l.Valeur == ViewModel.AdherentProfile.TypeNotif);

                // Both display strings are reset first, so an incomplete address shows as empty
                // rather than keeping an earlier value.
                ViewModel.AdresseSiege = string.Empty;
                ViewModel.AdressePostale = string.Empty;

                // An address is shown only when street, postcode and city are all non-empty. For
                // example "12 rue X", "75001" and "Paris" give "12 rue X\n75001 Paris", while an
                // empty city gives "".
                if (!string.IsNullOrEmpty(ViewModel.AdherentProfile.AdresseSiege) && !string.IsNullOrEmpty(ViewModel.AdherentProfile.CodePostalSiege) && !string.IsNullOrEmpty(ViewModel.AdherentProfile.VilleSiege))
                {
                    ViewModel.AdresseSiege = ViewModel.AdherentProfile.AdresseSiege + "\n" + ViewModel.AdherentProfile.CodePostalSiege + " " + ViewModel.AdherentProfile.VilleSiege;
                }
                if (!string.IsNullOrEmpty(ViewModel.AdherentProfile.AdressePostale) && !string.IsNullOrEmpty(ViewModel.AdherentProfile.CodePostalPostale) && !string.IsNullOrEmpty(ViewModel.AdherentProfile.VillePostale))
                {
                    ViewModel.AdressePostale = ViewModel.AdherentProfile.AdressePostale + "\n" + ViewModel.AdherentProfile.CodePostalPostale + " " + ViewModel.AdherentProfile.VillePostale;
                }
            }
            catch (SoapException sex)
            {
                // Only the "SessionExpired" actor is acted on; any other SOAP fault is swallowed
                // without an alert.
                if (sex.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
            }
            catch (Exception)
            {
                await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }

            // This runs after either catch as well, so the loading state is cleared whether or not
            // loading succeeded.
            ViewModel.IsLoading = false;
            BindingContext = ViewModel;
        }

        private void SaveProfile_Clicked(object sender, EventArgs e)
        {
            try
            {
                // IsModif is flipped before the service calls, so it has already changed even when
                // a call below throws.
                ViewModel.IsModif = !ViewModel.IsModif;
                // Both service calls run synchronously on the UI thread. SelectedTypeNotif must be
                // non-null here, or the catch below shows the generic error.
                var res2 = DependencyService.Get<ICommunManager>().SetTypeNotif(Session.AdherentSession.Adherent.X503_Id, ViewModel.SelectedTypeNotif.Valeur);
                // "Adhérents" is passed first, followed by the profile fields in the order the
                // manager expects: postal, then geographic, then head-office address blocks.
                var res = DependencyService.Get<IAdherentManager>().EnvoiModifProfil_Adherent("Adhérents", ViewModel.AdherentProfile.NumeroEntreprise,
                ViewModel.AdherentProfile.ConventionCollective,
                ViewModel.AdherentProfile.FormeJuridique,
                ViewModel.AdherentProfile.RaisonSociale,
                ViewModel.AdherentProfile.Siren,
                ViewModel.AdherentProfile.Nic,
                ViewModel.AdherentProfile.Gerant,
                ViewModel.AdherentProfile.AdressePostale,
                ViewModel.AdherentProfile.CodePostalPostale,
                ViewModel.AdherentProfile.VillePostale,
                ViewModel.AdherentProfile.AdresseGeographique,
                ViewModel.AdherentProfile.CodePostalGeographique,
                ViewModel.AdherentProfile.VilleGeographique,
                ViewModel.AdherentProfile.AdresseSiege,
                ViewModel.AdherentProfile.CodePostalSiege,
                ViewModel.AdherentProfile.VilleSiege,
                ViewModel.AdherentProfile.Telephone,
                ViewModel.AdherentProfile.Fax,
                ViewModel.AdherentProfile.Mail,
                ViewModel.AdherentProfile.TelSms
                );
                // The success message appears only when both calls return true; either false gives
                // the retry message. DisplayAlert is not awaited.
                if (!res || !res2)
                {
                    DisplayAlert("Un problème est survenu lors de la sauvegarde", "Veuillez réessayer", "OK");
                }
                else
                {
                    DisplayAlert("Sauvegarde du profil", "La sauvegarde de votre profil a été effectuée", "OK");
                }
                // The display addresses are rebuilt from the edited profile with the same
                // all-three-parts rule InitData uses.
                ViewModel.AdresseSiege = string.Empty;
                ViewModel.AdressePostale = string.Empty;

                if (!string.IsNullOrEmpty(ViewModel.AdherentProfile.AdresseSiege) && !string.IsNullOrEmpty(ViewModel.AdherentProfile.CodePostalSiege) && !string.IsNullOrEmpty(ViewModel.AdherentProfile.VilleSiege))
                {
                    ViewModel.AdresseSiege = ViewModel.AdherentProfile.AdresseSiege + "\n" + ViewModel.AdherentProfile.CodePostalSiege + " " + ViewModel.AdherentProfile.VilleSiege;
                }
                if (!string.IsNullOrEmpty(ViewModel.AdherentProfile.AdressePostale) && !string.IsNullOrEmpty(ViewModel.AdherentProfile.CodePostalPostale) && !string.IsNullOrEmpty(ViewModel.AdherentProfile.VillePostale))
                {
                    ViewModel.AdressePostale = ViewModel.AdherentProfile.AdressePostale + "\n" + ViewModel.AdherentProfile.CodePostalPostale + " " + ViewModel.AdherentProfile.VillePostale;
                }
                // Copies the chosen notification type into the profile, so a later comparison
                // against ListTypeNotif finds it. A null SelectedTypeNotif throws at this line and
                // at the SetTypeNotif call above.
                ViewModel.AdherentProfile.TypeNotif = ViewModel.SelectedTypeNotif.Valeur;
            }
            catch (SoapException sex)
            {
                if (sex.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
            }
            catch (Exception)
            {
                DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }
        }

        private async void CancelProfile_Clicked(object sender, EventArgs e)
        {
            // Edit mode is left before the reload, so it ends even if the reload fails.
            ViewModel.IsModif = false;
            // Reloads from the session object, discarding unsaved edits (kept if the reload fails).
            try
            {
                ViewModel.AdherentProfile = await Task.Run(() => GetEntrepriseProfil());
            }
            catch (Exception)
            {
                await DisplayAlert("Erreur", "Une erreur est survenue.", "OK");
            }
            // This runs whether or not the reload succeeded, so after a failure it still works on
            // the previous profile.
            ViewModel.SelectedTypeNotif = ViewModel.ListTypeNotif.FirstOrDefault(l => l.Valeur == ViewModel.AdherentProfile.TypeNotif);

            ViewModel.AdresseSiege = string.Empty;
            ViewModel.AdressePostale = string.Empty;

            if (!string.IsNullOrEmpty(ViewModel.AdherentProfile.AdresseSiege) && !string.IsNullOrEmpty(ViewModel.AdherentProfile.CodePostalSiege) && !string.IsNullOrEmpty(ViewModel.AdherentProfile.VilleSiege))
            {
                ViewModel.AdresseSiege = ViewModel.AdherentProfile.AdresseSiege + "\n" + ViewModel.AdherentProfile.CodePostalSiege + " " + ViewModel.AdherentProfile.VilleSiege;
            }
            if (!string.IsNullOrEmpty(ViewModel.AdherentProfile.AdressePostale) && !string.IsNullOrEmpty(ViewModel.AdherentProfile.CodePostalPostale) && !string.IsNullOrEmpty(ViewModel.AdherentProfile.VillePostale))
            {
                ViewModel.AdressePostale = ViewModel.AdherentProfile.AdressePostale + "\n" + ViewModel.AdherentProfile.CodePostalPostale + " " + ViewModel.AdherentProfile.VillePostale;
            }
            // If the session's TypeNotif matches no entry in the list, SelectedTypeNotif is null
            // and so is TypeNotif.
            ViewModel.AdherentProfile.TypeNotif = ViewModel.SelectedTypeNotif?.Valeur;
        }

        /// <summary>
        /// Builds a fresh profile from Session.AdherentSession.Adherent and then adds two
        /// service-backed fields: the payment-mode label and the RIB mailto link.
        /// </summary>
        private async Task<EntrepriseProfilViewModel> GetEntrepriseProfil()
        {
            var sessionInfos = Session.AdherentSession;
            var profil = new EntrepriseProfilViewModel()
            {
                NumeroEntreprise = string.Format("{0} / {1}", sessionInfos.Adherent.Matricule, sessionInfos.Adherent.CleMatricule),
                FormeJuridique = sessionInfos.Adherent.LibelleFJ,
                RaisonSociale = sessionInfos.Adherent.RaisonSociale,
                Siren = sessionInfos.Adherent.Siren,
                ModePaiement = sessionInfos.Adherent.ModeReglLibelle,
                Gerant = sessionInfos.Adherent.Gerant,
                Gerant_HasDynRef = sessionInfos.Adherent.Gerant_HasDynRef,
                AdressePostale = sessionInfos.Adherent.AdressePostale,
                AdresseSiege = sessionInfos.Adherent.AdresseSiege,
                CodePostalPostale = sessionInfos.Adherent.CPPostale,
                CodePostalSiege = sessionInfos.Adherent.CPSiege,
                VillePostale = sessionInfos.Adherent.VillePostale,
                CpVillePostale = sessionInfos.Adherent.CPPostale + " " + sessionInfos.Adherent.VillePostale,
                VilleSiege = sessionInfos.Adherent.VilleSiege,
                CpVilleSiege = sessionInfos.Adherent.CPSiege + " " + sessionInfos.Adherent.VilleSiege,
                Telephone = sessionInfos.Adherent.Telephone,
                Fax = sessionInfos.Adherent.Fax,
                Mail = sessionInfos.Adherent.Mail,
                TelSms = sessionInfos.Adherent.TelSMS,
                Matricule = sessionInfos.Adherent.Matricule,
                AdresseGeographique = sessionInfos.Adherent.AdresseGeo,
                CodePostalGeographique = sessionInfos.Adherent.CPGeo,
                VilleGeographique = sessionInfos.Adherent.VilleGeo,
                ConventionCollective = sessionInfos.Adherent.ConventionCollective,
                Nic = sessionInfos.Adherent.NIC,
                TypeNotif = sessionInfos.Adherent.TypeNotif
            };
            // Only SoapException is caught here. Other exceptions, including a null ModeRegl at
            // Equals, reach the caller's catch.
            try
            {
                // For mode "040", the label gets "actif" when the RIB lookup returns at least one
                // row and "inactif (En attente de RIB)" otherwise, including when the DataSet is
                // null.
                if (sessionInfos.Adherent.ModeRegl.Equals("040"))
                {
                    var AdherentsManager = DependencyService.Get<IAdherentManager>();
                    var ds = await Task.Run(() => AdherentsManager.GetAdherentRib(sessionInfos.Adherent.X503_Id, true));
                    if (ds != null && ds.Tables["RIB"].Rows.Count > 0)
                    {
                        profil.ModePaiement = string.Format("{0} {1}", sessionInfos.Adherent.ModeReglLibelle, "actif");
                    }
                    else
                    {
                        profil.ModePaiement =
                            string.Format("{0} {1}", sessionInfos.Adherent.ModeReglLibelle, "inactif (En attente de RIB)");
                    }
                }

                var communManager = DependencyService.Get<ICommunManager>();
                // The first row of the "ParamMail" table is read; if that table has no rows,
                // Rows[0] throws, and the exception is not caught here.
                var ds2 = await Task.Run(() => communManager.GetParametresEnvoiMail());

                string mailtoParam;
                if (ds2.Tables["ParamMail"].Rows[0]["MailContact"] != DBNull.Value)
                {
                    mailtoParam = ds2.Tables["ParamMail"].Rows[0]["MailContact"]?.ToString();

                    // The subject and body are placed in the query string, with %0A standing for a
                    // line break. The body ends with the company name, matricule/key and manager.
                    profil.Mailto = "mailto:" + mailtoParam +
                         "?subject=Envoi RIB&body=Bonjour,%0A%0AEn piece jointe, je me permets de vous faire parvenir mon RIB%0A%0A" +
                         "Avec mes salutations.%0A%0A" +
                         sessionInfos.Adherent.RaisonSociale + "%0A" + sessionInfos.Adherent.Matricule + "/" + sessionInfos.Adherent.CleMatricule + "%0A" +
                         sessionInfos.Adherent.Gerant;
                }
                else
                {
                    // With no contact address configured, the link is "#", which Rib_Clicked does
                    // not open.
                    profil.Mailto = "#";
                }
            }
            catch (SoapException sex)
            {
                // After a caught SOAP fault, the profile is still returned with whatever was
                // filled in before the fault, possibly without Mailto.
                if (sex.Actor == "SessionExpired")
                {
                    App.OnSessionExpired();
                }
            }

            return profil;
        }

        private void EditProfile_Clicked(object sender, EventArgs e)
        {
            // Clearing the two display strings hides the combined addresses during editing; only
            // save or cancel rebuild them.
            ViewModel.IsModif = true;
            ViewModel.AdresseSiege = string.Empty;
            ViewModel.AdressePostale = string.Empty;
        }

        private void UpdatePassword_Clicked(object sender, EventArgs e)
        {
            // The push is not awaited, and false is passed to the page's constructor as shown.
            App.NavigationPage.Navigation.PushAsync(new ResetPasswordPage(false));
        }

        private void Rib_Clicked(object sender, EventArgs e)
        {
            // Opens the mailto link built in GetEntrepriseProfil. When no contact address is
            // configured, Mailto is "#" (null if the profile did not load), and nothing opens.
            if (Uri.TryCreate(ViewModel.AdherentProfile.Mailto, UriKind.Absolute, out Uri mailto))
            {
                // Hands the mailto URI to the platform, which opens whatever application handles
                // it.
                Device.OpenUri(mailto);
            }
        }
    }
}
