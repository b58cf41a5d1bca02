/*
 * Flat row holding one well test. Date is a plain string, so no format is enforced here. Every
 * other figure is a non-nullable decimal that reads 0 when unset, so a missing reading cannot be
 * told apart from a real zero. Unlike the HL and HM rows, it has WHPpsig and two numbered FBHP and
 * BH drawdown fields, and it has no Chokecm, DCP or Sep fields.
 */
namespace Brinotro.Service.Report.Domain.WellTestValidations;

public class BUWellTestDTO
{
    public string Date { get; set; }
    public decimal TestDuration { get; set; }
    public decimal Sand { get; set; }
    public decimal ChokePercentage { get; set; }
    public decimal ChokePer64 { get; set; }
    public decimal QgMMscfd { get; set; }
    public decimal Qge3m3d { get; set; }
    public decimal Condstbd { get; set; }
    public decimal Condm3d { get; set; }
    public decimal Wtrstbd { get; set; }
    public decimal Wtrm3d { get; set; }
    public decimal WHSPpsig { get; set; }
    public decimal WHPpsig { get; set; }
    public decimal WHFPkpag { get; set; }
    public decimal WHTdegF { get; set; }
    public decimal WHTdegC { get; set; }
    public decimal FBHPPDpsig1 { get; set; }
    public decimal FBHPPDpsig2 { get; set; }
    public decimal CGRstbMMscf { get; set; }
    public decimal WGRbblMMscf { get; set; }
    public decimal DdownPercentage { get; set; }
    public decimal BHDdownPercentage1 { get; set; }
    public decimal BHDdownPercentage2 { get; set; }
    public string Remark { get; set; }
}
