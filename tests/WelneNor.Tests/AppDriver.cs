using System;
using System.Linq;
using FormsHost;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelneNor.Tests
{
    /// <summary>
    /// Starts the app as a user would and drives it through the text screen's commands.
    /// </summary>
    public abstract class AppDriver
    {
        protected string Screen { get; private set; }

        /// <summary>Starts the app through its own start, MainActivity, on the host stand-in.</summary>
        protected string Start()
        {
            // The stand-in server of this run listens on $PORT (default 52881, the app's setting).
            Constants.webServiceBaseUrl = "localhost:" + (Environment.GetEnvironmentVariable("PORT") ?? "52881") + "/";
            new Droid.MainActivity().OnCreate();
            return Do("");
        }

        protected Page Page => Platform.CurrentPage;

        /// <summary>From the start: the fund, the space, then the login form.</summary>
        protected string Login(string fund, string space, string login, string password)
        {
            Start();
            Do("tap " + fund);
            Do("tap " + space);
            Do("type Identifiant " + login);
            Do("type Mot de passe " + password);
            return Do("tap Se connecter");
        }

        protected string Do(string command)
        {
            Screen = FormsHost.Screen.Execute(command);
            return Screen;
        }

        protected void Answer(string button)
        {
            Platform.Loop.RunUntil(() => Platform.Dialogs.Any());
            Do("answer " + button);
        }

        protected Dialog Alert()
        {
            Platform.Loop.RunUntil(() => Platform.Dialogs.Any());
            return Platform.Dialogs.FirstOrDefault();
        }

        protected T WaitFor<T>() where T : Page
        {
            Platform.Loop.RunUntil(() => Page is T);
            return Assert.IsType<T>(Page);
        }
    }
}
