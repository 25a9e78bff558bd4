using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using FormsHost;
using WelneNor.Views.Communs;
using Xunit;

namespace WelneNor.Tests
{
    public class LoginTests : AppDriver
    {
        [Fact]
        public void Job4_firm_user_with_one_firm_lands_on_the_firm_profile()
        {
            Login("Martinique", "EntButton", "adh1", "pass1");

            WaitFor<Views.Adherents.ProfilePage>();
            Platform.Loop.RunUntil(() => Do("").Contains("Madinina Construction SARL"));
            Assert.Contains("Madinina Construction SARL", Screen);
            Assert.Empty(Platform.Errors);
        }

        [Fact]
        public void Job4_wrong_password_says_the_login_failed()
        {
            Login("Guadeloupe", "EntButton", "adh1", "wrong");

            Assert.Equal("La connexion a échoué", Alert().Title);
            Assert.IsType<LoginPage>(Page);
        }

        [Fact]
        public void Job3_salarie_who_changed_the_password_lands_on_the_salarie_profile()
        {
            Login("Martinique", "SalButton", "sal1", "pass1");

            WaitFor<Views.Salaries.ProfilePage>();
            Platform.Loop.RunUntil(() => Do("").Contains("LAURENCIN"));
            Assert.Contains("Thierry", Screen);
            Assert.Equal(1501, Settings.SalarieID);
        }

        [Fact]
        public void A_call_after_the_session_length_says_the_session_expired_and_returns_to_the_space_choice()
        {
            // A second server whose sessions last 6 seconds.
            var port = int.Parse(Environment.GetEnvironmentVariable("PORT") ?? "52881") + 100;
            var stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/ApplicationMobile"));
            var start = new ProcessStartInfo("mono", $"AsmxHost/bin/Debug/net48/AsmxHost.exe --address 127.0.0.1 --port {port} --root site")
            { WorkingDirectory = stubs, UseShellExecute = false, RedirectStandardOutput = true };
            start.EnvironmentVariables["WELNENOR_SESSION_MINUTES"] = "0.1";
            using (var server = Process.Start(start))
            {
                try
                {
                    for (int i = 0; i < 300 && !Answers($"http://127.0.0.1:{port}/guyane/ApplicationMobile.asmx?wsdl"); i++)
                        System.Threading.Thread.Sleep(100);
                    Environment.SetEnvironmentVariable("PORT", port.ToString());
                    for (int i = 0; i < 2; i++) // the first login warms the new server up
                    {
                        Login("Guyane", "EntButton", "adh1", "pass1");
                        WaitFor<Views.Adherents.ProfilePage>();
                    }
                    System.Threading.Thread.Sleep(6500);

                    Do("menu");
                    Do("row 16"); // Mentions légales, then back to the profile, which loads from the server
                    Do("menu");
                    Do("row 1");

                    Assert.Equal("Session expirée", Alert().Title);
                    WaitFor<AdherentSalarieChoicePage>();
                }
                finally
                {
                    Environment.SetEnvironmentVariable("PORT", (port - 100).ToString());
                    server.Kill();
                }
            }
        }

        static bool Answers(string url)
        {
            try { using (((HttpWebRequest)WebRequest.Create(url)).GetResponse()) return true; }
            catch (WebException) { return false; }
        }
    }
}
