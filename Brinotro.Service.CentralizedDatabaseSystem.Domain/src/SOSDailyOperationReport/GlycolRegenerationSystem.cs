/*
 * Carries the glycol regeneration part of a daily operation report as plain text: statuses for
 * trains A and B, recycle valve settings, pre-scrubber readings, pump states, and each train's
 * level and flow rate.
 */
using Brinotro.Core.Domain;
using Microsoft.EntityFrameworkCore;
using Microsoft.OData;
using Npgsql.EntityFrameworkCore.PostgreSQL.ValueGeneration.Internal;
using Npgsql.Internal;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SOSDailyOperationReport
{
    public class GlycolRegenerationSystem
    {

        public string GlycolRegentTrainAStatus { get; set; }
        public string GlycolRegentTrainBStatus { get; set; }
        public string StationRecyclePV2015Control { get; set; }
        /// <summary>
        /// The percentage is a string, so no range such as 0 to 100 is enforced here.
        /// </summary>
        public string StationRecyclePV2015Percentage { get; set; }
        public string GlycolPreScrubber_V2200_PH { get; set; }
        public string GlycolPreScrubber_V2200_FE { get; set; }
        public string GlycolPumpP9525 { get; set; }
        public string GlycolPumpP9530 { get; set; }
        public string GlycolPumpP9625 { get; set; }
        public string GlycolPumpP9630 { get; set; }
        public string GlycolTrainATodayLevel { get; set; }
        public string GlycolTrainAFlowRate { get; set; }
        /// <summary>
        /// Train B's level and flow rate are separate from train A's, so each train is filled and
        /// read on its own.
        /// </summary>
        public string GlycolTrainBTodayLevel { get; set; }
        public string GlycolTrainBFlowRate { get; set; }
    }
}
