/*
 * Holds a single drill date for the HSE part of the report.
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
    public class HSERelatedIssue
    {
        /// <summary>
        /// This is free text, so this class applies no date format or parsing.
        /// </summary>
        public string DrillExcirseDate { get; set; }
    }
}
