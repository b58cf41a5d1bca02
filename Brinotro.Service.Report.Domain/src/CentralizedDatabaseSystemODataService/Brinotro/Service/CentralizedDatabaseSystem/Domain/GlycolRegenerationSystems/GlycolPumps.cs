using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using Microsoft.OData.Client;
using Microsoft.OData.Edm;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems;

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems
{
[Key("Id")]
public partial class GlycolPump : BaseEntityType
{
    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private long _Id;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private string _Name;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private long _xmin;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public static GlycolPump CreateGlycolPump(long ID, long xmin)
    {
        return new GlycolPump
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
    public Collection<DailyGlycolPump> DailyGlycoPumps
    {
        get
        {
            return this._DailyGlycoPumps;
        }

        set
        {
            this._DailyGlycoPumps = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private Collection<DailyGlycolPump> _DailyGlycoPumps = new Collection<DailyGlycolPump>();
}
}
