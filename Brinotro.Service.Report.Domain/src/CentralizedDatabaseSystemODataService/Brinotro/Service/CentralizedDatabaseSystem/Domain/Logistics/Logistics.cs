using System.CodeDom.Compiler;
using Microsoft.OData.Client;
using Microsoft.OData.Edm;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Logistics
{
[Key("Id")]
public partial class Logistic : BaseEntityType
{
    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private long _Id;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private string _Name;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private long _xmin;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public static Logistic CreateLogistic(long ID, long xmin)
    {
        return new Logistic
        {
            Id = ID, xmin = xmin
        };
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public long Id
    {
        get
        {
            return this._Id;
        }

        set
        {
            this._Id = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public string Name
    {
        get
        {
            return this._Name;
        }

        set
        {
            this._Name = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public long xmin
    {
        get
        {
            return this._xmin;
        }

        set
        {
            this._xmin = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private System.Collections.ObjectModel.Collection<DailyLogistic> _DailyLogistics = new System.Collections.ObjectModel.Collection<DailyLogistic>();

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public System.Collections.ObjectModel.Collection<DailyLogistic> DailyLogistics
    {
        get
        {
            return this._DailyLogistics;
        }

        set
        {
            this._DailyLogistics = value;
        }
    }
}
}
