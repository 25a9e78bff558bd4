/*
 * Holds the secret question and the answer typed for it, as plain auto-properties with no SetValue
 * call and no checks.
 */
using System.Runtime.CompilerServices;
using WelneNor;
using WelneNor.ViewModels;
using WelneNor.Views;
using Xamarin.Forms;

namespace WelneNor.ViewModels
{
    public class ForgotPasswordPageViewModel : BaseViewModel
    {
        public string QuestionSecrete { get; set; }
        public string ReponseQuestionSecrete { get; set; }
    }
}
