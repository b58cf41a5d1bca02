// Stand-in for the Prosper well-model program's API, http://localhost:5104, as the CDS ProsperAPIClient
// calls it: POST MatchGasData, MatchBUGasData, UpdateGasData (body Gas) and MatchOilData, UpdateOilData
// (body Oil). A plain model computed from the request: bottom-hole pressure from the tubing-head
// pressure plus a fluid column over the gauge depth (GD); gas inflow q = C (RP² - Pwf²), liquid inflow
// q = J (RP - Pwf). "Match" compares the model with the test (rates, gauge pressure GP); "Update" gives
// the reservoir pressure at which the model produces the test rate.
namespace StandIns;

public static class ProsperModel
{
    public const int Port = 5104;
    private const double GasGradient = 0.1, LiquidGradient = 0.35, GasInflowC = 5e-6, LiquidInflowJ = 5;

    public record Gas(string WellName, string TestPointDate, string TestPointComment, double THP, double THT, double WGR, double CGR, double GR, double GD, double GP, double RP);

    public record Oil(string WellName, string TestPointDate, string TestPointComment, double THP, double THT, double WC, double Rate, double GD, double GP, double RP, double GOR, double GORFree);

    public static void Map(WebApplication app)
    {
        var host = $"*:{Port}";
        app.MapPost("MatchGasData", (Gas gas) => MatchGas(gas)).RequireHost(host);
        app.MapPost("MatchBUGasData", (Gas gas) => MatchGas(gas)).RequireHost(host);
        app.MapPost("UpdateGasData", (Gas gas) =>
        {
            var pwf = gas.THP + GasGradient * gas.GD;
            return Results.Json(new { Calculated_Pressure = Math.Sqrt(pwf * pwf + gas.GR / GasInflowC) });
        }).RequireHost(host);
        app.MapPost("MatchOilData", (Oil oil) =>
        {
            var pwf = oil.THP + LiquidGradient * oil.GD;
            var liquid = Math.Max(0, LiquidInflowJ * (oil.RP - pwf));
            var waterCut = oil.WC / 100;
            var measuredOil = oil.Rate * (1 - waterCut);
            return Results.Json(new
            {
                Calculated_LiquidRate = liquid,
                Calculated_OilRate = liquid * (1 - waterCut),
                Calculated_GasRate = liquid * (1 - waterCut) * oil.GOR / 1e6,
                Calculated_WaterRate = liquid * waterCut,
                PercentageDifference_LiquidRate = Difference(liquid, oil.Rate),
                PercentageDifference_OilRate = Difference(liquid * (1 - waterCut), measuredOil),
                PercentageDifference_GasRate = Difference(liquid * (1 - waterCut) * oil.GOR, measuredOil * oil.GOR),
                PercentageDifference_WaterRate = Difference(liquid * waterCut, oil.Rate * waterCut),
                oil.RP,
                oil.GD,
            });
        }).RequireHost(host);
        app.MapPost("UpdateOilData", (Oil oil) =>
            Results.Json(new { Calculated_Pressure = oil.THP + LiquidGradient * oil.GD + oil.Rate / LiquidInflowJ })).RequireHost(host);
    }

    private static IResult MatchGas(Gas gas)
    {
        var pwf = gas.THP + GasGradient * gas.GD;
        var rate = Math.Max(0, GasInflowC * (gas.RP * gas.RP - pwf * pwf));
        return Results.Json(new
        {
            Calculated_GasRate = rate,
            Calculated_WaterRate = rate * gas.WGR,
            Calculated_BottomHolePressure = pwf,
            PercentageDifference_GasRate = Difference(rate, gas.GR),
            PercentageDifference_WaterRate = Difference(rate * gas.WGR, gas.GR * gas.WGR),
            PercentageDifference_BottomHolePressure = Difference(pwf, gas.GP),
            gas.RP,
            gas.GD,
        });
    }

    /// <summary>Model against measured value in percent; none when the measured value is zero.</summary>
    private static double? Difference(double model, double measured) => measured == 0 ? null : (model - measured) / measured * 100;
}
