using System;
using System.ComponentModel.DataAnnotations;

using Microsoft.OData.Client;
using System.Xml.Serialization;

using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports;

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Class for navigating a single DailyHL3WellProductionCalculation
    /// </summary>
    public class DailyHL3WellProductionCalculationSingle : DataServiceQuerySingle<DailyHL3WellProductionCalculation>
    {
        /// <summary>
        /// Initialize a new DailyHL3WellProductionCalculationSingle object.
        /// </summary>
        public DailyHL3WellProductionCalculationSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) {}

        /// <summary>
        /// Initialize a new DailyHL3WellProductionCalculationSingle object.
        /// </summary>
        public DailyHL3WellProductionCalculationSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) {}

        /// <summary>
        /// Initialize a new DailyHL3WellProductionCalculationSingle object.
        /// </summary>
        public DailyHL3WellProductionCalculationSingle(Microsoft.OData.Client.DataServiceQuerySingle<DailyHL3WellProductionCalculation> query)
        : base(query)
        {}

        #region Single-Valued Navigation Properties
        /// <summary>
        /// Get the PEReport
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReportSingle PEReport
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._PEReport == null))
                {
                    this._PEReport = new CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReportSingle(this.Context, this.GetPath("PEReport"));
                }
                return this._PEReport;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReportSingle _PEReport;
        #endregion
    }
}
