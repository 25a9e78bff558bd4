/*
 * Holds the profile page state: an editing flag, the company profile, head-office and postal
 * addresses as strings, and the notification types on offer together with the chosen one.
 */
using System.Collections.Generic;

namespace WelneNor.ViewModels.Adherents
{
    public class ProfilePageViewModel : BaseViewModel
    {
        private bool _isModif;
        private EntrepriseProfilViewModel _adherentProfile;
        private TypeNotif _selectedTypeNotif;
        private string _adresseSiege;
        private string _adressePostale;
        private List<TypeNotif> _listTypeNotif;

        public bool IsModif { get => _isModif; set => SetValue(ref _isModif, value); }
        public EntrepriseProfilViewModel AdherentProfile { get => _adherentProfile; set => SetValue(ref _adherentProfile, value); }
        public TypeNotif SelectedTypeNotif { get => _selectedTypeNotif; set => SetValue(ref _selectedTypeNotif, value); }
        public string AdresseSiege { get => _adresseSiege; set => SetValue(ref _adresseSiege, value); }
        public string AdressePostale { get => _adressePostale; set => SetValue(ref _adressePostale, value); }
        public List<TypeNotif> ListTypeNotif { get => _listTypeNotif; set => SetValue(ref _listTypeNotif, value); }

        /// <summary>
        /// The profile and the type list start non-null, the list empty. SelectedTypeNotif and both
        /// addresses keep their defaults until loaded, and IsModif starts false.
        /// </summary>
        public ProfilePageViewModel()
        {
            AdherentProfile = new EntrepriseProfilViewModel();
            ListTypeNotif = new List<TypeNotif>();
        }
    }
}
