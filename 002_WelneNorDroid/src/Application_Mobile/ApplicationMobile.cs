namespace WelneNor.Droid.Application_Mobile {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ApplicationMobileSoap", Namespace="http://tempuri.org/")]
    public partial class ApplicationMobile : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetQualificationByCodeQualificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMetierByCodeMetierOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnregistreEmbauchesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStructure_DocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Documents_N3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMentionsLegalesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListTypesNotifOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetParametresEnvoiMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDateTeleReglementOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLibellePeriodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetTypeNotifOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListeDesFichierOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListeDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_FileOperationCompleted;
        
        private System.Threading.SendOrPostCallback Enregistre_FileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListeEntreprisesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_AdherentRibOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPeriodesNonSoldeesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Adherent_PrelevementsSEPAOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_AdherentMandatSEPAOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_SoldeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReglementsEnInstanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback Enregistre_PrelevementSEPAOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalariesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CongesIndividuel_RetourVentilation_BatimentOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnregistreCongesIndividuel_BatimentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMoratoiresOperationCompleted;
        
        private System.Threading.SendOrPostCallback RepousserDatesMoratoiresOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListe_DesCampagnesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSituation_DesConges_Nom_NIROperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSituation_Campagne_CongesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIndemniteCP_VerseOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerifDemandeMPOperationCompleted;
        
        private System.Threading.SendOrPostCallback DemandeMPOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReleveAdherentOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ModeReglementOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_BanqueOperationCompleted;
        
        private System.Threading.SendOrPostCallback Controle_Mandats_Adherent_36MoisOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogoActuelOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnvoiConfirmationChangementMotDePasseSalarieOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnvoiNotificationAjustementNumerique_AdherentOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnvoiMailCaisse_AjustementNumeriqueOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnvoiContactAdherentOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnvoiContactSalarieOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnvoiNotificationChangementMoratoires_AdherentOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnvoiModifProfil_AdherentOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnvoiMailCaisse_PrelevementSEPAEffectueOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnvoiTokenValidationEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnvoiMailEcartDecl_AdherentOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnvoiMailCaisse_DeclarationEffectueOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnvoiMailEcartDecl_CaisseOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnvoiNotificationDepotDocument_AdherentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeclarations_WhereOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAnneesContenantDeclarationOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalculeDeclarationAdherentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCodesCotisationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnregistreDeclarationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListeSelectionCampagneOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDNARapprochementOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDNAListeSalarieSaisieOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNbAjustementsNumeriquesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCampagneCouranteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllCampagnes_SaisieCongesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDateFinCampagnes_SaisieCongesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_DNA_RecapitulatifOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Situation_Des_CongesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Situation_Des_CongesExcelOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Indemnites_De_Conges_VerseesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Formulaire_Mandat_SEPAOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Declaration_SalairesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangePasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMailLoginExtOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthentificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDetailCertificatTravailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListeDesCertificatTravailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQuestionsSecretesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReponsesQuestionsPersonnellesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPaiementsDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPaiementsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfilSalarieOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListeDesCampagnesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDossier_N2_RowDefaultOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQuestionSecreteOperationCompleted;
        
        private System.Threading.SendOrPostCallback X510_HasChangedPasswordOperationCompleted;

        private System.Threading.SendOrPostCallback IsMailLoginExtUniqueOperationCompleted;

        private System.Threading.SendOrPostCallback Get_CongesRestantOperationCompleted;

        private System.Threading.SendOrPostCallback Get_CongesRestantAnterieurOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDepartsExtranetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAnneesCumulFiscalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastYearCivileOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_AttestationDePaiementsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPhotoOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Cumul_FiscalOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Attestation_De_PaiementsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateTokenWithDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Libelle_NationaliteOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ApplicationMobile() {
            this.Url = "http://" + WelneNor.Constants.webServiceBaseUrl + "martinique/ApplicationMobile.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event GetQualificationByCodeQualificationCompletedEventHandler GetQualificationByCodeQualificationCompleted;
        
        /// <remarks/>
        public event GetMetierByCodeMetierCompletedEventHandler GetMetierByCodeMetierCompleted;
        
        /// <remarks/>
        public event EnregistreEmbauchesCompletedEventHandler EnregistreEmbauchesCompleted;
        
        /// <remarks/>
        public event GetStructure_DocumentsCompletedEventHandler GetStructure_DocumentsCompleted;
        
        /// <remarks/>
        public event Get_Documents_N3CompletedEventHandler Get_Documents_N3Completed;
        
        /// <remarks/>
        public event GetMentionsLegalesCompletedEventHandler GetMentionsLegalesCompleted;
        
        /// <remarks/>
        public event GetListTypesNotifCompletedEventHandler GetListTypesNotifCompleted;
        
        /// <remarks/>
        public event GetParametresEnvoiMailCompletedEventHandler GetParametresEnvoiMailCompleted;
        
        /// <remarks/>
        public event GetDateTeleReglementCompletedEventHandler GetDateTeleReglementCompleted;
        
        /// <remarks/>
        public event GetLibellePeriodeCompletedEventHandler GetLibellePeriodeCompleted;
        
        /// <remarks/>
        public event SetTypeNotifCompletedEventHandler SetTypeNotifCompleted;
        
        /// <remarks/>
        public event GetListeDesFichierCompletedEventHandler GetListeDesFichierCompleted;
        
        /// <remarks/>
        public event GetListeDocumentsCompletedEventHandler GetListeDocumentsCompleted;
        
        /// <remarks/>
        public event Get_FileCompletedEventHandler Get_FileCompleted;
        
        /// <remarks/>
        public event Enregistre_FileCompletedEventHandler Enregistre_FileCompleted;
        
        /// <remarks/>
        public event GetListeEntreprisesCompletedEventHandler GetListeEntreprisesCompleted;
        
        /// <remarks/>
        public event GetProfilCompletedEventHandler GetProfilCompleted;
        
        /// <remarks/>
        public event Get_AdherentRibCompletedEventHandler Get_AdherentRibCompleted;
        
        /// <remarks/>
        public event GetPeriodesNonSoldeesCompletedEventHandler GetPeriodesNonSoldeesCompleted;
        
        /// <remarks/>
        public event Get_Adherent_PrelevementsSEPACompletedEventHandler Get_Adherent_PrelevementsSEPACompleted;
        
        /// <remarks/>
        public event Get_AdherentMandatSEPACompletedEventHandler Get_AdherentMandatSEPACompleted;
        
        /// <remarks/>
        public event Get_SoldeCompletedEventHandler Get_SoldeCompleted;
        
        /// <remarks/>
        public event GetReglementsEnInstanceCompletedEventHandler GetReglementsEnInstanceCompleted;
        
        /// <remarks/>
        public event Enregistre_PrelevementSEPACompletedEventHandler Enregistre_PrelevementSEPACompleted;
        
        /// <remarks/>
        public event GetSalariesCompletedEventHandler GetSalariesCompleted;
        
        /// <remarks/>
        public event CongesIndividuel_RetourVentilation_BatimentCompletedEventHandler CongesIndividuel_RetourVentilation_BatimentCompleted;
        
        /// <remarks/>
        public event EnregistreCongesIndividuel_BatimentCompletedEventHandler EnregistreCongesIndividuel_BatimentCompleted;
        
        /// <remarks/>
        public event GetMoratoiresCompletedEventHandler GetMoratoiresCompleted;
        
        /// <remarks/>
        public event RepousserDatesMoratoiresCompletedEventHandler RepousserDatesMoratoiresCompleted;
        
        /// <remarks/>
        public event GetListe_DesCampagnesCompletedEventHandler GetListe_DesCampagnesCompleted;
        
        /// <remarks/>
        public event GetSituation_DesConges_Nom_NIRCompletedEventHandler GetSituation_DesConges_Nom_NIRCompleted;
        
        /// <remarks/>
        public event GetSituation_Campagne_CongesCompletedEventHandler GetSituation_Campagne_CongesCompleted;
        
        /// <remarks/>
        public event GetIndemniteCP_VerseCompletedEventHandler GetIndemniteCP_VerseCompleted;
        
        /// <remarks/>
        public event VerifDemandeMPCompletedEventHandler VerifDemandeMPCompleted;
        
        /// <remarks/>
        public event DemandeMPCompletedEventHandler DemandeMPCompleted;
        
        /// <remarks/>
        public event GetReleveAdherentCompletedEventHandler GetReleveAdherentCompleted;
        
        /// <remarks/>
        public event Get_ModeReglementCompletedEventHandler Get_ModeReglementCompleted;
        
        /// <remarks/>
        public event Get_BanqueCompletedEventHandler Get_BanqueCompleted;
        
        /// <remarks/>
        public event Controle_Mandats_Adherent_36MoisCompletedEventHandler Controle_Mandats_Adherent_36MoisCompleted;
        
        /// <remarks/>
        public event GetLogoActuelCompletedEventHandler GetLogoActuelCompleted;
        
        /// <remarks/>
        public event EnvoiConfirmationChangementMotDePasseSalarieCompletedEventHandler EnvoiConfirmationChangementMotDePasseSalarieCompleted;
        
        /// <remarks/>
        public event EnvoiNotificationAjustementNumerique_AdherentCompletedEventHandler EnvoiNotificationAjustementNumerique_AdherentCompleted;
        
        /// <remarks/>
        public event EnvoiMailCaisse_AjustementNumeriqueCompletedEventHandler EnvoiMailCaisse_AjustementNumeriqueCompleted;
        
        /// <remarks/>
        public event EnvoiContactAdherentCompletedEventHandler EnvoiContactAdherentCompleted;
        
        /// <remarks/>
        public event EnvoiContactSalarieCompletedEventHandler EnvoiContactSalarieCompleted;
        
        /// <remarks/>
        public event EnvoiNotificationChangementMoratoires_AdherentCompletedEventHandler EnvoiNotificationChangementMoratoires_AdherentCompleted;
        
        /// <remarks/>
        public event EnvoiModifProfil_AdherentCompletedEventHandler EnvoiModifProfil_AdherentCompleted;
        
        /// <remarks/>
        public event EnvoiMailCaisse_PrelevementSEPAEffectueCompletedEventHandler EnvoiMailCaisse_PrelevementSEPAEffectueCompleted;
        
        /// <remarks/>
        public event EnvoiTokenValidationEmailCompletedEventHandler EnvoiTokenValidationEmailCompleted;
        
        /// <remarks/>
        public event EnvoiMailEcartDecl_AdherentCompletedEventHandler EnvoiMailEcartDecl_AdherentCompleted;
        
        /// <remarks/>
        public event EnvoiMailCaisse_DeclarationEffectueCompletedEventHandler EnvoiMailCaisse_DeclarationEffectueCompleted;
        
        /// <remarks/>
        public event EnvoiMailEcartDecl_CaisseCompletedEventHandler EnvoiMailEcartDecl_CaisseCompleted;
        
        /// <remarks/>
        public event EnvoiNotificationDepotDocument_AdherentCompletedEventHandler EnvoiNotificationDepotDocument_AdherentCompleted;
        
        /// <remarks/>
        public event GetDeclarations_WhereCompletedEventHandler GetDeclarations_WhereCompleted;
        
        /// <remarks/>
        public event GetAnneesContenantDeclarationCompletedEventHandler GetAnneesContenantDeclarationCompleted;
        
        /// <remarks/>
        public event CalculeDeclarationAdherentCompletedEventHandler CalculeDeclarationAdherentCompleted;
        
        /// <remarks/>
        public event GetCodesCotisationsCompletedEventHandler GetCodesCotisationsCompleted;
        
        /// <remarks/>
        public event EnregistreDeclarationCompletedEventHandler EnregistreDeclarationCompleted;
        
        /// <remarks/>
        public event GetListeSelectionCampagneCompletedEventHandler GetListeSelectionCampagneCompleted;
        
        /// <remarks/>
        public event GetDNARapprochementCompletedEventHandler GetDNARapprochementCompleted;
        
        /// <remarks/>
        public event GetDNAListeSalarieSaisieCompletedEventHandler GetDNAListeSalarieSaisieCompleted;
        
        /// <remarks/>
        public event GetNbAjustementsNumeriquesCompletedEventHandler GetNbAjustementsNumeriquesCompleted;
        
        /// <remarks/>
        public event GetCampagneCouranteCompletedEventHandler GetCampagneCouranteCompleted;
        
        /// <remarks/>
        public event GetAllCampagnes_SaisieCongesCompletedEventHandler GetAllCampagnes_SaisieCongesCompleted;
        
        /// <remarks/>
        public event GetDateFinCampagnes_SaisieCongesCompletedEventHandler GetDateFinCampagnes_SaisieCongesCompleted;
        
        /// <remarks/>
        public event Get_DNA_RecapitulatifCompletedEventHandler Get_DNA_RecapitulatifCompleted;
        
        /// <remarks/>
        public event Get_Situation_Des_CongesCompletedEventHandler Get_Situation_Des_CongesCompleted;
        
        /// <remarks/>
        public event Get_Situation_Des_CongesExcelCompletedEventHandler Get_Situation_Des_CongesExcelCompleted;
        
        /// <remarks/>
        public event Get_Indemnites_De_Conges_VerseesCompletedEventHandler Get_Indemnites_De_Conges_VerseesCompleted;
        
        /// <remarks/>
        public event Get_Formulaire_Mandat_SEPACompletedEventHandler Get_Formulaire_Mandat_SEPACompleted;
        
        /// <remarks/>
        public event Get_Declaration_SalairesCompletedEventHandler Get_Declaration_SalairesCompleted;
        
        /// <remarks/>
        public event ChangePasswordCompletedEventHandler ChangePasswordCompleted;
        
        /// <remarks/>
        public event GetMailLoginExtCompletedEventHandler GetMailLoginExtCompleted;
        
        /// <remarks/>
        public event AuthentificationCompletedEventHandler AuthentificationCompleted;
        
        /// <remarks/>
        public event GetDetailCertificatTravailCompletedEventHandler GetDetailCertificatTravailCompleted;
        
        /// <remarks/>
        public event GetListeDesCertificatTravailCompletedEventHandler GetListeDesCertificatTravailCompleted;
        
        /// <remarks/>
        public event GetQuestionsSecretesCompletedEventHandler GetQuestionsSecretesCompleted;
        
        /// <remarks/>
        public event GetReponsesQuestionsPersonnellesCompletedEventHandler GetReponsesQuestionsPersonnellesCompleted;
        
        /// <remarks/>
        public event GetPaiementsDetailsCompletedEventHandler GetPaiementsDetailsCompleted;
        
        /// <remarks/>
        public event GetPaiementsCompletedEventHandler GetPaiementsCompleted;
        
        /// <remarks/>
        public event GetProfilSalarieCompletedEventHandler GetProfilSalarieCompleted;
        
        /// <remarks/>
        public event GetListeDesCampagnesCompletedEventHandler GetListeDesCampagnesCompleted;
        
        /// <remarks/>
        public event GetDossier_N2_RowDefaultCompletedEventHandler GetDossier_N2_RowDefaultCompleted;
        
        /// <remarks/>
        public event GetQuestionSecreteCompletedEventHandler GetQuestionSecreteCompleted;
        
        /// <remarks/>
        public event X510_HasChangedPasswordCompletedEventHandler X510_HasChangedPasswordCompleted;

        /// <remarks/>
        public event IsMailLoginExtUniqueCompletedEventHandler IsMailLoginExtUniqueCompleted;

        /// <remarks/>
        public event Get_CongesRestantCompletedEventHandler Get_CongesRestantCompleted;

        /// <remarks/>
        public event Get_CongesRestantAnterieurCompletedEventHandler Get_CongesRestantAnterieurCompleted;
        
        /// <remarks/>
        public event GetDepartsExtranetCompletedEventHandler GetDepartsExtranetCompleted;
        
        /// <remarks/>
        public event GetAnneesCumulFiscalCompletedEventHandler GetAnneesCumulFiscalCompleted;
        
        /// <remarks/>
        public event GetLastYearCivileCompletedEventHandler GetLastYearCivileCompleted;
        
        /// <remarks/>
        public event Get_AttestationDePaiementsCompletedEventHandler Get_AttestationDePaiementsCompleted;
        
        /// <remarks/>
        public event GetPhotoCompletedEventHandler GetPhotoCompleted;
        
        /// <remarks/>
        public event Get_Cumul_FiscalCompletedEventHandler Get_Cumul_FiscalCompleted;
        
        /// <remarks/>
        public event Get_Attestation_De_PaiementsCompletedEventHandler Get_Attestation_De_PaiementsCompleted;
        
        /// <remarks/>
        public event GenerateTokenWithDataCompletedEventHandler GenerateTokenWithDataCompleted;
        
        /// <remarks/>
        public event GenerateTokenCompletedEventHandler GenerateTokenCompleted;
        
        /// <remarks/>
        public event Get_Libelle_NationaliteCompletedEventHandler Get_Libelle_NationaliteCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetQualificationByCodeQualification", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetQualificationByCodeQualification(string c020_CodeConvention, string c020_CodeQualification, string campagne, string token) {
            object[] results = this.Invoke("GetQualificationByCodeQualification", new object[] {
                        c020_CodeConvention,
                        c020_CodeQualification,
                        campagne,
                        token});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetQualificationByCodeQualificationAsync(string c020_CodeConvention, string c020_CodeQualification, string campagne, string token) {
            this.GetQualificationByCodeQualificationAsync(c020_CodeConvention, c020_CodeQualification, campagne, token, null);
        }
        
        /// <remarks/>
        public void GetQualificationByCodeQualificationAsync(string c020_CodeConvention, string c020_CodeQualification, string campagne, string token, object userState) {
            if ((this.GetQualificationByCodeQualificationOperationCompleted == null)) {
                this.GetQualificationByCodeQualificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetQualificationByCodeQualificationOperationCompleted);
            }
            this.InvokeAsync("GetQualificationByCodeQualification", new object[] {
                        c020_CodeConvention,
                        c020_CodeQualification,
                        campagne,
                        token}, this.GetQualificationByCodeQualificationOperationCompleted, userState);
        }
        
        private void OnGetQualificationByCodeQualificationOperationCompleted(object arg) {
            if ((this.GetQualificationByCodeQualificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetQualificationByCodeQualificationCompleted(this, new GetQualificationByCodeQualificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMetierByCodeMetier", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMetierByCodeMetier(string c030_CodeConvention, string c030_CodeMetier, string token) {
            object[] results = this.Invoke("GetMetierByCodeMetier", new object[] {
                        c030_CodeConvention,
                        c030_CodeMetier,
                        token});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetMetierByCodeMetierAsync(string c030_CodeConvention, string c030_CodeMetier, string token) {
            this.GetMetierByCodeMetierAsync(c030_CodeConvention, c030_CodeMetier, token, null);
        }
        
        /// <remarks/>
        public void GetMetierByCodeMetierAsync(string c030_CodeConvention, string c030_CodeMetier, string token, object userState) {
            if ((this.GetMetierByCodeMetierOperationCompleted == null)) {
                this.GetMetierByCodeMetierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMetierByCodeMetierOperationCompleted);
            }
            this.InvokeAsync("GetMetierByCodeMetier", new object[] {
                        c030_CodeConvention,
                        c030_CodeMetier,
                        token}, this.GetMetierByCodeMetierOperationCompleted, userState);
        }
        
        private void OnGetMetierByCodeMetierOperationCompleted(object arg) {
            if ((this.GetMetierByCodeMetierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMetierByCodeMetierCompleted(this, new GetMetierByCodeMetierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EnregistreEmbauches", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EnregistreEmbauches(System.Data.DataSet declaration, string token) {
            object[] results = this.Invoke("EnregistreEmbauches", new object[] {
                        declaration,
                        token});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void EnregistreEmbauchesAsync(System.Data.DataSet declaration, string token) {
            this.EnregistreEmbauchesAsync(declaration, token, null);
        }
        
        /// <remarks/>
        public void EnregistreEmbauchesAsync(System.Data.DataSet declaration, string token, object userState) {
            if ((this.EnregistreEmbauchesOperationCompleted == null)) {
                this.EnregistreEmbauchesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnregistreEmbauchesOperationCompleted);
            }
            this.InvokeAsync("EnregistreEmbauches", new object[] {
                        declaration,
                        token}, this.EnregistreEmbauchesOperationCompleted, userState);
        }
        
        private void OnEnregistreEmbauchesOperationCompleted(object arg) {
            if ((this.EnregistreEmbauchesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnregistreEmbauchesCompleted(this, new EnregistreEmbauchesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetStructure_Documents", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetStructure_Documents(string e101_Type, string token) {
            object[] results = this.Invoke("GetStructure_Documents", new object[] {
                        e101_Type,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void GetStructure_DocumentsAsync(string e101_Type, string token) {
            this.GetStructure_DocumentsAsync(e101_Type, token, null);
        }
        
        /// <remarks/>
        public void GetStructure_DocumentsAsync(string e101_Type, string token, object userState) {
            if ((this.GetStructure_DocumentsOperationCompleted == null)) {
                this.GetStructure_DocumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStructure_DocumentsOperationCompleted);
            }
            this.InvokeAsync("GetStructure_Documents", new object[] {
                        e101_Type,
                        token}, this.GetStructure_DocumentsOperationCompleted, userState);
        }
        
        private void OnGetStructure_DocumentsOperationCompleted(object arg) {
            if ((this.GetStructure_DocumentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStructure_DocumentsCompleted(this, new GetStructure_DocumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_Documents_N3", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Get_Documents_N3(int e203_Id, string token) {
            object[] results = this.Invoke("Get_Documents_N3", new object[] {
                        e203_Id,
                        token});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void Get_Documents_N3Async(int e203_Id, string token) {
            this.Get_Documents_N3Async(e203_Id, token, null);
        }
        
        /// <remarks/>
        public void Get_Documents_N3Async(int e203_Id, string token, object userState) {
            if ((this.Get_Documents_N3OperationCompleted == null)) {
                this.Get_Documents_N3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Documents_N3OperationCompleted);
            }
            this.InvokeAsync("Get_Documents_N3", new object[] {
                        e203_Id,
                        token}, this.Get_Documents_N3OperationCompleted, userState);
        }
        
        private void OnGet_Documents_N3OperationCompleted(object arg) {
            if ((this.Get_Documents_N3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_Documents_N3Completed(this, new Get_Documents_N3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMentionsLegales", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetMentionsLegales(string token) {
            object[] results = this.Invoke("GetMentionsLegales", new object[] {
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetMentionsLegalesAsync(string token) {
            this.GetMentionsLegalesAsync(token, null);
        }
        
        /// <remarks/>
        public void GetMentionsLegalesAsync(string token, object userState) {
            if ((this.GetMentionsLegalesOperationCompleted == null)) {
                this.GetMentionsLegalesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMentionsLegalesOperationCompleted);
            }
            this.InvokeAsync("GetMentionsLegales", new object[] {
                        token}, this.GetMentionsLegalesOperationCompleted, userState);
        }
        
        private void OnGetMentionsLegalesOperationCompleted(object arg) {
            if ((this.GetMentionsLegalesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMentionsLegalesCompleted(this, new GetMentionsLegalesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetListTypesNotif", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetListTypesNotif(string token) {
            object[] results = this.Invoke("GetListTypesNotif", new object[] {
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetListTypesNotifAsync(string token) {
            this.GetListTypesNotifAsync(token, null);
        }
        
        /// <remarks/>
        public void GetListTypesNotifAsync(string token, object userState) {
            if ((this.GetListTypesNotifOperationCompleted == null)) {
                this.GetListTypesNotifOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListTypesNotifOperationCompleted);
            }
            this.InvokeAsync("GetListTypesNotif", new object[] {
                        token}, this.GetListTypesNotifOperationCompleted, userState);
        }
        
        private void OnGetListTypesNotifOperationCompleted(object arg) {
            if ((this.GetListTypesNotifCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListTypesNotifCompleted(this, new GetListTypesNotifCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetParametresEnvoiMail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetParametresEnvoiMail(string token) {
            object[] results = this.Invoke("GetParametresEnvoiMail", new object[] {
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetParametresEnvoiMailAsync(string token) {
            this.GetParametresEnvoiMailAsync(token, null);
        }
        
        /// <remarks/>
        public void GetParametresEnvoiMailAsync(string token, object userState) {
            if ((this.GetParametresEnvoiMailOperationCompleted == null)) {
                this.GetParametresEnvoiMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetParametresEnvoiMailOperationCompleted);
            }
            this.InvokeAsync("GetParametresEnvoiMail", new object[] {
                        token}, this.GetParametresEnvoiMailOperationCompleted, userState);
        }
        
        private void OnGetParametresEnvoiMailOperationCompleted(object arg) {
            if ((this.GetParametresEnvoiMailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetParametresEnvoiMailCompleted(this, new GetParametresEnvoiMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDateTeleReglement", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetDateTeleReglement(string token) {
            object[] results = this.Invoke("GetDateTeleReglement", new object[] {
                        token});
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        public void GetDateTeleReglementAsync(string token) {
            this.GetDateTeleReglementAsync(token, null);
        }
        
        /// <remarks/>
        public void GetDateTeleReglementAsync(string token, object userState) {
            if ((this.GetDateTeleReglementOperationCompleted == null)) {
                this.GetDateTeleReglementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDateTeleReglementOperationCompleted);
            }
            this.InvokeAsync("GetDateTeleReglement", new object[] {
                        token}, this.GetDateTeleReglementOperationCompleted, userState);
        }
        
        private void OnGetDateTeleReglementOperationCompleted(object arg) {
            if ((this.GetDateTeleReglementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDateTeleReglementCompleted(this, new GetDateTeleReglementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetLibellePeriode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetLibellePeriode(string periode, string token) {
            object[] results = this.Invoke("GetLibellePeriode", new object[] {
                        periode,
                        token});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetLibellePeriodeAsync(string periode, string token) {
            this.GetLibellePeriodeAsync(periode, token, null);
        }
        
        /// <remarks/>
        public void GetLibellePeriodeAsync(string periode, string token, object userState) {
            if ((this.GetLibellePeriodeOperationCompleted == null)) {
                this.GetLibellePeriodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLibellePeriodeOperationCompleted);
            }
            this.InvokeAsync("GetLibellePeriode", new object[] {
                        periode,
                        token}, this.GetLibellePeriodeOperationCompleted, userState);
        }
        
        private void OnGetLibellePeriodeOperationCompleted(object arg) {
            if ((this.GetLibellePeriodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLibellePeriodeCompleted(this, new GetLibellePeriodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetTypeNotif", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetTypeNotif(int x503_Id, string valeur, string token) {
            object[] results = this.Invoke("SetTypeNotif", new object[] {
                        x503_Id,
                        valeur,
                        token});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetTypeNotifAsync(int x503_Id, string valeur, string token) {
            this.SetTypeNotifAsync(x503_Id, valeur, token, null);
        }
        
        /// <remarks/>
        public void SetTypeNotifAsync(int x503_Id, string valeur, string token, object userState) {
            if ((this.SetTypeNotifOperationCompleted == null)) {
                this.SetTypeNotifOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetTypeNotifOperationCompleted);
            }
            this.InvokeAsync("SetTypeNotif", new object[] {
                        x503_Id,
                        valeur,
                        token}, this.SetTypeNotifOperationCompleted, userState);
        }
        
        private void OnSetTypeNotifOperationCompleted(object arg) {
            if ((this.SetTypeNotifCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetTypeNotifCompleted(this, new SetTypeNotifCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetListeDesFichier", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetListeDesFichier(int id, string refDynChemin, int fichierPour, int selectedDocument, string token) {
            object[] results = this.Invoke("GetListeDesFichier", new object[] {
                        id,
                        refDynChemin,
                        fichierPour,
                        selectedDocument,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetListeDesFichierAsync(int id, string refDynChemin, int fichierPour, int selectedDocument, string token) {
            this.GetListeDesFichierAsync(id, refDynChemin, fichierPour, selectedDocument, token, null);
        }
        
        /// <remarks/>
        public void GetListeDesFichierAsync(int id, string refDynChemin, int fichierPour, int selectedDocument, string token, object userState) {
            if ((this.GetListeDesFichierOperationCompleted == null)) {
                this.GetListeDesFichierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListeDesFichierOperationCompleted);
            }
            this.InvokeAsync("GetListeDesFichier", new object[] {
                        id,
                        refDynChemin,
                        fichierPour,
                        selectedDocument,
                        token}, this.GetListeDesFichierOperationCompleted, userState);
        }
        
        private void OnGetListeDesFichierOperationCompleted(object arg) {
            if ((this.GetListeDesFichierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListeDesFichierCompleted(this, new GetListeDesFichierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetListeDocuments", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetListeDocuments(int idPersonne, string token) {
            object[] results = this.Invoke("GetListeDocuments", new object[] {
                        idPersonne,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetListeDocumentsAsync(int idPersonne, string token) {
            this.GetListeDocumentsAsync(idPersonne, token, null);
        }
        
        /// <remarks/>
        public void GetListeDocumentsAsync(int idPersonne, string token, object userState) {
            if ((this.GetListeDocumentsOperationCompleted == null)) {
                this.GetListeDocumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListeDocumentsOperationCompleted);
            }
            this.InvokeAsync("GetListeDocuments", new object[] {
                        idPersonne,
                        token}, this.GetListeDocumentsOperationCompleted, userState);
        }
        
        private void OnGetListeDocumentsOperationCompleted(object arg) {
            if ((this.GetListeDocumentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListeDocumentsCompleted(this, new GetListeDocumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_File", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Get_File(string nomFichier, string refDynChemin, int idDocN4, string provenance, string token) {
            object[] results = this.Invoke("Get_File", new object[] {
                        nomFichier,
                        refDynChemin,
                        idDocN4,
                        provenance,
                        token});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void Get_FileAsync(string nomFichier, string refDynChemin, int idDocN4, string provenance, string token) {
            this.Get_FileAsync(nomFichier, refDynChemin, idDocN4, provenance, token, null);
        }
        
        /// <remarks/>
        public void Get_FileAsync(string nomFichier, string refDynChemin, int idDocN4, string provenance, string token, object userState) {
            if ((this.Get_FileOperationCompleted == null)) {
                this.Get_FileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_FileOperationCompleted);
            }
            this.InvokeAsync("Get_File", new object[] {
                        nomFichier,
                        refDynChemin,
                        idDocN4,
                        provenance,
                        token}, this.Get_FileOperationCompleted, userState);
        }
        
        private void OnGet_FileOperationCompleted(object arg) {
            if ((this.Get_FileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_FileCompleted(this, new Get_FileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Enregistre_File", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Enregistre_File(int personneId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data, string selectedFile, string refDynFichier, bool isPro, string token) {
            object[] results = this.Invoke("Enregistre_File", new object[] {
                        personneId,
                        data,
                        selectedFile,
                        refDynFichier,
                        isPro,
                        token});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void Enregistre_FileAsync(int personneId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data, string selectedFile, string refDynFichier, bool isPro, string token) {
            this.Enregistre_FileAsync(personneId, data, selectedFile, refDynFichier, isPro, token, null);
        }
        
        /// <remarks/>
        public void Enregistre_FileAsync(int personneId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data, string selectedFile, string refDynFichier, bool isPro, string token, object userState) {
            if ((this.Enregistre_FileOperationCompleted == null)) {
                this.Enregistre_FileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnregistre_FileOperationCompleted);
            }
            this.InvokeAsync("Enregistre_File", new object[] {
                        personneId,
                        data,
                        selectedFile,
                        refDynFichier,
                        isPro,
                        token}, this.Enregistre_FileOperationCompleted, userState);
        }
        
        private void OnEnregistre_FileOperationCompleted(object arg) {
            if ((this.Enregistre_FileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Enregistre_FileCompleted(this, new Enregistre_FileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetListeEntreprises", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetListeEntreprises(string login, string password, int idUser) {
            object[] results = this.Invoke("GetListeEntreprises", new object[] {
                        login,
                        password,
                        idUser});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetListeEntreprisesAsync(string login, string password, int idUser) {
            this.GetListeEntreprisesAsync(login, password, idUser, null);
        }
        
        /// <remarks/>
        public void GetListeEntreprisesAsync(string login, string password, int idUser, object userState) {
            if ((this.GetListeEntreprisesOperationCompleted == null)) {
                this.GetListeEntreprisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListeEntreprisesOperationCompleted);
            }
            this.InvokeAsync("GetListeEntreprises", new object[] {
                        login,
                        password,
                        idUser}, this.GetListeEntreprisesOperationCompleted, userState);
        }
        
        private void OnGetListeEntreprisesOperationCompleted(object arg) {
            if ((this.GetListeEntreprisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListeEntreprisesCompleted(this, new GetListeEntreprisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProfil", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetProfil(int idUser, string token) {
            object[] results = this.Invoke("GetProfil", new object[] {
                        idUser,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetProfilAsync(int idUser, string token) {
            this.GetProfilAsync(idUser, token, null);
        }
        
        /// <remarks/>
        public void GetProfilAsync(int idUser, string token, object userState) {
            if ((this.GetProfilOperationCompleted == null)) {
                this.GetProfilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfilOperationCompleted);
            }
            this.InvokeAsync("GetProfil", new object[] {
                        idUser,
                        token}, this.GetProfilOperationCompleted, userState);
        }
        
        private void OnGetProfilOperationCompleted(object arg) {
            if ((this.GetProfilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfilCompleted(this, new GetProfilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_AdherentRib", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_AdherentRib(int x503_Id, bool isTelereglement, string token) {
            object[] results = this.Invoke("Get_AdherentRib", new object[] {
                        x503_Id,
                        isTelereglement,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void Get_AdherentRibAsync(int x503_Id, bool isTelereglement, string token) {
            this.Get_AdherentRibAsync(x503_Id, isTelereglement, token, null);
        }
        
        /// <remarks/>
        public void Get_AdherentRibAsync(int x503_Id, bool isTelereglement, string token, object userState) {
            if ((this.Get_AdherentRibOperationCompleted == null)) {
                this.Get_AdherentRibOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_AdherentRibOperationCompleted);
            }
            this.InvokeAsync("Get_AdherentRib", new object[] {
                        x503_Id,
                        isTelereglement,
                        token}, this.Get_AdherentRibOperationCompleted, userState);
        }
        
        private void OnGet_AdherentRibOperationCompleted(object arg) {
            if ((this.Get_AdherentRibCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_AdherentRibCompleted(this, new Get_AdherentRibCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPeriodesNonSoldees", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPeriodesNonSoldees(int x503_Id, string token) {
            object[] results = this.Invoke("GetPeriodesNonSoldees", new object[] {
                        x503_Id,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetPeriodesNonSoldeesAsync(int x503_Id, string token) {
            this.GetPeriodesNonSoldeesAsync(x503_Id, token, null);
        }
        
        /// <remarks/>
        public void GetPeriodesNonSoldeesAsync(int x503_Id, string token, object userState) {
            if ((this.GetPeriodesNonSoldeesOperationCompleted == null)) {
                this.GetPeriodesNonSoldeesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPeriodesNonSoldeesOperationCompleted);
            }
            this.InvokeAsync("GetPeriodesNonSoldees", new object[] {
                        x503_Id,
                        token}, this.GetPeriodesNonSoldeesOperationCompleted, userState);
        }
        
        private void OnGetPeriodesNonSoldeesOperationCompleted(object arg) {
            if ((this.GetPeriodesNonSoldeesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPeriodesNonSoldeesCompleted(this, new GetPeriodesNonSoldeesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_Adherent_PrelevementsSEPA", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_Adherent_PrelevementsSEPA(int x503_Id, string etape, string token) {
            object[] results = this.Invoke("Get_Adherent_PrelevementsSEPA", new object[] {
                        x503_Id,
                        etape,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void Get_Adherent_PrelevementsSEPAAsync(int x503_Id, string etape, string token) {
            this.Get_Adherent_PrelevementsSEPAAsync(x503_Id, etape, token, null);
        }
        
        /// <remarks/>
        public void Get_Adherent_PrelevementsSEPAAsync(int x503_Id, string etape, string token, object userState) {
            if ((this.Get_Adherent_PrelevementsSEPAOperationCompleted == null)) {
                this.Get_Adherent_PrelevementsSEPAOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Adherent_PrelevementsSEPAOperationCompleted);
            }
            this.InvokeAsync("Get_Adherent_PrelevementsSEPA", new object[] {
                        x503_Id,
                        etape,
                        token}, this.Get_Adherent_PrelevementsSEPAOperationCompleted, userState);
        }
        
        private void OnGet_Adherent_PrelevementsSEPAOperationCompleted(object arg) {
            if ((this.Get_Adherent_PrelevementsSEPACompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_Adherent_PrelevementsSEPACompleted(this, new Get_Adherent_PrelevementsSEPACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_AdherentMandatSEPA", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_AdherentMandatSEPA(int x503_Id, bool isPrelevementSepa, string token) {
            object[] results = this.Invoke("Get_AdherentMandatSEPA", new object[] {
                        x503_Id,
                        isPrelevementSepa,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void Get_AdherentMandatSEPAAsync(int x503_Id, bool isPrelevementSepa, string token) {
            this.Get_AdherentMandatSEPAAsync(x503_Id, isPrelevementSepa, token, null);
        }
        
        /// <remarks/>
        public void Get_AdherentMandatSEPAAsync(int x503_Id, bool isPrelevementSepa, string token, object userState) {
            if ((this.Get_AdherentMandatSEPAOperationCompleted == null)) {
                this.Get_AdherentMandatSEPAOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_AdherentMandatSEPAOperationCompleted);
            }
            this.InvokeAsync("Get_AdherentMandatSEPA", new object[] {
                        x503_Id,
                        isPrelevementSepa,
                        token}, this.Get_AdherentMandatSEPAOperationCompleted, userState);
        }
        
        private void OnGet_AdherentMandatSEPAOperationCompleted(object arg) {
            if ((this.Get_AdherentMandatSEPACompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_AdherentMandatSEPACompleted(this, new Get_AdherentMandatSEPACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_Solde", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal Get_Solde(int x503_Id, string token) {
            object[] results = this.Invoke("Get_Solde", new object[] {
                        x503_Id,
                        token});
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void Get_SoldeAsync(int x503_Id, string token) {
            this.Get_SoldeAsync(x503_Id, token, null);
        }
        
        /// <remarks/>
        public void Get_SoldeAsync(int x503_Id, string token, object userState) {
            if ((this.Get_SoldeOperationCompleted == null)) {
                this.Get_SoldeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_SoldeOperationCompleted);
            }
            this.InvokeAsync("Get_Solde", new object[] {
                        x503_Id,
                        token}, this.Get_SoldeOperationCompleted, userState);
        }
        
        private void OnGet_SoldeOperationCompleted(object arg) {
            if ((this.Get_SoldeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_SoldeCompleted(this, new Get_SoldeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReglementsEnInstance", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetReglementsEnInstance(int x503_Id, string token) {
            object[] results = this.Invoke("GetReglementsEnInstance", new object[] {
                        x503_Id,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetReglementsEnInstanceAsync(int x503_Id, string token) {
            this.GetReglementsEnInstanceAsync(x503_Id, token, null);
        }
        
        /// <remarks/>
        public void GetReglementsEnInstanceAsync(int x503_Id, string token, object userState) {
            if ((this.GetReglementsEnInstanceOperationCompleted == null)) {
                this.GetReglementsEnInstanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReglementsEnInstanceOperationCompleted);
            }
            this.InvokeAsync("GetReglementsEnInstance", new object[] {
                        x503_Id,
                        token}, this.GetReglementsEnInstanceOperationCompleted, userState);
        }
        
        private void OnGetReglementsEnInstanceOperationCompleted(object arg) {
            if ((this.GetReglementsEnInstanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReglementsEnInstanceCompleted(this, new GetReglementsEnInstanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Enregistre_PrelevementSEPA", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Enregistre_PrelevementSEPA(int x503_Id, string periode, System.Data.DataSet ds, System.DateTime datePaiement, string token) {
            object[] results = this.Invoke("Enregistre_PrelevementSEPA", new object[] {
                        x503_Id,
                        periode,
                        ds,
                        datePaiement,
                        token});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void Enregistre_PrelevementSEPAAsync(int x503_Id, string periode, System.Data.DataSet ds, System.DateTime datePaiement, string token) {
            this.Enregistre_PrelevementSEPAAsync(x503_Id, periode, ds, datePaiement, token, null);
        }
        
        /// <remarks/>
        public void Enregistre_PrelevementSEPAAsync(int x503_Id, string periode, System.Data.DataSet ds, System.DateTime datePaiement, string token, object userState) {
            if ((this.Enregistre_PrelevementSEPAOperationCompleted == null)) {
                this.Enregistre_PrelevementSEPAOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnregistre_PrelevementSEPAOperationCompleted);
            }
            this.InvokeAsync("Enregistre_PrelevementSEPA", new object[] {
                        x503_Id,
                        periode,
                        ds,
                        datePaiement,
                        token}, this.Enregistre_PrelevementSEPAOperationCompleted, userState);
        }
        
        private void OnEnregistre_PrelevementSEPAOperationCompleted(object arg) {
            if ((this.Enregistre_PrelevementSEPACompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Enregistre_PrelevementSEPACompleted(this, new Enregistre_PrelevementSEPACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSalaries", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetSalaries(int x503_Id, string token) {
            object[] results = this.Invoke("GetSalaries", new object[] {
                        x503_Id,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetSalariesAsync(int x503_Id, string token) {
            this.GetSalariesAsync(x503_Id, token, null);
        }
        
        /// <remarks/>
        public void GetSalariesAsync(int x503_Id, string token, object userState) {
            if ((this.GetSalariesOperationCompleted == null)) {
                this.GetSalariesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalariesOperationCompleted);
            }
            this.InvokeAsync("GetSalaries", new object[] {
                        x503_Id,
                        token}, this.GetSalariesOperationCompleted, userState);
        }
        
        private void OnGetSalariesOperationCompleted(object arg) {
            if ((this.GetSalariesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSalariesCompleted(this, new GetSalariesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CongesIndividuel_RetourVentilation_Batiment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CongesIndividuel_RetourVentilation_Batiment(int x503_Id, int x503IdSal, string campagne, System.DateTime dateDepart, int nombreJours, string type, string token) {
            object[] results = this.Invoke("CongesIndividuel_RetourVentilation_Batiment", new object[] {
                        x503_Id,
                        x503IdSal,
                        campagne,
                        dateDepart,
                        nombreJours,
                        type,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void CongesIndividuel_RetourVentilation_BatimentAsync(int x503_Id, int x503IdSal, string campagne, System.DateTime dateDepart, int nombreJours, string type, string token) {
            this.CongesIndividuel_RetourVentilation_BatimentAsync(x503_Id, x503IdSal, campagne, dateDepart, nombreJours, type, token, null);
        }
        
        /// <remarks/>
        public void CongesIndividuel_RetourVentilation_BatimentAsync(int x503_Id, int x503IdSal, string campagne, System.DateTime dateDepart, int nombreJours, string type, string token, object userState) {
            if ((this.CongesIndividuel_RetourVentilation_BatimentOperationCompleted == null)) {
                this.CongesIndividuel_RetourVentilation_BatimentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCongesIndividuel_RetourVentilation_BatimentOperationCompleted);
            }
            this.InvokeAsync("CongesIndividuel_RetourVentilation_Batiment", new object[] {
                        x503_Id,
                        x503IdSal,
                        campagne,
                        dateDepart,
                        nombreJours,
                        type,
                        token}, this.CongesIndividuel_RetourVentilation_BatimentOperationCompleted, userState);
        }
        
        private void OnCongesIndividuel_RetourVentilation_BatimentOperationCompleted(object arg) {
            if ((this.CongesIndividuel_RetourVentilation_BatimentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CongesIndividuel_RetourVentilation_BatimentCompleted(this, new CongesIndividuel_RetourVentilation_BatimentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EnregistreCongesIndividuel_Batiment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EnregistreCongesIndividuel_Batiment(int x503_Id, int x503IdSal, string campagne, System.DateTime dateDepart, int nombreJours, string type, string token) {
            object[] results = this.Invoke("EnregistreCongesIndividuel_Batiment", new object[] {
                        x503_Id,
                        x503IdSal,
                        campagne,
                        dateDepart,
                        nombreJours,
                        type,
                        token});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void EnregistreCongesIndividuel_BatimentAsync(int x503_Id, int x503IdSal, string campagne, System.DateTime dateDepart, int nombreJours, string type, string token) {
            this.EnregistreCongesIndividuel_BatimentAsync(x503_Id, x503IdSal, campagne, dateDepart, nombreJours, type, token, null);
        }
        
        /// <remarks/>
        public void EnregistreCongesIndividuel_BatimentAsync(int x503_Id, int x503IdSal, string campagne, System.DateTime dateDepart, int nombreJours, string type, string token, object userState) {
            if ((this.EnregistreCongesIndividuel_BatimentOperationCompleted == null)) {
                this.EnregistreCongesIndividuel_BatimentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnregistreCongesIndividuel_BatimentOperationCompleted);
            }
            this.InvokeAsync("EnregistreCongesIndividuel_Batiment", new object[] {
                        x503_Id,
                        x503IdSal,
                        campagne,
                        dateDepart,
                        nombreJours,
                        type,
                        token}, this.EnregistreCongesIndividuel_BatimentOperationCompleted, userState);
        }
        
        private void OnEnregistreCongesIndividuel_BatimentOperationCompleted(object arg) {
            if ((this.EnregistreCongesIndividuel_BatimentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnregistreCongesIndividuel_BatimentCompleted(this, new EnregistreCongesIndividuel_BatimentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMoratoires", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetMoratoires(int x503_Id, string token) {
            object[] results = this.Invoke("GetMoratoires", new object[] {
                        x503_Id,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetMoratoiresAsync(int x503_Id, string token) {
            this.GetMoratoiresAsync(x503_Id, token, null);
        }
        
        /// <remarks/>
        public void GetMoratoiresAsync(int x503_Id, string token, object userState) {
            if ((this.GetMoratoiresOperationCompleted == null)) {
                this.GetMoratoiresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMoratoiresOperationCompleted);
            }
            this.InvokeAsync("GetMoratoires", new object[] {
                        x503_Id,
                        token}, this.GetMoratoiresOperationCompleted, userState);
        }
        
        private void OnGetMoratoiresOperationCompleted(object arg) {
            if ((this.GetMoratoiresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMoratoiresCompleted(this, new GetMoratoiresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RepousserDatesMoratoires", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RepousserDatesMoratoires(int x503_Id, int[] listId, int nombreDeJours, string token) {
            object[] results = this.Invoke("RepousserDatesMoratoires", new object[] {
                        x503_Id,
                        listId,
                        nombreDeJours,
                        token});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void RepousserDatesMoratoiresAsync(int x503_Id, int[] listId, int nombreDeJours, string token) {
            this.RepousserDatesMoratoiresAsync(x503_Id, listId, nombreDeJours, token, null);
        }
        
        /// <remarks/>
        public void RepousserDatesMoratoiresAsync(int x503_Id, int[] listId, int nombreDeJours, string token, object userState) {
            if ((this.RepousserDatesMoratoiresOperationCompleted == null)) {
                this.RepousserDatesMoratoiresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRepousserDatesMoratoiresOperationCompleted);
            }
            this.InvokeAsync("RepousserDatesMoratoires", new object[] {
                        x503_Id,
                        listId,
                        nombreDeJours,
                        token}, this.RepousserDatesMoratoiresOperationCompleted, userState);
        }
        
        private void OnRepousserDatesMoratoiresOperationCompleted(object arg) {
            if ((this.RepousserDatesMoratoiresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RepousserDatesMoratoiresCompleted(this, new RepousserDatesMoratoiresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetListe_DesCampagnes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetListe_DesCampagnes(int x503_Id, System.DateTime dateMinAffichage, string token) {
            object[] results = this.Invoke("GetListe_DesCampagnes", new object[] {
                        x503_Id,
                        dateMinAffichage,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetListe_DesCampagnesAsync(int x503_Id, System.DateTime dateMinAffichage, string token) {
            this.GetListe_DesCampagnesAsync(x503_Id, dateMinAffichage, token, null);
        }
        
        /// <remarks/>
        public void GetListe_DesCampagnesAsync(int x503_Id, System.DateTime dateMinAffichage, string token, object userState) {
            if ((this.GetListe_DesCampagnesOperationCompleted == null)) {
                this.GetListe_DesCampagnesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListe_DesCampagnesOperationCompleted);
            }
            this.InvokeAsync("GetListe_DesCampagnes", new object[] {
                        x503_Id,
                        dateMinAffichage,
                        token}, this.GetListe_DesCampagnesOperationCompleted, userState);
        }
        
        private void OnGetListe_DesCampagnesOperationCompleted(object arg) {
            if ((this.GetListe_DesCampagnesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListe_DesCampagnesCompleted(this, new GetListe_DesCampagnesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSituation_DesConges_Nom_NIR", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetSituation_DesConges_Nom_NIR(int x503_Id, string statut, string campagnes, System.DateTime dateMinAffichage, string nom, string nir, int page, int nbResultats, string token) {
            object[] results = this.Invoke("GetSituation_DesConges_Nom_NIR", new object[] {
                        x503_Id,
                        statut,
                        campagnes,
                        dateMinAffichage,
                        nom,
                        nir,
                        page,
                        nbResultats,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetSituation_DesConges_Nom_NIRAsync(int x503_Id, string statut, string campagnes, System.DateTime dateMinAffichage, string nom, string nir, int page, int nbResultats, string token) {
            this.GetSituation_DesConges_Nom_NIRAsync(x503_Id, statut, campagnes, dateMinAffichage, nom, nir, page, nbResultats, token, null);
        }
        
        /// <remarks/>
        public void GetSituation_DesConges_Nom_NIRAsync(int x503_Id, string statut, string campagnes, System.DateTime dateMinAffichage, string nom, string nir, int page, int nbResultats, string token, object userState) {
            if ((this.GetSituation_DesConges_Nom_NIROperationCompleted == null)) {
                this.GetSituation_DesConges_Nom_NIROperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSituation_DesConges_Nom_NIROperationCompleted);
            }
            this.InvokeAsync("GetSituation_DesConges_Nom_NIR", new object[] {
                        x503_Id,
                        statut,
                        campagnes,
                        dateMinAffichage,
                        nom,
                        nir,
                        page,
                        nbResultats,
                        token}, this.GetSituation_DesConges_Nom_NIROperationCompleted, userState);
        }
        
        private void OnGetSituation_DesConges_Nom_NIROperationCompleted(object arg) {
            if ((this.GetSituation_DesConges_Nom_NIRCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSituation_DesConges_Nom_NIRCompleted(this, new GetSituation_DesConges_Nom_NIRCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSituation_Campagne_Conges", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetSituation_Campagne_Conges(int x503_Id, string campagne, string token) {
            object[] results = this.Invoke("GetSituation_Campagne_Conges", new object[] {
                        x503_Id,
                        campagne,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetSituation_Campagne_CongesAsync(int x503_Id, string campagne, string token) {
            this.GetSituation_Campagne_CongesAsync(x503_Id, campagne, token, null);
        }
        
        /// <remarks/>
        public void GetSituation_Campagne_CongesAsync(int x503_Id, string campagne, string token, object userState) {
            if ((this.GetSituation_Campagne_CongesOperationCompleted == null)) {
                this.GetSituation_Campagne_CongesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSituation_Campagne_CongesOperationCompleted);
            }
            this.InvokeAsync("GetSituation_Campagne_Conges", new object[] {
                        x503_Id,
                        campagne,
                        token}, this.GetSituation_Campagne_CongesOperationCompleted, userState);
        }
        
        private void OnGetSituation_Campagne_CongesOperationCompleted(object arg) {
            if ((this.GetSituation_Campagne_CongesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSituation_Campagne_CongesCompleted(this, new GetSituation_Campagne_CongesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetIndemniteCP_Verse", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetIndemniteCP_Verse(System.DateTime dateDu, System.DateTime dateAu, int x503Id, string categorie, string token) {
            object[] results = this.Invoke("GetIndemniteCP_Verse", new object[] {
                        dateDu,
                        dateAu,
                        x503Id,
                        categorie,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetIndemniteCP_VerseAsync(System.DateTime dateDu, System.DateTime dateAu, int x503Id, string categorie, string token) {
            this.GetIndemniteCP_VerseAsync(dateDu, dateAu, x503Id, categorie, token, null);
        }
        
        /// <remarks/>
        public void GetIndemniteCP_VerseAsync(System.DateTime dateDu, System.DateTime dateAu, int x503Id, string categorie, string token, object userState) {
            if ((this.GetIndemniteCP_VerseOperationCompleted == null)) {
                this.GetIndemniteCP_VerseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIndemniteCP_VerseOperationCompleted);
            }
            this.InvokeAsync("GetIndemniteCP_Verse", new object[] {
                        dateDu,
                        dateAu,
                        x503Id,
                        categorie,
                        token}, this.GetIndemniteCP_VerseOperationCompleted, userState);
        }
        
        private void OnGetIndemniteCP_VerseOperationCompleted(object arg) {
            if ((this.GetIndemniteCP_VerseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIndemniteCP_VerseCompleted(this, new GetIndemniteCP_VerseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VerifDemandeMP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int VerifDemandeMP(int x503_Id, string token) {
            object[] results = this.Invoke("VerifDemandeMP", new object[] {
                        x503_Id,
                        token});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void VerifDemandeMPAsync(int x503_Id, string token) {
            this.VerifDemandeMPAsync(x503_Id, token, null);
        }
        
        /// <remarks/>
        public void VerifDemandeMPAsync(int x503_Id, string token, object userState) {
            if ((this.VerifDemandeMPOperationCompleted == null)) {
                this.VerifDemandeMPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerifDemandeMPOperationCompleted);
            }
            this.InvokeAsync("VerifDemandeMP", new object[] {
                        x503_Id,
                        token}, this.VerifDemandeMPOperationCompleted, userState);
        }
        
        private void OnVerifDemandeMPOperationCompleted(object arg) {
            if ((this.VerifDemandeMPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerifDemandeMPCompleted(this, new VerifDemandeMPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DemandeMP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DemandeMP(int x503_Id, string token) {
            object[] results = this.Invoke("DemandeMP", new object[] {
                        x503_Id,
                        token});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DemandeMPAsync(int x503_Id, string token) {
            this.DemandeMPAsync(x503_Id, token, null);
        }
        
        /// <remarks/>
        public void DemandeMPAsync(int x503_Id, string token, object userState) {
            if ((this.DemandeMPOperationCompleted == null)) {
                this.DemandeMPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDemandeMPOperationCompleted);
            }
            this.InvokeAsync("DemandeMP", new object[] {
                        x503_Id,
                        token}, this.DemandeMPOperationCompleted, userState);
        }
        
        private void OnDemandeMPOperationCompleted(object arg) {
            if ((this.DemandeMPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DemandeMPCompleted(this, new DemandeMPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReleveAdherent", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetReleveAdherent(int x503_Id, string token) {
            object[] results = this.Invoke("GetReleveAdherent", new object[] {
                        x503_Id,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetReleveAdherentAsync(int x503_Id, string token) {
            this.GetReleveAdherentAsync(x503_Id, token, null);
        }
        
        /// <remarks/>
        public void GetReleveAdherentAsync(int x503_Id, string token, object userState) {
            if ((this.GetReleveAdherentOperationCompleted == null)) {
                this.GetReleveAdherentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReleveAdherentOperationCompleted);
            }
            this.InvokeAsync("GetReleveAdherent", new object[] {
                        x503_Id,
                        token}, this.GetReleveAdherentOperationCompleted, userState);
        }
        
        private void OnGetReleveAdherentOperationCompleted(object arg) {
            if ((this.GetReleveAdherentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReleveAdherentCompleted(this, new GetReleveAdherentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_ModeReglement", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_ModeReglement(int x503_Id, string token) {
            object[] results = this.Invoke("Get_ModeReglement", new object[] {
                        x503_Id,
                        token});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void Get_ModeReglementAsync(int x503_Id, string token) {
            this.Get_ModeReglementAsync(x503_Id, token, null);
        }
        
        /// <remarks/>
        public void Get_ModeReglementAsync(int x503_Id, string token, object userState) {
            if ((this.Get_ModeReglementOperationCompleted == null)) {
                this.Get_ModeReglementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_ModeReglementOperationCompleted);
            }
            this.InvokeAsync("Get_ModeReglement", new object[] {
                        x503_Id,
                        token}, this.Get_ModeReglementOperationCompleted, userState);
        }
        
        private void OnGet_ModeReglementOperationCompleted(object arg) {
            if ((this.Get_ModeReglementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_ModeReglementCompleted(this, new Get_ModeReglementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_Banque", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_Banque(int x503_Id, string token) {
            object[] results = this.Invoke("Get_Banque", new object[] {
                        x503_Id,
                        token});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void Get_BanqueAsync(int x503_Id, string token) {
            this.Get_BanqueAsync(x503_Id, token, null);
        }
        
        /// <remarks/>
        public void Get_BanqueAsync(int x503_Id, string token, object userState) {
            if ((this.Get_BanqueOperationCompleted == null)) {
                this.Get_BanqueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_BanqueOperationCompleted);
            }
            this.InvokeAsync("Get_Banque", new object[] {
                        x503_Id,
                        token}, this.Get_BanqueOperationCompleted, userState);
        }
        
        private void OnGet_BanqueOperationCompleted(object arg) {
            if ((this.Get_BanqueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_BanqueCompleted(this, new Get_BanqueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Controle_Mandats_Adherent_36Mois", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Controle_Mandats_Adherent_36Mois(int x503_Id, string token) {
            this.Invoke("Controle_Mandats_Adherent_36Mois", new object[] {
                        x503_Id,
                        token});
        }
        
        /// <remarks/>
        public void Controle_Mandats_Adherent_36MoisAsync(int x503_Id, string token) {
            this.Controle_Mandats_Adherent_36MoisAsync(x503_Id, token, null);
        }
        
        /// <remarks/>
        public void Controle_Mandats_Adherent_36MoisAsync(int x503_Id, string token, object userState) {
            if ((this.Controle_Mandats_Adherent_36MoisOperationCompleted == null)) {
                this.Controle_Mandats_Adherent_36MoisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnControle_Mandats_Adherent_36MoisOperationCompleted);
            }
            this.InvokeAsync("Controle_Mandats_Adherent_36Mois", new object[] {
                        x503_Id,
                        token}, this.Controle_Mandats_Adherent_36MoisOperationCompleted, userState);
        }
        
        private void OnControle_Mandats_Adherent_36MoisOperationCompleted(object arg) {
            if ((this.Controle_Mandats_Adherent_36MoisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Controle_Mandats_Adherent_36MoisCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetLogoActuel", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetLogoActuel(int x503_Id, string token) {
            object[] results = this.Invoke("GetLogoActuel", new object[] {
                        x503_Id,
                        token});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetLogoActuelAsync(int x503_Id, string token) {
            this.GetLogoActuelAsync(x503_Id, token, null);
        }
        
        /// <remarks/>
        public void GetLogoActuelAsync(int x503_Id, string token, object userState) {
            if ((this.GetLogoActuelOperationCompleted == null)) {
                this.GetLogoActuelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLogoActuelOperationCompleted);
            }
            this.InvokeAsync("GetLogoActuel", new object[] {
                        x503_Id,
                        token}, this.GetLogoActuelOperationCompleted, userState);
        }
        
        private void OnGetLogoActuelOperationCompleted(object arg) {
            if ((this.GetLogoActuelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLogoActuelCompleted(this, new GetLogoActuelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EnvoiNotificationAjustementNumerique_Adherent", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EnvoiNotificationAjustementNumerique_Adherent(string raisonSociale, int x503_Id, string matricule, string cleMatricule, string token) {
            object[] results = this.Invoke("EnvoiNotificationAjustementNumerique_Adherent", new object[] {
                        raisonSociale,
                        x503_Id,
                        matricule,
                        cleMatricule,
                        token});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void EnvoiNotificationAjustementNumerique_AdherentAsync(string raisonSociale, int x503_Id, string matricule, string cleMatricule, string token) {
            this.EnvoiNotificationAjustementNumerique_AdherentAsync(raisonSociale, x503_Id, matricule, cleMatricule, token, null);
        }
        
        /// <remarks/>
        public void EnvoiNotificationAjustementNumerique_AdherentAsync(string raisonSociale, int x503_Id, string matricule, string cleMatricule, string token, object userState) {
            if ((this.EnvoiNotificationAjustementNumerique_AdherentOperationCompleted == null)) {
                this.EnvoiNotificationAjustementNumerique_AdherentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnvoiNotificationAjustementNumerique_AdherentOperationCompleted);
            }
            this.InvokeAsync("EnvoiNotificationAjustementNumerique_Adherent", new object[] {
                        raisonSociale,
                        x503_Id,
                        matricule,
                        cleMatricule,
                        token}, this.EnvoiNotificationAjustementNumerique_AdherentOperationCompleted, userState);
        }
        
        private void OnEnvoiNotificationAjustementNumerique_AdherentOperationCompleted(object arg) {
            if ((this.EnvoiNotificationAjustementNumerique_AdherentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnvoiNotificationAjustementNumerique_AdherentCompleted(this, new EnvoiNotificationAjustementNumerique_AdherentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EnvoiMailCaisse_AjustementNumerique", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EnvoiMailCaisse_AjustementNumerique(string raisonSociale, int x503_Id, string matricule, string cleMatricule, string campagne, string token) {
            object[] results = this.Invoke("EnvoiMailCaisse_AjustementNumerique", new object[] {
                        raisonSociale,
                        x503_Id,
                        matricule,
                        cleMatricule,
                        campagne,
                        token});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void EnvoiMailCaisse_AjustementNumeriqueAsync(string raisonSociale, int x503_Id, string matricule, string cleMatricule, string campagne, string token) {
            this.EnvoiMailCaisse_AjustementNumeriqueAsync(raisonSociale, x503_Id, matricule, cleMatricule, campagne, token, null);
        }
        
        /// <remarks/>
        public void EnvoiMailCaisse_AjustementNumeriqueAsync(string raisonSociale, int x503_Id, string matricule, string cleMatricule, string campagne, string token, object userState) {
            if ((this.EnvoiMailCaisse_AjustementNumeriqueOperationCompleted == null)) {
                this.EnvoiMailCaisse_AjustementNumeriqueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnvoiMailCaisse_AjustementNumeriqueOperationCompleted);
            }
            this.InvokeAsync("EnvoiMailCaisse_AjustementNumerique", new object[] {
                        raisonSociale,
                        x503_Id,
                        matricule,
                        cleMatricule,
                        campagne,
                        token}, this.EnvoiMailCaisse_AjustementNumeriqueOperationCompleted, userState);
        }
        
        private void OnEnvoiMailCaisse_AjustementNumeriqueOperationCompleted(object arg) {
            if ((this.EnvoiMailCaisse_AjustementNumeriqueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnvoiMailCaisse_AjustementNumeriqueCompleted(this, new EnvoiMailCaisse_AjustementNumeriqueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EnvoiContactAdherent", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EnvoiContactAdherent(string raisonSociale, int x503_Id, string matricule, string cleMatricule, string nom, string prenom, string email, string message, string token) {
            object[] results = this.Invoke("EnvoiContactAdherent", new object[] {
                        raisonSociale,
                        x503_Id,
                        matricule,
                        cleMatricule,
                        nom,
                        prenom,
                        email,
                        message,
                        token});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void EnvoiContactAdherentAsync(string raisonSociale, int x503_Id, string matricule, string cleMatricule, string nom, string prenom, string email, string message, string token) {
            this.EnvoiContactAdherentAsync(raisonSociale, x503_Id, matricule, cleMatricule, nom, prenom, email, message, token, null);
        }
        
        /// <remarks/>
        public void EnvoiContactAdherentAsync(string raisonSociale, int x503_Id, string matricule, string cleMatricule, string nom, string prenom, string email, string message, string token, object userState) {
            if ((this.EnvoiContactAdherentOperationCompleted == null)) {
                this.EnvoiContactAdherentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnvoiContactAdherentOperationCompleted);
            }
            this.InvokeAsync("EnvoiContactAdherent", new object[] {
                        raisonSociale,
                        x503_Id,
                        matricule,
                        cleMatricule,
                        nom,
                        prenom,
                        email,
                        message,
                        token}, this.EnvoiContactAdherentOperationCompleted, userState);
        }
        
        private void OnEnvoiContactAdherentOperationCompleted(object arg) {
            if ((this.EnvoiContactAdherentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnvoiContactAdherentCompleted(this, new EnvoiContactAdherentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EnvoiContactSalarie", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EnvoiContactSalarie(int x503_Id, string nom, string prenom, string email, string message, string token) {
            object[] results = this.Invoke("EnvoiContactSalarie", new object[] {
                        x503_Id,
                        nom,
                        prenom,
                        email,
                        message,
                        token});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void EnvoiContactSalarieAsync(int x503_Id, string nom, string prenom, string email, string message, string token) {
            this.EnvoiContactSalarieAsync(x503_Id, nom, prenom, email, message, token, null);
        }
        
        /// <remarks/>
        public void EnvoiContactSalarieAsync(int x503_Id, string nom, string prenom, string email, string message, string token, object userState) {
            if ((this.EnvoiContactSalarieOperationCompleted == null)) {
                this.EnvoiContactSalarieOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnvoiContactSalarieOperationCompleted);
            }
            this.InvokeAsync("EnvoiContactSalarie", new object[] {
                        x503_Id,
                        nom,
                        prenom,
                        email,
                        message,
                        token}, this.EnvoiContactSalarieOperationCompleted, userState);
        }
        
        private void OnEnvoiContactSalarieOperationCompleted(object arg) {
            if ((this.EnvoiContactSalarieCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnvoiContactSalarieCompleted(this, new EnvoiContactSalarieCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EnvoiNotificationChangementMoratoires_Adherent", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EnvoiNotificationChangementMoratoires_Adherent(string raisonSociale, int x503_Id, string matricule, string cleMatricule, int[] idsMoratoires, string token) {
            object[] results = this.Invoke("EnvoiNotificationChangementMoratoires_Adherent", new object[] {
                        raisonSociale,
                        x503_Id,
                        matricule,
                        cleMatricule,
                        idsMoratoires,
                        token});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void EnvoiNotificationChangementMoratoires_AdherentAsync(string raisonSociale, int x503_Id, string matricule, string cleMatricule, int[] idsMoratoires, string token) {
            this.EnvoiNotificationChangementMoratoires_AdherentAsync(raisonSociale, x503_Id, matricule, cleMatricule, idsMoratoires, token, null);
        }
        
        /// <remarks/>
        public void EnvoiNotificationChangementMoratoires_AdherentAsync(string raisonSociale, int x503_Id, string matricule, string cleMatricule, int[] idsMoratoires, string token, object userState) {
            if ((this.EnvoiNotificationChangementMoratoires_AdherentOperationCompleted == null)) {
                this.EnvoiNotificationChangementMoratoires_AdherentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnvoiNotificationChangementMoratoires_AdherentOperationCompleted);
            }
            this.InvokeAsync("EnvoiNotificationChangementMoratoires_Adherent", new object[] {
                        raisonSociale,
                        x503_Id,
                        matricule,
                        cleMatricule,
                        idsMoratoires,
                        token}, this.EnvoiNotificationChangementMoratoires_AdherentOperationCompleted, userState);
        }
        
        private void OnEnvoiNotificationChangementMoratoires_AdherentOperationCompleted(object arg) {
            if ((this.EnvoiNotificationChangementMoratoires_AdherentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnvoiNotificationChangementMoratoires_AdherentCompleted(this, new EnvoiNotificationChangementMoratoires_AdherentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EnvoiModifProfil_Adherent", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EnvoiModifProfil_Adherent(string theme, string numAdh, string numConvention, string formeJuridique, string raisonSociale, string siren, string nic, string gerant, string adressePostale, string codePostal, string villePostal, string adresseGeographique, string codePostalGeographique, string villeGeographique, string adresseSiege, string codePostalSiege, string villeSiege, string telephone, string fax, string eMail, string telSMS, string token) {
            object[] results = this.Invoke("EnvoiModifProfil_Adherent", new object[] {
                        theme,
                        numAdh,
                        numConvention,
                        formeJuridique,
                        raisonSociale,
                        siren,
                        nic,
                        gerant,
                        adressePostale,
                        codePostal,
                        villePostal,
                        adresseGeographique,
                        codePostalGeographique,
                        villeGeographique,
                        adresseSiege,
                        codePostalSiege,
                        villeSiege,
                        telephone,
                        fax,
                        eMail,
                        telSMS,
                        token});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void EnvoiModifProfil_AdherentAsync(string theme, string numAdh, string numConvention, string formeJuridique, string raisonSociale, string siren, string nic, string gerant, string adressePostale, string codePostal, string villePostal, string adresseGeographique, string codePostalGeographique, string villeGeographique, string adresseSiege, string codePostalSiege, string villeSiege, string telephone, string fax, string eMail, string telSMS, string token) {
            this.EnvoiModifProfil_AdherentAsync(theme, numAdh, numConvention, formeJuridique, raisonSociale, siren, nic, gerant, adressePostale, codePostal, villePostal, adresseGeographique, codePostalGeographique, villeGeographique, adresseSiege, codePostalSiege, villeSiege, telephone, fax, eMail, telSMS, token, null);
        }
        
        /// <remarks/>
        public void EnvoiModifProfil_AdherentAsync(string theme, string numAdh, string numConvention, string formeJuridique, string raisonSociale, string siren, string nic, string gerant, string adressePostale, string codePostal, string villePostal, string adresseGeographique, string codePostalGeographique, string villeGeographique, string adresseSiege, string codePostalSiege, string villeSiege, string telephone, string fax, string eMail, string telSMS, string token, object userState) {
            if ((this.EnvoiModifProfil_AdherentOperationCompleted == null)) {
                this.EnvoiModifProfil_AdherentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnvoiModifProfil_AdherentOperationCompleted);
            }
            this.InvokeAsync("EnvoiModifProfil_Adherent", new object[] {
                        theme,
                        numAdh,
                        numConvention,
                        formeJuridique,
                        raisonSociale,
                        siren,
                        nic,
                        gerant,
                        adressePostale,
                        codePostal,
                        villePostal,
                        adresseGeographique,
                        codePostalGeographique,
                        villeGeographique,
                        adresseSiege,
                        codePostalSiege,
                        villeSiege,
                        telephone,
                        fax,
                        eMail,
                        telSMS,
                        token}, this.EnvoiModifProfil_AdherentOperationCompleted, userState);
        }
        
        private void OnEnvoiModifProfil_AdherentOperationCompleted(object arg) {
            if ((this.EnvoiModifProfil_AdherentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnvoiModifProfil_AdherentCompleted(this, new EnvoiModifProfil_AdherentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EnvoiMailCaisse_PrelevementSEPAEffectue", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EnvoiMailCaisse_PrelevementSEPAEffectue(string raisonSociale, int x503_Id, string matricule, string cleMatricule, string date, string montant, string token) {
            object[] results = this.Invoke("EnvoiMailCaisse_PrelevementSEPAEffectue", new object[] {
                        raisonSociale,
                        x503_Id,
                        matricule,
                        cleMatricule,
                        date,
                        montant,
                        token});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void EnvoiMailCaisse_PrelevementSEPAEffectueAsync(string raisonSociale, int x503_Id, string matricule, string cleMatricule, string date, string montant, string token) {
            this.EnvoiMailCaisse_PrelevementSEPAEffectueAsync(raisonSociale, x503_Id, matricule, cleMatricule, date, montant, token, null);
        }
        
        /// <remarks/>
        public void EnvoiMailCaisse_PrelevementSEPAEffectueAsync(string raisonSociale, int x503_Id, string matricule, string cleMatricule, string date, string montant, string token, object userState) {
            if ((this.EnvoiMailCaisse_PrelevementSEPAEffectueOperationCompleted == null)) {
                this.EnvoiMailCaisse_PrelevementSEPAEffectueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnvoiMailCaisse_PrelevementSEPAEffectueOperationCompleted);
            }
            this.InvokeAsync("EnvoiMailCaisse_PrelevementSEPAEffectue", new object[] {
                        raisonSociale,
                        x503_Id,
                        matricule,
                        cleMatricule,
                        date,
                        montant,
                        token}, this.EnvoiMailCaisse_PrelevementSEPAEffectueOperationCompleted, userState);
        }
        
        private void OnEnvoiMailCaisse_PrelevementSEPAEffectueOperationCompleted(object arg) {
            if ((this.EnvoiMailCaisse_PrelevementSEPAEffectueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnvoiMailCaisse_PrelevementSEPAEffectueCompleted(this, new EnvoiMailCaisse_PrelevementSEPAEffectueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EnvoiTokenValidationEmail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EnvoiTokenValidationEmail(int x503_Id, string donnees, string email, string token) {
            object[] results = this.Invoke("EnvoiTokenValidationEmail", new object[] {
                        x503_Id,
                        donnees,
                        email,
                        token});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void EnvoiTokenValidationEmailAsync(int x503_Id, string donnees, string email, string token) {
            this.EnvoiTokenValidationEmailAsync(x503_Id, donnees, email, token, null);
        }
        
        /// <remarks/>
        public void EnvoiTokenValidationEmailAsync(int x503_Id, string donnees, string email, string token, object userState) {
            if ((this.EnvoiTokenValidationEmailOperationCompleted == null)) {
                this.EnvoiTokenValidationEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnvoiTokenValidationEmailOperationCompleted);
            }
            this.InvokeAsync("EnvoiTokenValidationEmail", new object[] {
                        x503_Id,
                        donnees,
                        email,
                        token}, this.EnvoiTokenValidationEmailOperationCompleted, userState);
        }
        
        private void OnEnvoiTokenValidationEmailOperationCompleted(object arg) {
            if ((this.EnvoiTokenValidationEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnvoiTokenValidationEmailCompleted(this, new EnvoiTokenValidationEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EnvoiMailEcartDecl_Adherent", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EnvoiMailEcartDecl_Adherent(string raisonSociale, int x503_Id, string matricule, string cleMatricule, string periodeLibelle, string[] list, string token) {
            object[] results = this.Invoke("EnvoiMailEcartDecl_Adherent", new object[] {
                        raisonSociale,
                        x503_Id,
                        matricule,
                        cleMatricule,
                        periodeLibelle,
                        list,
                        token});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void EnvoiMailEcartDecl_AdherentAsync(string raisonSociale, int x503_Id, string matricule, string cleMatricule, string periodeLibelle, string[] list, string token) {
            this.EnvoiMailEcartDecl_AdherentAsync(raisonSociale, x503_Id, matricule, cleMatricule, periodeLibelle, list, token, null);
        }
        
        /// <remarks/>
        public void EnvoiMailEcartDecl_AdherentAsync(string raisonSociale, int x503_Id, string matricule, string cleMatricule, string periodeLibelle, string[] list, string token, object userState) {
            if ((this.EnvoiMailEcartDecl_AdherentOperationCompleted == null)) {
                this.EnvoiMailEcartDecl_AdherentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnvoiMailEcartDecl_AdherentOperationCompleted);
            }
            this.InvokeAsync("EnvoiMailEcartDecl_Adherent", new object[] {
                        raisonSociale,
                        x503_Id,
                        matricule,
                        cleMatricule,
                        periodeLibelle,
                        list,
                        token}, this.EnvoiMailEcartDecl_AdherentOperationCompleted, userState);
        }
        
        private void OnEnvoiMailEcartDecl_AdherentOperationCompleted(object arg) {
            if ((this.EnvoiMailEcartDecl_AdherentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnvoiMailEcartDecl_AdherentCompleted(this, new EnvoiMailEcartDecl_AdherentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EnvoiMailCaisse_DeclarationEffectue", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EnvoiMailCaisse_DeclarationEffectue(string raisonSociale, int x503_Id, string matricule, string cleMatricule, string periode, string token) {
            object[] results = this.Invoke("EnvoiMailCaisse_DeclarationEffectue", new object[] {
                        raisonSociale,
                        x503_Id,
                        matricule,
                        cleMatricule,
                        periode,
                        token});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void EnvoiMailCaisse_DeclarationEffectueAsync(string raisonSociale, int x503_Id, string matricule, string cleMatricule, string periode, string token) {
            this.EnvoiMailCaisse_DeclarationEffectueAsync(raisonSociale, x503_Id, matricule, cleMatricule, periode, token, null);
        }
        
        /// <remarks/>
        public void EnvoiMailCaisse_DeclarationEffectueAsync(string raisonSociale, int x503_Id, string matricule, string cleMatricule, string periode, string token, object userState) {
            if ((this.EnvoiMailCaisse_DeclarationEffectueOperationCompleted == null)) {
                this.EnvoiMailCaisse_DeclarationEffectueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnvoiMailCaisse_DeclarationEffectueOperationCompleted);
            }
            this.InvokeAsync("EnvoiMailCaisse_DeclarationEffectue", new object[] {
                        raisonSociale,
                        x503_Id,
                        matricule,
                        cleMatricule,
                        periode,
                        token}, this.EnvoiMailCaisse_DeclarationEffectueOperationCompleted, userState);
        }
        
        private void OnEnvoiMailCaisse_DeclarationEffectueOperationCompleted(object arg) {
            if ((this.EnvoiMailCaisse_DeclarationEffectueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnvoiMailCaisse_DeclarationEffectueCompleted(this, new EnvoiMailCaisse_DeclarationEffectueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EnvoiMailEcartDecl_Caisse", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EnvoiMailEcartDecl_Caisse(string raisonSociale, int x503_Id, string matricule, string cleMatricule, string periodeLibelle, string[] list, string token) {
            object[] results = this.Invoke("EnvoiMailEcartDecl_Caisse", new object[] {
                        raisonSociale,
                        x503_Id,
                        matricule,
                        cleMatricule,
                        periodeLibelle,
                        list,
                        token});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void EnvoiMailEcartDecl_CaisseAsync(string raisonSociale, int x503_Id, string matricule, string cleMatricule, string periodeLibelle, string[] list, string token) {
            this.EnvoiMailEcartDecl_CaisseAsync(raisonSociale, x503_Id, matricule, cleMatricule, periodeLibelle, list, token, null);
        }
        
        /// <remarks/>
        public void EnvoiMailEcartDecl_CaisseAsync(string raisonSociale, int x503_Id, string matricule, string cleMatricule, string periodeLibelle, string[] list, string token, object userState) {
            if ((this.EnvoiMailEcartDecl_CaisseOperationCompleted == null)) {
                this.EnvoiMailEcartDecl_CaisseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnvoiMailEcartDecl_CaisseOperationCompleted);
            }
            this.InvokeAsync("EnvoiMailEcartDecl_Caisse", new object[] {
                        raisonSociale,
                        x503_Id,
                        matricule,
                        cleMatricule,
                        periodeLibelle,
                        list,
                        token}, this.EnvoiMailEcartDecl_CaisseOperationCompleted, userState);
        }
        
        private void OnEnvoiMailEcartDecl_CaisseOperationCompleted(object arg) {
            if ((this.EnvoiMailEcartDecl_CaisseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnvoiMailEcartDecl_CaisseCompleted(this, new EnvoiMailEcartDecl_CaisseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EnvoiNotificationDepotDocument_Adherent", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EnvoiNotificationDepotDocument_Adherent(string nomExpediteur, string numeroPersonne, string nomPersonne, string typeExtranet, string token) {
            object[] results = this.Invoke("EnvoiNotificationDepotDocument_Adherent", new object[] {
                        nomExpediteur,
                        numeroPersonne,
                        nomPersonne,
                        typeExtranet,
                        token});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void EnvoiNotificationDepotDocument_AdherentAsync(string nomExpediteur, string numeroPersonne, string nomPersonne, string typeExtranet, string token) {
            this.EnvoiNotificationDepotDocument_AdherentAsync(nomExpediteur, numeroPersonne, nomPersonne, typeExtranet, token, null);
        }
        
        /// <remarks/>
        public void EnvoiNotificationDepotDocument_AdherentAsync(string nomExpediteur, string numeroPersonne, string nomPersonne, string typeExtranet, string token, object userState) {
            if ((this.EnvoiNotificationDepotDocument_AdherentOperationCompleted == null)) {
                this.EnvoiNotificationDepotDocument_AdherentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnvoiNotificationDepotDocument_AdherentOperationCompleted);
            }
            this.InvokeAsync("EnvoiNotificationDepotDocument_Adherent", new object[] {
                        nomExpediteur,
                        numeroPersonne,
                        nomPersonne,
                        typeExtranet,
                        token}, this.EnvoiNotificationDepotDocument_AdherentOperationCompleted, userState);
        }
        
        private void OnEnvoiNotificationDepotDocument_AdherentOperationCompleted(object arg) {
            if ((this.EnvoiNotificationDepotDocument_AdherentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnvoiNotificationDepotDocument_AdherentCompleted(this, new EnvoiNotificationDepotDocument_AdherentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDeclarations_Where", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDeclarations_Where(int x503_Id, string where, int anneeOuD010Id, int type, string token) {
            object[] results = this.Invoke("GetDeclarations_Where", new object[] {
                        x503_Id,
                        where,
                        anneeOuD010Id,
                        type,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetDeclarations_WhereAsync(int x503_Id, string where, int anneeOuD010Id, int type, string token) {
            this.GetDeclarations_WhereAsync(x503_Id, where, anneeOuD010Id, type, token, null);
        }
        
        /// <remarks/>
        public void GetDeclarations_WhereAsync(int x503_Id, string where, int anneeOuD010Id, int type, string token, object userState) {
            if ((this.GetDeclarations_WhereOperationCompleted == null)) {
                this.GetDeclarations_WhereOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeclarations_WhereOperationCompleted);
            }
            this.InvokeAsync("GetDeclarations_Where", new object[] {
                        x503_Id,
                        where,
                        anneeOuD010Id,
                        type,
                        token}, this.GetDeclarations_WhereOperationCompleted, userState);
        }
        
        private void OnGetDeclarations_WhereOperationCompleted(object arg) {
            if ((this.GetDeclarations_WhereCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeclarations_WhereCompleted(this, new GetDeclarations_WhereCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnneesContenantDeclaration", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAnneesContenantDeclaration(int x503_Id, string token) {
            object[] results = this.Invoke("GetAnneesContenantDeclaration", new object[] {
                        x503_Id,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetAnneesContenantDeclarationAsync(int x503_Id, string token) {
            this.GetAnneesContenantDeclarationAsync(x503_Id, token, null);
        }
        
        /// <remarks/>
        public void GetAnneesContenantDeclarationAsync(int x503_Id, string token, object userState) {
            if ((this.GetAnneesContenantDeclarationOperationCompleted == null)) {
                this.GetAnneesContenantDeclarationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAnneesContenantDeclarationOperationCompleted);
            }
            this.InvokeAsync("GetAnneesContenantDeclaration", new object[] {
                        x503_Id,
                        token}, this.GetAnneesContenantDeclarationOperationCompleted, userState);
        }
        
        private void OnGetAnneesContenantDeclarationOperationCompleted(object arg) {
            if ((this.GetAnneesContenantDeclarationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAnneesContenantDeclarationCompleted(this, new GetAnneesContenantDeclarationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CalculeDeclarationAdherent", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CalculeDeclarationAdherent(int x503_Id, string periode, System.Data.DataSet dsCotisations, string token) {
            object[] results = this.Invoke("CalculeDeclarationAdherent", new object[] {
                        x503_Id,
                        periode,
                        dsCotisations,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void CalculeDeclarationAdherentAsync(int x503_Id, string periode, System.Data.DataSet dsCotisations, string token) {
            this.CalculeDeclarationAdherentAsync(x503_Id, periode, dsCotisations, token, null);
        }
        
        /// <remarks/>
        public void CalculeDeclarationAdherentAsync(int x503_Id, string periode, System.Data.DataSet dsCotisations, string token, object userState) {
            if ((this.CalculeDeclarationAdherentOperationCompleted == null)) {
                this.CalculeDeclarationAdherentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculeDeclarationAdherentOperationCompleted);
            }
            this.InvokeAsync("CalculeDeclarationAdherent", new object[] {
                        x503_Id,
                        periode,
                        dsCotisations,
                        token}, this.CalculeDeclarationAdherentOperationCompleted, userState);
        }
        
        private void OnCalculeDeclarationAdherentOperationCompleted(object arg) {
            if ((this.CalculeDeclarationAdherentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalculeDeclarationAdherentCompleted(this, new CalculeDeclarationAdherentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCodesCotisations", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCodesCotisations(int x503_Id, string periode, string token) {
            object[] results = this.Invoke("GetCodesCotisations", new object[] {
                        x503_Id,
                        periode,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetCodesCotisationsAsync(int x503_Id, string periode, string token) {
            this.GetCodesCotisationsAsync(x503_Id, periode, token, null);
        }
        
        /// <remarks/>
        public void GetCodesCotisationsAsync(int x503_Id, string periode, string token, object userState) {
            if ((this.GetCodesCotisationsOperationCompleted == null)) {
                this.GetCodesCotisationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCodesCotisationsOperationCompleted);
            }
            this.InvokeAsync("GetCodesCotisations", new object[] {
                        x503_Id,
                        periode,
                        token}, this.GetCodesCotisationsOperationCompleted, userState);
        }
        
        private void OnGetCodesCotisationsOperationCompleted(object arg) {
            if ((this.GetCodesCotisationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCodesCotisationsCompleted(this, new GetCodesCotisationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EnregistreDeclaration", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EnregistreDeclaration(int x503_Id, System.Data.DataSet dsDeclarationSaisie, string token) {
            object[] results = this.Invoke("EnregistreDeclaration", new object[] {
                        x503_Id,
                        dsDeclarationSaisie,
                        token});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void EnregistreDeclarationAsync(int x503_Id, System.Data.DataSet dsDeclarationSaisie, string token) {
            this.EnregistreDeclarationAsync(x503_Id, dsDeclarationSaisie, token, null);
        }
        
        /// <remarks/>
        public void EnregistreDeclarationAsync(int x503_Id, System.Data.DataSet dsDeclarationSaisie, string token, object userState) {
            if ((this.EnregistreDeclarationOperationCompleted == null)) {
                this.EnregistreDeclarationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnregistreDeclarationOperationCompleted);
            }
            this.InvokeAsync("EnregistreDeclaration", new object[] {
                        x503_Id,
                        dsDeclarationSaisie,
                        token}, this.EnregistreDeclarationOperationCompleted, userState);
        }
        
        private void OnEnregistreDeclarationOperationCompleted(object arg) {
            if ((this.EnregistreDeclarationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnregistreDeclarationCompleted(this, new EnregistreDeclarationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetListeSelectionCampagne", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetListeSelectionCampagne(int x503_Id, string token) {
            object[] results = this.Invoke("GetListeSelectionCampagne", new object[] {
                        x503_Id,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetListeSelectionCampagneAsync(int x503_Id, string token) {
            this.GetListeSelectionCampagneAsync(x503_Id, token, null);
        }
        
        /// <remarks/>
        public void GetListeSelectionCampagneAsync(int x503_Id, string token, object userState) {
            if ((this.GetListeSelectionCampagneOperationCompleted == null)) {
                this.GetListeSelectionCampagneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListeSelectionCampagneOperationCompleted);
            }
            this.InvokeAsync("GetListeSelectionCampagne", new object[] {
                        x503_Id,
                        token}, this.GetListeSelectionCampagneOperationCompleted, userState);
        }
        
        private void OnGetListeSelectionCampagneOperationCompleted(object arg) {
            if ((this.GetListeSelectionCampagneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListeSelectionCampagneCompleted(this, new GetListeSelectionCampagneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDNARapprochement", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDNARapprochement(int x503_Id, int idCampagne, bool isProvisoire, string token) {
            object[] results = this.Invoke("GetDNARapprochement", new object[] {
                        x503_Id,
                        idCampagne,
                        isProvisoire,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetDNARapprochementAsync(int x503_Id, int idCampagne, bool isProvisoire, string token) {
            this.GetDNARapprochementAsync(x503_Id, idCampagne, isProvisoire, token, null);
        }
        
        /// <remarks/>
        public void GetDNARapprochementAsync(int x503_Id, int idCampagne, bool isProvisoire, string token, object userState) {
            if ((this.GetDNARapprochementOperationCompleted == null)) {
                this.GetDNARapprochementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDNARapprochementOperationCompleted);
            }
            this.InvokeAsync("GetDNARapprochement", new object[] {
                        x503_Id,
                        idCampagne,
                        isProvisoire,
                        token}, this.GetDNARapprochementOperationCompleted, userState);
        }
        
        private void OnGetDNARapprochementOperationCompleted(object arg) {
            if ((this.GetDNARapprochementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDNARapprochementCompleted(this, new GetDNARapprochementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDNAListeSalarieSaisie", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDNAListeSalarieSaisie(string idCampagne, string token) {
            object[] results = this.Invoke("GetDNAListeSalarieSaisie", new object[] {
                        idCampagne,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetDNAListeSalarieSaisieAsync(string idCampagne, string token) {
            this.GetDNAListeSalarieSaisieAsync(idCampagne, token, null);
        }
        
        /// <remarks/>
        public void GetDNAListeSalarieSaisieAsync(string idCampagne, string token, object userState) {
            if ((this.GetDNAListeSalarieSaisieOperationCompleted == null)) {
                this.GetDNAListeSalarieSaisieOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDNAListeSalarieSaisieOperationCompleted);
            }
            this.InvokeAsync("GetDNAListeSalarieSaisie", new object[] {
                        idCampagne,
                        token}, this.GetDNAListeSalarieSaisieOperationCompleted, userState);
        }
        
        private void OnGetDNAListeSalarieSaisieOperationCompleted(object arg) {
            if ((this.GetDNAListeSalarieSaisieCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDNAListeSalarieSaisieCompleted(this, new GetDNAListeSalarieSaisieCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNbAjustementsNumeriques", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetNbAjustementsNumeriques(int idCampagne, string token) {
            object[] results = this.Invoke("GetNbAjustementsNumeriques", new object[] {
                        idCampagne,
                        token});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void GetNbAjustementsNumeriquesAsync(int idCampagne, string token) {
            this.GetNbAjustementsNumeriquesAsync(idCampagne, token, null);
        }
        
        /// <remarks/>
        public void GetNbAjustementsNumeriquesAsync(int idCampagne, string token, object userState) {
            if ((this.GetNbAjustementsNumeriquesOperationCompleted == null)) {
                this.GetNbAjustementsNumeriquesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNbAjustementsNumeriquesOperationCompleted);
            }
            this.InvokeAsync("GetNbAjustementsNumeriques", new object[] {
                        idCampagne,
                        token}, this.GetNbAjustementsNumeriquesOperationCompleted, userState);
        }
        
        private void OnGetNbAjustementsNumeriquesOperationCompleted(object arg) {
            if ((this.GetNbAjustementsNumeriquesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNbAjustementsNumeriquesCompleted(this, new GetNbAjustementsNumeriquesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCampagneCourante", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCampagneCourante(string token) {
            object[] results = this.Invoke("GetCampagneCourante", new object[] {
                        token});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetCampagneCouranteAsync(string token) {
            this.GetCampagneCouranteAsync(token, null);
        }
        
        /// <remarks/>
        public void GetCampagneCouranteAsync(string token, object userState) {
            if ((this.GetCampagneCouranteOperationCompleted == null)) {
                this.GetCampagneCouranteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCampagneCouranteOperationCompleted);
            }
            this.InvokeAsync("GetCampagneCourante", new object[] {
                        token}, this.GetCampagneCouranteOperationCompleted, userState);
        }
        
        private void OnGetCampagneCouranteOperationCompleted(object arg) {
            if ((this.GetCampagneCouranteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCampagneCouranteCompleted(this, new GetCampagneCouranteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllCampagnes_SaisieConges", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetAllCampagnes_SaisieConges(int x503_Id, int numCaisse, string token) {
            object[] results = this.Invoke("GetAllCampagnes_SaisieConges", new object[] {
                        x503_Id,
                        numCaisse,
                        token});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllCampagnes_SaisieCongesAsync(int x503_Id, int numCaisse, string token) {
            this.GetAllCampagnes_SaisieCongesAsync(x503_Id, numCaisse, token, null);
        }
        
        /// <remarks/>
        public void GetAllCampagnes_SaisieCongesAsync(int x503_Id, int numCaisse, string token, object userState) {
            if ((this.GetAllCampagnes_SaisieCongesOperationCompleted == null)) {
                this.GetAllCampagnes_SaisieCongesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllCampagnes_SaisieCongesOperationCompleted);
            }
            this.InvokeAsync("GetAllCampagnes_SaisieConges", new object[] {
                        x503_Id,
                        numCaisse,
                        token}, this.GetAllCampagnes_SaisieCongesOperationCompleted, userState);
        }
        
        private void OnGetAllCampagnes_SaisieCongesOperationCompleted(object arg) {
            if ((this.GetAllCampagnes_SaisieCongesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllCampagnes_SaisieCongesCompleted(this, new GetAllCampagnes_SaisieCongesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDateFinCampagnes_SaisieConges", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetDateFinCampagnes_SaisieConges(int x503_Id_Origine, string campagne, string token) {
            object[] results = this.Invoke("GetDateFinCampagnes_SaisieConges", new object[] {
                        x503_Id_Origine,
                        campagne,
                        token});
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        public void GetDateFinCampagnes_SaisieCongesAsync(int x503_Id_Origine, string campagne, string token) {
            this.GetDateFinCampagnes_SaisieCongesAsync(x503_Id_Origine, campagne, token, null);
        }
        
        /// <remarks/>
        public void GetDateFinCampagnes_SaisieCongesAsync(int x503_Id_Origine, string campagne, string token, object userState) {
            if ((this.GetDateFinCampagnes_SaisieCongesOperationCompleted == null)) {
                this.GetDateFinCampagnes_SaisieCongesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDateFinCampagnes_SaisieCongesOperationCompleted);
            }
            this.InvokeAsync("GetDateFinCampagnes_SaisieConges", new object[] {
                        x503_Id_Origine,
                        campagne,
                        token}, this.GetDateFinCampagnes_SaisieCongesOperationCompleted, userState);
        }
        
        private void OnGetDateFinCampagnes_SaisieCongesOperationCompleted(object arg) {
            if ((this.GetDateFinCampagnes_SaisieCongesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDateFinCampagnes_SaisieCongesCompleted(this, new GetDateFinCampagnes_SaisieCongesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_DNA_Recapitulatif", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Get_DNA_Recapitulatif(int x503_Id, System.Data.DataSet ds, string token) {
            object[] results = this.Invoke("Get_DNA_Recapitulatif", new object[] {
                        x503_Id,
                        ds,
                        token});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Get_DNA_RecapitulatifAsync(int x503_Id, System.Data.DataSet ds, string token) {
            this.Get_DNA_RecapitulatifAsync(x503_Id, ds, token, null);
        }
        
        /// <remarks/>
        public void Get_DNA_RecapitulatifAsync(int x503_Id, System.Data.DataSet ds, string token, object userState) {
            if ((this.Get_DNA_RecapitulatifOperationCompleted == null)) {
                this.Get_DNA_RecapitulatifOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_DNA_RecapitulatifOperationCompleted);
            }
            this.InvokeAsync("Get_DNA_Recapitulatif", new object[] {
                        x503_Id,
                        ds,
                        token}, this.Get_DNA_RecapitulatifOperationCompleted, userState);
        }
        
        private void OnGet_DNA_RecapitulatifOperationCompleted(object arg) {
            if ((this.Get_DNA_RecapitulatifCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_DNA_RecapitulatifCompleted(this, new Get_DNA_RecapitulatifCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_Situation_Des_Conges", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Get_Situation_Des_Conges(string rptPath, System.Data.DataSet ds, string token) {
            object[] results = this.Invoke("Get_Situation_Des_Conges", new object[] {
                        rptPath,
                        ds,
                        token});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void Get_Situation_Des_CongesAsync(string rptPath, System.Data.DataSet ds, string token) {
            this.Get_Situation_Des_CongesAsync(rptPath, ds, token, null);
        }
        
        /// <remarks/>
        public void Get_Situation_Des_CongesAsync(string rptPath, System.Data.DataSet ds, string token, object userState) {
            if ((this.Get_Situation_Des_CongesOperationCompleted == null)) {
                this.Get_Situation_Des_CongesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Situation_Des_CongesOperationCompleted);
            }
            this.InvokeAsync("Get_Situation_Des_Conges", new object[] {
                        rptPath,
                        ds,
                        token}, this.Get_Situation_Des_CongesOperationCompleted, userState);
        }
        
        private void OnGet_Situation_Des_CongesOperationCompleted(object arg) {
            if ((this.Get_Situation_Des_CongesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_Situation_Des_CongesCompleted(this, new Get_Situation_Des_CongesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_Situation_Des_CongesExcel", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Get_Situation_Des_CongesExcel(string rptPath, System.Data.DataSet ds, string token) {
            object[] results = this.Invoke("Get_Situation_Des_CongesExcel", new object[] {
                        rptPath,
                        ds,
                        token});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void Get_Situation_Des_CongesExcelAsync(string rptPath, System.Data.DataSet ds, string token) {
            this.Get_Situation_Des_CongesExcelAsync(rptPath, ds, token, null);
        }
        
        /// <remarks/>
        public void Get_Situation_Des_CongesExcelAsync(string rptPath, System.Data.DataSet ds, string token, object userState) {
            if ((this.Get_Situation_Des_CongesExcelOperationCompleted == null)) {
                this.Get_Situation_Des_CongesExcelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Situation_Des_CongesExcelOperationCompleted);
            }
            this.InvokeAsync("Get_Situation_Des_CongesExcel", new object[] {
                        rptPath,
                        ds,
                        token}, this.Get_Situation_Des_CongesExcelOperationCompleted, userState);
        }
        
        private void OnGet_Situation_Des_CongesExcelOperationCompleted(object arg) {
            if ((this.Get_Situation_Des_CongesExcelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_Situation_Des_CongesExcelCompleted(this, new Get_Situation_Des_CongesExcelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_Indemnites_De_Conges_Versees", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Get_Indemnites_De_Conges_Versees(string rptPath, System.Data.DataSet ds, string token) {
            object[] results = this.Invoke("Get_Indemnites_De_Conges_Versees", new object[] {
                        rptPath,
                        ds,
                        token});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void Get_Indemnites_De_Conges_VerseesAsync(string rptPath, System.Data.DataSet ds, string token) {
            this.Get_Indemnites_De_Conges_VerseesAsync(rptPath, ds, token, null);
        }
        
        /// <remarks/>
        public void Get_Indemnites_De_Conges_VerseesAsync(string rptPath, System.Data.DataSet ds, string token, object userState) {
            if ((this.Get_Indemnites_De_Conges_VerseesOperationCompleted == null)) {
                this.Get_Indemnites_De_Conges_VerseesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Indemnites_De_Conges_VerseesOperationCompleted);
            }
            this.InvokeAsync("Get_Indemnites_De_Conges_Versees", new object[] {
                        rptPath,
                        ds,
                        token}, this.Get_Indemnites_De_Conges_VerseesOperationCompleted, userState);
        }
        
        private void OnGet_Indemnites_De_Conges_VerseesOperationCompleted(object arg) {
            if ((this.Get_Indemnites_De_Conges_VerseesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_Indemnites_De_Conges_VerseesCompleted(this, new Get_Indemnites_De_Conges_VerseesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_Formulaire_Mandat_SEPA", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Get_Formulaire_Mandat_SEPA(int x503_Id, int numCaisse, string token) {
            object[] results = this.Invoke("Get_Formulaire_Mandat_SEPA", new object[] {
                        x503_Id,
                        numCaisse,
                        token});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void Get_Formulaire_Mandat_SEPAAsync(int x503_Id, int numCaisse, string token) {
            this.Get_Formulaire_Mandat_SEPAAsync(x503_Id, numCaisse, token, null);
        }
        
        /// <remarks/>
        public void Get_Formulaire_Mandat_SEPAAsync(int x503_Id, int numCaisse, string token, object userState) {
            if ((this.Get_Formulaire_Mandat_SEPAOperationCompleted == null)) {
                this.Get_Formulaire_Mandat_SEPAOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Formulaire_Mandat_SEPAOperationCompleted);
            }
            this.InvokeAsync("Get_Formulaire_Mandat_SEPA", new object[] {
                        x503_Id,
                        numCaisse,
                        token}, this.Get_Formulaire_Mandat_SEPAOperationCompleted, userState);
        }
        
        private void OnGet_Formulaire_Mandat_SEPAOperationCompleted(object arg) {
            if ((this.Get_Formulaire_Mandat_SEPACompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_Formulaire_Mandat_SEPACompleted(this, new Get_Formulaire_Mandat_SEPACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_Declaration_Salaires", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Get_Declaration_Salaires(int x503_Id, int numCaisse, string periodeValeur, string token) {
            object[] results = this.Invoke("Get_Declaration_Salaires", new object[] {
                        x503_Id,
                        numCaisse,
                        periodeValeur,
                        token});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void Get_Declaration_SalairesAsync(int x503_Id, int numCaisse, string periodeValeur, string token) {
            this.Get_Declaration_SalairesAsync(x503_Id, numCaisse, periodeValeur, token, null);
        }
        
        /// <remarks/>
        public void Get_Declaration_SalairesAsync(int x503_Id, int numCaisse, string periodeValeur, string token, object userState) {
            if ((this.Get_Declaration_SalairesOperationCompleted == null)) {
                this.Get_Declaration_SalairesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Declaration_SalairesOperationCompleted);
            }
            this.InvokeAsync("Get_Declaration_Salaires", new object[] {
                        x503_Id,
                        numCaisse,
                        periodeValeur,
                        token}, this.Get_Declaration_SalairesOperationCompleted, userState);
        }
        
        private void OnGet_Declaration_SalairesOperationCompleted(object arg) {
            if ((this.Get_Declaration_SalairesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_Declaration_SalairesCompleted(this, new Get_Declaration_SalairesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ChangePassword", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ChangePassword(int x503_Id, string password, string token) {
            object[] results = this.Invoke("ChangePassword", new object[] {
                        x503_Id,
                        password,
                        token});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ChangePasswordAsync(int x503_Id, string password, string token) {
            this.ChangePasswordAsync(x503_Id, password, token, null);
        }
        
        /// <remarks/>
        public void ChangePasswordAsync(int x503_Id, string password, string token, object userState) {
            if ((this.ChangePasswordOperationCompleted == null)) {
                this.ChangePasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangePasswordOperationCompleted);
            }
            this.InvokeAsync("ChangePassword", new object[] {
                        x503_Id,
                        password,
                        token}, this.ChangePasswordOperationCompleted, userState);
        }
        
        private void OnChangePasswordOperationCompleted(object arg) {
            if ((this.ChangePasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangePasswordCompleted(this, new ChangePasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Authentification", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Authentification(string login, string password) {
            object[] results = this.Invoke("Authentification", new object[] {
                        login,
                        password});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void AuthentificationAsync(string login, string password) {
            this.AuthentificationAsync(login, password, null);
        }
        
        /// <remarks/>
        public void AuthentificationAsync(string login, string password, object userState) {
            if ((this.AuthentificationOperationCompleted == null)) {
                this.AuthentificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthentificationOperationCompleted);
            }
            this.InvokeAsync("Authentification", new object[] {
                        login,
                        password}, this.AuthentificationOperationCompleted, userState);
        }
        
        private void OnAuthentificationOperationCompleted(object arg) {
            if ((this.AuthentificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuthentificationCompleted(this, new AuthentificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDetailCertificatTravail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDetailCertificatTravail(string numCertificat, string token) {
            object[] results = this.Invoke("GetDetailCertificatTravail", new object[] {
                        numCertificat,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetDetailCertificatTravailAsync(string numCertificat, string token) {
            this.GetDetailCertificatTravailAsync(numCertificat, token, null);
        }
        
        /// <remarks/>
        public void GetDetailCertificatTravailAsync(string numCertificat, string token, object userState) {
            if ((this.GetDetailCertificatTravailOperationCompleted == null)) {
                this.GetDetailCertificatTravailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDetailCertificatTravailOperationCompleted);
            }
            this.InvokeAsync("GetDetailCertificatTravail", new object[] {
                        numCertificat,
                        token}, this.GetDetailCertificatTravailOperationCompleted, userState);
        }
        
        private void OnGetDetailCertificatTravailOperationCompleted(object arg) {
            if ((this.GetDetailCertificatTravailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDetailCertificatTravailCompleted(this, new GetDetailCertificatTravailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetListeDesCertificatTravail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetListeDesCertificatTravail(int x503_IdSal, bool isAdherent, string token) {
            object[] results = this.Invoke("GetListeDesCertificatTravail", new object[] {
                        x503_IdSal,
                        isAdherent,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetListeDesCertificatTravailAsync(int x503_IdSal, bool isAdherent, string token) {
            this.GetListeDesCertificatTravailAsync(x503_IdSal, isAdherent, token, null);
        }
        
        /// <remarks/>
        public void GetListeDesCertificatTravailAsync(int x503_IdSal, bool isAdherent, string token, object userState) {
            if ((this.GetListeDesCertificatTravailOperationCompleted == null)) {
                this.GetListeDesCertificatTravailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListeDesCertificatTravailOperationCompleted);
            }
            this.InvokeAsync("GetListeDesCertificatTravail", new object[] {
                        x503_IdSal,
                        isAdherent,
                        token}, this.GetListeDesCertificatTravailOperationCompleted, userState);
        }
        
        private void OnGetListeDesCertificatTravailOperationCompleted(object arg) {
            if ((this.GetListeDesCertificatTravailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListeDesCertificatTravailCompleted(this, new GetListeDesCertificatTravailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetQuestionsSecretes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetQuestionsSecretes() {
            object[] results = this.Invoke("GetQuestionsSecretes", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetQuestionsSecretesAsync() {
            this.GetQuestionsSecretesAsync(null);
        }
        
        /// <remarks/>
        public void GetQuestionsSecretesAsync(object userState) {
            if ((this.GetQuestionsSecretesOperationCompleted == null)) {
                this.GetQuestionsSecretesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetQuestionsSecretesOperationCompleted);
            }
            this.InvokeAsync("GetQuestionsSecretes", new object[0], this.GetQuestionsSecretesOperationCompleted, userState);
        }
        
        private void OnGetQuestionsSecretesOperationCompleted(object arg) {
            if ((this.GetQuestionsSecretesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetQuestionsSecretesCompleted(this, new GetQuestionsSecretesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReponsesQuestionsPersonnelles", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetReponsesQuestionsPersonnelles(int x503_IdSal) {
            object[] results = this.Invoke("GetReponsesQuestionsPersonnelles", new object[] {
                        x503_IdSal});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetReponsesQuestionsPersonnellesAsync(int x503_IdSal) {
            this.GetReponsesQuestionsPersonnellesAsync(x503_IdSal, null);
        }
        
        /// <remarks/>
        public void GetReponsesQuestionsPersonnellesAsync(int x503_IdSal, object userState) {
            if ((this.GetReponsesQuestionsPersonnellesOperationCompleted == null)) {
                this.GetReponsesQuestionsPersonnellesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReponsesQuestionsPersonnellesOperationCompleted);
            }
            this.InvokeAsync("GetReponsesQuestionsPersonnelles", new object[] {
                        x503_IdSal}, this.GetReponsesQuestionsPersonnellesOperationCompleted, userState);
        }
        
        private void OnGetReponsesQuestionsPersonnellesOperationCompleted(object arg) {
            if ((this.GetReponsesQuestionsPersonnellesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReponsesQuestionsPersonnellesCompleted(this, new GetReponsesQuestionsPersonnellesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPaiementsDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPaiementsDetails(int c430_Id, string token) {
            object[] results = this.Invoke("GetPaiementsDetails", new object[] {
                        c430_Id,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetPaiementsDetailsAsync(int c430_Id, string token) {
            this.GetPaiementsDetailsAsync(c430_Id, token, null);
        }
        
        /// <remarks/>
        public void GetPaiementsDetailsAsync(int c430_Id, string token, object userState) {
            if ((this.GetPaiementsDetailsOperationCompleted == null)) {
                this.GetPaiementsDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPaiementsDetailsOperationCompleted);
            }
            this.InvokeAsync("GetPaiementsDetails", new object[] {
                        c430_Id,
                        token}, this.GetPaiementsDetailsOperationCompleted, userState);
        }
        
        private void OnGetPaiementsDetailsOperationCompleted(object arg) {
            if ((this.GetPaiementsDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPaiementsDetailsCompleted(this, new GetPaiementsDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPaiements", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPaiements(int x503_IdSal, System.DateTime dateDu, string typeDecompte, int numCaisse, string token) {
            object[] results = this.Invoke("GetPaiements", new object[] {
                        x503_IdSal,
                        dateDu,
                        typeDecompte,
                        numCaisse,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetPaiementsAsync(int x503_IdSal, System.DateTime dateDu, string typeDecompte, int numCaisse, string token) {
            this.GetPaiementsAsync(x503_IdSal, dateDu, typeDecompte, numCaisse, token, null);
        }
        
        /// <remarks/>
        public void GetPaiementsAsync(int x503_IdSal, System.DateTime dateDu, string typeDecompte, int numCaisse, string token, object userState) {
            if ((this.GetPaiementsOperationCompleted == null)) {
                this.GetPaiementsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPaiementsOperationCompleted);
            }
            this.InvokeAsync("GetPaiements", new object[] {
                        x503_IdSal,
                        dateDu,
                        typeDecompte,
                        numCaisse,
                        token}, this.GetPaiementsOperationCompleted, userState);
        }
        
        private void OnGetPaiementsOperationCompleted(object arg) {
            if ((this.GetPaiementsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPaiementsCompleted(this, new GetPaiementsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProfilSalarie", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetProfilSalarie(int x503_IdSal, string token) {
            object[] results = this.Invoke("GetProfilSalarie", new object[] {
                        x503_IdSal,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetProfilSalarieAsync(int x503_IdSal, string token) {
            this.GetProfilSalarieAsync(x503_IdSal, token, null);
        }
        
        /// <remarks/>
        public void GetProfilSalarieAsync(int x503_IdSal, string token, object userState) {
            if ((this.GetProfilSalarieOperationCompleted == null)) {
                this.GetProfilSalarieOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfilSalarieOperationCompleted);
            }
            this.InvokeAsync("GetProfilSalarie", new object[] {
                        x503_IdSal,
                        token}, this.GetProfilSalarieOperationCompleted, userState);
        }
        
        private void OnGetProfilSalarieOperationCompleted(object arg) {
            if ((this.GetProfilSalarieCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfilSalarieCompleted(this, new GetProfilSalarieCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetListeDesCampagnes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetListeDesCampagnes(int x503_IdSal, string token) {
            object[] results = this.Invoke("GetListeDesCampagnes", new object[] {
                        x503_IdSal,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetListeDesCampagnesAsync(int x503_IdSal, string token) {
            this.GetListeDesCampagnesAsync(x503_IdSal, token, null);
        }
        
        /// <remarks/>
        public void GetListeDesCampagnesAsync(int x503_IdSal, string token, object userState) {
            if ((this.GetListeDesCampagnesOperationCompleted == null)) {
                this.GetListeDesCampagnesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListeDesCampagnesOperationCompleted);
            }
            this.InvokeAsync("GetListeDesCampagnes", new object[] {
                        x503_IdSal,
                        token}, this.GetListeDesCampagnesOperationCompleted, userState);
        }
        
        private void OnGetListeDesCampagnesOperationCompleted(object arg) {
            if ((this.GetListeDesCampagnesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListeDesCampagnesCompleted(this, new GetListeDesCampagnesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDossier_N2_RowDefault", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDossier_N2_RowDefault(int x503_IdSal, int c210_Id, int x503_IdAdh, string token) {
            object[] results = this.Invoke("GetDossier_N2_RowDefault", new object[] {
                        x503_IdSal,
                        c210_Id,
                        x503_IdAdh,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetDossier_N2_RowDefaultAsync(int x503_IdSal, int c210_Id, int x503_IdAdh, string token) {
            this.GetDossier_N2_RowDefaultAsync(x503_IdSal, c210_Id, x503_IdAdh, token, null);
        }
        
        /// <remarks/>
        public void GetDossier_N2_RowDefaultAsync(int x503_IdSal, int c210_Id, int x503_IdAdh, string token, object userState) {
            if ((this.GetDossier_N2_RowDefaultOperationCompleted == null)) {
                this.GetDossier_N2_RowDefaultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDossier_N2_RowDefaultOperationCompleted);
            }
            this.InvokeAsync("GetDossier_N2_RowDefault", new object[] {
                        x503_IdSal,
                        c210_Id,
                        x503_IdAdh,
                        token}, this.GetDossier_N2_RowDefaultOperationCompleted, userState);
        }
        
        private void OnGetDossier_N2_RowDefaultOperationCompleted(object arg) {
            if ((this.GetDossier_N2_RowDefaultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDossier_N2_RowDefaultCompleted(this, new GetDossier_N2_RowDefaultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetQuestionSecrete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetQuestionSecrete(int x503_IdSal) {
            object[] results = this.Invoke("GetQuestionSecrete", new object[] {
                        x503_IdSal});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetQuestionSecreteAsync(int x503_IdSal) {
            this.GetQuestionSecreteAsync(x503_IdSal, null);
        }
        
        /// <remarks/>
        public void GetQuestionSecreteAsync(int x503_IdSal, object userState) {
            if ((this.GetQuestionSecreteOperationCompleted == null)) {
                this.GetQuestionSecreteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetQuestionSecreteOperationCompleted);
            }
            this.InvokeAsync("GetQuestionSecrete", new object[] {
                        x503_IdSal}, this.GetQuestionSecreteOperationCompleted, userState);
        }
        
        private void OnGetQuestionSecreteOperationCompleted(object arg) {
            if ((this.GetQuestionSecreteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetQuestionSecreteCompleted(this, new GetQuestionSecreteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/X510_HasChangedPassword", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool X510_HasChangedPassword(int x503_Id, string token) {
            object[] results = this.Invoke("X510_HasChangedPassword", new object[] {
                        x503_Id,
                        token});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void X510_HasChangedPasswordAsync(int x503_Id, string token) {
            this.X510_HasChangedPasswordAsync(x503_Id, token, null);
        }
        
        /// <remarks/>
        public void X510_HasChangedPasswordAsync(int x503_Id, string token, object userState) {
            if ((this.X510_HasChangedPasswordOperationCompleted == null)) {
                this.X510_HasChangedPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnX510_HasChangedPasswordOperationCompleted);
            }
            this.InvokeAsync("X510_HasChangedPassword", new object[] {
                        x503_Id,
                        token}, this.X510_HasChangedPasswordOperationCompleted, userState);
        }
        
        private void OnX510_HasChangedPasswordOperationCompleted(object arg) {
            if ((this.X510_HasChangedPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.X510_HasChangedPasswordCompleted(this, new X510_HasChangedPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsMailLoginExtUnique", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsMailLoginExtUnique(string email) {
            object[] results = this.Invoke("IsMailLoginExtUnique", new object[] {
                        email});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsMailLoginExtUniqueAsync(string email) {
            this.IsMailLoginExtUniqueAsync(email, null);
        }
        
        /// <remarks/>
        public void IsMailLoginExtUniqueAsync(string email, object userState) {
            if ((this.IsMailLoginExtUniqueOperationCompleted == null)) {
                this.IsMailLoginExtUniqueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsMailLoginExtUniqueOperationCompleted);
            }
            this.InvokeAsync("IsMailLoginExtUnique", new object[] {
                        email}, this.IsMailLoginExtUniqueOperationCompleted, userState);
        }
        
        private void OnIsMailLoginExtUniqueOperationCompleted(object arg) {
            if ((this.IsMailLoginExtUniqueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsMailLoginExtUniqueCompleted(this, new IsMailLoginExtUniqueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_CongesRestant", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_CongesRestant(int[] idsSalaries, string campagne, int x503_IdAdh, string token) {
            object[] results = this.Invoke("Get_CongesRestant", new object[] {
                        idsSalaries,
                        campagne,
                        x503_IdAdh,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void Get_CongesRestantAsync(int[] idsSalaries, string campagne, int x503_IdAdh, string token) {
            this.Get_CongesRestantAsync(idsSalaries, campagne, x503_IdAdh, token, null);
        }
        
        /// <remarks/>
        public void Get_CongesRestantAsync(int[] idsSalaries, string campagne, int x503_IdAdh, string token, object userState) {
            if ((this.Get_CongesRestantOperationCompleted == null)) {
                this.Get_CongesRestantOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_CongesRestantOperationCompleted);
            }
            this.InvokeAsync("Get_CongesRestant", new object[] {
                        idsSalaries,
                        campagne,
                        x503_IdAdh,
                        token}, this.Get_CongesRestantOperationCompleted, userState);
        }
        
        private void OnGet_CongesRestantOperationCompleted(object arg) {
            if ((this.Get_CongesRestantCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_CongesRestantCompleted(this, new Get_CongesRestantCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_CongesRestantAnterieur", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_CongesRestantAnterieur(int[] idsSalaries, string campagne, int x503_IdAdh, string token) {
            object[] results = this.Invoke("Get_CongesRestantAnterieur", new object[] {
                        idsSalaries,
                        campagne,
                        x503_IdAdh,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void Get_CongesRestantAnterieurAsync(int[] idsSalaries, string campagne, int x503_IdAdh, string token) {
            this.Get_CongesRestantAnterieurAsync(idsSalaries, campagne, x503_IdAdh, token, null);
        }
        
        /// <remarks/>
        public void Get_CongesRestantAnterieurAsync(int[] idsSalaries, string campagne, int x503_IdAdh, string token, object userState) {
            if ((this.Get_CongesRestantAnterieurOperationCompleted == null)) {
                this.Get_CongesRestantAnterieurOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_CongesRestantAnterieurOperationCompleted);
            }
            this.InvokeAsync("Get_CongesRestantAnterieur", new object[] {
                        idsSalaries,
                        campagne,
                        x503_IdAdh,
                        token}, this.Get_CongesRestantAnterieurOperationCompleted, userState);
        }
        
        private void OnGet_CongesRestantAnterieurOperationCompleted(object arg) {
            if ((this.Get_CongesRestantAnterieurCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_CongesRestantAnterieurCompleted(this, new Get_CongesRestantAnterieurCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDepartsExtranet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDepartsExtranet(int[] idsSalaries, string campagne, string token) {
            object[] results = this.Invoke("GetDepartsExtranet", new object[] {
                        idsSalaries,
                        campagne,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetDepartsExtranetAsync(int[] idsSalaries, string campagne, string token) {
            this.GetDepartsExtranetAsync(idsSalaries, campagne, token, null);
        }
        
        /// <remarks/>
        public void GetDepartsExtranetAsync(int[] idsSalaries, string campagne, string token, object userState) {
            if ((this.GetDepartsExtranetOperationCompleted == null)) {
                this.GetDepartsExtranetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDepartsExtranetOperationCompleted);
            }
            this.InvokeAsync("GetDepartsExtranet", new object[] {
                        idsSalaries,
                        campagne,
                        token}, this.GetDepartsExtranetOperationCompleted, userState);
        }
        
        private void OnGetDepartsExtranetOperationCompleted(object arg) {
            if ((this.GetDepartsExtranetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDepartsExtranetCompleted(this, new GetDepartsExtranetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnneesCumulFiscal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAnneesCumulFiscal(int x503_Id, string token) {
            object[] results = this.Invoke("GetAnneesCumulFiscal", new object[] {
                        x503_Id,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetAnneesCumulFiscalAsync(int x503_Id, string token) {
            this.GetAnneesCumulFiscalAsync(x503_Id, token, null);
        }
        
        /// <remarks/>
        public void GetAnneesCumulFiscalAsync(int x503_Id, string token, object userState) {
            if ((this.GetAnneesCumulFiscalOperationCompleted == null)) {
                this.GetAnneesCumulFiscalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAnneesCumulFiscalOperationCompleted);
            }
            this.InvokeAsync("GetAnneesCumulFiscal", new object[] {
                        x503_Id,
                        token}, this.GetAnneesCumulFiscalOperationCompleted, userState);
        }
        
        private void OnGetAnneesCumulFiscalOperationCompleted(object arg) {
            if ((this.GetAnneesCumulFiscalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAnneesCumulFiscalCompleted(this, new GetAnneesCumulFiscalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetLastYearCivile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetLastYearCivile(int x503_Id, System.DateTime dateMinAffichage, string token) {
            object[] results = this.Invoke("GetLastYearCivile", new object[] {
                        x503_Id,
                        dateMinAffichage,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetLastYearCivileAsync(int x503_Id, System.DateTime dateMinAffichage, string token) {
            this.GetLastYearCivileAsync(x503_Id, dateMinAffichage, token, null);
        }
        
        /// <remarks/>
        public void GetLastYearCivileAsync(int x503_Id, System.DateTime dateMinAffichage, string token, object userState) {
            if ((this.GetLastYearCivileOperationCompleted == null)) {
                this.GetLastYearCivileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastYearCivileOperationCompleted);
            }
            this.InvokeAsync("GetLastYearCivile", new object[] {
                        x503_Id,
                        dateMinAffichage,
                        token}, this.GetLastYearCivileOperationCompleted, userState);
        }
        
        private void OnGetLastYearCivileOperationCompleted(object arg) {
            if ((this.GetLastYearCivileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLastYearCivileCompleted(this, new GetLastYearCivileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_AttestationDePaiements", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_AttestationDePaiements(string dateDu, string dateAu, string annee, string campagne, int x503_IdSal, string token) {
            object[] results = this.Invoke("Get_AttestationDePaiements", new object[] {
                        dateDu,
                        dateAu,
                        annee,
                        campagne,
                        x503_IdSal,
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void Get_AttestationDePaiementsAsync(string dateDu, string dateAu, string annee, string campagne, int x503_IdSal, string token) {
            this.Get_AttestationDePaiementsAsync(dateDu, dateAu, annee, campagne, x503_IdSal, token, null);
        }
        
        /// <remarks/>
        public void Get_AttestationDePaiementsAsync(string dateDu, string dateAu, string annee, string campagne, int x503_IdSal, string token, object userState) {
            if ((this.Get_AttestationDePaiementsOperationCompleted == null)) {
                this.Get_AttestationDePaiementsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_AttestationDePaiementsOperationCompleted);
            }
            this.InvokeAsync("Get_AttestationDePaiements", new object[] {
                        dateDu,
                        dateAu,
                        annee,
                        campagne,
                        x503_IdSal,
                        token}, this.Get_AttestationDePaiementsOperationCompleted, userState);
        }
        
        private void OnGet_AttestationDePaiementsOperationCompleted(object arg) {
            if ((this.Get_AttestationDePaiementsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_AttestationDePaiementsCompleted(this, new Get_AttestationDePaiementsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPhoto", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetPhoto(int x503_Id, string token) {
            object[] results = this.Invoke("GetPhoto", new object[] {
                        x503_Id,
                        token});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPhotoAsync(int x503_Id, string token) {
            this.GetPhotoAsync(x503_Id, token, null);
        }
        
        /// <remarks/>
        public void GetPhotoAsync(int x503_Id, string token, object userState) {
            if ((this.GetPhotoOperationCompleted == null)) {
                this.GetPhotoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPhotoOperationCompleted);
            }
            this.InvokeAsync("GetPhoto", new object[] {
                        x503_Id,
                        token}, this.GetPhotoOperationCompleted, userState);
        }
        
        private void OnGetPhotoOperationCompleted(object arg) {
            if ((this.GetPhotoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPhotoCompleted(this, new GetPhotoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_Cumul_Fiscal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Get_Cumul_Fiscal(int x503_Id, int annee, string token) {
            object[] results = this.Invoke("Get_Cumul_Fiscal", new object[] {
                        x503_Id,
                        annee,
                        token});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void Get_Cumul_FiscalAsync(int x503_Id, int annee, string token) {
            this.Get_Cumul_FiscalAsync(x503_Id, annee, token, null);
        }
        
        /// <remarks/>
        public void Get_Cumul_FiscalAsync(int x503_Id, int annee, string token, object userState) {
            if ((this.Get_Cumul_FiscalOperationCompleted == null)) {
                this.Get_Cumul_FiscalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Cumul_FiscalOperationCompleted);
            }
            this.InvokeAsync("Get_Cumul_Fiscal", new object[] {
                        x503_Id,
                        annee,
                        token}, this.Get_Cumul_FiscalOperationCompleted, userState);
        }
        
        private void OnGet_Cumul_FiscalOperationCompleted(object arg) {
            if ((this.Get_Cumul_FiscalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_Cumul_FiscalCompleted(this, new Get_Cumul_FiscalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_Attestation_De_Paiements", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Get_Attestation_De_Paiements(string rptPath, System.Data.DataSet ds, string token) {
            object[] results = this.Invoke("Get_Attestation_De_Paiements", new object[] {
                        rptPath,
                        ds,
                        token});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void Get_Attestation_De_PaiementsAsync(string rptPath, System.Data.DataSet ds, string token) {
            this.Get_Attestation_De_PaiementsAsync(rptPath, ds, token, null);
        }
        
        /// <remarks/>
        public void Get_Attestation_De_PaiementsAsync(string rptPath, System.Data.DataSet ds, string token, object userState) {
            if ((this.Get_Attestation_De_PaiementsOperationCompleted == null)) {
                this.Get_Attestation_De_PaiementsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Attestation_De_PaiementsOperationCompleted);
            }
            this.InvokeAsync("Get_Attestation_De_Paiements", new object[] {
                        rptPath,
                        ds,
                        token}, this.Get_Attestation_De_PaiementsOperationCompleted, userState);
        }
        
        private void OnGet_Attestation_De_PaiementsOperationCompleted(object arg) {
            if ((this.Get_Attestation_De_PaiementsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_Attestation_De_PaiementsCompleted(this, new Get_Attestation_De_PaiementsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_Libelle_Nationalite", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_Libelle_Nationalite(string codeNationalite, string token) {
            object[] results = this.Invoke("Get_Libelle_Nationalite", new object[] {
                        codeNationalite,
                        token});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void Get_Libelle_NationaliteAsync(string codeNationalite, string token) {
            this.Get_Libelle_NationaliteAsync(codeNationalite, token, null);
        }
        
        /// <remarks/>
        public void Get_Libelle_NationaliteAsync(string codeNationalite, string token, object userState) {
            if ((this.Get_Libelle_NationaliteOperationCompleted == null)) {
                this.Get_Libelle_NationaliteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Libelle_NationaliteOperationCompleted);
            }
            this.InvokeAsync("Get_Libelle_Nationalite", new object[] {
                        codeNationalite,
                        token}, this.Get_Libelle_NationaliteOperationCompleted, userState);
        }
        
        private void OnGet_Libelle_NationaliteOperationCompleted(object arg) {
            if ((this.Get_Libelle_NationaliteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_Libelle_NationaliteCompleted(this, new Get_Libelle_NationaliteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetQualificationByCodeQualificationCompletedEventHandler(object sender, GetQualificationByCodeQualificationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetQualificationByCodeQualificationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetQualificationByCodeQualificationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetMetierByCodeMetierCompletedEventHandler(object sender, GetMetierByCodeMetierCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMetierByCodeMetierCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMetierByCodeMetierCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnregistreEmbauchesCompletedEventHandler(object sender, EnregistreEmbauchesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnregistreEmbauchesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EnregistreEmbauchesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetStructure_DocumentsCompletedEventHandler(object sender, GetStructure_DocumentsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetStructure_DocumentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetStructure_DocumentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_Documents_N3CompletedEventHandler(object sender, Get_Documents_N3CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_Documents_N3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_Documents_N3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetMentionsLegalesCompletedEventHandler(object sender, GetMentionsLegalesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMentionsLegalesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMentionsLegalesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetListTypesNotifCompletedEventHandler(object sender, GetListTypesNotifCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetListTypesNotifCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetListTypesNotifCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetParametresEnvoiMailCompletedEventHandler(object sender, GetParametresEnvoiMailCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetParametresEnvoiMailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetParametresEnvoiMailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetDateTeleReglementCompletedEventHandler(object sender, GetDateTeleReglementCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDateTeleReglementCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDateTeleReglementCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.DateTime Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetLibellePeriodeCompletedEventHandler(object sender, GetLibellePeriodeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLibellePeriodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLibellePeriodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void SetTypeNotifCompletedEventHandler(object sender, SetTypeNotifCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetTypeNotifCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetTypeNotifCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetListeDesFichierCompletedEventHandler(object sender, GetListeDesFichierCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetListeDesFichierCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetListeDesFichierCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetListeDocumentsCompletedEventHandler(object sender, GetListeDocumentsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetListeDocumentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetListeDocumentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_FileCompletedEventHandler(object sender, Get_FileCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_FileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_FileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Enregistre_FileCompletedEventHandler(object sender, Enregistre_FileCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Enregistre_FileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Enregistre_FileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetListeEntreprisesCompletedEventHandler(object sender, GetListeEntreprisesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetListeEntreprisesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetListeEntreprisesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetProfilCompletedEventHandler(object sender, GetProfilCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetProfilCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetProfilCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_AdherentRibCompletedEventHandler(object sender, Get_AdherentRibCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_AdherentRibCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_AdherentRibCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetPeriodesNonSoldeesCompletedEventHandler(object sender, GetPeriodesNonSoldeesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPeriodesNonSoldeesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPeriodesNonSoldeesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_Adherent_PrelevementsSEPACompletedEventHandler(object sender, Get_Adherent_PrelevementsSEPACompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_Adherent_PrelevementsSEPACompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_Adherent_PrelevementsSEPACompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_AdherentMandatSEPACompletedEventHandler(object sender, Get_AdherentMandatSEPACompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_AdherentMandatSEPACompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_AdherentMandatSEPACompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_SoldeCompletedEventHandler(object sender, Get_SoldeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_SoldeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_SoldeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public decimal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((decimal)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetReglementsEnInstanceCompletedEventHandler(object sender, GetReglementsEnInstanceCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetReglementsEnInstanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetReglementsEnInstanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Enregistre_PrelevementSEPACompletedEventHandler(object sender, Enregistre_PrelevementSEPACompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Enregistre_PrelevementSEPACompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Enregistre_PrelevementSEPACompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetSalariesCompletedEventHandler(object sender, GetSalariesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSalariesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSalariesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void CongesIndividuel_RetourVentilation_BatimentCompletedEventHandler(object sender, CongesIndividuel_RetourVentilation_BatimentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CongesIndividuel_RetourVentilation_BatimentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CongesIndividuel_RetourVentilation_BatimentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnregistreCongesIndividuel_BatimentCompletedEventHandler(object sender, EnregistreCongesIndividuel_BatimentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnregistreCongesIndividuel_BatimentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EnregistreCongesIndividuel_BatimentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetMoratoiresCompletedEventHandler(object sender, GetMoratoiresCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMoratoiresCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMoratoiresCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void RepousserDatesMoratoiresCompletedEventHandler(object sender, RepousserDatesMoratoiresCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RepousserDatesMoratoiresCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RepousserDatesMoratoiresCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetListe_DesCampagnesCompletedEventHandler(object sender, GetListe_DesCampagnesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetListe_DesCampagnesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetListe_DesCampagnesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetSituation_DesConges_Nom_NIRCompletedEventHandler(object sender, GetSituation_DesConges_Nom_NIRCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSituation_DesConges_Nom_NIRCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSituation_DesConges_Nom_NIRCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetSituation_Campagne_CongesCompletedEventHandler(object sender, GetSituation_Campagne_CongesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSituation_Campagne_CongesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSituation_Campagne_CongesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetIndemniteCP_VerseCompletedEventHandler(object sender, GetIndemniteCP_VerseCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetIndemniteCP_VerseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetIndemniteCP_VerseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void VerifDemandeMPCompletedEventHandler(object sender, VerifDemandeMPCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VerifDemandeMPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VerifDemandeMPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void DemandeMPCompletedEventHandler(object sender, DemandeMPCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DemandeMPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DemandeMPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetReleveAdherentCompletedEventHandler(object sender, GetReleveAdherentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetReleveAdherentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetReleveAdherentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_ModeReglementCompletedEventHandler(object sender, Get_ModeReglementCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_ModeReglementCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_ModeReglementCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_BanqueCompletedEventHandler(object sender, Get_BanqueCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_BanqueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_BanqueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Controle_Mandats_Adherent_36MoisCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetLogoActuelCompletedEventHandler(object sender, GetLogoActuelCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLogoActuelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLogoActuelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnvoiConfirmationChangementMotDePasseSalarieCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnvoiNotificationAjustementNumerique_AdherentCompletedEventHandler(object sender, EnvoiNotificationAjustementNumerique_AdherentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnvoiNotificationAjustementNumerique_AdherentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EnvoiNotificationAjustementNumerique_AdherentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnvoiMailCaisse_AjustementNumeriqueCompletedEventHandler(object sender, EnvoiMailCaisse_AjustementNumeriqueCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnvoiMailCaisse_AjustementNumeriqueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EnvoiMailCaisse_AjustementNumeriqueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnvoiContactAdherentCompletedEventHandler(object sender, EnvoiContactAdherentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnvoiContactAdherentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EnvoiContactAdherentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnvoiContactSalarieCompletedEventHandler(object sender, EnvoiContactSalarieCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnvoiContactSalarieCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EnvoiContactSalarieCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnvoiNotificationChangementMoratoires_AdherentCompletedEventHandler(object sender, EnvoiNotificationChangementMoratoires_AdherentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnvoiNotificationChangementMoratoires_AdherentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EnvoiNotificationChangementMoratoires_AdherentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnvoiModifProfil_AdherentCompletedEventHandler(object sender, EnvoiModifProfil_AdherentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnvoiModifProfil_AdherentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EnvoiModifProfil_AdherentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnvoiMailCaisse_PrelevementSEPAEffectueCompletedEventHandler(object sender, EnvoiMailCaisse_PrelevementSEPAEffectueCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnvoiMailCaisse_PrelevementSEPAEffectueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EnvoiMailCaisse_PrelevementSEPAEffectueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnvoiTokenValidationEmailCompletedEventHandler(object sender, EnvoiTokenValidationEmailCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnvoiTokenValidationEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EnvoiTokenValidationEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnvoiMailEcartDecl_AdherentCompletedEventHandler(object sender, EnvoiMailEcartDecl_AdherentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnvoiMailEcartDecl_AdherentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EnvoiMailEcartDecl_AdherentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnvoiMailCaisse_DeclarationEffectueCompletedEventHandler(object sender, EnvoiMailCaisse_DeclarationEffectueCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnvoiMailCaisse_DeclarationEffectueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EnvoiMailCaisse_DeclarationEffectueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnvoiMailEcartDecl_CaisseCompletedEventHandler(object sender, EnvoiMailEcartDecl_CaisseCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnvoiMailEcartDecl_CaisseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EnvoiMailEcartDecl_CaisseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnvoiNotificationDepotDocument_AdherentCompletedEventHandler(object sender, EnvoiNotificationDepotDocument_AdherentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnvoiNotificationDepotDocument_AdherentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EnvoiNotificationDepotDocument_AdherentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetDeclarations_WhereCompletedEventHandler(object sender, GetDeclarations_WhereCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDeclarations_WhereCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDeclarations_WhereCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetAnneesContenantDeclarationCompletedEventHandler(object sender, GetAnneesContenantDeclarationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAnneesContenantDeclarationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAnneesContenantDeclarationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void CalculeDeclarationAdherentCompletedEventHandler(object sender, CalculeDeclarationAdherentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CalculeDeclarationAdherentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CalculeDeclarationAdherentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetCodesCotisationsCompletedEventHandler(object sender, GetCodesCotisationsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCodesCotisationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCodesCotisationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnregistreDeclarationCompletedEventHandler(object sender, EnregistreDeclarationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnregistreDeclarationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EnregistreDeclarationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetListeSelectionCampagneCompletedEventHandler(object sender, GetListeSelectionCampagneCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetListeSelectionCampagneCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetListeSelectionCampagneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetDNARapprochementCompletedEventHandler(object sender, GetDNARapprochementCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDNARapprochementCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDNARapprochementCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetDNAListeSalarieSaisieCompletedEventHandler(object sender, GetDNAListeSalarieSaisieCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDNAListeSalarieSaisieCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDNAListeSalarieSaisieCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetNbAjustementsNumeriquesCompletedEventHandler(object sender, GetNbAjustementsNumeriquesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetNbAjustementsNumeriquesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNbAjustementsNumeriquesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetCampagneCouranteCompletedEventHandler(object sender, GetCampagneCouranteCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCampagneCouranteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCampagneCouranteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetAllCampagnes_SaisieCongesCompletedEventHandler(object sender, GetAllCampagnes_SaisieCongesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAllCampagnes_SaisieCongesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAllCampagnes_SaisieCongesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetDateFinCampagnes_SaisieCongesCompletedEventHandler(object sender, GetDateFinCampagnes_SaisieCongesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDateFinCampagnes_SaisieCongesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDateFinCampagnes_SaisieCongesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.DateTime Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_DNA_RecapitulatifCompletedEventHandler(object sender, Get_DNA_RecapitulatifCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_DNA_RecapitulatifCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_DNA_RecapitulatifCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_Situation_Des_CongesCompletedEventHandler(object sender, Get_Situation_Des_CongesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_Situation_Des_CongesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_Situation_Des_CongesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_Situation_Des_CongesExcelCompletedEventHandler(object sender, Get_Situation_Des_CongesExcelCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_Situation_Des_CongesExcelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_Situation_Des_CongesExcelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_Indemnites_De_Conges_VerseesCompletedEventHandler(object sender, Get_Indemnites_De_Conges_VerseesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_Indemnites_De_Conges_VerseesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_Indemnites_De_Conges_VerseesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_Formulaire_Mandat_SEPACompletedEventHandler(object sender, Get_Formulaire_Mandat_SEPACompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_Formulaire_Mandat_SEPACompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_Formulaire_Mandat_SEPACompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_Declaration_SalairesCompletedEventHandler(object sender, Get_Declaration_SalairesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_Declaration_SalairesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_Declaration_SalairesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void ChangePasswordCompletedEventHandler(object sender, ChangePasswordCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ChangePasswordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ChangePasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetMailLoginExtCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void AuthentificationCompletedEventHandler(object sender, AuthentificationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AuthentificationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AuthentificationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetDetailCertificatTravailCompletedEventHandler(object sender, GetDetailCertificatTravailCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDetailCertificatTravailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDetailCertificatTravailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetListeDesCertificatTravailCompletedEventHandler(object sender, GetListeDesCertificatTravailCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetListeDesCertificatTravailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetListeDesCertificatTravailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetQuestionsSecretesCompletedEventHandler(object sender, GetQuestionsSecretesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetQuestionsSecretesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetQuestionsSecretesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetReponsesQuestionsPersonnellesCompletedEventHandler(object sender, GetReponsesQuestionsPersonnellesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetReponsesQuestionsPersonnellesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetReponsesQuestionsPersonnellesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetPaiementsDetailsCompletedEventHandler(object sender, GetPaiementsDetailsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPaiementsDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPaiementsDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetPaiementsCompletedEventHandler(object sender, GetPaiementsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPaiementsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPaiementsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetProfilSalarieCompletedEventHandler(object sender, GetProfilSalarieCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetProfilSalarieCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetProfilSalarieCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetListeDesCampagnesCompletedEventHandler(object sender, GetListeDesCampagnesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetListeDesCampagnesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetListeDesCampagnesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetDossier_N2_RowDefaultCompletedEventHandler(object sender, GetDossier_N2_RowDefaultCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDossier_N2_RowDefaultCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDossier_N2_RowDefaultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetQuestionSecreteCompletedEventHandler(object sender, GetQuestionSecreteCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetQuestionSecreteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetQuestionSecreteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void X510_HasChangedPasswordCompletedEventHandler(object sender, X510_HasChangedPasswordCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class X510_HasChangedPasswordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal X510_HasChangedPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void IsMailLoginExtUniqueCompletedEventHandler(object sender, IsMailLoginExtUniqueCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsMailLoginExtUniqueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsMailLoginExtUniqueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_CongesRestantCompletedEventHandler(object sender, Get_CongesRestantCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_CongesRestantCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_CongesRestantCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_CongesRestantAnterieurCompletedEventHandler(object sender, Get_CongesRestantAnterieurCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_CongesRestantAnterieurCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_CongesRestantAnterieurCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetDepartsExtranetCompletedEventHandler(object sender, GetDepartsExtranetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDepartsExtranetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDepartsExtranetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetAnneesCumulFiscalCompletedEventHandler(object sender, GetAnneesCumulFiscalCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAnneesCumulFiscalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAnneesCumulFiscalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetLastYearCivileCompletedEventHandler(object sender, GetLastYearCivileCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLastYearCivileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLastYearCivileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_AttestationDePaiementsCompletedEventHandler(object sender, Get_AttestationDePaiementsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_AttestationDePaiementsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_AttestationDePaiementsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetPhotoCompletedEventHandler(object sender, GetPhotoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPhotoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPhotoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_Cumul_FiscalCompletedEventHandler(object sender, Get_Cumul_FiscalCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_Cumul_FiscalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_Cumul_FiscalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_Attestation_De_PaiementsCompletedEventHandler(object sender, Get_Attestation_De_PaiementsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_Attestation_De_PaiementsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_Attestation_De_PaiementsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GenerateTokenWithDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GenerateTokenCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_Libelle_NationaliteCompletedEventHandler(object sender, Get_Libelle_NationaliteCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Get_Libelle_NationaliteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Get_Libelle_NationaliteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
