/*
 * Wraps a query addressing one DailyEstimatedWellWaterProduction entity so it can be composed
 * further or executed. The constructors only pass the context, path, composability flag or an
 * existing single query to the library base type. The PEReport property builds a child query for
 * that navigation, extending this query's path, and caches it in a private field for later reads.
 */
using System;
using Microsoft.OData.Client;
using Microsoft.OData;
using Microsoft.OData.Edm;
using Spatial = Microsoft.Spatial;

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions
{
    /// <summary>
    /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions.DailyEstimatedWellWaterProduction in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id (Type: System.Int64)
    /// </KeyProperties>
    public class DailyEstimatedWellWaterProductionSingle : DataServiceQuerySingle<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions.DailyEstimatedWellWaterProduction>
    {
        /// <summary>
        /// Initialize a new DataServiceQuerySingle`1.
        /// </summary>
        public DailyEstimatedWellWaterProductionSingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }

        /// <summary>
        /// Initialize a new DataServiceQuerySingle`1.
        /// </summary>
        public DailyEstimatedWellWaterProductionSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }

        /// <summary>
        /// Initialize a new DataServiceQuerySingle`1.
        /// </summary>
        public DailyEstimatedWellWaterProductionSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions.DailyEstimatedWellWaterProduction> query) : 
                base(query)
        {
        }

        /// <summary>
        /// There are no comments for PEReport in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReportSingle PEReport
        {
            // Each read either returns the cached child query or builds and caches one; it never
            // issues a request.
            get
            {
                // Navigation is refused when the base query is marked not composable, since no
                // further path segment may be appended to it.
                if (!this.IsComposable)
                {
                    // Thrown on every read of PEReport while IsComposable is false, including
                    // reads after the first.
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                // The first read creates the child; later reads reuse it, so callers see one
                // instance per parent.
                if ((this._PEReport == null))
                {
                    // GetPath appends the PEReport segment to this query's path; the child shares
                    // this query's context.
                    this._PEReport = new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReportSingle(this.Context, GetPath("PEReport"));
                }
                // Returns the same cached PEReportSingle on every composable read.
                return this._PEReport;
            }
        }
        /// <summary>
        /// Holds the lazily built PEReport query; it stays null until PEReport is first read on a
        /// composable instance and is never cleared afterward.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReportSingle _PEReport;
    }
}
