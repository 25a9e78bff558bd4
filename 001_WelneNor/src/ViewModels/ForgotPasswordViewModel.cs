/*
 * Exposes two bindable Command objects, Send and SignUp; the constructor creates each around a
 * private handler that receives the command parameter as an object.
 */
using Xamarin.Forms;

namespace WelneNor.ViewModels
{
    public class ForgotPasswordViewModel : BaseViewModel
    {
        public ForgotPasswordViewModel()
        {
            SignUpCommand = new Command(SignUpClicked);
            SendCommand = new Command(SendClicked);
        }

        public Command SendCommand { get; set; }

        public Command SignUpCommand { get; set; }

        void SendClicked(object obj)
        {
        }

        void SignUpClicked(object obj)
        {
        }
    }
}
