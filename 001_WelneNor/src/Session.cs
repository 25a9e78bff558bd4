using WelneNor.Models;
using WelneNor.Models.Adherents;
using WelneNor.Models.Salaries;

namespace WelneNor
{
    /// <summary>
    /// Holds session state in static, settable properties shared across the app.
    /// </summary>
    public static class Session
    {
        public static AdherentSession AdherentSession { get; set; }

        public static int E201_Id { get; set; }

        public static SalarieSession SalarieSession { get; set; }

        /// <summary>
        /// BaseViewModel copies this in its constructor, so set it before creating view models.
        /// </summary>
        public static TypeApplication TypeApplication { get; set; }

        public static Models.Caisse Caisse { get; set; }

        public static string Token { get; set; }
    }
}
