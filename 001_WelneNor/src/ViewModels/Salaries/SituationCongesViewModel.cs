/*
 * Carries five separate objects for one page: SituationConges, SituationCongesDetails,
 * SituationCongesDroits, LigneConge and LigneCongesEstime. Each is stored through SetValue from
 * BaseViewModel.
 */
using WelneNor.Models.Salaries;

namespace WelneNor.ViewModels.Salaries
{
    public class SituationCongesViewModel : BaseViewModel
    {
        #region Attributs
        /// <summary>
        /// None of the five is created here, so each stays null until assigned, and setting one
        /// does not update the others.
        /// </summary>
        SituationConges _situationConges;
        public SituationConges SituationConges
        {
            get { return _situationConges; }
            set { SetValue(ref _situationConges, value); }
        }

        SituationCongesDetail _situationCongesDetails;
        public SituationCongesDetail SituationCongesDetails
        {
            get { return _situationCongesDetails; }
            set { SetValue(ref _situationCongesDetails, value); }
        }

        SituationCongesDroits _situationCongesDroits;
        public SituationCongesDroits SituationCongesDroits
        {
            get { return _situationCongesDroits; }
            set { SetValue(ref _situationCongesDroits, value); }
        }

        LigneConge _ligneConge;
        public LigneConge LigneConge
        {
            get { return _ligneConge; }
            set { SetValue(ref _ligneConge, value); }
        }

        LigneCongesEstime _ligneCongesEstime;
        public LigneCongesEstime LigneCongesEstime
        {
            get { return _ligneCongesEstime; }
            set { SetValue(ref _ligneCongesEstime, value); }
        }
        #endregion
    }
}
