/*
 * Holds one day's gas chromatography results for three streams. Each StreamData starts empty, so
 * it can be filled at once.
 */
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasChromatographyAnalysisReport;

public class DailyGasChromatographyAnalysis
{
    public DateTime Date { get; set; }
    public DateTime LastModifiedDate { get; set; }

    public Guid? DailyGasChromatographyAnalysisReportWorkspaceFileId { get; set; }

    public StreamData Stream1 { get; set; } = new();
    public StreamData Stream2 { get; set; } = new();
    public StreamData Stream3 { get; set; } = new();
}
