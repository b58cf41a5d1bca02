/*
 * Records power generation for the daily report as four pairs of strings, each unit's value
 * followed by its _Status text.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain;
using Microsoft.EntityFrameworkCore;
using Microsoft.OData;
using Npgsql.EntityFrameworkCore.PostgreSQL.ValueGeneration.Internal;
using Npgsql.Internal;
using System.ComponentModel.DataAnnotations;


namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SOSDailyOperationReport
{
    public class PowerGeneration
    {

        public string TGA7500 { get; set; }

        public string TGA7500_Status { get; set; }

        public string TGB7550 { get; set; }

        public string TGB7550_Status { get; set; }

        public string TGC7600 { get; set; }

        public string TGC7600_Status { get; set; }

        /// <summary>
        /// G7700 follows the same value-and-status pairing as the three TG units, so adding a unit
        /// means adding both properties together.
        /// </summary>
        public string G7700 { get; set; }

        public string G7700_Status { get; set; }


    }
}
