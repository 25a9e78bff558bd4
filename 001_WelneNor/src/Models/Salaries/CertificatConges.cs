using System;
using System.Globalization;

namespace WelneNor.Models.Salaries
{
    /// <summary>
    /// One leave certificate (certificat de congés) of the employee, as listed per campaign.
    /// </summary>
    public class CertificatConges
    {
        public string Campagne { get; set; }
        public string Certificat { get; set; }
        public string Adherent { get; set; }
        public string Situation { get; set; }
        public DateTime DateDu { get; set; }
        public DateTime DateAu { get; set; }

        /// <summary>
        /// Period shown in the grid, e.g. "du 01/04/2023 au 31/03/2024".
        /// </summary>
        public string Dates => "du " + DateDu.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture)
            + " au " + DateAu.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
    }
}
