/*
 * Holds the web service base address as a mutable static string.
 */
namespace WelneNor
{
    public static class Constants
    {
        public static string webServiceBaseUrl = "localhost:52881/";
    }
}
