/*
 * Carries one extracted well test report as plain text: the source file path, a message identifier
 * and a list of detail rows, one per well test. No field is parsed here. The processing service
 * converts Date with its own fixed format and converts the numeric readings to decimal.
 */
using System.Collections.Generic;

namespace Brinotro.Service.TheiaDocumentExtractor.Domain.Amq.WellTestReport.Results;

public class WellTestReport
{
    public string FilePath { get; set; }

    public string MessageIdentifier { get; set; }

    public List<WellTestReportDetail> WellTestReportDetails { get; set; }

}

public class WellTestReportDetail
{
    public string WellName { get; set; }
    /// <summary>
    /// Kept as extracted text. The processing service reads it as day/month/year with a 12-hour
    /// time. A value it cannot turn into a date leads to DateTimeOffset.MinValue for both the test
    /// start and the month.
    /// </summary>
    public string Date { get; set; }
    public string TestDuration { get; set; }
    public string Sand { get; set; }
    public string ChokePercentage { get; set; }
    public string Choke1per64 { get; set; }
    public string WHFPpsig { get; set; }
    public string WHTdegF { get; set; }
    public string DCPpsig { get; set; }
    public string DCTdegF { get; set; }
    public string SepPpsig { get; set; }
    public string SepTdegF { get; set; }
    public string QgMMscfd { get; set; }
    public string Condstbd { get; set; }
    public string Wtrstbd { get; set; }
    public string CGRstbMMscf { get; set; }
    public string WGRbblMMscf { get; set; }

    public string ChokeCM { get; set; }
    public string Qge3m3d { get; set; }
    public string Condm3d { get; set; }
    public string Wtrm3d { get; set; }
    public string WHSPpsig { get; set; }
    public string WHFPKpag { get; set; }
    public string WHTdegC { get; set; }
    public string DdownPercentage { get; set; }
    public string FBHP_PDG1 { get; set; }
    public string FBHP_PDG2 { get; set; }
    public string BHDdown_PDG1 { get; set; }
    public string BHDdown_PDG2 { get; set; }
    public string Remark { get; set; }
}
