using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport;

public class FlowWeightedDataSection
{
    #region Current Day

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private FlowWeightedData _CurrentDay;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public FlowWeightedData CurrentDay
    {
        get
        {
            return this._CurrentDay;
        }
        set
        {
            this._CurrentDay = value;
        }
    }

    #endregion

    #region Previous Day

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private FlowWeightedData _PreviousDay;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public FlowWeightedData PreviousDay
    {
        get
        {
            return this._PreviousDay;
        }
        set
        {
            this._PreviousDay = value;
        }
    }

    #endregion

    #region Daily Average

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private string _DailyAverageUnit;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public string DailyAverageUnit
    {
        get
        {
            return this._DailyAverageUnit;
        }
        set
        {
            this._DailyAverageUnit = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _DailyAverageStream1;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? DailyAverageStream1
    {
        get
        {
            return this._DailyAverageStream1;
        }
        set
        {
            this._DailyAverageStream1 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _DailyAverageStream2;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? DailyAverageStream2
    {
        get
        {
            return this._DailyAverageStream2;
        }
        set
        {
            this._DailyAverageStream2 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _DailyAverageStream3;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? DailyAverageStream3
    {
        get
        {
            return this._DailyAverageStream3;
        }
        set
        {
            this._DailyAverageStream3 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _DailyAverageStation;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? DailyAverageStation
    {
        get
        {
            return this._DailyAverageStation;
        }
        set
        {
            this._DailyAverageStation = value;
        }
    }

    #endregion

    #region Daily Minimum

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private string _DailyMinimumUnit;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public string DailyMinimumUnit
    {
        get
        {
            return this._DailyMinimumUnit;
        }
        set
        {
            this._DailyMinimumUnit = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _DailyMinimumStream1;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? DailyMinimumStream1
    {
        get
        {
            return this._DailyMinimumStream1;
        }
        set
        {
            this._DailyMinimumStream1 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _DailyMinimumStream2;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? DailyMinimumStream2
    {
        get
        {
            return this._DailyMinimumStream2;
        }
        set
        {
            this._DailyMinimumStream2 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _DailyMinimumStream3;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? DailyMinimumStream3
    {
        get
        {
            return this._DailyMinimumStream3;
        }
        set
        {
            this._DailyMinimumStream3 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _DailyMinimumStation;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? DailyMinimumStation
    {
        get
        {
            return this._DailyMinimumStation;
        }
        set
        {
            this._DailyMinimumStation = value;
        }
    }

    #endregion

    #region Daily Maximum

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private string _DailyMaximumUnit;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public string DailyMaximumUnit
    {
        get
        {
            return this._DailyMaximumUnit;
        }
        set
        {
            this._DailyMaximumUnit = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _DailyMaximumStream1;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? DailyMaximumStream1
    {
        get
        {
            return this._DailyMaximumStream1;
        }
        set
        {
            this._DailyMaximumStream1 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _DailyMaximumStream2;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? DailyMaximumStream2
    {
        get
        {
            return this._DailyMaximumStream2;
        }
        set
        {
            this._DailyMaximumStream2 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _DailyMaximumStream3;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? DailyMaximumStream3
    {
        get
        {
            return this._DailyMaximumStream3;
        }
        set
        {
            this._DailyMaximumStream3 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _DailyMaximumStation;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? DailyMaximumStation
    {
        get
        {
            return this._DailyMaximumStation;
        }
        set
        {
            this._DailyMaximumStation = value;
        }
    }

    #endregion

    #region C1C4 Rate

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private string _C1C4RateUnit;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public string C1C4RateUnit
    {
        get
        {
            return this._C1C4RateUnit;
        }
        set
        {
            this._C1C4RateUnit = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _C1C4RateStream1;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? C1C4RateStream1
    {
        get
        {
            return this._C1C4RateStream1;
        }
        set
        {
            this._C1C4RateStream1 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _C1C4RateStream2;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? C1C4RateStream2
    {
        get
        {
            return this._C1C4RateStream2;
        }
        set
        {
            this._C1C4RateStream2 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _C1C4RateStream3;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? C1C4RateStream3
    {
        get
        {
            return this._C1C4RateStream3;
        }
        set
        {
            this._C1C4RateStream3 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _C1C4RateStation;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? C1C4RateStation
    {
        get
        {
            return this._C1C4RateStation;
        }
        set
        {
            this._C1C4RateStation = value;
        }
    }

    #endregion
}
