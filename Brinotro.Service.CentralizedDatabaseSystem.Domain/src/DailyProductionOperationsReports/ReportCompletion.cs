/*
 * One completion record of a report, serialized into the report's jsonb columns: who completed
 * which revision, when, and an optional file name.
 */
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports
{
    public class ReportCompletion
    {
        public Guid ReportReferenceId { get; set; }
        public string CompletedBy { get; set; }
        public DateTimeOffset CompletedDateTime { get; set; }
        public string? FileName { get; set; }
        public int Revision { get; set; }
    }

}
