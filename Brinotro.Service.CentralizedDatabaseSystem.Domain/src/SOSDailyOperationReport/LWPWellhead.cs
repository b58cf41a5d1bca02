/*
 * Describes one wellhead row of a daily operation report in the same all-string shape as
 * HIPWellhead, differing in three fields.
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
    public class LWPWellhead

    {
        public string Well { get; set; }
        public string Status { get; set; }
        public string THP { get; set; }
        public string THT { get; set; }
        public string ChokePercentage { get; set; }
        public string ChokeMode { get; set; }
        public string PCP { get; set; }
        public string SCP { get; set; }
        public string CCP { get; set; }
        public string UpTime { get; set; }
        /// <summary>
        /// ICP appears here in place of HIPWellhead's ChokeBase, and there is no CI pump status, so
        /// code that copies between the two wellhead types must handle these fields separately.
        /// </summary>
        public string ICP { get; set; }
        public string CI { get; set; }
        public string TCP { get; set; }



    }
}
