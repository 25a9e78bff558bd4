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
            this.Url = "https://extranet.services.example/ws_mobile/ApplicationMobile.asmx";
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
    }
}
