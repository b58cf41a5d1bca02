/*
 * Groups a daily operation report's gas and condensate metering under one object, and exposes both
 * parts as plain settable references.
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
    public class GasCondensateMeteringSystem
    {

        /// <summary>
        /// Stays null until assigned, so readers must check it before they reach the stream
        /// statuses.
        /// </summary>
        public GasMetering GasMetering { get; set; }
        public CondensateMetering CondensateMetering { get; set;}
    }
}
