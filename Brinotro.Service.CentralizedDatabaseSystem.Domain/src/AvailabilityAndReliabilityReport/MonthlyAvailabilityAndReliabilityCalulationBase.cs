/*
 * Shared columns for monthly availability and reliability rows, keyed by Date. The FPSO, HIP and
 * Layang monthly entities extend it and each adds its own identity key and concurrency token.
 */
using Microsoft.EntityFrameworkCore;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    public class MonthlyAvailabilityAndReliabilityCalulationBase
    {
        public DateTimeOffset Date { get; set; }
        /// <summary>
        /// Precision(5, 2) gives five digits in total with two after the point, so each nullable
        /// figure can go up to 999.99 in magnitude and keeps two decimals.
        /// </summary>
        [Precision(5, 2)]
        public decimal? TotalUnplannedInterruption { get; set; }
        [Precision(5, 2)]
        public decimal? TotalPlannedInterrupion { get; set; }
        [Precision(5, 2)]
        public decimal? TotalStandby { get; set; }
        [Precision(5, 2)]
        public decimal? TotalOnDuty { get; set; }
        [Precision(5, 2)]
        public decimal? AvailabilityPercentage { get; set; }
        [Precision(5, 2)]
        public decimal? ReliabilityPercentage { get; set; }
        [Precision(5, 2)]
        public decimal? YTDReliabillity { get; set; }
        [Precision(5, 2)]
        public decimal? YTDAvailability { get; set; }
        [Precision(5, 2)]
        public decimal? YEPReliability { get; set; }
        [Precision(5, 2)]
        public decimal? YEPAvailability { get; set; }
        [Precision(5, 2)]
        public decimal? MonthlyActualPlannedUptime { get; set; }
        [Precision(5, 2)]
        public decimal? MonthlyTarget { get; set; }
    }
}
