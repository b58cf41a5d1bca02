/*
 * Flat well test row like the others, but its condensate and water rates end in bbld rather than
 * stbd, and it has neither Chokecm nor the DCP and Sep fields. Date is an unparsed string, and
 * each decimal reads 0 when unset.
 */
namespace Brinotro.Service.Report.Domain.WellTestValidations;

public class LAWellTestDTO
{
    public string Date { get; set; }
    public decimal TestDuration { get; set; }
    public decimal Sand { get; set; }
    public decimal ChokePercentage { get; set; }
    public decimal ChokePer64 { get; set; }
    public decimal QgMMscfd { get; set; }
    public decimal Qge3m3d { get; set; }
    public decimal Condbbld { get; set; }
    public decimal Condm3d { get; set; }
    public decimal Wtrbbld { get; set; }
    public decimal Wtrm3d { get; set; }
    public decimal WHSPpsig { get; set; }
    public decimal WHPpsig { get; set; }
    public decimal WHFPkpag { get; set; }
    public decimal WHTdegC { get; set; }
    public decimal WHTdegF { get; set; }
    public decimal CGRstbMMscf { get; set; }
    public decimal WGRbblMMscf { get; set; }
    public decimal DdownPercentage { get; set; }
    public string Remark { get; set; }
}
