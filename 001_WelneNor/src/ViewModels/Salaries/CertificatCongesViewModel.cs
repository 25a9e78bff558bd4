/*
 * Holds bindable state for certificats congés: a list of CertificatConges, the current
 * CertificatConges, its DetailsCertificatConges and a FichierEchangeViewModel. Each is stored
 * through SetValue.
 */
using WelneNor.Models.Salaries;
using WelneNor.Services;
using WelneNor.ViewModels.Communs;
using System.Collections.Generic;
using Xamarin.Forms;

namespace WelneNor.ViewModels.Salaries
{
    public class CertificatCongesViewModel : BaseViewModel
    {
        private List<CertificatConges> _listCampagneCertificatConges;
        public List<CertificatConges> ListCampagneCertificatConges 
        {
            get => _listCampagneCertificatConges;
            set { SetValue(ref _listCampagneCertificatConges, value); }
        }

        private CertificatConges _certificatConges;
        public CertificatConges CertificatConges
        {
            get => _certificatConges;
            set { SetValue(ref _certificatConges, value); }
        }

        private DetailsCertificatConges _detailsCertificatConges;
        public DetailsCertificatConges DetailsCertificatConges
        {
            get => _detailsCertificatConges;
            set { SetValue(ref _detailsCertificatConges, value); }
        }

        private FichierEchangeViewModel _fichier;
        public FichierEchangeViewModel Fichier
        {
            get => _fichier;
            set { SetValue(ref _fichier, value); }
        }

        /// <summary>
        /// The list starts empty and CertificatConges starts as a new default instance, while
        /// DetailsCertificatConges and Fichier stay null until assigned.
        /// </summary>
        public CertificatCongesViewModel() : base()
        {
            ListCampagneCertificatConges = new List<CertificatConges>();
            CertificatConges = new CertificatConges();
        }
    }
}
