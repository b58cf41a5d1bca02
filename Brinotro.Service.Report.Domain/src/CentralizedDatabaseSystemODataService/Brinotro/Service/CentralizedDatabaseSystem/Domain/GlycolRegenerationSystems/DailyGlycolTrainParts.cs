using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using Microsoft.OData.Client;
using Microsoft.OData.Edm;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems
{
public partial class DailyGlycolTrainSingle : DataServiceQuerySingle<DailyGlycolTrain>
{
    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private CombinedDailyReportSingle _CombinedDailyReport;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private GlycolTrainSingle _GlycolTrain;

    public DailyGlycolTrainSingle(DataServiceContext context, string path)
        : base(context, path) {}

    public DailyGlycolTrainSingle(DataServiceContext context, string path, bool isComposable)
        : base(context, path, isComposable) {}

    public DailyGlycolTrainSingle(DataServiceQuerySingle<DailyGlycolTrain> query)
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

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public GlycolTrainSingle GlycolTrain
    {
        get
        {
            if (!this.IsComposable)
            {
                throw new System.NotSupportedException("The previous function is not composable.");
            }
            if ((this._GlycolTrain == null))
            {
                this._GlycolTrain = new GlycolTrainSingle(this.Context, this.GetPath("GlycolTrain"));
            }
            return this._GlycolTrain;
        }
    }
}

[Key("Id")]
public partial class DailyGlycolTrain : BaseEntityType
{
    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private long _Id;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private string _Extras;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private System.DateTimeOffset _Date;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private string _GlycolTrainName;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private Nullable<decimal> _PreviousDayLevel;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private Nullable<decimal> _TodayReportLevel;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private Nullable<decimal> _LevelDrop;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private Nullable<decimal> _Indicator;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private string _IndicatorGuide;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private Nullable<decimal> _FlowRate;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private Nullable<decimal> _PH;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private long _xmin;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private CombinedDailyReport _CombinedDailyReport;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private GlycolTrain _GlycolTrain;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public static DailyGlycolTrain CreateDailyGlycolTrain(long ID, global::System.DateTimeOffset date, string glycolTrainName, long xmin)
    {
        return new DailyGlycolTrain
        {
            Id = ID, Date = date, GlycolTrainName = glycolTrainName, xmin = xmin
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
    public string GlycolTrainName
    {
        get
        {
            return this._GlycolTrainName;
        }

        set
        {
            this._GlycolTrainName = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public Nullable<decimal> PreviousDayLevel
    {
        get
        {
            return this._PreviousDayLevel;
        }

        set
        {
            this._PreviousDayLevel = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public Nullable<decimal> TodayReportLevel
    {
        get
        {
            return this._TodayReportLevel;
        }

        set
        {
            this._TodayReportLevel = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public Nullable<decimal> LevelDrop
    {
        get
        {
            return this._LevelDrop;
        }

        set
        {
            this._LevelDrop = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public Nullable<decimal> Indicator
    {
        get
        {
            return this._Indicator;
        }

        set
        {
            this._Indicator = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public string IndicatorGuide
    {
        get
        {
            return this._IndicatorGuide;
        }

        set
        {
            this._IndicatorGuide = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public Nullable<decimal> FlowRate
    {
        get
        {
            return this._FlowRate;
        }

        set
        {
            this._FlowRate = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public Nullable<decimal> PH
    {
        get
        {
            return this._PH;
        }

        set
        {
            this._PH = value;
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
    private Collection<UniformanceResult> _UniformanceResults = new Collection<UniformanceResult>();

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public Collection<UniformanceResult> UniformanceResults
    {
        get
        {
            return this._UniformanceResults;
        }

        set
        {
            this._UniformanceResults = value;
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

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public GlycolTrain GlycolTrain
    {
        get
        {
            return this._GlycolTrain;
        }

        set
        {
            this._GlycolTrain = value;
        }
    }

    [IgnoreClientProperty]
    public DateTime DateUI { get; set; }
}
}
