using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using FormsHost;
using WelneNor.Views.Adherents;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelneNor.Tests
{
    /// <summary>
    /// Starts the app as a user would and drives it through the text screen's commands. A command the screen refuses
    /// fails the test, and so does whatever the app threw on its loop (checked at each new start and at the end).
    /// </summary>
    public abstract class AppDriver : IDisposable
    {
        protected static string Home => Environment.GetEnvironmentVariable("WELNENOR_HOME");

        protected string Screen { get; private set; }

        bool _started;

        /// <summary>Starts the app through its own start, MainActivity, on the host stand-in.</summary>
        protected string Start()
        {
            if (_started) Assert.Empty(Platform.Errors);
            _started = true;
            // The stand-in server of this run listens on $PORT (default 52881, the app's setting).
            Constants.webServiceBaseUrl = "localhost:" + (Environment.GetEnvironmentVariable("PORT") ?? "52881") + "/";
            new Droid.MainActivity().OnCreate();
            return Do("");
        }

        public void Dispose()
        {
            if (_started) Assert.Empty(Platform.Errors);
        }

        protected Page Page => Platform.CurrentPage;

        /// <summary>Points the app at a port where no server listens, as when the network is down (Start sets it back).</summary>
        protected static void NetworkDown() => Constants.webServiceBaseUrl = "localhost:1/";

        /// <summary>From the start: the fund, the space (EntButton or SalButton), the login form, and the firm by its matricule
        /// for a user of several firms.</summary>
        protected string Login(string fund, string space, string login, string password, string firm = null)
        {
            Start();
            Do("tap " + fund);
            Do("tap " + space);
            Do("type Identifiant " + login);
            Do("type Mot de passe " + password);
            Do("tap Se connecter");
            if (firm != null)
            {
                WaitFor<ChoixEntitePage>();
                Shows(firm);
                Do("pick picker " + firm);
                Do("tap Connexion");
            }
            return Screen;
        }

        /// <summary>A firm user (adhN / passN) logged in up to the firm's profile.</summary>
        protected ProfilePage FirmProfile(string fund, string login = "adh1", string firm = null)
        {
            Login(fund, "EntButton", login, "pass" + login[3], firm);
            return WaitFor<ProfilePage>();
        }

        /// <summary>Opens the hamburger menu and taps the entry of that label.</summary>
        protected string Menu(string entry)
        {
            var row = Regex.Match(Do("menu"), @"(\d+)\. " + Regex.Escape(entry) + @"\r?$", RegexOptions.Multiline);
            Assert.True(row.Success, entry + " not in the menu\n" + Screen);
            return Do("row list " + row.Groups[1].Value);
        }

        protected string Do(string command)
        {
            Screen = FormsHost.Screen.Execute(command);
            Assert.False(Screen.StartsWith("error:"), command + " → " + Screen);
            return Screen;
        }

        /// <summary>Waits until the screen shows the text.</summary>
        protected string Shows(string text)
        {
            Assert.True(Platform.Loop.RunUntil(() => Do("").Contains(text)), text + " not in\n" + Screen);
            return Screen;
        }

        protected void Answer(string button)
        {
            Platform.Loop.RunUntil(() => Platform.Dialogs.Any());
            Do("answer " + button);
        }

        /// <summary>The app's error alert, answered; then the page no longer loads, by the given check or else by the
        /// screen's loading indicator.</summary>
        protected void ShowsTheError(Func<bool> loading = null)
        {
            Assert.Equal("Une erreur est survenue.", Alert()?.Message);
            Answer("OK");
            Assert.False(loading?.Invoke() ?? Do("").Contains("(busy)"), "still loading\n" + Screen);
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

        /// <summary>The text (Windows-1252) of a file the app saved to the download folder; the file is removed.</summary>
        protected static string Saved(string name)
        {
            var path = Path.Combine(Home, "Download", name);
            Assert.True(Platform.Loop.RunUntil(() => File.Exists(path)), name + " not saved");
            var text = File.ReadAllText(path, System.Text.Encoding.GetEncoding(1252));
            File.Delete(path);
            return text;
        }

        /// <summary>The mails the fund's server sent.</summary>
        protected static string[] Mails(string fund)
        {
            var folder = Path.Combine(Home, "server-outbox", fund);
            return Directory.Exists(folder) ? Directory.GetFiles(folder).Select(File.ReadAllText).ToArray() : new string[0];
        }
    }
}
