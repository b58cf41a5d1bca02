using System.CodeDom.Compiler;
using Microsoft.OData.Client;
using Microsoft.OData.Edm;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems;
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems
{
public partial class GlycolPumpSingle : DataServiceQuerySingle<GlycolPump>
{
    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private DataServiceQuery<DailyGlycolPump> _DailyGlycoPumps;

    public GlycolPumpSingle(DataServiceContext context, string path)
        : base(context, path) {}

    public GlycolPumpSingle(DataServiceContext context, string path, bool isComposable)
        : base(context, path, isComposable) {}

    public GlycolPumpSingle(DataServiceQuerySingle<GlycolPump> query)
        : base(query) {}

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public DataServiceQuery<DailyGlycolPump> DailyGlycoPumps
    {
        get
        {
            if (!this.IsComposable)
            {
                throw new System.NotSupportedException("The previous function is not composable.");
            }
            if ((this._DailyGlycoPumps == null))
            {
                this._DailyGlycoPumps = this.Context.CreateQuery<DailyGlycolPump>(GetPath("DailyGlycoPumps"));
            }
            return this._DailyGlycoPumps;
        }
    }
}
}
