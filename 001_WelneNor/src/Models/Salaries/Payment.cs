using System;
using System.Collections.Generic;

namespace WelneNor.Models.Salaries
{
    /// <summary>
    /// One payment made to the employee, with its statement lines when read in detail.
    /// </summary>
    public class Payment
    {
        public int PaymentId { get; set; }
        public DateTime DateOperation { get; set; }
        public string CodeOperation { get; set; }
        public string LibelleOperation { get; set; }
        public string TypeOperation { get; set; }
        public string LabelInfoPaiement { get; set; }
        public decimal Montant { get; set; }

        /// <summary>
        /// Starts empty so lines can be added straight away.
        /// </summary>
        public List<Decompte> Decomptes { get; set; } = new List<Decompte>();
    }
}
