/*
 * Collects form entries: a secret question choice and its answer, two password fields, two email
 * fields, personal and professional mobile numbers with a notification choice, birth date and
 * place, and an acceptance flag. Every entry except Reponses goes through SetValue. Nothing here
 * checks that the paired password or email fields match.
 */
using System;
using System.Collections.Generic;
using WelneNor.Models.Salaries;
using System.Runtime.CompilerServices;
using WelneNor.ViewModels;
using Xamarin.Forms;
using WelneNor.Views;
using WelneNor.Helpers;
using WelneNor.Views.Communs;

namespace WelneNor.ViewModels.Salaries
{
    public class SecretQuestionViewModel : BaseViewModel
    {
        #region Attributes
        /// <summary>
        /// A plain auto-property, not routed through SetValue, that stays null until a caller
        /// assigns a dictionary of string keys to untyped values.
        /// </summary>
        public Dictionary<string, object> Reponses { get; set; }

        private List<QuestionSecrete> _secretQuestions;
        public List<QuestionSecrete> SecretQuestions
        {
            get { return _secretQuestions; }
            set { SetValue(ref _secretQuestions, value); }
        }

        private string _password1;
        public string Password1
        {
            get { return _password1; }
            set { SetValue(ref _password1, value); }
        }

        private string _password2;
        public string Password2
        {
            get { return _password2; }
            set { SetValue(ref _password2, value); }
        }

        private string _email1;
        public string Email1
        {
            get { return _email1; }
            set { SetValue(ref _email1, value); }
        }

        private string _email2;
        public string Email2
        {
            get { return _email2; }
            set { SetValue(ref _email2, value); }
        }

        private string _numeroTelephonePortablePerso;
        public string NumeroTelephonePortablePerso
        {
            get { return _numeroTelephonePortablePerso; }
            set { SetValue(ref _numeroTelephonePortablePerso, value); }
        }

        private string _numeroTelephonePortablePro;
        public string NumeroTelephonePortablePro
        {
            get { return _numeroTelephonePortablePro; }
            set { SetValue(ref _numeroTelephonePortablePro, value); }
        }

        private TelephoneNotification _telephoneNotification;
        public TelephoneNotification TelephoneNotification
        {
            get { return _telephoneNotification; }
            set { SetValue(ref _telephoneNotification, value); }
        }

        /// <summary>
        /// This flag sits beside the two mobile number fields, but nothing here clears or checks
        /// those fields when it is set.
        /// </summary>
        private bool _jeNeVeuxPasCommuniquerTelPortable;
        public bool JeNeVeuxPasCommuniquerTelPortable
        {
            get { return _jeNeVeuxPasCommuniquerTelPortable; }
            set { SetValue(ref _jeNeVeuxPasCommuniquerTelPortable, value); }
        }

        /// <summary>
        /// DateTime is non-nullable, so an unset birth date reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime _dateNaissance;
        public DateTime DateNaissance
        {
            get { return _dateNaissance; }
            set { SetValue(ref _dateNaissance, value); }
        }

        private string _lieuNaissance;
        public string LieuNaissance
        {
            get { return _lieuNaissance; }
            set { SetValue(ref _lieuNaissance, value); }
        }

        private string _reponseQuestionSecrete;
        public string ReponseQuestionSecrete
        {
            get { return _reponseQuestionSecrete; }
            set { SetValue(ref _reponseQuestionSecrete, value); }
        }

        private bool _jAccepte;
        public bool JAccepte
        {
            get { return _jAccepte; }
            set { SetValue(ref _jAccepte, value); }
        }

        /// <summary>
        /// SelectedQuestion is not checked against SecretQuestions here, so it may hold an item the
        /// list does not contain.
        /// </summary>
        private QuestionSecrete _selectedQuestion;
        public QuestionSecrete SelectedQuestion
        {
            get { return _selectedQuestion; }
            set { SetValue(ref _selectedQuestion, value); }
        }
        #endregion

        #region Constructeurs
        public SecretQuestionViewModel()
        {
            // Only the question list is created, empty. SelectedQuestion, the strings and Reponses
            // stay null, while JAccepte and JeNeVeuxPasCommuniquerTelPortable start false.
            SecretQuestions = new List<QuestionSecrete>();
        }
        #endregion
    }
}
