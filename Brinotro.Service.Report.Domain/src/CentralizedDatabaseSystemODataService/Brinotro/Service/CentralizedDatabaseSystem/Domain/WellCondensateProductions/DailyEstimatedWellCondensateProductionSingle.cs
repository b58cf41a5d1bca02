namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions {
    
    
    /// <summary>
    /// Get an entity of type 'DailyEstimatedWellCondensateProduction' as DailyEstimatedWellCondensateProductionSingle
    /// </summary>
    public class DailyEstimatedWellCondensateProductionSingle : Microsoft.OData.Client.DataServiceQuerySingle<DailyEstimatedWellCondensateProduction> {
        
        /// <summary>
        /// Initialize a new DailyEstimatedWellCondensateProductionSingle object.
        /// </summary>
        /// <param name="context">The context to associate with this DailyEstimatedWellCondensateProductionSingle instance.</param>
        /// <param name="path">The path for this DailyEstimatedWellCondensateProductionSingle instance.</param>
        public DailyEstimatedWellCondensateProductionSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        
        /// <summary>
        /// Initialize a new DailyEstimatedWellCondensateProductionSingle object.
        /// </summary>
        /// <param name="context">The context to associate with this DailyEstimatedWellCondensateProductionSingle instance.</param>
        /// <param name="path">The path for this DailyEstimatedWellCondensateProductionSingle instance.</param>
        /// <param name="isComposable">Whether or not the query to create is composable.</param>
        public DailyEstimatedWellCondensateProductionSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        
        /// <summary>
        /// Initialize a new DailyEstimatedWellCondensateProductionSingle object.
        /// </summary>
        /// <param name="query">The query with which to initialize the DailyEstimatedWellCondensateProductionSingle instance.</param>
        public DailyEstimatedWellCondensateProductionSingle(Microsoft.OData.Client.DataServiceQuerySingle<DailyEstimatedWellCondensateProduction> query) : 
                base(query) {
        }
        
        #region Navigation Properties

        /// <summary>
        /// Get PEReport for the specified entity.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReportSingle PEReport {
            get {
                if ((this.IsComposable == false)) {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._PEReport == null)) {
                    this._PEReport = new CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReportSingle(this.Context, this.GetPath("PEReport"));
                }
                return this._PEReport;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReportSingle _PEReport;
        #endregion
    }
}
