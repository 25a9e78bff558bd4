/*
 * Carries one leave certificate as read by GetDetailsCertificatsConges: identity and birth data,
 * seniority, contribution answers, qualification and period are kept as ready-to-show strings,
 * then the amounts follow as decimals.
 */
namespace WelneNor.Models.Salaries
{
    /// <summary>
    /// Content of one leave certificate, as read by GetDetailsCertificatsConges.
    /// </summary>
    public class DetailsCertificatConges
    {
        public string CertificatNum { get; set; }
        public string AdherentNum { get; set; }
        public string NumSS { get; set; }
        public string NomPrenom { get; set; }
        /// <summary>
        /// A string here, while Profile.DateNaissance is a DateTime, so it is shown as received and
        /// not reformatted.
        /// </summary>
        public string DateNaissance { get; set; }
        public string CommuneDepNaissance { get; set; }
        public string Nationalite { get; set; }
        public string NomNaissance { get; set; }
        public string DomHabituel { get; set; }
        public string TitreTabAncte { get; set; }
        public string AncDansEntreprise { get; set; }
        public string AncDansProfession { get; set; }
        public string CaisseRetraiteComplementaire { get; set; }
        public string Abattement { get; set; }
        public string CotiseASSEDIC { get; set; }
        public string Qualification { get; set; }
        public string Metier { get; set; }
        public string Periode { get; set; }
        /// <summary>
        /// Each Label string pairs with the value named after it: LabelHoraire with Horaire,
        /// LabelSalMensuel with SalMensuel.
        /// </summary>
        public string LabelHoraire { get; set; }
        public string Horaire { get; set; }
        public string LabelSalMensuel { get; set; }
        /// <summary>
        /// The amounts from here on are decimal, unlike the strings above, so they can be added or
        /// formatted without parsing; each reads 0 when unset.
        /// </summary>
        public decimal TravailPaye { get; set; }
        public decimal SalaireTotalBrut { get; set; }
        public decimal AccidentTravail { get; set; }
        public decimal AccidentTrajet { get; set; }
        public decimal MaladieProf { get; set; }
        public decimal MatAdPat { get; set; }
        public decimal MalNonProf { get; set; }
        public decimal ChomPartiel { get; set; }
        public decimal ActPartielle { get; set; }
        public decimal SalMensuel { get; set; }
    }
}
