using System;
using System.CodeDom.Compiler;
using Microsoft.OData.Client;
using Microsoft.OData.Edm;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems
{
[Key("Id")]
public partial class DailyGlycolPump : BaseEntityType
{
    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private long _Id;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private string _Extras;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private System.DateTimeOffset _Date;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private string _GlycolPumpName;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private string _Status;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private string _Remark;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private long _xmin;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private GlycolPump _GlycolPump;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private CombinedDailyReport _CombinedDailyReport;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public static DailyGlycolPump CreateDailyGlycolPump(long ID, global::System.DateTimeOffset date, string glycolPumpName, long xmin)
    {
        return new DailyGlycolPump
        {
            Id = ID, Date = date, GlycolPumpName = glycolPumpName, xmin = xmin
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
    public string Extras
    {
        get
        {
            return this._Extras;
        }

        set
        {
            this._Extras = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public System.DateTimeOffset Date
    {
        get
        {
            return this._Date;
        }

        set
        {
            this._Date = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public string GlycolPumpName
    {
        get
        {
            return this._GlycolPumpName;
        }

        set
        {
            this._GlycolPumpName = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public string Status
    {
        get
        {
            return this._Status;
        }

        set
        {
            this._Status = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public string Remark
    {
        get
        {
            return this._Remark;
        }

        set
        {
            this._Remark = value;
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
    public GlycolPump GlycolPump
    {
        get
        {
            return this._GlycolPump;
        }

        set
        {
            this._GlycolPump = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public CombinedDailyReport CombinedDailyReport
    {
        get
        {
            return this._CombinedDailyReport;
        }

        set
        {
            this._CombinedDailyReport = value;
        }
    }

    [IgnoreClientProperty]
    public DateTime DateUI { get; set; }
}
}
