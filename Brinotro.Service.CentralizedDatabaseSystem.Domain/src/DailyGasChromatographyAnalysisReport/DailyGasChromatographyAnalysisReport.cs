using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasChromatographyAnalysisReport
{
    /// <summary>
    /// Raw extracted report: Date and every reading stay strings until the processing service
    /// parses them.
    /// </summary>
    public class DailyGasChromatographyAnalysisReport
    {
        public string FilePath { get; set; }
        /// <summary>
        /// Parsed with the format "d/M/yyyy HH:mm:ss"; a value that does not match stops processing
        /// without saving anything.
        /// </summary>
        public string Date { get; set; }
        public Guid? DailyGasChromatographyAnalysisReportWorkspaceFileId { get; set; }
        public StreamExtractedData Stream1Data { get; set; } = new();
        public StreamExtractedData Stream2Data { get; set; } = new();
        public StreamExtractedData Stream3Data { get; set; } = new();
    }
}
