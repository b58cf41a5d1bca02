namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HIPLabReports
{
    using System;
    using System.CodeDom.Compiler;
    using Microsoft.OData.Client;
    using Microsoft.OData.Edm;
    using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports;
    
    
    /// <summary>
    /// There are no comments for HIPLabReport in the schema.
    /// </summary>
    [KeyAttribute("Id")]
    public class HIPLabReport : BaseEntityType
    {
        /// <summary>
        /// Create a new HIPLabReport object.
        /// </summary>
        /// <param name="ID">Initial value of Id.</param>
        /// <param name="date">Initial value of Date.</param>
        /// <param name="revision">Initial value of Revision.</param>
        /// <param name="isLatest">Initial value of IsLatest.</param>
        /// <param name="lastUpdatedDateTime">Initial value of LastUpdatedDateTime.</param>
        /// <param name="xmin">Initial value of xmin.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public static HIPLabReport CreateHIPLabReport(long ID, global::Microsoft.OData.Edm.Date date, int revision, bool isLatest, System.DateTimeOffset lastUpdatedDateTime, long xmin)
        {
            HIPLabReport hIPLabReport = new HIPLabReport();
            hIPLabReport.Id = ID;
            hIPLabReport.Date = date;
            hIPLabReport.Revision = revision;
            hIPLabReport.IsLatest = isLatest;
            hIPLabReport.LastUpdatedDateTime = lastUpdatedDateTime;
            hIPLabReport.xmin = xmin;
            return hIPLabReport;
        }
        /// <summary>
        /// There are no comments for Property Id in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public long Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private long _Id;
        
        /// <summary>
        /// There are no comments for Property Date in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::Microsoft.OData.Edm.Date Date
        {
            get
            {
                return this._Date;
            }
            set
            {
                this._Date = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::Microsoft.OData.Edm.Date _Date;
        
        /// <summary>
        /// There are no comments for Property Revision in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public int Revision
        {
            get
            {
                return this._Revision;
            }
            set
            {
                this._Revision = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private int _Revision;
        
        /// <summary>
        /// There are no comments for Property IsLatest in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public bool IsLatest
        {
            get
            {
                return this._IsLatest;
            }
            set
            {
                this._IsLatest = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private bool _IsLatest;
        
        /// <summary>
        /// There are no comments for Property HIPLabReportWorkspaceFileId in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<System.Guid> HIPLabReportWorkspaceFileId
        {
            get
            {
                return this._HIPLabReportWorkspaceFileId;
            }
            set
            {
                this._HIPLabReportWorkspaceFileId = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<System.Guid> _HIPLabReportWorkspaceFileId;
        
        /// <summary>
        /// There are no comments for Property LastUpdatedDateTime in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.DateTimeOffset LastUpdatedDateTime
        {
            get
            {
                return this._LastUpdatedDateTime;
            }
            set
            {
                this._LastUpdatedDateTime = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.DateTimeOffset _LastUpdatedDateTime;
        
        /// <summary>
        /// There are no comments for Property SampleReceivedDate in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<System.DateTimeOffset> SampleReceivedDate
        {
            get
            {
                return this._SampleReceivedDate;
            }
            set
            {
                this._SampleReceivedDate = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<System.DateTimeOffset> _SampleReceivedDate;
        
        /// <summary>
        /// There are no comments for Property LaboratoryNo in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string LaboratoryNo
        {
            get
            {
                return this._LaboratoryNo;
            }
            set
            {
                this._LaboratoryNo = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _LaboratoryNo;
        
        /// <summary>
        /// There are no comments for Property SampleType in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string SampleType
        {
            get
            {
                return this._SampleType;
            }
            set
            {
                this._SampleType = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _SampleType;
        
        /// <summary>
        /// There are no comments for Property PurchaseOrderNo in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string PurchaseOrderNo
        {
            get
            {
                return this._PurchaseOrderNo;
            }
            set
            {
                this._PurchaseOrderNo = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _PurchaseOrderNo;
        
        /// <summary>
        /// There are no comments for Property PurchaseOrderDate in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<System.DateTimeOffset> PurchaseOrderDate
        {
            get
            {
                return this._PurchaseOrderDate;
            }
            set
            {
                this._PurchaseOrderDate = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<System.DateTimeOffset> _PurchaseOrderDate;
        
        /// <summary>
        /// There are no comments for Property SamplingPointId in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string SamplingPointId
        {
            get
            {
                return this._SamplingPointId;
            }
            set
            {
                this._SamplingPointId = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _SamplingPointId;
        
        /// <summary>
        /// There are no comments for Property SamplingDate in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<System.DateTimeOffset> SamplingDate
        {
            get
            {
                return this._SamplingDate;
            }
            set
            {
                this._SamplingDate = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<System.DateTimeOffset> _SamplingDate;
        
        /// <summary>
        /// There are no comments for Property SamplingPressure in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> SamplingPressure
        {
            get
            {
                return this._SamplingPressure;
            }
            set
            {
                this._SamplingPressure = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _SamplingPressure;
        
        /// <summary>
        /// There are no comments for Property SamplingTime in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> SamplingTime
        {
            get
            {
                return this._SamplingTime;
            }
            set
            {
                this._SamplingTime = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _SamplingTime;
        
        /// <summary>
        /// There are no comments for Property SamplingTemperature in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> SamplingTemperature
        {
            get
            {
                return this._SamplingTemperature;
            }
            set
            {
                this._SamplingTemperature = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _SamplingTemperature;
        
        /// <summary>
        /// There are no comments for Property CylinderNumber in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string CylinderNumber
        {
            get
            {
                return this._CylinderNumber;
            }
            set
            {
                this._CylinderNumber = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _CylinderNumber;
        
        /// <summary>
        /// There are no comments for Property Sampler in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string Sampler
        {
            get
            {
                return this._Sampler;
            }
            set
            {
                this._Sampler = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _Sampler;
        
        /// <summary>
        /// There are no comments for Property DryCompositionMole in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public FluidComposition DryCompositionMole
        {
            get
            {
                return this._DryCompositionMole;
            }
            set
            {
                this._DryCompositionMole = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private FluidComposition _DryCompositionMole;
        
        /// <summary>
        /// There are no comments for Property DryCompositionMass in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public FluidComposition DryCompositionMass
        {
            get
            {
                return this._DryCompositionMass;
            }
            set
            {
                this._DryCompositionMass = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private FluidComposition _DryCompositionMass;
        
        /// <summary>
        /// There are no comments for Property WetCompositionMole in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public FluidComposition WetCompositionMole
        {
            get
            {
                return this._WetCompositionMole;
            }
            set
            {
                this._WetCompositionMole = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private FluidComposition _WetCompositionMole;
        
        /// <summary>
        /// There are no comments for Property WetCompositionMass in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public FluidComposition WetCompositionMass
        {
            get
            {
                return this._WetCompositionMass;
            }
            set
            {
                this._WetCompositionMass = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private FluidComposition _WetCompositionMass;
        
        /// <summary>
        /// There are no comments for Property MolecularWeight_StockTankDryOil in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> MolecularWeight_StockTankDryOil
        {
            get
            {
                return this._MolecularWeight_StockTankDryOil;
            }
            set
            {
                this._MolecularWeight_StockTankDryOil = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _MolecularWeight_StockTankDryOil;
        
        /// <summary>
        /// There are no comments for Property MolecularWeight_TotalDryFluid in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> MolecularWeight_TotalDryFluid
        {
            get
            {
                return this._MolecularWeight_TotalDryFluid;
            }
            set
            {
                this._MolecularWeight_TotalDryFluid = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _MolecularWeight_TotalDryFluid;
        
        /// <summary>
        /// There are no comments for Property MolecularWeight_TotalDryFluidC6Plus in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> MolecularWeight_TotalDryFluidC6Plus
        {
            get
            {
                return this._MolecularWeight_TotalDryFluidC6Plus;
            }
            set
            {
                this._MolecularWeight_TotalDryFluidC6Plus = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _MolecularWeight_TotalDryFluidC6Plus;
        
        /// <summary>
        /// There are no comments for Property Density_StockTankDryOil in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> Density_StockTankDryOil
        {
            get
            {
                return this._Density_StockTankDryOil;
            }
            set
            {
                this._Density_StockTankDryOil = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _Density_StockTankDryOil;
        
        /// <summary>
        /// There are no comments for Property Density_TotalDryFluid in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> Density_TotalDryFluid
        {
            get
            {
                return this._Density_TotalDryFluid;
            }
            set
            {
                this._Density_TotalDryFluid = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _Density_TotalDryFluid;
        
        /// <summary>
        /// There are no comments for Property Density_TotalDryFluidC6Plus in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> Density_TotalDryFluidC6Plus
        {
            get
            {
                return this._Density_TotalDryFluidC6Plus;
            }
            set
            {
                this._Density_TotalDryFluidC6Plus = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _Density_TotalDryFluidC6Plus;
        
        /// <summary>
        /// There are no comments for Property APIGravity_StockTankDryOil in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> APIGravity_StockTankDryOil
        {
            get
            {
                return this._APIGravity_StockTankDryOil;
            }
            set
            {
                this._APIGravity_StockTankDryOil = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _APIGravity_StockTankDryOil;
        
        /// <summary>
        /// There are no comments for Property APIGravity_TotalDryFluid in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> APIGravity_TotalDryFluid
        {
            get
            {
                return this._APIGravity_TotalDryFluid;
            }
            set
            {
                this._APIGravity_TotalDryFluid = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _APIGravity_TotalDryFluid;
        
        /// <summary>
        /// There are no comments for Property APIGravity_TotalDryFluidC6Plus in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> APIGravity_TotalDryFluidC6Plus
        {
            get
            {
                return this._APIGravity_TotalDryFluidC6Plus;
            }
            set
            {
                this._APIGravity_TotalDryFluidC6Plus = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _APIGravity_TotalDryFluidC6Plus;
        
        /// <summary>
        /// There are no comments for Property APIGravity_MassFractionDryGasPhase in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> APIGravity_MassFractionDryGasPhase
        {
            get
            {
                return this._APIGravity_MassFractionDryGasPhase;
            }
            set
            {
                this._APIGravity_MassFractionDryGasPhase = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _APIGravity_MassFractionDryGasPhase;
        
        /// <summary>
        /// There are no comments for Property APIGravity_MassFractionDryOilPhase in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> APIGravity_MassFractionDryOilPhase
        {
            get
            {
                return this._APIGravity_MassFractionDryOilPhase;
            }
            set
            {
                this._APIGravity_MassFractionDryOilPhase = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _APIGravity_MassFractionDryOilPhase;
        
        /// <summary>
        /// There are no comments for Property APIGravity_FluidGrossCV in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> APIGravity_FluidGrossCV
        {
            get
            {
                return this._APIGravity_FluidGrossCV;
            }
            set
            {
                this._APIGravity_FluidGrossCV = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _APIGravity_FluidGrossCV;
        
        /// <summary>
        /// There are no comments for Property WaterContentByKarlFisher_Mass in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> WaterContentByKarlFisher_Mass
        {
            get
            {
                return this._WaterContentByKarlFisher_Mass;
            }
            set
            {
                this._WaterContentByKarlFisher_Mass = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _WaterContentByKarlFisher_Mass;
        
        /// <summary>
        /// There are no comments for Property WaterContentByKarlFisher_ppm_wt in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> WaterContentByKarlFisher_ppm_wt
        {
            get
            {
                return this._WaterContentByKarlFisher_ppm_wt;
            }
            set
            {
                this._WaterContentByKarlFisher_ppm_wt = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _WaterContentByKarlFisher_ppm_wt;
        
        /// <summary>
        /// There are no comments for Property WaterContentByKarlFisher_ppm_v in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> WaterContentByKarlFisher_ppm_v
        {
            get
            {
                return this._WaterContentByKarlFisher_ppm_v;
            }
            set
            {
                this._WaterContentByKarlFisher_ppm_v = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _WaterContentByKarlFisher_ppm_v;
        
        /// <summary>
        /// There are no comments for Property MecuryContent_ng_ml in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> MecuryContent_ng_ml
        {
            get
            {
                return this._MecuryContent_ng_ml;
            }
            set
            {
                this._MecuryContent_ng_ml = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _MecuryContent_ng_ml;
        
        /// <summary>
        /// There are no comments for Property SayboltColor in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> SayboltColor
        {
            get
            {
                return this._SayboltColor;
            }
            set
            {
                this._SayboltColor = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _SayboltColor;
        
        /// <summary>
        /// There are no comments for Property xmin in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public long xmin
        {
            get
            {
                return this._xmin;
            }
            set
            {
                this._xmin = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private long _xmin;
        
        /// <summary>
        /// There are no comments for DailyHIPFiscalMeteringReports in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.Collections.ObjectModel.Collection<DailyHIPFiscalMeteringReport> DailyHIPFiscalMeteringReports
        {
            get
            {
                return this._DailyHIPFiscalMeteringReports;
            }
            set
            {
                this._DailyHIPFiscalMeteringReports = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.Collections.ObjectModel.Collection<DailyHIPFiscalMeteringReport> _DailyHIPFiscalMeteringReports = new System.Collections.ObjectModel.Collection<DailyHIPFiscalMeteringReport>();
    }

    /// <summary>
    /// There are no comments for FluidComposition in the schema.
    /// </summary>
    public class FluidComposition
    {
        /// <summary>
        /// There are no comments for Property CO2 in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> CO2
        {
            get
            {
                return this._CO2;
            }
            set
            {
                this._CO2 = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _CO2;
        
        /// <summary>
        /// There are no comments for Property N2 in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> N2
        {
            get
            {
                return this._N2;
            }
            set
            {
                this._N2 = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _N2;
        
        /// <summary>
        /// There are no comments for Property C1 in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> C1
        {
            get
            {
                return this._C1;
            }
            set
            {
                this._C1 = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _C1;
        
        /// <summary>
        /// There are no comments for Property C2 in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> C2
        {
            get
            {
                return this._C2;
            }
            set
            {
                this._C2 = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _C2;
        
        /// <summary>
        /// There are no comments for Property C3 in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> C3
        {
            get
            {
                return this._C3;
            }
            set
            {
                this._C3 = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _C3;
        
        /// <summary>
        /// There are no comments for Property IC4 in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> IC4
        {
            get
            {
                return this._IC4;
            }
            set
            {
                this._IC4 = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _IC4;
        
        /// <summary>
        /// There are no comments for Property NC4 in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> NC4
        {
            get
            {
                return this._NC4;
            }
            set
            {
                this._NC4 = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _NC4;
        
        /// <summary>
        /// There are no comments for Property IC5 in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> IC5
        {
            get
            {
                return this._IC5;
            }
            set
            {
                this._IC5 = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _IC5;
        
        /// <summary>
        /// There are no comments for Property NC5 in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> NC5
        {
            get
            {
                return this._NC5;
            }
            set
            {
                this._NC5 = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _NC5;
        
        /// <summary>
        /// There are no comments for Property NeoC5 in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> NeoC5
        {
            get
            {
                return this._NeoC5;
            }
            set
            {
                this._NeoC5 = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _NeoC5;
        
        /// <summary>
        /// There are no comments for Property C6 in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> C6
        {
            get
            {
                return this._C6;
            }
            set
            {
                this._C6 = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _C6;
        
        /// <summary>
        /// There are no comments for Property C7 in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> C7
        {
            get
            {
                return this._C7;
            }
            set
            {
                this._C7 = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _C7;
        
        /// <summary>
        /// There are no comments for Property C8 in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> C8
        {
            get
            {
                return this._C8;
            }
            set
            {
                this._C8 = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _C8;
        
        /// <summary>
        /// There are no comments for Property C9 in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> C9
        {
            get
            {
                return this._C9;
            }
            set
            {
                this._C9 = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _C9;
        
        /// <summary>
        /// There are no comments for Property C10 in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> C10
        {
            get
            {
                return this._C10;
            }
            set
            {
                this._C10 = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _C10;
        
        /// <summary>
        /// There are no comments for Property C11 in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> C11
        {
            get
            {
                return this._C11;
            }
            set
            {
                this._C11 = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _C11;
        
        /// <summary>
        /// There are no comments for Property C12Plus in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> C12Plus
        {
            get
            {
                return this._C12Plus;
            }
            set
            {
                this._C12Plus = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _C12Plus;
        
        /// <summary>
        /// There are no comments for Property Total in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<decimal> Total
        {
            get
            {
                return this._Total;
            }
            set
            {
                this._Total = value;
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<decimal> _Total;
    }

    /// <summary>
    /// Class containing all extension methods
    /// </summary>
    public static class ExtensionMethods
    {
        public static HIPLabReportSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<HIPLabReport> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            return new HIPLabReportSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
        
        public static HIPLabReportSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<HIPLabReport> _source, long id)
        {
            global::System.Collections.Generic.IDictionary<string, object> keys = new global::System.Collections.Generic.Dictionary<string, object>();
            keys.Add("Id", id);
            return new HIPLabReportSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
    }
}
