using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport;

public class FlowWeightedData
{
    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private string _PressureUnit;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public string PressureUnit
    {
        get
        {
            return this._PressureUnit;
        }
        set
        {
            this._PressureUnit = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _PressureStream1;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? PressureStream1
    {
        get
        {
            return this._PressureStream1;
        }
        set
        {
            this._PressureStream1 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _PressureStream2;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? PressureStream2
    {
        get
        {
            return this._PressureStream2;
        }
        set
        {
            this._PressureStream2 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _PressureStream3;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? PressureStream3
    {
        get
        {
            return this._PressureStream3;
        }
        set
        {
            this._PressureStream3 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _PressureStation;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? PressureStation
    {
        get
        {
            return this._PressureStation;
        }
        set
        {
            this._PressureStation = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private string _TemperatureUnit;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public string TemperatureUnit
    {
        get
        {
            return this._TemperatureUnit;
        }
        set
        {
            this._TemperatureUnit = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _TemperatureStream1;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? TemperatureStream1
    {
        get
        {
            return this._TemperatureStream1;
        }
        set
        {
            this._TemperatureStream1 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _TemperatureStream2;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? TemperatureStream2
    {
        get
        {
            return this._TemperatureStream2;
        }
        set
        {
            this._TemperatureStream2 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _TemperatureStream3;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? TemperatureStream3
    {
        get
        {
            return this._TemperatureStream3;
        }
        set
        {
            this._TemperatureStream3 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _TemperatureStation;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? TemperatureStation
    {
        get
        {
            return this._TemperatureStation;
        }
        set
        {
            this._TemperatureStation = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private string _InUseDensityUnit;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public string InUseDensityUnit
    {
        get
        {
            return this._InUseDensityUnit;
        }
        set
        {
            this._InUseDensityUnit = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _InUseDensityStream1;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? InUseDensityStream1
    {
        get
        {
            return this._InUseDensityStream1;
        }
        set
        {
            this._InUseDensityStream1 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _InUseDensityStream2;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? InUseDensityStream2
    {
        get
        {
            return this._InUseDensityStream2;
        }
        set
        {
            this._InUseDensityStream2 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _InUseDensityStream3;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? InUseDensityStream3
    {
        get
        {
            return this._InUseDensityStream3;
        }
        set
        {
            this._InUseDensityStream3 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _InUseDensityStation;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? InUseDensityStation
    {
        get
        {
            return this._InUseDensityStation;
        }
        set
        {
            this._InUseDensityStation = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private string _BaseDensityUnit;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public string BaseDensityUnit
    {
        get
        {
            return this._BaseDensityUnit;
        }
        set
        {
            this._BaseDensityUnit = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _BaseDensityStream1;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? BaseDensityStream1
    {
        get
        {
            return this._BaseDensityStream1;
        }
        set
        {
            this._BaseDensityStream1 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _BaseDensityStream2;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? BaseDensityStream2
    {
        get
        {
            return this._BaseDensityStream2;
        }
        set
        {
            this._BaseDensityStream2 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _BaseDensityStream3;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? BaseDensityStream3
    {
        get
        {
            return this._BaseDensityStream3;
        }
        set
        {
            this._BaseDensityStream3 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _BaseDensityStation;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? BaseDensityStation
    {
        get
        {
            return this._BaseDensityStation;
        }
        set
        {
            this._BaseDensityStation = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private string _CVUnit;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public string CVUnit
    {
        get
        {
            return this._CVUnit;
        }
        set
        {
            this._CVUnit = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _CVStream1;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? CVStream1
    {
        get
        {
            return this._CVStream1;
        }
        set
        {
            this._CVStream1 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _CVStream2;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? CVStream2
    {
        get
        {
            return this._CVStream2;
        }
        set
        {
            this._CVStream2 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _CVStream3;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? CVStream3
    {
        get
        {
            return this._CVStream3;
        }
        set
        {
            this._CVStream3 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _CVStation;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? CVStation
    {
        get
        {
            return this._CVStation;
        }
        set
        {
            this._CVStation = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private string _RelativeDensityUnit;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public string RelativeDensityUnit
    {
        get
        {
            return this._RelativeDensityUnit;
        }
        set
        {
            this._RelativeDensityUnit = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _RelativeDensityStream1;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? RelativeDensityStream1
    {
        get
        {
            return this._RelativeDensityStream1;
        }
        set
        {
            this._RelativeDensityStream1 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _RelativeDensityStream2;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? RelativeDensityStream2
    {
        get
        {
            return this._RelativeDensityStream2;
        }
        set
        {
            this._RelativeDensityStream2 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _RelativeDensityStream3;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? RelativeDensityStream3
    {
        get
        {
            return this._RelativeDensityStream3;
        }
        set
        {
            this._RelativeDensityStream3 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _RelativeDensityStation;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? RelativeDensityStation
    {
        get
        {
            return this._RelativeDensityStation;
        }
        set
        {
            this._RelativeDensityStation = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private string _DiffPressUnit;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public string DiffPressUnit
    {
        get
        {
            return this._DiffPressUnit;
        }
        set
        {
            this._DiffPressUnit = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _DiffPressStream1;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? DiffPressStream1
    {
        get
        {
            return this._DiffPressStream1;
        }
        set
        {
            this._DiffPressStream1 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _DiffPressStream2;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? DiffPressStream2
    {
        get
        {
            return this._DiffPressStream2;
        }
        set
        {
            this._DiffPressStream2 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _DiffPressStream3;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? DiffPressStream3
    {
        get
        {
            return this._DiffPressStream3;
        }
        set
        {
            this._DiffPressStream3 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _DiffPressStation;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? DiffPressStation
    {
        get
        {
            return this._DiffPressStation;
        }
        set
        {
            this._DiffPressStation = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private string _StdVolUnit;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public string StdVolUnit
    {
        get
        {
            return this._StdVolUnit;
        }
        set
        {
            this._StdVolUnit = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _StdVolStream1;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? StdVolStream1
    {
        get
        {
            return this._StdVolStream1;
        }
        set
        {
            this._StdVolStream1 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _StdVolStream2;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? StdVolStream2
    {
        get
        {
            return this._StdVolStream2;
        }
        set
        {
            this._StdVolStream2 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _StdVolStream3;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? StdVolStream3
    {
        get
        {
            return this._StdVolStream3;
        }
        set
        {
            this._StdVolStream3 = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private decimal? _StdVolStation;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public decimal? StdVolStation
    {
        get
        {
            return this._StdVolStation;
        }
        set
        {
            this._StdVolStation = value;
        }
    }
}
