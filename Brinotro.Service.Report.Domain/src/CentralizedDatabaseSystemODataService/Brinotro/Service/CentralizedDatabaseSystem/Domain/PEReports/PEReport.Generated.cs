namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports
{
    /// <summary>
    /// Describes a lazy loaded query for the PEReport entity.
    /// </summary>
    public class PEReportSingle : Microsoft.OData.Client.DataServiceQuerySingle<PEReport>
    {
        #region Fields

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD.DailyHIPSale> _DailyHIPSales;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD.DailyFPSOSale> _DailyFPSOSales;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD.DailyGasMetering> _DailyGasMeterings;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD.DailyCondensateCalculated> _DailyCondensateCalculateds;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesMY.MonthlyHIPSaleSingle _MonthlyHIPSale;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesMY.MonthlyFPSOSaleSingle _MonthlyFPSOSale;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD.DailyHIPFieldD> _DailyHIPFieldDs;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD.DailyFPSOFieldD> _DailyFPSOFieldDs;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldMY.MonthlyHIPFieldMYSingle _MonthlyHIPFieldMY;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldMY.MonthlyFPSOFieldMYSingle _MonthlyFPSOFieldMY;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.MonthlyReservoir> _MonthlyReservoirs;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.MonthlyReservoirProduction> _MonthlyReservoirProductions;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductions.MonthlyWellProduction> _MonthlyWellProductions;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTests.MonthlyWellTest> _MonthlyWellTests;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyEstimatedWellGasProduction> _DailyEstimatedWellGasProductions;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyAllocatedWellGasProduction> _DailyAllocatedWellGasProductions;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions.DailyEstimatedWellCondensateProduction> _DailyEstimatedWellCondensateProductions;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions.DailyAllocatedWellCondensateProduction> _DailyAllocatedWellCondensateProductions;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions.DailyEstimatedWellWaterProduction> _DailyEstimatedWellWaterProductions;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions.DailyAllocatedWellWaterProduction> _DailyAllocatedWellWaterProductions;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL1WellProductionCalculation> _DailyHL1WellProductionCalculations;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL2WellProductionCalculation> _DailyHL2WellProductionCalculations;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL3WellProductionCalculation> _DailyHL3WellProductionCalculations;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL4WellProductionCalculation> _DailyHL4WellProductionCalculations;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL5WellProductionCalculation> _DailyHL5WellProductionCalculations;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL6WellProductionCalculation> _DailyHL6WellProductionCalculations;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL7WellProductionCalculation> _DailyHL7WellProductionCalculations;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL8WellProductionCalculation> _DailyHL8WellProductionCalculations;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL9WellProductionCalculation> _DailyHL9WellProductionCalculations;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL10WellProductionCalculation> _DailyHL10WellProductionCalculations;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL11WellProductionCalculation> _DailyHL11WellProductionCalculations;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL12WellProductionCalculation> _DailyHL12WellProductionCalculations;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM1WellProductionCalculation> _DailyHM1WellProductionCalculations;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM2WellProductionCalculation> _DailyHM2WellProductionCalculations;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM3WellProductionCalculation> _DailyHM3WellProductionCalculations;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM4WellProductionCalculation> _DailyHM4WellProductionCalculations;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM5WellProductionCalculation> _DailyHM5WellProductionCalculations;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA1WellProductionCalculation> _DailyLA1WellProductionCalculations;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA2WellProductionCalculation> _DailyLA2WellProductionCalculations;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA3WellProductionCalculation> _DailyLA3WellProductionCalculations;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU1ST1WellProductionCalculation> _DailyBU1ST1WellProductionCalculations;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU2WellProductionCalculation> _DailyBU2WellProductionCalculations;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU3WellProductionCalculation> _DailyBU3WellProductionCalculations;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.TotalCumulativeMonthlyReservoir> _TotalCumulativeMonthlyReservoirs;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionCalculation> _WellProductionCalculations;

        #endregion

        /// <summary>
        /// Initialize a new PEReportSingle object.
        /// </summary>
        /// <param name="context">The DataServiceContext associated with this PEReportSingle object.</param>
        /// <param name="path">The path corresponding to this PEReportSingle object.</param>
        public PEReportSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// Initialize a new PEReportSingle object.
        /// </summary>
        /// <param name="context">The DataServiceContext that contains this PEReportSingle object.</param>
        /// <param name="path">The path corresponding to this PEReportSingle object.</param>
        /// <param name="isComposable">Specifies whether further composition is supported over the resulting PEReportSingle object.</param>
        public PEReportSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Initialize a new PEReportSingle object.
        /// </summary>
        /// <param name="query">The query to represent as PEReportSingle.</param>
        public PEReportSingle(Microsoft.OData.Client.DataServiceQuerySingle<PEReport> query) :
                base(query)
        {
        }

        #region NavigationProperties

        /// <summary>
        /// Get the value of the DailyHIPSales property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD.DailyHIPSale> DailyHIPSales
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyHIPSales == null))
                {
                    this._DailyHIPSales = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD.DailyHIPSale>(GetPath("DailyHIPSales"));
                }
                return this._DailyHIPSales;
            }
        }

        /// <summary>
        /// Get the value of the DailyFPSOSales property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD.DailyFPSOSale> DailyFPSOSales
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyFPSOSales == null))
                {
                    this._DailyFPSOSales = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD.DailyFPSOSale>(GetPath("DailyFPSOSales"));
                }
                return this._DailyFPSOSales;
            }
        }

        /// <summary>
        /// Get the value of the DailyGasMeterings property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD.DailyGasMetering> DailyGasMeterings
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyGasMeterings == null))
                {
                    this._DailyGasMeterings = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD.DailyGasMetering>(GetPath("DailyGasMeterings"));
                }
                return this._DailyGasMeterings;
            }
        }

        /// <summary>
        /// Get the value of the DailyCondensateCalculateds property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD.DailyCondensateCalculated> DailyCondensateCalculateds
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyCondensateCalculateds == null))
                {
                    this._DailyCondensateCalculateds = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD.DailyCondensateCalculated>(GetPath("DailyCondensateCalculateds"));
                }
                return this._DailyCondensateCalculateds;
            }
        }

        /// <summary>
        /// Get the value of the MonthlyHIPSale property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesMY.MonthlyHIPSaleSingle MonthlyHIPSale
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._MonthlyHIPSale == null))
                {
                    this._MonthlyHIPSale = new CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesMY.MonthlyHIPSaleSingle(this.Context, GetPath("MonthlyHIPSale"));
                }
                return this._MonthlyHIPSale;
            }
        }

        /// <summary>
        /// Get the value of the MonthlyFPSOSale property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesMY.MonthlyFPSOSaleSingle MonthlyFPSOSale
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._MonthlyFPSOSale == null))
                {
                    this._MonthlyFPSOSale = new CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesMY.MonthlyFPSOSaleSingle(this.Context, GetPath("MonthlyFPSOSale"));
                }
                return this._MonthlyFPSOSale;
            }
        }

        /// <summary>
        /// Get the value of the DailyHIPFieldDs property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD.DailyHIPFieldD> DailyHIPFieldDs
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyHIPFieldDs == null))
                {
                    this._DailyHIPFieldDs = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD.DailyHIPFieldD>(GetPath("DailyHIPFieldDs"));
                }
                return this._DailyHIPFieldDs;
            }
        }

        /// <summary>
        /// Get the value of the DailyFPSOFieldDs property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD.DailyFPSOFieldD> DailyFPSOFieldDs
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyFPSOFieldDs == null))
                {
                    this._DailyFPSOFieldDs = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD.DailyFPSOFieldD>(GetPath("DailyFPSOFieldDs"));
                }
                return this._DailyFPSOFieldDs;
            }
        }

        /// <summary>
        /// Get the value of the MonthlyHIPFieldMY property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldMY.MonthlyHIPFieldMYSingle MonthlyHIPFieldMY
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._MonthlyHIPFieldMY == null))
                {
                    this._MonthlyHIPFieldMY = new CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldMY.MonthlyHIPFieldMYSingle(this.Context, GetPath("MonthlyHIPFieldMY"));
                }
                return this._MonthlyHIPFieldMY;
            }
        }

        /// <summary>
        /// Get the value of the MonthlyFPSOFieldMY property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldMY.MonthlyFPSOFieldMYSingle MonthlyFPSOFieldMY
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._MonthlyFPSOFieldMY == null))
                {
                    this._MonthlyFPSOFieldMY = new CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldMY.MonthlyFPSOFieldMYSingle(this.Context, GetPath("MonthlyFPSOFieldMY"));
                }
                return this._MonthlyFPSOFieldMY;
            }
        }

        /// <summary>
        /// Get the value of the MonthlyReservoirs property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.MonthlyReservoir> MonthlyReservoirs
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._MonthlyReservoirs == null))
                {
                    this._MonthlyReservoirs = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.MonthlyReservoir>(GetPath("MonthlyReservoirs"));
                }
                return this._MonthlyReservoirs;
            }
        }

        /// <summary>
        /// Get the value of the MonthlyReservoirProductions property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.MonthlyReservoirProduction> MonthlyReservoirProductions
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._MonthlyReservoirProductions == null))
                {
                    this._MonthlyReservoirProductions = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.MonthlyReservoirProduction>(GetPath("MonthlyReservoirProductions"));
                }
                return this._MonthlyReservoirProductions;
            }
        }

        /// <summary>
        /// Get the value of the MonthlyWellProductions property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductions.MonthlyWellProduction> MonthlyWellProductions
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._MonthlyWellProductions == null))
                {
                    this._MonthlyWellProductions = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductions.MonthlyWellProduction>(GetPath("MonthlyWellProductions"));
                }
                return this._MonthlyWellProductions;
            }
        }

        /// <summary>
        /// Get the value of the MonthlyWellTests property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTests.MonthlyWellTest> MonthlyWellTests
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._MonthlyWellTests == null))
                {
                    this._MonthlyWellTests = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTests.MonthlyWellTest>(GetPath("MonthlyWellTests"));
                }
                return this._MonthlyWellTests;
            }
        }

        /// <summary>
        /// Get the value of the DailyEstimatedWellGasProductions property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyEstimatedWellGasProduction> DailyEstimatedWellGasProductions
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyEstimatedWellGasProductions == null))
                {
                    this._DailyEstimatedWellGasProductions = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyEstimatedWellGasProduction>(GetPath("DailyEstimatedWellGasProductions"));
                }
                return this._DailyEstimatedWellGasProductions;
            }
        }

        /// <summary>
        /// Get the value of the DailyAllocatedWellGasProductions property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyAllocatedWellGasProduction> DailyAllocatedWellGasProductions
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyAllocatedWellGasProductions == null))
                {
                    this._DailyAllocatedWellGasProductions = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyAllocatedWellGasProduction>(GetPath("DailyAllocatedWellGasProductions"));
                }
                return this._DailyAllocatedWellGasProductions;
            }
        }

        /// <summary>
        /// Get the value of the DailyEstimatedWellCondensateProductions property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions.DailyEstimatedWellCondensateProduction> DailyEstimatedWellCondensateProductions
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyEstimatedWellCondensateProductions == null))
                {
                    this._DailyEstimatedWellCondensateProductions = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions.DailyEstimatedWellCondensateProduction>(GetPath("DailyEstimatedWellCondensateProductions"));
                }
                return this._DailyEstimatedWellCondensateProductions;
            }
        }

        /// <summary>
        /// Get the value of the DailyAllocatedWellCondensateProductions property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions.DailyAllocatedWellCondensateProduction> DailyAllocatedWellCondensateProductions
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyAllocatedWellCondensateProductions == null))
                {
                    this._DailyAllocatedWellCondensateProductions = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions.DailyAllocatedWellCondensateProduction>(GetPath("DailyAllocatedWellCondensateProductions"));
                }
                return this._DailyAllocatedWellCondensateProductions;
            }
        }

        /// <summary>
        /// Get the value of the DailyEstimatedWellWaterProductions property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions.DailyEstimatedWellWaterProduction> DailyEstimatedWellWaterProductions
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyEstimatedWellWaterProductions == null))
                {
                    this._DailyEstimatedWellWaterProductions = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions.DailyEstimatedWellWaterProduction>(GetPath("DailyEstimatedWellWaterProductions"));
                }
                return this._DailyEstimatedWellWaterProductions;
            }
        }

        /// <summary>
        /// Get the value of the DailyAllocatedWellWaterProductions property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions.DailyAllocatedWellWaterProduction> DailyAllocatedWellWaterProductions
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyAllocatedWellWaterProductions == null))
                {
                    this._DailyAllocatedWellWaterProductions = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions.DailyAllocatedWellWaterProduction>(GetPath("DailyAllocatedWellWaterProductions"));
                }
                return this._DailyAllocatedWellWaterProductions;
            }
        }

        /// <summary>
        /// Get the value of the DailyHL1WellProductionCalculations property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL1WellProductionCalculation> DailyHL1WellProductionCalculations
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyHL1WellProductionCalculations == null))
                {
                    this._DailyHL1WellProductionCalculations = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL1WellProductionCalculation>(GetPath("DailyHL1WellProductionCalculations"));
                }
                return this._DailyHL1WellProductionCalculations;
            }
        }

        /// <summary>
        /// Get the value of the DailyHL2WellProductionCalculations property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL2WellProductionCalculation> DailyHL2WellProductionCalculations
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyHL2WellProductionCalculations == null))
                {
                    this._DailyHL2WellProductionCalculations = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL2WellProductionCalculation>(GetPath("DailyHL2WellProductionCalculations"));
                }
                return this._DailyHL2WellProductionCalculations;
            }
        }

        /// <summary>
        /// Get the value of the DailyHL3WellProductionCalculations property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL3WellProductionCalculation> DailyHL3WellProductionCalculations
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyHL3WellProductionCalculations == null))
                {
                    this._DailyHL3WellProductionCalculations = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL3WellProductionCalculation>(GetPath("DailyHL3WellProductionCalculations"));
                }
                return this._DailyHL3WellProductionCalculations;
            }
        }

        /// <summary>
        /// Get the value of the DailyHL4WellProductionCalculations property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL4WellProductionCalculation> DailyHL4WellProductionCalculations
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyHL4WellProductionCalculations == null))
                {
                    this._DailyHL4WellProductionCalculations = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL4WellProductionCalculation>(GetPath("DailyHL4WellProductionCalculations"));
                }
                return this._DailyHL4WellProductionCalculations;
            }
        }

        /// <summary>
        /// Get the value of the DailyHL5WellProductionCalculations property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL5WellProductionCalculation> DailyHL5WellProductionCalculations
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyHL5WellProductionCalculations == null))
                {
                    this._DailyHL5WellProductionCalculations = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL5WellProductionCalculation>(GetPath("DailyHL5WellProductionCalculations"));
                }
                return this._DailyHL5WellProductionCalculations;
            }
        }

        /// <summary>
        /// Get the value of the DailyHL6WellProductionCalculations property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL6WellProductionCalculation> DailyHL6WellProductionCalculations
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyHL6WellProductionCalculations == null))
                {
                    this._DailyHL6WellProductionCalculations = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL6WellProductionCalculation>(GetPath("DailyHL6WellProductionCalculations"));
                }
                return this._DailyHL6WellProductionCalculations;
            }
        }

        /// <summary>
        /// Get the value of the DailyHL7WellProductionCalculations property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL7WellProductionCalculation> DailyHL7WellProductionCalculations
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyHL7WellProductionCalculations == null))
                {
                    this._DailyHL7WellProductionCalculations = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL7WellProductionCalculation>(GetPath("DailyHL7WellProductionCalculations"));
                }
                return this._DailyHL7WellProductionCalculations;
            }
        }

        /// <summary>
        /// Get the value of the DailyHL8WellProductionCalculations property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL8WellProductionCalculation> DailyHL8WellProductionCalculations
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyHL8WellProductionCalculations == null))
                {
                    this._DailyHL8WellProductionCalculations = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL8WellProductionCalculation>(GetPath("DailyHL8WellProductionCalculations"));
                }
                return this._DailyHL8WellProductionCalculations;
            }
        }

        /// <summary>
        /// Get the value of the DailyHL9WellProductionCalculations property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL9WellProductionCalculation> DailyHL9WellProductionCalculations
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyHL9WellProductionCalculations == null))
                {
                    this._DailyHL9WellProductionCalculations = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL9WellProductionCalculation>(GetPath("DailyHL9WellProductionCalculations"));
                }
                return this._DailyHL9WellProductionCalculations;
            }
        }

        /// <summary>
        /// Get the value of the DailyHL10WellProductionCalculations property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL10WellProductionCalculation> DailyHL10WellProductionCalculations
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyHL10WellProductionCalculations == null))
                {
                    this._DailyHL10WellProductionCalculations = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL10WellProductionCalculation>(GetPath("DailyHL10WellProductionCalculations"));
                }
                return this._DailyHL10WellProductionCalculations;
            }
        }

        /// <summary>
        /// Get the value of the DailyHL11WellProductionCalculations property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL11WellProductionCalculation> DailyHL11WellProductionCalculations
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyHL11WellProductionCalculations == null))
                {
                    this._DailyHL11WellProductionCalculations = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL11WellProductionCalculation>(GetPath("DailyHL11WellProductionCalculations"));
                }
                return this._DailyHL11WellProductionCalculations;
            }
        }

        /// <summary>
        /// Get the value of the DailyHL12WellProductionCalculations property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL12WellProductionCalculation> DailyHL12WellProductionCalculations
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyHL12WellProductionCalculations == null))
                {
                    this._DailyHL12WellProductionCalculations = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL12WellProductionCalculation>(GetPath("DailyHL12WellProductionCalculations"));
                }
                return this._DailyHL12WellProductionCalculations;
            }
        }

        /// <summary>
        /// Get the value of the DailyHM1WellProductionCalculations property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM1WellProductionCalculation> DailyHM1WellProductionCalculations
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyHM1WellProductionCalculations == null))
                {
                    this._DailyHM1WellProductionCalculations = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM1WellProductionCalculation>(GetPath("DailyHM1WellProductionCalculations"));
                }
                return this._DailyHM1WellProductionCalculations;
            }
        }

        /// <summary>
        /// Get the value of the DailyHM2WellProductionCalculations property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM2WellProductionCalculation> DailyHM2WellProductionCalculations
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyHM2WellProductionCalculations == null))
                {
                    this._DailyHM2WellProductionCalculations = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM2WellProductionCalculation>(GetPath("DailyHM2WellProductionCalculations"));
                }
                return this._DailyHM2WellProductionCalculations;
            }
        }

        /// <summary>
        /// Get the value of the DailyHM3WellProductionCalculations property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM3WellProductionCalculation> DailyHM3WellProductionCalculations
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyHM3WellProductionCalculations == null))
                {
                    this._DailyHM3WellProductionCalculations = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM3WellProductionCalculation>(GetPath("DailyHM3WellProductionCalculations"));
                }
                return this._DailyHM3WellProductionCalculations;
            }
        }

        /// <summary>
        /// Get the value of the DailyHM4WellProductionCalculations property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM4WellProductionCalculation> DailyHM4WellProductionCalculations
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyHM4WellProductionCalculations == null))
                {
                    this._DailyHM4WellProductionCalculations = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM4WellProductionCalculation>(GetPath("DailyHM4WellProductionCalculations"));
                }
                return this._DailyHM4WellProductionCalculations;
            }
        }

        /// <summary>
        /// Get the value of the DailyHM5WellProductionCalculations property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM5WellProductionCalculation> DailyHM5WellProductionCalculations
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyHM5WellProductionCalculations == null))
                {
                    this._DailyHM5WellProductionCalculations = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM5WellProductionCalculation>(GetPath("DailyHM5WellProductionCalculations"));
                }
                return this._DailyHM5WellProductionCalculations;
            }
        }

        /// <summary>
        /// Get the value of the DailyLA1WellProductionCalculations property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA1WellProductionCalculation> DailyLA1WellProductionCalculations
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyLA1WellProductionCalculations == null))
                {
                    this._DailyLA1WellProductionCalculations = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA1WellProductionCalculation>(GetPath("DailyLA1WellProductionCalculations"));
                }
                return this._DailyLA1WellProductionCalculations;
            }
        }

        /// <summary>
        /// Get the value of the DailyLA2WellProductionCalculations property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA2WellProductionCalculation> DailyLA2WellProductionCalculations
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyLA2WellProductionCalculations == null))
                {
                    this._DailyLA2WellProductionCalculations = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA2WellProductionCalculation>(GetPath("DailyLA2WellProductionCalculations"));
                }
                return this._DailyLA2WellProductionCalculations;
            }
        }

        /// <summary>
        /// Get the value of the DailyLA3WellProductionCalculations property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA3WellProductionCalculation> DailyLA3WellProductionCalculations
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyLA3WellProductionCalculations == null))
                {
                    this._DailyLA3WellProductionCalculations = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA3WellProductionCalculation>(GetPath("DailyLA3WellProductionCalculations"));
                }
                return this._DailyLA3WellProductionCalculations;
            }
        }

        /// <summary>
        /// Get the value of the DailyBU1ST1WellProductionCalculations property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU1ST1WellProductionCalculation> DailyBU1ST1WellProductionCalculations
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyBU1ST1WellProductionCalculations == null))
                {
                    this._DailyBU1ST1WellProductionCalculations = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU1ST1WellProductionCalculation>(GetPath("DailyBU1ST1WellProductionCalculations"));
                }
                return this._DailyBU1ST1WellProductionCalculations;
            }
        }

        /// <summary>
        /// Get the value of the DailyBU2WellProductionCalculations property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU2WellProductionCalculation> DailyBU2WellProductionCalculations
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyBU2WellProductionCalculations == null))
                {
                    this._DailyBU2WellProductionCalculations = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU2WellProductionCalculation>(GetPath("DailyBU2WellProductionCalculations"));
                }
                return this._DailyBU2WellProductionCalculations;
            }
        }

        /// <summary>
        /// Get the value of the DailyBU3WellProductionCalculations property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU3WellProductionCalculation> DailyBU3WellProductionCalculations
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DailyBU3WellProductionCalculations == null))
                {
                    this._DailyBU3WellProductionCalculations = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU3WellProductionCalculation>(GetPath("DailyBU3WellProductionCalculations"));
                }
                return this._DailyBU3WellProductionCalculations;
            }
        }

        /// <summary>
        /// Get the value of the TotalCumulativeMonthlyReservoirs property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.TotalCumulativeMonthlyReservoir> TotalCumulativeMonthlyReservoirs
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._TotalCumulativeMonthlyReservoirs == null))
                {
                    this._TotalCumulativeMonthlyReservoirs = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.TotalCumulativeMonthlyReservoir>(GetPath("TotalCumulativeMonthlyReservoirs"));
                }
                return this._TotalCumulativeMonthlyReservoirs;
            }
        }

        /// <summary>
        /// Get the value of the WellProductionCalculations property for the specified entity and return an enumerable of the result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionCalculation> WellProductionCalculations
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._WellProductionCalculations == null))
                {
                    this._WellProductionCalculations = this.Context.CreateQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionCalculation>(GetPath("WellProductionCalculations"));
                }
                return this._WellProductionCalculations;
            }
        }
        #endregion
    }
}
