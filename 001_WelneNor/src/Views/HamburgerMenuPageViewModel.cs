/*
 * Builds the side menu for one of two application kinds and turns each menu tap into a replacement
 * of the whole navigation stack. The constructor picks the entry list from the TypeApplication it
 * receives. The handlers that differ by kind read Session.TypeApplication instead, so the two
 * values must agree for the opened page to match the menu. Every handler follows the same two
 * steps on App.NavigationPage: insert the new page beneath the current root, then pop back to that
 * new root. MenuItemViewModel carries the label, glyph string and command for one entry.
 */
using WelneNor.Models;
using WelneNor.ViewModels;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace WelneNor.Views
{
  public class HamburgerMenuPageViewModel : BaseViewModel
  {
    /// <summary>
    /// Stays null when the constructor receives a kind other than Salarie or Adherent, because
    /// neither branch then runs. The entries keep the order in which each branch lists them.
    /// </summary>
    public List<MenuItemViewModel> Menus { get; set; }
    /// <summary>
    /// Filled only by the constructor, with the profile entry, and emptied by GoLogout. No handler
    /// in this class appends to it.
    /// </summary>
    public List<MenuItemViewModel> NavigationHistory { get; set; }
    private MenuItemViewModel _selectedMenu;
    /// <summary>
    /// Starts as the profile entry, and no handler in this class assigns it again when another
    /// entry is tapped.
    /// </summary>
    public MenuItemViewModel SelectedMenu
    {
      get { return _selectedMenu; }
      set { SetValue(ref _selectedMenu, value); }
    }

    /// <summary>
    /// The same handler methods serve both lists; GoSituationConges, for example, is wired in both.
    /// The kind passed here only chooses which list is built, while the page a shared handler opens
    /// is decided at tap time from Session.
    /// </summary>
    public HamburgerMenuPageViewModel(TypeApplication typeApplication)
    {
      NavigationHistory = new List<MenuItemViewModel>();

      if (typeApplication == TypeApplication.Salarie)
      {
        // This single instance is used as SelectedMenu, as the first history entry and as the
        // first element of Menus, so reference comparisons between them hold.
        MenuItemViewModel profil = new MenuItemViewModel { Icon = "\uf2bd", Libelle = "Profil", Command = new Command(GoProfile) };
        SelectedMenu = profil;
        // The history starts with the profile entry, in both branches.
        NavigationHistory.Add(SelectedMenu);
        // The Salarie list has 16 entries, starting with the profile item and ending with logout.
        Menus = new List<MenuItemViewModel>
        {
          SelectedMenu,
          new MenuItemViewModel { Icon = "\uf153", Libelle = "Paiements", Command = new Command(GoPayment) },
          new MenuItemViewModel { Icon = "\uf073", Libelle = "Situation de congés", Command = new Command(GoSituationConges) },
          new MenuItemViewModel { Icon = "\uf274", Libelle = "Certificat de congés", Command = new Command(GoCertificat) },
          new MenuItemViewModel { Icon = "\uf574", Libelle = "Documents à télécharger", Command = new Command (GoDocumentsTelecharger) },
          new MenuItemViewModel { Icon = "\uf574", Libelle = "Documents envoyés", Command = new Command(GoVosDocuments) },
          new MenuItemViewModel { Icon = "\uf574", Libelle = "Échange de fichiers", Command = new Command(GoEchangeDeFichiers) },
          new MenuItemViewModel { Icon = "\uf02d", Libelle = "Documents", Command = new Command(GoDocuments) },
          new MenuItemViewModel { Icon = "\uf571", Libelle = "Cumul fiscal", Command = new Command(GoCumulFiscal) },
          new MenuItemViewModel { Icon = "\uf15b", Libelle = "Attestation de paiements", Command = new Command(GoAttestations) },
          new MenuItemViewModel { Icon = "\uf1da", Libelle = "Reconstitution de carrière", Command = new Command(GoCareer) },
          new MenuItemViewModel { Icon = "\uf0e0", Libelle = "Contact", Command = new Command(GoContact) },
          new MenuItemViewModel { Icon = "\uf059", Libelle = "FAQ", Command = new Command(GoFAQ) },
          new MenuItemViewModel { Icon = "\uf05a", Libelle = "Mentions légales & CGU", Command = new Command(GoMentionsLegales) },
          new MenuItemViewModel { Icon = "\uf05a", Libelle = "CGU", Command = new Command(GoCGU) },
          new MenuItemViewModel { Icon = "\uf2f5", Libelle = "Déconnexion", Command = new Command(GoLogout) },
        };
      }
      else if (typeApplication == TypeApplication.Adherent)
      {
        // Built separately from the Salarie profile item, but with the same label, glyph and
        // handler.
        MenuItemViewModel profil = new MenuItemViewModel { Icon = "\uf2bd", Libelle = "Profil", Command = new Command(GoProfile) };
        SelectedMenu = profil;
        NavigationHistory.Add(SelectedMenu);

        // The Adherent list has 18 entries. It shares several handlers with the Salarie list
        // (downloaded and sent documents, file exchange, contact, legal pages, logout) but has no
        // FAQ, payments or career entry.
        Menus = new List<MenuItemViewModel>
        {
          SelectedMenu,
          new MenuItemViewModel { Icon = "\uf185", Libelle = "Situation de compte", Command = new Command(GoSituationDeCompte) },
          new MenuItemViewModel { Icon = "\uf03a", Libelle = "Déclarations", Command = new Command(GoDeclaration) },
          new MenuItemViewModel { Icon = "\uf185", Libelle = "Périodes non soldées", Command = new Command(GoPeriodesNonSoldees) },
          new MenuItemViewModel { Icon = "\uf35b", Libelle = "Prélèvements SEPA", Command = new Command(GoPrelevementsSepa) },
          new MenuItemViewModel { Icon = "\uf03a", Libelle = "Moratoires", Command = new Command(GoMoratoires) },
          new MenuItemViewModel { Icon = "\uf15b", Libelle = "Attestation marchés publics", Command = new Command(GoAttestationMP) },
          new MenuItemViewModel { Icon = "\uf783", Libelle = "Situation de congés", Command = new Command(GoSituationConges) },
          new MenuItemViewModel { Icon = "\uf150", Libelle = "Indemnités de congés versées", Command = new Command(GoIndemnitesConges) },
          new MenuItemViewModel { Icon = "\uf073", Libelle = "Saisie de congés", Command = new Command(GoConges) },
          new MenuItemViewModel { Icon = "\uf15b", Libelle = "D.N.A", Command = new Command(GoDNA) },
          new MenuItemViewModel { Icon = "\uf574", Libelle = "Documents à télécharger", Command = new Command (GoDocumentsTelecharger) },
          new MenuItemViewModel { Icon = "\uf574", Libelle = "Documents envoyés", Command = new Command(GoVosDocuments) },                   
          new MenuItemViewModel { Icon = "\uf574", Libelle = "Échange de fichiers", Command = new Command(GoEchangeDeFichiers) },
          new MenuItemViewModel { Icon = "\uf0e0", Libelle = "Contact", Command = new Command(GoContact) },
          new MenuItemViewModel { Icon = "\uf05a", Libelle = "Mentions légales & CGU", Command = new Command(GoMentionsLegales) },
          new MenuItemViewModel { Icon = "\uf05a", Libelle = "CGU", Command = new Command(GoCGU) },
          new MenuItemViewModel { Icon = "\uf2f5", Libelle = "Déconnexion", Command = new Command(GoLogout) }
        };
      }
    }

    /// <summary>
    /// Picks the profile page type from Session.TypeApplication, not from the kind given to the
    /// constructor. For any other session value the handler does nothing: no page is inserted and
    /// nothing is popped.
    /// </summary>
    private void GoProfile(object obj)
    {
      if (Session.TypeApplication == TypeApplication.Salarie)
      {
        // Inserting before NavigationStack.First() makes the new page the root, and PopToRootAsync
        // then removes everything above it. Example: from stack [Profil, Paiements], a tap on
        // Profil gives [new Profil, Profil, Paiements], then just [new Profil]. A fresh page
        // instance is created on every tap, even when that page is already shown.
        App.NavigationPage.Navigation.InsertPageBefore(new Salaries.ProfilePage(), App.NavigationPage.Navigation.NavigationStack.First());
        App.NavigationPage.Navigation.PopToRootAsync();
      }
      else if (Session.TypeApplication == TypeApplication.Adherent)
      {
        App.NavigationPage.Navigation.InsertPageBefore(new Adherents.ProfilePage(), App.NavigationPage.Navigation.NavigationStack.First());
        App.NavigationPage.Navigation.PopToRootAsync();
      }
    }

    /// <summary>
    /// Builds a Salaries page without checking the session kind. In this class it is reached only
    /// through the Salarie list.
    /// </summary>
    private void GoPayment(object obj)
    {
      App.NavigationPage.Navigation.InsertPageBefore(new Salaries.PaymentPage(), App.NavigationPage.Navigation.NavigationStack.First());
      App.NavigationPage.Navigation.PopToRootAsync();
    }

    /// <summary>
    /// Same dispatch as GoProfile: under one menu label, the Salarie branch and the Adherent branch
    /// open different page types.
    /// </summary>
    private void GoSituationConges(object obj)
    {
      if (Session.TypeApplication == TypeApplication.Salarie)
      {
        App.NavigationPage.Navigation.InsertPageBefore(new Salaries.SituationPage(), App.NavigationPage.Navigation.NavigationStack.First());
        App.NavigationPage.Navigation.PopToRootAsync();
      }
      else if (Session.TypeApplication == TypeApplication.Adherent)
      {
        App.NavigationPage.Navigation.InsertPageBefore(new Adherents.SituationCongesPage(), App.NavigationPage.Navigation.NavigationStack.First());
        App.NavigationPage.Navigation.PopToRootAsync();
      }
    }

    private void GoCareer(object obj)
    {
      App.NavigationPage.Navigation.InsertPageBefore(new Salaries.CareerPage(), App.NavigationPage.Navigation.NavigationStack.First());
      App.NavigationPage.Navigation.PopToRootAsync();
    }

    private void GoCertificat(object obj)
    {
      App.NavigationPage.Navigation.InsertPageBefore(new Salaries.CertificatCongesPage(), App.NavigationPage.Navigation.NavigationStack.First());
      App.NavigationPage.Navigation.PopToRootAsync();
    }

    /// <summary>
    /// This handler, like every other handler that builds an Adherents page without a session
    /// check, is wired only in the Adherent list.
    /// </summary>
    private void GoSituationDeCompte(object obj)
    {
      App.NavigationPage.Navigation.InsertPageBefore(new Adherents.SituationCompte(), App.NavigationPage.Navigation.NavigationStack.First());
      App.NavigationPage.Navigation.PopToRootAsync();
    }

    private void GoPeriodesNonSoldees(object obj)
    {
      App.NavigationPage.Navigation.InsertPageBefore(new Adherents.PeriodesNonSoldees(), App.NavigationPage.Navigation.NavigationStack.First());
      App.NavigationPage.Navigation.PopToRootAsync();
    }

    /// <summary>
    /// Wired in both lists, yet it opens the Salaries contact page whatever the session kind.
    /// </summary>
    private void GoContact(object obj)
    {
      App.NavigationPage.Navigation.InsertPageBefore(new Salaries.ContactPage(), App.NavigationPage.Navigation.NavigationStack.First());
      App.NavigationPage.Navigation.PopToRootAsync();
    }

    private void GoFAQ(object obj)
    {
      App.NavigationPage.Navigation.InsertPageBefore(new Salaries.FAQPage(), App.NavigationPage.Navigation.NavigationStack.First());
      App.NavigationPage.Navigation.PopToRootAsync();
    }

    /// <summary>
    /// Communs pages such as this one are reached from both lists and are opened without a session
    /// check.
    /// </summary>
    private void GoMentionsLegales(object obj)
    {
      App.NavigationPage.Navigation.InsertPageBefore(new Communs.MentionsLegalesPage(), App.NavigationPage.Navigation.NavigationStack.First());
      App.NavigationPage.Navigation.PopToRootAsync();
    }
    private void GoDocuments(object obj)
    {
      App.NavigationPage.Navigation.InsertPageBefore(new Salaries.DocumentsPage(), App.NavigationPage.Navigation.NavigationStack.First());
      App.NavigationPage.Navigation.PopToRootAsync();
    }

    private void GoCGU(object obj)
    {
      App.NavigationPage.Navigation.InsertPageBefore(new Communs.CGUPage(), App.NavigationPage.Navigation.NavigationStack.First());
      App.NavigationPage.Navigation.PopToRootAsync();
    }

    /// <summary>
    /// Clears the history before the stack swap, leaving it as empty as after a constructor call
    /// with an unmatched kind. After the pop the choice page is the only page on the stack.
    /// </summary>
    private void GoLogout(object obj)
    {
      NavigationHistory.Clear();
      App.NavigationPage.Navigation.InsertPageBefore(new Communs.ChoixCaissePage(), App.NavigationPage.Navigation.NavigationStack.First());
      App.NavigationPage.Navigation.PopToRootAsync();
    }

    private void GoEchangeDeFichiers(object obj)
    {
      App.NavigationPage.Navigation.InsertPageBefore(new Communs.EchangeDeFichiersPage(), App.NavigationPage.Navigation.NavigationStack.First());
      App.NavigationPage.Navigation.PopToRootAsync();
    }

    /// <summary>
    /// Shared by both lists, and wired to two different glyph-and-label entries alongside
    /// GoVosDocuments and GoEchangeDeFichiers.
    /// </summary>
    private void GoDocumentsTelecharger(object obj)
    {
    App.NavigationPage.Navigation.InsertPageBefore(new Communs.DocumentsTelechargerPage(), App.NavigationPage.Navigation.NavigationStack.First());
    App.NavigationPage.Navigation.PopToRootAsync();
    }

    private void GoVosDocuments(object obj)
    {
    App.NavigationPage.Navigation.InsertPageBefore(new Communs.VosDocumentsPage(), App.NavigationPage.Navigation.NavigationStack.First());
    App.NavigationPage.Navigation.PopToRootAsync();
    }



    private void GoDeclaration(object obj)
    {
    App.NavigationPage.Navigation.InsertPageBefore(new Adherents.DeclarationPage(), App.NavigationPage.Navigation.NavigationStack.First());
    App.NavigationPage.Navigation.PopToRootAsync();
    }

    private void GoPrelevementsSepa(object obj)
    {
    App.NavigationPage.Navigation.InsertPageBefore(new Adherents.PrelevementsSepaPage(), App.NavigationPage.Navigation.NavigationStack.First());
    App.NavigationPage.Navigation.PopToRootAsync();
    }

    /// <summary>
    /// Adherent-only handler using the same insert-then-pop sequence as the rest.
    /// </summary>
    private void GoDNA(object obj)
    {
      App.NavigationPage.Navigation.InsertPageBefore(new Adherents.DNAPage(), App.NavigationPage.Navigation.NavigationStack.First());
      App.NavigationPage.Navigation.PopToRootAsync();
    }

    private void GoConges(object obj)
    {
      App.NavigationPage.Navigation.InsertPageBefore(new Adherents.SaisieCongesPage(), App.NavigationPage.Navigation.NavigationStack.First());
      App.NavigationPage.Navigation.PopToRootAsync();
    }

    private void GoMoratoires(object obj)
    {
      App.NavigationPage.Navigation.InsertPageBefore(new Adherents.MoratoiresPage(), App.NavigationPage.Navigation.NavigationStack.First());
      App.NavigationPage.Navigation.PopToRootAsync();
    }

  private void GoIndemnitesConges(object obj)
  {
    App.NavigationPage.Navigation.InsertPageBefore(new Adherents.IndemnitesCongesPage(), App.NavigationPage.Navigation.NavigationStack.First());
    App.NavigationPage.Navigation.PopToRootAsync();
  }

  private void GoAttestationMP(object obj)
    {
      App.NavigationPage.Navigation.InsertPageBefore(new Adherents.DemandeAttestationMPPage(), App.NavigationPage.Navigation.NavigationStack.First());
      App.NavigationPage.Navigation.PopToRootAsync();
    }

    /// <summary>
    /// Salarie-only handler, like GoAttestations below, and opened without checking the session
    /// kind.
    /// </summary>
    private void GoCumulFiscal(object obj)
    {
      App.NavigationPage.Navigation.InsertPageBefore(new Salaries.CumulFiscalPage(), App.NavigationPage.Navigation.NavigationStack.First());
      App.NavigationPage.Navigation.PopToRootAsync();
    }
    private void GoAttestations(object obj)
    {
      App.NavigationPage.Navigation.InsertPageBefore(new Salaries.AttestationPaiementsPage(), App.NavigationPage.Navigation.NavigationStack.First());
      App.NavigationPage.Navigation.PopToRootAsync();
    }
  }

  /// <summary>
  /// One menu row. Libelle is the label, Icon is a one-character glyph string, and Command wraps a
  /// handler from the parent view model that ignores its parameter.
  /// </summary>
  public class MenuItemViewModel : BaseViewModel
  {
    public string Libelle { get; set; }
    public Command Command { get; set; }
    public string Icon { get; set; }

    public MenuItemViewModel() { }
  }
}
