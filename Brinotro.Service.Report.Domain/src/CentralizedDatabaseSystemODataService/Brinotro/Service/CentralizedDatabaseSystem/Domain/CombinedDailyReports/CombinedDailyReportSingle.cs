using System;
using System.CodeDom.Compiler;
using Microsoft.OData.Client;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GasCondensateExportSamplerAndExportLines;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SandDisposalDesanders;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ChemicalInjections;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CommunicationSystems;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.OIMSummaries;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.LWPActivities;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Vendors;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MaximoWorkOrders;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CoolingMediumSystems;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Logistics;

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports
{
    /// <summary>
    /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReport in the schema.
    /// </summary>
    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public class CombinedDailyReportSingle : Microsoft.OData.Client.DataServiceQuerySingle<CombinedDailyReport>
    {
        /// <summary>
        /// Initialize a new CombinedDailyReportSingle object.
        /// </summary>
        public CombinedDailyReportSingle(DataServiceContext context, string path)
            : base(context, path) { }
    
        /// <summary>
        /// Initialize a new CombinedDailyReportSingle object.
        /// </summary>
        public CombinedDailyReportSingle(DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }
    
        /// <summary>
        /// Initialize a new CombinedDailyReportSingle object.
        /// </summary>
        public CombinedDailyReportSingle(DataServiceQuerySingle<CombinedDailyReport> query)
            : base(query) { }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DailyHealthSafetyEnvironmentSingle _DailyHealthSafetyEnvironment;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DataServiceQuery<DailyLifeBoat> _DailyLifeBoats;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DataServiceQuery<DailyLongTermOverridesInhibitsOnAlarmTrip> _DailyLongTermOverridesInhibitsOnAlarmTrips;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DataServiceQuery<DailyOperatingChange> _DailyOperatingChanges;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DailyLossOfPrimaryContainmentIncidentSingle _DailyLossOfPrimaryContainmentIncident;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DataServiceQuery<DailyHIPAndLWPSummary> _DailyHIPAndLWPSummarys;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DataServiceQuery<DailyFPSOHelangSummary> _DailyFPSOHelangSummarys;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DailySandDisposalDesanderSingle _DailySandDisposalDesander;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DailyCiNalcoSingle _DailyCiNalco;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DailyInowacInjectionSingle _DailyInowacInjection;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DataServiceQuery<DailyCommunicationSystem> _DailyCommunicationSystems;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DataServiceQuery<DailyLWPActivity> _DailyLWPActivitys;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DataServiceQuery<DailyVendorActivity> _DailyVendorActivitys;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DataServiceQuery<DailyUtility> _DailyUtilitys;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DailyWaterTankSingle _DailyWaterTank;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DailyNitrogenGeneratorSingle _DailyNitrogenGenerator;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DataServiceQuery<DailyMaximoWorkOrder> _DailyMaximoWorkOrders;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DailyAnalysisResultSingle _DailyAnalysisResult;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DataServiceQuery<DailyCoolingMediumSystem> _DailyCoolingMediumSystems;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DataServiceQuery<DailyLogistic> _DailyLogistics;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DataServiceQuery<DailyGlycolPump> _DailyGlycolPumps;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DataServiceQuery<DailyGlycolTrain> _DailyGlycolTrains;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DailyGlycolStockSingle _DailyGlycolStock;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DataServiceQuery<DailyKawasakiExportCompressor> _DailyKawasakiExportCompressors;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DataServiceQuery<DailyRollsRoyceRB211Engine> _DailyRollsRoyceRB211Engines;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DataServiceQuery<DailyRollsRoyceRB211EngineAdditionalParamMonitoring> _DailyRollsRoyceRB211EngineAdditionalParamMonitorings;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DataServiceQuery<DailyHIPWellHeadParameter> _DailyHIPWellHeadParameters;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DataServiceQuery<DailyLWPWellHeadParameter> _DailyLWPWellHeadParameters;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DailyGasCondensateExportSamplerAndExportLineSingle _DailyGasCondensateExportSamplerAndExportLine;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DailyWellHeadAndSeparationSystemSingle _DailyWellHeadAndSeparationSystem;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DataServiceQuery<DailyWellStreamCooler> _DailyWellStreamCoolers;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DailySK10ProductionSingle _DailySK10Production;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DailyHIPProductionSingle _DailyHIPProduction;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DailyFPSOHelangProductionSingle _DailyFPSOHelangProduction;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DataServiceQuery<DailyMajorEquipmentStatus> _DailyMajorEquipmentStatuses;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DailyDieselSingle _DailyDiesel;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DataServiceQuery<DailyProducedWaterTreatmentSystem> _DailyProducedWaterTreatmentSystems;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DailyDeOilerInjectionSingle _DailyDeOilerInjection;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private DataServiceQuery<DailyPowerGenerationAndDistribution> _DailyPowerGenerationAndDistributions;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DailyHealthSafetyEnvironmentSingle DailyHealthSafetyEnvironment
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyHealthSafetyEnvironment == null)
                {
                    this._DailyHealthSafetyEnvironment = new DailyHealthSafetyEnvironmentSingle(this.Context, GetPath("DailyHealthSafetyEnvironment"));
                }
                return this._DailyHealthSafetyEnvironment;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DataServiceQuery<DailyLifeBoat> DailyLifeBoats
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyLifeBoats == null)
                {
                    this._DailyLifeBoats = this.Context.CreateQuery<DailyLifeBoat>(GetPath("DailyLifeBoats"));
                }
                return this._DailyLifeBoats;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DataServiceQuery<DailyLongTermOverridesInhibitsOnAlarmTrip> DailyLongTermOverridesInhibitsOnAlarmTrips
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyLongTermOverridesInhibitsOnAlarmTrips == null)
                {
                    this._DailyLongTermOverridesInhibitsOnAlarmTrips = this.Context.CreateQuery<DailyLongTermOverridesInhibitsOnAlarmTrip>(GetPath("DailyLongTermOverridesInhibitsOnAlarmTrips"));
                }
                return this._DailyLongTermOverridesInhibitsOnAlarmTrips;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DataServiceQuery<DailyOperatingChange> DailyOperatingChanges
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyOperatingChanges == null)
                {
                    this._DailyOperatingChanges = this.Context.CreateQuery<DailyOperatingChange>(GetPath("DailyOperatingChanges"));
                }
                return this._DailyOperatingChanges;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DailyLossOfPrimaryContainmentIncidentSingle DailyLossOfPrimaryContainmentIncident
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyLossOfPrimaryContainmentIncident == null)
                {
                    this._DailyLossOfPrimaryContainmentIncident = new DailyLossOfPrimaryContainmentIncidentSingle(this.Context, GetPath("DailyLossOfPrimaryContainmentIncident"));
                }
                return this._DailyLossOfPrimaryContainmentIncident;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DataServiceQuery<DailyHIPAndLWPSummary> DailyHIPAndLWPSummarys
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyHIPAndLWPSummarys == null)
                {
                    this._DailyHIPAndLWPSummarys = this.Context.CreateQuery<DailyHIPAndLWPSummary>(GetPath("DailyHIPAndLWPSummarys"));
                }
                return this._DailyHIPAndLWPSummarys;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DataServiceQuery<DailyFPSOHelangSummary> DailyFPSOHelangSummarys
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyFPSOHelangSummarys == null)
                {
                    this._DailyFPSOHelangSummarys = this.Context.CreateQuery<DailyFPSOHelangSummary>(GetPath("DailyFPSOHelangSummarys"));
                }
                return this._DailyFPSOHelangSummarys;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DailySandDisposalDesanderSingle DailySandDisposalDesander
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailySandDisposalDesander == null)
                {
                    this._DailySandDisposalDesander = new DailySandDisposalDesanderSingle(this.Context, GetPath("DailySandDisposalDesander"));
                }
                return this._DailySandDisposalDesander;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DailyCiNalcoSingle DailyCiNalco
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyCiNalco == null)
                {
                    this._DailyCiNalco = new DailyCiNalcoSingle(this.Context, GetPath("DailyCiNalco"));
                }
                return this._DailyCiNalco;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DailyInowacInjectionSingle DailyInowacInjection
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyInowacInjection == null)
                {
                    this._DailyInowacInjection = new DailyInowacInjectionSingle(this.Context, GetPath("DailyInowacInjection"));
                }
                return this._DailyInowacInjection;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DataServiceQuery<DailyCommunicationSystem> DailyCommunicationSystems
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyCommunicationSystems == null)
                {
                    this._DailyCommunicationSystems = this.Context.CreateQuery<DailyCommunicationSystem>(GetPath("DailyCommunicationSystems"));
                }
                return this._DailyCommunicationSystems;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DataServiceQuery<DailyLWPActivity> DailyLWPActivitys
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyLWPActivitys == null)
                {
                    this._DailyLWPActivitys = this.Context.CreateQuery<DailyLWPActivity>(GetPath("DailyLWPActivitys"));
                }
                return this._DailyLWPActivitys;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DataServiceQuery<DailyVendorActivity> DailyVendorActivitys
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyVendorActivitys == null)
                {
                    this._DailyVendorActivitys = this.Context.CreateQuery<DailyVendorActivity>(GetPath("DailyVendorActivitys"));
                }
                return this._DailyVendorActivitys;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DataServiceQuery<DailyUtility> DailyUtilitys
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyUtilitys == null)
                {
                    this._DailyUtilitys = this.Context.CreateQuery<DailyUtility>(GetPath("DailyUtilitys"));
                }
                return this._DailyUtilitys;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DailyWaterTankSingle DailyWaterTank
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyWaterTank == null)
                {
                    this._DailyWaterTank = new DailyWaterTankSingle(this.Context, GetPath("DailyWaterTank"));
                }
                return this._DailyWaterTank;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DailyNitrogenGeneratorSingle DailyNitrogenGenerator
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyNitrogenGenerator == null)
                {
                    this._DailyNitrogenGenerator = new DailyNitrogenGeneratorSingle(this.Context, GetPath("DailyNitrogenGenerator"));
                }
                return this._DailyNitrogenGenerator;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DataServiceQuery<DailyMaximoWorkOrder> DailyMaximoWorkOrders
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyMaximoWorkOrders == null)
                {
                    this._DailyMaximoWorkOrders = this.Context.CreateQuery<DailyMaximoWorkOrder>(GetPath("DailyMaximoWorkOrders"));
                }
                return this._DailyMaximoWorkOrders;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DailyAnalysisResultSingle DailyAnalysisResult
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyAnalysisResult == null)
                {
                    this._DailyAnalysisResult = new DailyAnalysisResultSingle(this.Context, GetPath("DailyAnalysisResult"));
                }
                return this._DailyAnalysisResult;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DataServiceQuery<DailyCoolingMediumSystem> DailyCoolingMediumSystems
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyCoolingMediumSystems == null)
                {
                    this._DailyCoolingMediumSystems = this.Context.CreateQuery<DailyCoolingMediumSystem>(GetPath("DailyCoolingMediumSystems"));
                }
                return this._DailyCoolingMediumSystems;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DataServiceQuery<DailyLogistic> DailyLogistics
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyLogistics == null)
                {
                    this._DailyLogistics = this.Context.CreateQuery<DailyLogistic>(GetPath("DailyLogistics"));
                }
                return this._DailyLogistics;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DataServiceQuery<DailyGlycolPump> DailyGlycolPumps
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyGlycolPumps == null)
                {
                    this._DailyGlycolPumps = this.Context.CreateQuery<DailyGlycolPump>(GetPath("DailyGlycolPumps"));
                }
                return this._DailyGlycolPumps;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DataServiceQuery<DailyGlycolTrain> DailyGlycolTrains
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyGlycolTrains == null)
                {
                    this._DailyGlycolTrains = this.Context.CreateQuery<DailyGlycolTrain>(GetPath("DailyGlycolTrains"));
                }
                return this._DailyGlycolTrains;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DailyGlycolStockSingle DailyGlycolStock
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyGlycolStock == null)
                {
                    this._DailyGlycolStock = new DailyGlycolStockSingle(this.Context, GetPath("DailyGlycolStock"));
                }
                return this._DailyGlycolStock;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DataServiceQuery<DailyKawasakiExportCompressor> DailyKawasakiExportCompressors
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyKawasakiExportCompressors == null)
                {
                    this._DailyKawasakiExportCompressors = this.Context.CreateQuery<DailyKawasakiExportCompressor>(GetPath("DailyKawasakiExportCompressors"));
                }
                return this._DailyKawasakiExportCompressors;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DataServiceQuery<DailyRollsRoyceRB211Engine> DailyRollsRoyceRB211Engines
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyRollsRoyceRB211Engines == null)
                {
                    this._DailyRollsRoyceRB211Engines = this.Context.CreateQuery<DailyRollsRoyceRB211Engine>(GetPath("DailyRollsRoyceRB211Engines"));
                }
                return this._DailyRollsRoyceRB211Engines;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DataServiceQuery<DailyRollsRoyceRB211EngineAdditionalParamMonitoring> DailyRollsRoyceRB211EngineAdditionalParamMonitorings
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyRollsRoyceRB211EngineAdditionalParamMonitorings == null)
                {
                    this._DailyRollsRoyceRB211EngineAdditionalParamMonitorings = this.Context.CreateQuery<DailyRollsRoyceRB211EngineAdditionalParamMonitoring>(GetPath("DailyRollsRoyceRB211EngineAdditionalParamMonitorings"));
                }
                return this._DailyRollsRoyceRB211EngineAdditionalParamMonitorings;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DataServiceQuery<DailyHIPWellHeadParameter> DailyHIPWellHeadParameters
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyHIPWellHeadParameters == null)
                {
                    this._DailyHIPWellHeadParameters = this.Context.CreateQuery<DailyHIPWellHeadParameter>(GetPath("DailyHIPWellHeadParameters"));
                }
                return this._DailyHIPWellHeadParameters;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DataServiceQuery<DailyLWPWellHeadParameter> DailyLWPWellHeadParameters
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyLWPWellHeadParameters == null)
                {
                    this._DailyLWPWellHeadParameters = this.Context.CreateQuery<DailyLWPWellHeadParameter>(GetPath("DailyLWPWellHeadParameters"));
                }
                return this._DailyLWPWellHeadParameters;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DailyGasCondensateExportSamplerAndExportLineSingle DailyGasCondensateExportSamplerAndExportLine
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyGasCondensateExportSamplerAndExportLine == null)
                {
                    this._DailyGasCondensateExportSamplerAndExportLine = new DailyGasCondensateExportSamplerAndExportLineSingle(this.Context, GetPath("DailyGasCondensateExportSamplerAndExportLine"));
                }
                return this._DailyGasCondensateExportSamplerAndExportLine;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DailyWellHeadAndSeparationSystemSingle DailyWellHeadAndSeparationSystem
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyWellHeadAndSeparationSystem == null)
                {
                    this._DailyWellHeadAndSeparationSystem = new DailyWellHeadAndSeparationSystemSingle(this.Context, GetPath("DailyWellHeadAndSeparationSystem"));
                }
                return this._DailyWellHeadAndSeparationSystem;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DataServiceQuery<DailyWellStreamCooler> DailyWellStreamCoolers
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyWellStreamCoolers == null)
                {
                    this._DailyWellStreamCoolers = this.Context.CreateQuery<DailyWellStreamCooler>(GetPath("DailyWellStreamCoolers"));
                }
                return this._DailyWellStreamCoolers;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DailySK10ProductionSingle DailySK10Production
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailySK10Production == null)
                {
                    this._DailySK10Production = new DailySK10ProductionSingle(this.Context, GetPath("DailySK10Production"));
                }
                return this._DailySK10Production;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DailyHIPProductionSingle DailyHIPProduction
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyHIPProduction == null)
                {
                    this._DailyHIPProduction = new DailyHIPProductionSingle(this.Context, GetPath("DailyHIPProduction"));
                }
                return this._DailyHIPProduction;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DailyFPSOHelangProductionSingle DailyFPSOHelangProduction
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyFPSOHelangProduction == null)
                {
                    this._DailyFPSOHelangProduction = new DailyFPSOHelangProductionSingle(this.Context, GetPath("DailyFPSOHelangProduction"));
                }
                return this._DailyFPSOHelangProduction;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DataServiceQuery<DailyMajorEquipmentStatus> DailyMajorEquipmentStatuses
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyMajorEquipmentStatuses == null)
                {
                    this._DailyMajorEquipmentStatuses = this.Context.CreateQuery<DailyMajorEquipmentStatus>(GetPath("DailyMajorEquipmentStatuses"));
                }
                return this._DailyMajorEquipmentStatuses;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DailyDieselSingle DailyDiesel
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyDiesel == null)
                {
                    this._DailyDiesel = new DailyDieselSingle(this.Context, GetPath("DailyDiesel"));
                }
                return this._DailyDiesel;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DataServiceQuery<DailyProducedWaterTreatmentSystem> DailyProducedWaterTreatmentSystems
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyProducedWaterTreatmentSystems == null)
                {
                    this._DailyProducedWaterTreatmentSystems = this.Context.CreateQuery<DailyProducedWaterTreatmentSystem>(GetPath("DailyProducedWaterTreatmentSystems"));
                }
                return this._DailyProducedWaterTreatmentSystems;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DailyDeOilerInjectionSingle DailyDeOilerInjection
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyDeOilerInjection == null)
                {
                    this._DailyDeOilerInjection = new DailyDeOilerInjectionSingle(this.Context, GetPath("DailyDeOilerInjection"));
                }
                return this._DailyDeOilerInjection;
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public DataServiceQuery<DailyPowerGenerationAndDistribution> DailyPowerGenerationAndDistributions
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new NotSupportedException("The previous function is not composable.");
                }
                if (this._DailyPowerGenerationAndDistributions == null)
                {
                    this._DailyPowerGenerationAndDistributions = this.Context.CreateQuery<DailyPowerGenerationAndDistribution>(GetPath("DailyPowerGenerationAndDistributions"));
                }
                return this._DailyPowerGenerationAndDistributions;
            }
        }
    }
}
