/*
 * Describes one wellhead row of a daily operation report, named by Well, with its pressures,
 * temperatures, choke settings, uptime and CI pump status held as unparsed text.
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
    public class HIPWellhead
    {
        public string Well { get; set; }
        public string Status { get; set; }
        public string THP { get; set; }
        public string THT { get; set; }
        public string ChokePercentage { get; set; }
        /// <summary>
        /// ChokeBase has no counterpart in LWPWellhead, and LWPWellhead has ICP, which this class
        /// lacks, so the two wellhead types do not map field for field.
        /// </summary>
        public string ChokeBase { get; set; }
        public string ChokeMode { get; set; }
        public string PCP { get; set; }
        public string SCP { get; set; }
        public string CCP { get; set; }
        public string UpTime { get; set; }
        public string CI { get; set; }
        public string TCP { get; set; }
        public string CIPumpStatus { get; set; }

    }
}
