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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetParametresEnvoiMail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetParametresEnvoiMail(string token) {
            object[] results = this.Invoke("GetParametresEnvoiMail", new object[] {
                        token});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDateTeleReglement", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetDateTeleReglement(string token) {
            object[] results = this.Invoke("GetDateTeleReglement", new object[] {
                        token});
            return ((System.DateTime)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetTypeNotif", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetTypeNotif(int x503_Id, string valeur, string token) {
            object[] results = this.Invoke("SetTypeNotif", new object[] {
                        x503_Id,
                        valeur,
                        token});
            return ((bool)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetListeDocuments", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetListeDocuments(int idPersonne, string token) {
            object[] results = this.Invoke("GetListeDocuments", new object[] {
                        idPersonne,
                        token});
            return ((System.Data.DataSet)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetListeEntreprises", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetListeEntreprises(string login, string password, int idUser) {
            object[] results = this.Invoke("GetListeEntreprises", new object[] {
                        login,
                        password,
                        idUser});
            return ((System.Data.DataSet)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_AdherentRib", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_AdherentRib(int x503_Id, bool isTelereglement, string token) {
            object[] results = this.Invoke("Get_AdherentRib", new object[] {
                        x503_Id,
                        isTelereglement,
                        token});
            return ((System.Data.DataSet)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_Adherent_PrelevementsSEPA", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_Adherent_PrelevementsSEPA(int x503_Id, string etape, string token) {
            object[] results = this.Invoke("Get_Adherent_PrelevementsSEPA", new object[] {
                        x503_Id,
                        etape,
                        token});
            return ((System.Data.DataSet)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_Solde", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal Get_Solde(int x503_Id, string token) {
            object[] results = this.Invoke("Get_Solde", new object[] {
                        x503_Id,
                        token});
            return ((decimal)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSalaries", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetSalaries(int x503_Id, string token) {
            object[] results = this.Invoke("GetSalaries", new object[] {
                        x503_Id,
                        token});
            return ((System.Data.DataSet)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMoratoires", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetMoratoires(int x503_Id, string token) {
            object[] results = this.Invoke("GetMoratoires", new object[] {
                        x503_Id,
                        token});
            return ((System.Data.DataSet)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetListe_DesCampagnes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetListe_DesCampagnes(int x503_Id, System.DateTime dateMinAffichage, string token) {
            object[] results = this.Invoke("GetListe_DesCampagnes", new object[] {
                        x503_Id,
                        dateMinAffichage,
                        token});
            return ((System.Data.DataSet)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSituation_Campagne_Conges", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetSituation_Campagne_Conges(int x503_Id, string campagne, string token) {
            object[] results = this.Invoke("GetSituation_Campagne_Conges", new object[] {
                        x503_Id,
                        campagne,
                        token});
            return ((System.Data.DataSet)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VerifDemandeMP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int VerifDemandeMP(int x503_Id, string token) {
            object[] results = this.Invoke("VerifDemandeMP", new object[] {
                        x503_Id,
                        token});
            return ((int)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReleveAdherent", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetReleveAdherent(int x503_Id, string token) {
            object[] results = this.Invoke("GetReleveAdherent", new object[] {
                        x503_Id,
                        token});
            return ((System.Data.DataSet)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_Banque", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_Banque(int x503_Id, string token) {
            object[] results = this.Invoke("Get_Banque", new object[] {
                        x503_Id,
                        token});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Controle_Mandats_Adherent_36Mois", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Controle_Mandats_Adherent_36Mois(int x503_Id, string token) {
            this.Invoke("Controle_Mandats_Adherent_36Mois", new object[] {
                        x503_Id,
                        token});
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnneesContenantDeclaration", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAnneesContenantDeclaration(int x503_Id, string token) {
            object[] results = this.Invoke("GetAnneesContenantDeclaration", new object[] {
                        x503_Id,
                        token});
            return ((System.Data.DataSet)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCodesCotisations", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCodesCotisations(int x503_Id, string periode, string token) {
            object[] results = this.Invoke("GetCodesCotisations", new object[] {
                        x503_Id,
                        periode,
                        token});
            return ((System.Data.DataSet)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetListeSelectionCampagne", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetListeSelectionCampagne(int x503_Id, string token) {
            object[] results = this.Invoke("GetListeSelectionCampagne", new object[] {
                        x503_Id,
                        token});
            return ((System.Data.DataSet)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDNAListeSalarieSaisie", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDNAListeSalarieSaisie(string idCampagne, string token) {
            object[] results = this.Invoke("GetDNAListeSalarieSaisie", new object[] {
                        idCampagne,
                        token});
            return ((System.Data.DataSet)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCampagneCourante", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCampagneCourante(string token) {
            object[] results = this.Invoke("GetCampagneCourante", new object[] {
                        token});
            return ((int)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDateFinCampagnes_SaisieConges", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetDateFinCampagnes_SaisieConges(int x503_Id_Origine, string campagne, string token) {
            object[] results = this.Invoke("GetDateFinCampagnes_SaisieConges", new object[] {
                        x503_Id_Origine,
                        campagne,
                        token});
            return ((System.DateTime)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ChangePassword", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ChangePassword(int x503_Id, string password, string token) {
            object[] results = this.Invoke("ChangePassword", new object[] {
                        x503_Id,
                        password,
                        token});
            return ((bool)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDetailCertificatTravail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDetailCertificatTravail(string numCertificat, string token) {
            object[] results = this.Invoke("GetDetailCertificatTravail", new object[] {
                        numCertificat,
                        token});
            return ((System.Data.DataSet)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetQuestionsSecretes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetQuestionsSecretes() {
            object[] results = this.Invoke("GetQuestionsSecretes", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReponsesQuestionsPersonnelles", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetReponsesQuestionsPersonnelles(int x503_IdSal) {
            object[] results = this.Invoke("GetReponsesQuestionsPersonnelles", new object[] {
                        x503_IdSal});
            return ((System.Data.DataSet)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProfilSalarie", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetProfilSalarie(int x503_IdSal, string token) {
            object[] results = this.Invoke("GetProfilSalarie", new object[] {
                        x503_IdSal,
                        token});
            return ((System.Data.DataSet)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetQuestionSecrete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetQuestionSecrete(int x503_IdSal) {
            object[] results = this.Invoke("GetQuestionSecrete", new object[] {
                        x503_IdSal});
            return ((System.Data.DataSet)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsMailLoginExtUnique", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsMailLoginExtUnique(string email) {
            object[] results = this.Invoke("IsMailLoginExtUnique", new object[] {
                        email});
            return ((bool)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDepartsExtranet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDepartsExtranet(int[] idsSalaries, string campagne, string token) {
            object[] results = this.Invoke("GetDepartsExtranet", new object[] {
                        idsSalaries,
                        campagne,
                        token});
            return ((System.Data.DataSet)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetLastYearCivile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetLastYearCivile(int x503_Id, System.DateTime dateMinAffichage, string token) {
            object[] results = this.Invoke("GetLastYearCivile", new object[] {
                        x503_Id,
                        dateMinAffichage,
                        token});
            return ((System.Data.DataSet)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPhoto", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetPhoto(int x503_Id, string token) {
            object[] results = this.Invoke("GetPhoto", new object[] {
                        x503_Id,
                        token});
            return ((byte[])(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_Libelle_Nationalite", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_Libelle_Nationalite(string codeNationalite, string token) {
            object[] results = this.Invoke("Get_Libelle_Nationalite", new object[] {
                        codeNationalite,
                        token});
            return ((string)(results[0]));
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
    public delegate void GetListTypesNotifCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetParametresEnvoiMailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetDateTeleReglementCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetLibellePeriodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void SetTypeNotifCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetListeDesFichierCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetListeDocumentsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_FileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Enregistre_FileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetListeEntreprisesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetProfilCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_AdherentRibCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetPeriodesNonSoldeesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_Adherent_PrelevementsSEPACompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_AdherentMandatSEPACompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_SoldeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetReglementsEnInstanceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Enregistre_PrelevementSEPACompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetSalariesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void CongesIndividuel_RetourVentilation_BatimentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnregistreCongesIndividuel_BatimentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetMoratoiresCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void RepousserDatesMoratoiresCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetListe_DesCampagnesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetSituation_DesConges_Nom_NIRCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetSituation_Campagne_CongesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetIndemniteCP_VerseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void VerifDemandeMPCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void DemandeMPCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetReleveAdherentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_ModeReglementCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_BanqueCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Controle_Mandats_Adherent_36MoisCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetLogoActuelCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnvoiConfirmationChangementMotDePasseSalarieCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnvoiNotificationAjustementNumerique_AdherentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnvoiMailCaisse_AjustementNumeriqueCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnvoiContactAdherentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnvoiContactSalarieCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnvoiNotificationChangementMoratoires_AdherentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnvoiModifProfil_AdherentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnvoiMailCaisse_PrelevementSEPAEffectueCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnvoiTokenValidationEmailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnvoiMailEcartDecl_AdherentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnvoiMailCaisse_DeclarationEffectueCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnvoiMailEcartDecl_CaisseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnvoiNotificationDepotDocument_AdherentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetDeclarations_WhereCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetAnneesContenantDeclarationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void CalculeDeclarationAdherentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetCodesCotisationsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void EnregistreDeclarationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetListeSelectionCampagneCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetDNARapprochementCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetDNAListeSalarieSaisieCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetNbAjustementsNumeriquesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetCampagneCouranteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetAllCampagnes_SaisieCongesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetDateFinCampagnes_SaisieCongesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_DNA_RecapitulatifCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_Situation_Des_CongesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_Situation_Des_CongesExcelCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_Indemnites_De_Conges_VerseesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_Formulaire_Mandat_SEPACompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_Declaration_SalairesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void ChangePasswordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetMailLoginExtCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void AuthentificationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetDetailCertificatTravailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetListeDesCertificatTravailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetQuestionsSecretesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetReponsesQuestionsPersonnellesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetPaiementsDetailsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetPaiementsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetProfilSalarieCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetListeDesCampagnesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetDossier_N2_RowDefaultCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetQuestionSecreteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void X510_HasChangedPasswordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void IsMailLoginExtUniqueCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_CongesRestantCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_CongesRestantAnterieurCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetDepartsExtranetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetAnneesCumulFiscalCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetLastYearCivileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_AttestationDePaiementsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetPhotoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_Cumul_FiscalCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_Attestation_De_PaiementsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GenerateTokenWithDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GenerateTokenCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void Get_Libelle_NationaliteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
