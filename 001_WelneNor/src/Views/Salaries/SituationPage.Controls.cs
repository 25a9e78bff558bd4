namespace WelneNor.Views.Salaries {
    
    
    /// <summary>
    /// SituationPage
    /// </summary>
    [global::Xamarin.Forms.Xaml.XamlFilePathAttribute("Views\\Salaries\\SituationPage.xaml")]
    public partial class SituationPage : global::Xamarin.Forms.ContentPage {
        
        #if (!XAMLC_DEBUG)
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        #endif
        private global::Xamarin.Forms.ListView listeLignesConges;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __InitComponentRuntime() {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(SituationPage));
            listeLignesConges = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.ListView>(this, "listeLignesConges");
        }
    }
}
