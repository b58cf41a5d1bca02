using System.CodeDom.Compiler;
using Microsoft.OData.Client;
using Microsoft.OData.Edm;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems;
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems
{
public partial class GlycolTrainSingle : DataServiceQuerySingle<GlycolTrain>
{
    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private DataServiceQuery<DailyGlycolTrain> _DailyGlycoTrains;

    public GlycolTrainSingle(DataServiceContext context, string path)
        : base(context, path) {}

    public GlycolTrainSingle(DataServiceContext context, string path, bool isComposable)
        : base(context, path, isComposable) {}

    public GlycolTrainSingle(DataServiceQuerySingle<GlycolTrain> query)
        : base(query) {}

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public DataServiceQuery<DailyGlycolTrain> DailyGlycoTrains
    {
        get
        {
            if (!this.IsComposable)
            {
                throw new System.NotSupportedException("The previous function is not composable.");
            }
            if ((this._DailyGlycoTrains == null))
            {
                this._DailyGlycoTrains = this.Context.CreateQuery<DailyGlycolTrain>(GetPath("DailyGlycoTrains"));
            }
            return this._DailyGlycoTrains;
        }
    }
}
}
