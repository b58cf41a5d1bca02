/*
 * A whole report: its source file path plus the per-entry details extracted from it.
 */
using System.Collections.Generic;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SOSDailyOperationReport;

public class SOSDailyOperationReport
{ 
    public string FilePath { get; set; }
    
    public ICollection<SOSDailyOperationReportDetail> SOSDailyOperationReportDetails { get; set; }
}
