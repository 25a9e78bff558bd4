#pragma warning disable 1591

namespace WelneNor.Droid {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using WelneNor.Models;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3190.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ApplicationMobileSoap", Namespace="http://tempuri.org/")]
    public class ApplicationMobileCaisse : Application_Mobile.ApplicationMobile {
        public ApplicationMobileCaisse() { }

        public ApplicationMobileCaisse(Caisse caisse)
        {
            switch (caisse)
            {
                case Caisse.Guadeloupe:
                    {
                        this.Url = this.Url.Replace("martinique", "guadeloupe");
                        break;
                    }
                case Caisse.Guyane:
                    {
                        this.Url = this.Url.Replace("martinique", "guyane");
                        break;
                    }
            }
        }
    }
}

#pragma warning restore 1591
