using System.CodeDom.Compiler;
using Microsoft.OData.Client;
using Microsoft.OData.Edm;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems;

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems
{
public partial class DailyGlycolPumpSingle : DataServiceQuerySingle<DailyGlycolPump>
{
    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private GlycolPumpSingle _GlycolPump;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private CombinedDailyReportSingle _CombinedDailyReport;

    public DailyGlycolPumpSingle(DataServiceContext context, string path)
        : base(context, path) {}

    public DailyGlycolPumpSingle(DataServiceContext context, string path, bool isComposable)
        : base(context, path, isComposable) {}

    public DailyGlycolPumpSingle(DataServiceQuerySingle<DailyGlycolPump> query)
        : base(query) {}

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public GlycolPumpSingle GlycolPump
    {
        get
        {
            if (!this.IsComposable)
            {
                throw new System.NotSupportedException("The previous function is not composable.");
            }
            if ((this._GlycolPump == null))
            {
                this._GlycolPump = new GlycolPumpSingle(this.Context, this.GetPath("GlycolPump"));
            }
            return this._GlycolPump;
        }
    }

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
