/*
 * Carries one dated row of raw condensate metering figures: a status text, nullable decimal
 * measures whose name suffixes give the unit, and per-component composition values. The class has
 * no key, attributes or logic.
 */
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.HelangLayangMeteringMonthlyReport;

public class HelangCondensateRaw
{
    /// <summary>
    /// A DateTime with no offset, unlike the DateTimeOffset dates on the persisted entities.
    /// </summary>
    public DateTime Date { get; set; }

    public string? Status { get; set; }

    /// <summary>
    /// Mass_Tonnes and Mass_Kg are separate inputs; nothing here keeps them consistent with each
    /// other.
    /// </summary>
    public decimal? Mass_Tonnes { get; set; }

    public decimal? StandardVolume_Sm3 { get; set; }

    public decimal? StandardVolume_bbl { get; set; }

    public decimal? BaseDensity_KgSm3 { get; set; }

    public decimal? WaterContent_ppmWt { get; set; }

    public decimal? Mass_Kg { get; set; }

    /// <summary>
    /// A stored figure, not computed from the two standard volumes above.
    /// </summary>
    public decimal? ConversionCheck_BBLSM3 { get; set; }

    public decimal? Density_KgSm3 { get; set; }

    public decimal? CGR_BBLMMSCF { get; set; }

    public decimal? CompositionC1 { get; set; }

    public decimal? CompositionC2 { get; set; }

    public decimal? CompositionC3 { get; set; }

    public decimal? CompositionIC4 { get; set; }

    public decimal? CompositionNC4 { get; set; }

    public decimal? CompositionIC5 { get; set; }

    public decimal? CompositionNC5 { get; set; }

    public decimal? CompositionC6 { get; set; }

    public decimal? CompositionCO2 { get; set; }

    public decimal? CompositionN2 { get; set; }

    public decimal? CompositionH2S { get; set; }
}
