using Xamarin.Forms;

namespace WelneNor.Controls
{
    /// <summary>
    /// An Entry meant to sit inside a rounded SfBorder; EntryStyle gives it a transparent
    /// background. Removing the native underline is left to a platform renderer.
    /// </summary>
    public class BorderlessEntry : Entry
    {
    }
}
