/*
 * Wellhead section of a report entry: plain string readings plus two lists of wellheads.
 */
using System.Collections.Generic;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SOSDailyOperationReport;

public class WellheadParameter
{
    public string WellStreamCooler_E0420 { get; set; }
    public string WellStreamCooler_E0430 { get; set; }

    public string SandFilterS0400 { get; set; }

    public string PC2901SetPoint { get; set; }

    public string DesanderActivities { get; set; }

    public string ProductionSeparatorV2010PointValue { get; set; }

    public string TestSeparatorV2000PointValue { get; set; }

    /// <summary>
    /// Unlike the sections of the report detail, these lists have no initializer and stay null
    /// until assigned.
    /// </summary>
    public List<HIPWellhead> HIPWellheads { get; set; }

    public List<LWPWellhead> LWPWellheads { get; set; }
}
