/*
 * One accepted well test row for the monthly summary. Every figure is nullable, so a missing
 * reading stays null rather than turning into zero.
 */
namespace Brinotro.Service.Report.Domain.WellTestValidations;

public class AcceptedWellTestValidationSummary
{
	public DateTime? Date { get; set; }
	public decimal? Choke { get; set; }
    public decimal? Qg { get; set; }
    public decimal? Qc { get; set; }
    public decimal? Qw { get; set; }
    public decimal? FTHP { get; set; }
    public decimal? DD { get; set; }
    public string Note { get; set; }
    public string ChokeMode { get; set; }
}
