namespace CentralizedDatabaseSystemODataService.Default {
    public partial class Container : Microsoft.OData.Client.DataServiceContext {
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailySandDisposalDesander(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SandDisposalDesanders.DailySandDisposalDesander dailySandDisposalDesander) {
            this.AddObject("DailySandDisposalDesander", dailySandDisposalDesander);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToSandDisposalDesander(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SandDisposalDesanders.SandDisposalDesander sandDisposalDesander) {
            this.AddObject("SandDisposalDesander", sandDisposalDesander);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyHIPAndLWPSummary(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.OIMSummaries.DailyHIPAndLWPSummary dailyHIPAndLWPSummary) {
            this.AddObject("DailyHIPAndLWPSummary", dailyHIPAndLWPSummary);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyFPSOHelangSummary(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.OIMSummaries.DailyFPSOHelangSummary dailyFPSOHelangSummary) {
            this.AddObject("DailyFPSOHelangSummary", dailyFPSOHelangSummary);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyHealthSafetyEnvironment(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.DailyHealthSafetyEnvironment dailyHealthSafetyEnvironment) {
            this.AddObject("DailyHealthSafetyEnvironment", dailyHealthSafetyEnvironment);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyLifeBoat(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.DailyLifeBoat dailyLifeBoat) {
            this.AddObject("DailyLifeBoat", dailyLifeBoat);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyLongTermOverridesInhibitsOnAlarmTrip(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.DailyLongTermOverridesInhibitsOnAlarmTrip dailyLongTermOverridesInhibitsOnAlarmTrip) {
            this.AddObject("DailyLongTermOverridesInhibitsOnAlarmTrip", dailyLongTermOverridesInhibitsOnAlarmTrip);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyLossOfPrimaryContainmentIncident(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.DailyLossOfPrimaryContainmentIncident dailyLossOfPrimaryContainmentIncident) {
            this.AddObject("DailyLossOfPrimaryContainmentIncident", dailyLossOfPrimaryContainmentIncident);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyOperatingChange(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.DailyOperatingChange dailyOperatingChange) {
            this.AddObject("DailyOperatingChange", dailyOperatingChange);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToLifeBoat(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.LifeBoat lifeBoat) {
            this.AddObject("LifeBoat", lifeBoat);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToLongTermOverridesInhibitsOnAlarmTrip(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.LongTermOverridesInhibitsOnAlarmTrip longTermOverridesInhibitsOnAlarmTrip) {
            this.AddObject("LongTermOverridesInhibitsOnAlarmTrip", longTermOverridesInhibitsOnAlarmTrip);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToOperatingChange(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.OperatingChange operatingChange) {
            this.AddObject("OperatingChange", operatingChange);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyDiesel(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses.DailyDiesel dailyDiesel) {
            this.AddObject("DailyDiesel", dailyDiesel);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToAuditTrail(CentralizedDatabaseSystemODataService.Brinotro.Core.Domain.AuditTrails.AuditTrail auditTrail) {
            this.AddObject("AuditTrail", auditTrail);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyFPSOFieldD(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD.DailyFPSOFieldD dailyFPSOFieldD) {
            this.AddObject("DailyFPSOFieldD", dailyFPSOFieldD);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyHIPFieldD(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD.DailyHIPFieldD dailyHIPFieldD) {
            this.AddObject("DailyHIPFieldD", dailyHIPFieldD);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToMonthlyFPSOFieldMY(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldMY.MonthlyFPSOFieldMY monthlyFPSOFieldMY) {
            this.AddObject("MonthlyFPSOFieldMY", monthlyFPSOFieldMY);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToMonthlyHIPFieldMY(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldMY.MonthlyHIPFieldMY monthlyHIPFieldMY) {
            this.AddObject("MonthlyHIPFieldMY", monthlyHIPFieldMY);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToMonthlyReservoir(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.MonthlyReservoir monthlyReservoir) {
            this.AddObject("MonthlyReservoir", monthlyReservoir);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToWell(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.Well well) {
            this.AddObject("Well", well);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToProductionZone(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.ProductionZone productionZone) {
            this.AddObject("ProductionZone", productionZone);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToMonthlyWellProduction(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductions.MonthlyWellProduction monthlyWellProduction) {
            this.AddObject("MonthlyWellProduction", monthlyWellProduction);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToMonthlyWellTest(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTests.MonthlyWellTest monthlyWellTest) {
            this.AddObject("MonthlyWellTest", monthlyWellTest);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyEstimatedWellCondensateProduction(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions.DailyEstimatedWellCondensateProduction dailyEstimatedWellCondensateProduction) {
            this.AddObject("DailyEstimatedWellCondensateProduction", dailyEstimatedWellCondensateProduction);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyAllocatedWellCondensateProduction(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions.DailyAllocatedWellCondensateProduction dailyAllocatedWellCondensateProduction) {
            this.AddObject("DailyAllocatedWellCondensateProduction", dailyAllocatedWellCondensateProduction);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyEstimatedWellGasProduction(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyEstimatedWellGasProduction dailyEstimatedWellGasProduction) {
            this.AddObject("DailyEstimatedWellGasProduction", dailyEstimatedWellGasProduction);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyAllocatedWellGasProduction(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyAllocatedWellGasProduction dailyAllocatedWellGasProduction) {
            this.AddObject("DailyAllocatedWellGasProduction", dailyAllocatedWellGasProduction);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyEstimatedWellWaterProduction(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions.DailyEstimatedWellWaterProduction dailyEstimatedWellWaterProduction) {
            this.AddObject("DailyEstimatedWellWaterProduction", dailyEstimatedWellWaterProduction);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyAllocatedWellWaterProduction(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions.DailyAllocatedWellWaterProduction dailyAllocatedWellWaterProduction) {
            this.AddObject("DailyAllocatedWellWaterProduction", dailyAllocatedWellWaterProduction);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyHL1WellProductionCalculation(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL1WellProductionCalculation dailyHL1WellProductionCalculation) {
            this.AddObject("DailyHL1WellProductionCalculation", dailyHL1WellProductionCalculation);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyHL2WellProductionCalculation(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL2WellProductionCalculation dailyHL2WellProductionCalculation) {
            this.AddObject("DailyHL2WellProductionCalculation", dailyHL2WellProductionCalculation);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyHL3WellProductionCalculation(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL3WellProductionCalculation dailyHL3WellProductionCalculation) {
            this.AddObject("DailyHL3WellProductionCalculation", dailyHL3WellProductionCalculation);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyHL4WellProductionCalculation(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL4WellProductionCalculation dailyHL4WellProductionCalculation) {
            this.AddObject("DailyHL4WellProductionCalculation", dailyHL4WellProductionCalculation);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyHL5WellProductionCalculation(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL5WellProductionCalculation dailyHL5WellProductionCalculation) {
            this.AddObject("DailyHL5WellProductionCalculation", dailyHL5WellProductionCalculation);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyHL6WellProductionCalculation(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL6WellProductionCalculation dailyHL6WellProductionCalculation) {
            this.AddObject("DailyHL6WellProductionCalculation", dailyHL6WellProductionCalculation);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyHL7WellProductionCalculation(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL7WellProductionCalculation dailyHL7WellProductionCalculation) {
            this.AddObject("DailyHL7WellProductionCalculation", dailyHL7WellProductionCalculation);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyHL8WellProductionCalculation(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL8WellProductionCalculation dailyHL8WellProductionCalculation) {
            this.AddObject("DailyHL8WellProductionCalculation", dailyHL8WellProductionCalculation);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyHL9WellProductionCalculation(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL9WellProductionCalculation dailyHL9WellProductionCalculation) {
            this.AddObject("DailyHL9WellProductionCalculation", dailyHL9WellProductionCalculation);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyHL10WellProductionCalculation(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL10WellProductionCalculation dailyHL10WellProductionCalculation) {
            this.AddObject("DailyHL10WellProductionCalculation", dailyHL10WellProductionCalculation);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyHL11WellProductionCalculation(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL11WellProductionCalculation dailyHL11WellProductionCalculation) {
            this.AddObject("DailyHL11WellProductionCalculation", dailyHL11WellProductionCalculation);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyHL12WellProductionCalculation(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL12WellProductionCalculation dailyHL12WellProductionCalculation) {
            this.AddObject("DailyHL12WellProductionCalculation", dailyHL12WellProductionCalculation);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyHM1WellProductionCalculation(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM1WellProductionCalculation dailyHM1WellProductionCalculation) {
            this.AddObject("DailyHM1WellProductionCalculation", dailyHM1WellProductionCalculation);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyHM2WellProductionCalculation(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM2WellProductionCalculation dailyHM2WellProductionCalculation) {
            this.AddObject("DailyHM2WellProductionCalculation", dailyHM2WellProductionCalculation);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyHM3WellProductionCalculation(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM3WellProductionCalculation dailyHM3WellProductionCalculation) {
            this.AddObject("DailyHM3WellProductionCalculation", dailyHM3WellProductionCalculation);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyHM4WellProductionCalculation(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM4WellProductionCalculation dailyHM4WellProductionCalculation) {
            this.AddObject("DailyHM4WellProductionCalculation", dailyHM4WellProductionCalculation);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyHM5WellProductionCalculation(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM5WellProductionCalculation dailyHM5WellProductionCalculation) {
            this.AddObject("DailyHM5WellProductionCalculation", dailyHM5WellProductionCalculation);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyLA1WellProductionCalculation(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA1WellProductionCalculation dailyLA1WellProductionCalculation) {
            this.AddObject("DailyLA1WellProductionCalculation", dailyLA1WellProductionCalculation);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyLA2WellProductionCalculation(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA2WellProductionCalculation dailyLA2WellProductionCalculation) {
            this.AddObject("DailyLA2WellProductionCalculation", dailyLA2WellProductionCalculation);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyLA3WellProductionCalculation(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA3WellProductionCalculation dailyLA3WellProductionCalculation) {
            this.AddObject("DailyLA3WellProductionCalculation", dailyLA3WellProductionCalculation);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyBU1ST1WellProductionCalculation(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU1ST1WellProductionCalculation dailyBU1ST1WellProductionCalculation) {
            this.AddObject("DailyBU1ST1WellProductionCalculation", dailyBU1ST1WellProductionCalculation);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyBU2WellProductionCalculation(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU2WellProductionCalculation dailyBU2WellProductionCalculation) {
            this.AddObject("DailyBU2WellProductionCalculation", dailyBU2WellProductionCalculation);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyBU3WellProductionCalculation(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU3WellProductionCalculation dailyBU3WellProductionCalculation) {
            this.AddObject("DailyBU3WellProductionCalculation", dailyBU3WellProductionCalculation);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyHIPSale(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD.DailyHIPSale dailyHIPSale) {
            this.AddObject("DailyHIPSale", dailyHIPSale);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyFPSOSale(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD.DailyFPSOSale dailyFPSOSale) {
            this.AddObject("DailyFPSOSale", dailyFPSOSale);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyGasMetering(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD.DailyGasMetering dailyGasMetering) {
            this.AddObject("DailyGasMetering", dailyGasMetering);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyCondensateCalculated(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD.DailyCondensateCalculated dailyCondensateCalculated) {
            this.AddObject("DailyCondensateCalculated", dailyCondensateCalculated);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToMonthlyHIPSale(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesMY.MonthlyHIPSale monthlyHIPSale) {
            this.AddObject("MonthlyHIPSale", monthlyHIPSale);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToMonthlyFPSOSale(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesMY.MonthlyFPSOSale monthlyFPSOSale) {
            this.AddObject("MonthlyFPSOSale", monthlyFPSOSale);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyGasProductionDeliverySchedule(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.DailyGasProductionDeliverySchedule dailyGasProductionDeliverySchedule) {
            this.AddObject("DailyGasProductionDeliverySchedule", dailyGasProductionDeliverySchedule);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToMonthlyGasProductionDeliverySchedule(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.MonthlyGasProductionDeliverySchedule monthlyGasProductionDeliverySchedule) {
            this.AddObject("MonthlyGasProductionDeliverySchedule", monthlyGasProductionDeliverySchedule);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToCombinedDailyReport(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReport combinedDailyReport) {
            this.AddObject("CombinedDailyReport", combinedDailyReport);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToPEReport(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReport pEReport) {
            this.AddObject("PEReport", pEReport);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToMonthlyReservoirProduction(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.MonthlyReservoirProduction monthlyReservoirProduction) {
            this.AddObject("MonthlyReservoirProduction", monthlyReservoirProduction);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToGasDefermentDetail(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.GasDefermentDetail gasDefermentDetail) {
            this.AddObject("GasDefermentDetail", gasDefermentDetail);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToOilDefermentDetail(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.OilDefermentDetail oilDefermentDetail) {
            this.AddObject("OilDefermentDetail", oilDefermentDetail);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToSK10OilTemplateReport(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.SK10OilTemplateReport sK10OilTemplateReport) {
            this.AddObject("SK10OilTemplateReport", sK10OilTemplateReport);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToSK10GasTemplateReport(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.SK10GasTemplateReport sK10GasTemplateReport) {
            this.AddObject("SK10GasTemplateReport", sK10GasTemplateReport);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToHelangGasTemplateReport(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.HelangGasTemplateReport helangGasTemplateReport) {
            this.AddObject("HelangGasTemplateReport", helangGasTemplateReport);
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToHelangOilTemplateReport(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.HelangOilTemplateReport helangOilTemplateReport) {
            this.AddObject("HelangOilTemplateReport", helangOilTemplateReport);
        }
    }
}
