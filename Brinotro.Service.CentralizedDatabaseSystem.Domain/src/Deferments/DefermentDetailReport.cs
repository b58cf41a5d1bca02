/*
 * Holds the gas and oil rows of a deferment detail report together with the path of the file they
 * came from. Each row keeps every value as text, including dates, volumes and capacities, so
 * callers parse values themselves.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;

public class DefermentDetailReport
{
    public string FilePath { get; set; }

    /// <summary>
    /// Both lists start empty rather than null, so rows can be added at once and an empty report
    /// still iterates safely.
    /// </summary>
    public List<DefermentDetailMessage> DefermentDetail_Gas { get; set; } = new List<DefermentDetailMessage>();
    public List<DefermentDetailMessage> DefermentDetail_Oil { get; set; } = new List<DefermentDetailMessage>();

}
/// <summary>
/// One report row, with no validation or type conversion, so a blank or malformed cell is kept
/// exactly as read.
/// </summary>
public class DefermentDetailMessage
{
    public string No { get; set; }
    public string Reporting { get; set; }
    public string Field { get; set; }
    public string FacilityPlatform { get; set; }
    public string DowntimeCategory { get; set; }
    /// <summary>
    /// StartDate and EndDate are unparsed strings, and no date format is enforced here.
    /// </summary>
    public string StartDate { get; set; }
    public string EndDate { get; set; }
    public string PrimaryCause { get; set; }
    public string SecondaryCause { get; set; }
    /// <summary>
    /// Numeric columns are strings too, so arithmetic on them needs parsing first.
    /// </summary>
    public string CumulativeVolume_kb { get; set; }
    public string AnnualizedLost_MMscfd { get; set; }
    public string DowntimeType { get; set; }
    public string ProblemStatement_Remark { get; set; }
    public string WayForwardDescription { get; set; }
    public string Status { get; set; }
    public string HLCapacity { get; set; }
    public string LYCapacity { get; set; }
    public string BUCapacity { get; set; }
    public string MonthlyLoss_MMscfd { get; set; }
    public string HL_Loss_MMscfd { get; set; }
    public string LY_Loss_MMscfd { get; set; }
    public string BU_Loss_MMscfd { get; set; }
    public string Month { get; set; }
    public string Year { get; set; }
    public string DurationDay { get; set; }
    public string TotalDay { get; set; }
}
