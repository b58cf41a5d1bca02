/*
 * Holds the raw values read from one HIP lab report before any conversion. Nearly every field is a
 * string, including numbers, dates and units, so badly formatted input cannot fail here.
 * ExtractedHIPLabReport groups three kinds of data: the sample header, four
 * ExtractedFluidComposition tables (dry and wet, by mole and by mass) and the property readings,
 * most with a companion Unit string. FluidComposition lists the same components as
 * ExtractedFluidComposition but types them as decimal?, which is the shape HIPLabReport stores in
 * its jsonb columns.
 */
using Brinotro.Core.Domain.Entities;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.HIPLabReports;
    using static Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension;

    /// <summary>
    /// One composition table as text, with one property per component plus the Total row. Every
    /// property is an unconstrained string, so a missing component is simply null and a value such
    /// as "N/A" is kept as written.
    /// </summary>
    public class ExtractedFluidComposition
    {
        public string CO2 { get; set; }
        public string N2 { get; set; }
        public string C1 { get; set; }
        public string C2 { get; set; }
        public string C3 { get; set; }
        public string IC4 { get; set; }
        public string NC4 { get; set; }
        public string IC5 { get; set; }
        public string NC5 { get; set; }
        public string NeoC5 { get; set; }
        public string C6 { get; set; }
        public string C7 { get; set; }
        public string C8 { get; set; }
        public string C9 { get; set; }
        public string C10 { get; set; }
        public string C11 { get; set; }
        public string C12Plus { get; set; }
        public string Total { get; set; }

    }
    /// <summary>
    /// Text form of a whole report. HIPLabReportWorkspaceFileId is its only non-string scalar, and
    /// HIPLabReport has a property of the same name and type.
    /// </summary>
    public class ExtractedHIPLabReport
    {
        public string FilePath { get; set; }
        public string Date { get; set; }
        public Guid? HIPLabReportWorkspaceFileId { get; set; }
        public string LabNo { get; set; }
        public string SampleReceivedDate { get; set; }
        public string SampleType { get; set; }
        public string PurchaseOrderNo { get; set; }
        public string PurchaseOrderDate { get; set; }
        public string SamplingPointId { get; set; }
        public string SamplingDate { get; set; }
        public string SamplingPressure { get; set; }
        public string SamplingTime { get; set; }
        public string SamplingTemperature { get; set; }
        public string CylinderNumber { get; set; }
        public string Sampler { get; set; }
        public ExtractedFluidComposition DryCompositionMole { get; set; }
        public ExtractedFluidComposition DryCompositionMass { get; set; }
        public ExtractedFluidComposition WetCompositionMole { get; set; }
        public ExtractedFluidComposition WetCompositionMass { get; set; }

        /// <summary>
        /// Each reading is paired with a separate Unit string, so the unit text travels with the
        /// value, while HIPLabReport keeps only the decimal value and has no unit columns.
        /// </summary>
        public string MolecularWeight_StockTankDryOil { get; set; }
        public string MolecularWeight_StockTankDryOilUnit { get; set; }
        public string MolecularWeight_TotalDryFluid { get; set; }
        public string MolecularWeight_TotalDryFluidUnit { get; set; }
        public string MolecularWeight_TotalDryFluidC6Plus { get; set; }
        public string MolecularWeight_TotalDryFluidC6PlusUnit { get; set; }

        public string Density_StockTankDryOil { get; set; }
        public string Density_StockTankDryOilUnit { get; set; }
        public string Density_TotalDryFluid { get; set; }
        public string Density_TotalDryFluidUnit { get; set; }
        public string Density_TotalDryFluidC6Plus { get; set; }
        public string Density_TotalDryFluidC6PlusUnit { get; set; }

        public string APIGravity_StockTankDryOil { get; set; }
        public string APIGravity_StockTankDryOilUnit { get; set; }
        public string APIGravity_TotalDryFluid { get; set; }
        public string APIGravity_TotalDryFluidUnit { get; set; }
        public string APIGravity_TotalDryFluidC6Plus { get; set; }
        public string APIGravity_TotalDryFluidC6PlusUnit { get; set; }
        public string APIGravity_MassFractionDryGasPhase { get; set; }
        public string APIGravity_MassFractionDryGasPhaseUnit { get; set; }
        public string APIGravity_MassFractionDryOilPhase { get; set; }
        public string APIGravity_MassFractionDryOilPhaseUnit { get; set; }
        public string APIGravity_FluidGrossCV { get; set; }
        public string APIGravity_FluidGrossCVUnit { get; set; }
        /// <summary>
        /// The water, mercury and colour readings from here on have no Unit companions; for the
        /// water and mercury readings the unit is part of the property name instead.
        /// </summary>
        public string WaterContentByKarlFisher_Mass { get; set; }
        public string WaterContentByKarlFisher_ppm_wt { get; set; }
        public string WaterContentByKarlFisher_ppm_v { get; set; }
        public string MecuryContent_ng_ml { get; set; }
        public string SayboltColor { get; set; }
    }

    /// <summary>
    /// Numeric counterpart of ExtractedFluidComposition with matching property names. Each value is
    /// nullable, so a component with no reading stays null rather than becoming zero. HIPLabReport
    /// serializes four of these into jsonb columns.
    /// </summary>
    public class FluidComposition
    {
        public decimal? CO2 { get; set; }
        public decimal? N2 { get; set; }
        public decimal? C1 { get; set; }
        public decimal? C2 { get; set; }
        public decimal? C3 { get; set; }
        public decimal? IC4 { get; set; }
        public decimal? NC4 { get; set; }
        public decimal? IC5 { get; set; }
        public decimal? NC5 { get; set; }
        public decimal? NeoC5 { get; set; }
        public decimal? C6 { get; set; }
        public decimal? C7 { get; set; }
        public decimal? C8 { get; set; }
        public decimal? C9 { get; set; }
        public decimal? C10 { get; set; }
        public decimal? C11 { get; set; }
        public decimal? C12Plus { get; set; }
        public decimal? Total { get; set; }

    }
