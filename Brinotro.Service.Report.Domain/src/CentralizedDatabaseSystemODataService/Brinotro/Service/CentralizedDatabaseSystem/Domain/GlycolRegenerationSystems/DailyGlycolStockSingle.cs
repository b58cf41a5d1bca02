using System;
using System.CodeDom.Compiler;
using Microsoft.OData.Client;
using Microsoft.OData.Edm;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems
{
public partial class DailyGlycolStockSingle : DataServiceQuerySingle<DailyGlycolStock>
{
    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private CombinedDailyReportSingle _CombinedDailyReport;

    public DailyGlycolStockSingle(DataServiceContext context, string path)
        : base(context, path) {}

    public DailyGlycolStockSingle(DataServiceContext context, string path, bool isComposable)
        : base(context, path, isComposable) {}

    public DailyGlycolStockSingle(DataServiceQuerySingle<DailyGlycolStock> query)
        : base(query) {}

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public CombinedDailyReportSingle CombinedDailyReport
    {
        get
        {
            if (!this.IsComposable)
            {
                throw new System.NotSupportedException("The previous function is not composable.");
            }
            if ((this._CombinedDailyReport == null))
            {
                this._CombinedDailyReport = new CombinedDailyReportSingle(this.Context, this.GetPath("CombinedDailyReport"));
            }
            return this._CombinedDailyReport;
        }
    }
}
}
