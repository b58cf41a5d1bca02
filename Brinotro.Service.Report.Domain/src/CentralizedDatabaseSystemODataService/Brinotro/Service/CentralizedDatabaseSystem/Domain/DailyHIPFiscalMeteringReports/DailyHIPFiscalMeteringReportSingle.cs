namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports {
    
    /// <summary>
    /// Class representing the DailyHIPFiscalMeteringReport EntityType with a single cardinality.
    /// </summary>
    /// <remarks>
    /// E.g. The query options available for a singleton of EntityType are dependent on the query options available for the containing entity set.
    /// </remarks>
    public class DailyHIPFiscalMeteringReportSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHIPFiscalMeteringReport>
    {
        /// <summary>
        /// Initialize a new DailyHIPFiscalMeteringReportSingle object.
        /// </summary>
        public DailyHIPFiscalMeteringReportSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : 
                base(context, path)
        {
        }
        
        /// <summary>
        /// Initialize a new DailyHIPFiscalMeteringReportSingle object.
        /// </summary>
        public DailyHIPFiscalMeteringReportSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : 
                base(context, path, isComposable)
        {
        }
        
        /// <summary>
        /// Initialize a new DailyHIPFiscalMeteringReportSingle object.
        /// </summary>
        public DailyHIPFiscalMeteringReportSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHIPFiscalMeteringReport> query)
            : 
                base(query)
        {
        }
        
        /// <summary>
        /// Follows a daily metering report to its single approved lab analysis, as a query that can
        /// be composed further.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HIPLabReports.HIPLabReportSingle ApprovedHIPLabReport
        {
            get
            {
                // A navigation segment can only be appended to a composable path. When the
                // preceding segment ends in a non-composable function, reading this property
                // always throws.
                if ((this.IsComposable == false))
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                // The navigation query is built on first access and cached, so every later read
                // returns the same HIPLabReportSingle instance for this query.
                if ((this._ApprovedHIPLabReport == null))
                {
                    // The path is this query's own path extended by the "ApprovedHIPLabReport"
                    // segment, and it shares this query's context. Creating the object sends no
                    // request; the request runs only when the result is executed or enumerated.
                    this._ApprovedHIPLabReport = new CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HIPLabReports.HIPLabReportSingle(this.Context, GetPath("ApprovedHIPLabReport"));
                }
                return this._ApprovedHIPLabReport;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HIPLabReports.HIPLabReportSingle _ApprovedHIPLabReport;
    }
}
