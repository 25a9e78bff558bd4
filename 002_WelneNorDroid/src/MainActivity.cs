using System;
using FormsHost;
using WelneNor.Services;
using Xamarin.Forms;

namespace WelneNor.Droid
{
    /// <summary>
    /// The start of the app. On a phone Android runs it; here the host stand-in (FormsHost) plays
    /// Android: it initialises Xamarin.Forms, the managers are registered for their interfaces, and
    /// the App is handed to the host, which shows it on the text screen.
    /// </summary>
    public class MainActivity
    {
        public static void Main(string[] args)
        {
            new MainActivity().OnCreate();
            Screen.Run(Console.In, Console.Out);
        }

        public void OnCreate()
        {
            Platform.Init();

            DependencyService.Register<IAdherentManager, AdherentManager>();
            DependencyService.Register<ISalarieManager, SalarieManager>();
            DependencyService.Register<ICommunManager, CommunManager>();

            LoadApplication(new App());
        }

        private void LoadApplication(Application application)
        {
            Platform.Start(application);
        }
    }
}
