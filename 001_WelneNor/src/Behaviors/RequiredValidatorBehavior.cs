using Xamarin.Forms;

namespace WelneNor.Behaviors
{
    /// <summary>
    /// Marks an Entry of the first-connection form as required. It changes nothing on screen: the
    /// page checks the fields itself when the form is sent.
    /// </summary>
    public class RequiredValidatorBehavior : Behavior<Entry>
    {
    }
}
