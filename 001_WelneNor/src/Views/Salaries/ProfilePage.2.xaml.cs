using WelneNor.Models;
using WelneNor.Enums;
using WelneNor.Dependencies;
using WelneNor.Services;
using WelneNor.Controls;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelneNor.Views.Salaries
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProfilePage : ContentPage
    {
    }
}
