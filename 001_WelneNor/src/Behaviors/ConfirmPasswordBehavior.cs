using Xamarin.Forms;

namespace WelneNor.Behaviors
{
    /// <summary>
    /// Links a confirmation Entry to the password Entry it repeats. It changes nothing on screen:
    /// the page compares the two passwords itself when the form is sent.
    /// </summary>
    public class ConfirmPasswordBehavior : Behavior<Entry>
    {
        public static readonly BindableProperty CompareToEntryProperty =
            BindableProperty.Create(nameof(CompareToEntry), typeof(Entry), typeof(ConfirmPasswordBehavior), null);

        /// <summary>
        /// The password Entry, set in XAML with {Binding Source={x:Reference password}}.
        /// </summary>
        public Entry CompareToEntry
        {
            get => (Entry)GetValue(CompareToEntryProperty);
            set => SetValue(CompareToEntryProperty, value);
        }
    }
}
