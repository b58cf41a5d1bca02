/*
 * Yearly record holding twelve monthly percentages and the derived YTD, YEP and quarterly
 * averages, which the yearly handler computes from the months.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    public class YearlyAvailabilityAndReliabilityCalculationBase
    {
        public int Year { get; set; }
        public double YTD { get; set; }
        public double YEP { get; set; }
        public double Q1 { get; set; }
        public double Q2 { get; set; }
        public double Q3 { get; set; }
        public double Q4 { get; set; }

        /// <summary>
        /// Every month defaults to 100, so a month never filled in counts as 100 in each average
        /// the handler derives from these fields.
        /// </summary>
        public double January { get; set; } = 100;
        public double February { get; set; } = 100;
        public double March { get; set; } = 100;
        public double April { get; set; } = 100;
        public double May { get; set; } = 100;
        public double June { get; set; } = 100;
        public double July { get; set; } = 100;
        public double August { get; set; } = 100;
        public double September { get; set; } = 100;
        public double October { get; set; } = 100;
        public double November { get; set; } = 100;
        public double December { get; set; } = 100;
    }
}
