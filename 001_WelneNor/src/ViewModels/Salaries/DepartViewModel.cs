/*
 * Plain row for Departs: a DateDu to DateAu range and an NbJours count that the attestation page
 * rounds to a whole number.
 */
using System;

namespace WelneNor.ViewModels.Salaries
{
    public class DepartViewModel
    {
        public DateTime DateDu { get; set; }

        public DateTime DateAu { get; set; }

        public decimal NbJours { get; set; }
    }
}
