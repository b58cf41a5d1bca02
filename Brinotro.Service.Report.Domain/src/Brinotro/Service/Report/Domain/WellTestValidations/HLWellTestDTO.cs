/*
 * Flat row holding one well test. Date is an unparsed string, and every figure is a non-nullable
 * decimal that reads 0 when unset. Its properties match HMWellTestDTO name for name, including
 * Chokecm and the DCP, DCT and Sep pressure and temperature fields, which the BU and LA rows lack.
 */
namespace Brinotro.Service.Report.Domain.WellTestValidations;

public class HLWellTestDTO
{
    public string Date { get; set; }
    public decimal TestDuration { get; set; }
    public decimal Sand { get; set; }
    public decimal ChokePercentage { get; set; }
    public decimal ChokePer64 { get; set; }
    public decimal Chokecm { get; set; }
    public decimal QgMMscfd { get; set; }
    public decimal Qge3m3d { get; set; }
    public decimal Condstbd { get; set; }
    public decimal Condm3d { get; set; }
    public decimal Wtrstbd { get; set; }
    public decimal Wtrm3d { get; set; }
    public decimal WHSPpsig { get; set; }
    public decimal WHFPpsig { get; set; }
    public decimal WHFPkpag { get; set; }
    public decimal WHTdegF { get; set; }
    public decimal WHTdegC { get; set; }
    public decimal DCPpsig { get; set; }
    public decimal DCTdegF { get; set; }
    public decimal SepPpsig { get; set; }
    public decimal SepTdegF { get; set; }
    public decimal CGRstbMMscf { get; set; }
    public decimal WGRbblMMscf { get; set; }
    public decimal DdownPercentage { get; set; }
    public string Remark { get; set; }
}
