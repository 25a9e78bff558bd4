/*
 * Exposes SendCommand and SignUpCommand for binding. Each is created once in the constructor
 * around a private handler that takes the command parameter.
 */
using WelneNor.Models;
using WelneNor.Services;
using WelneNor.ViewModels;
using WelneNor.Views;
using Xamarin.Forms;

namespace WelneNor.ViewModels.Communs
{
    public class ForgotPasswordViewModel : BaseViewModel
    {        
        public ForgotPasswordViewModel()
        {
            // The commands are built here rather than on first use, so they exist before the page
            // binds to them.
            SignUpCommand = new Command(SignUpClicked);
            SendCommand = new Command(SendClicked);
        }

        public Command SendCommand { get; set; }
        public Command SignUpCommand { get; set; }

        private void SendClicked(object obj)
        {
        }

        private void SignUpClicked(object obj)
        {

        }
    }
}
