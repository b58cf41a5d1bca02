// Stand-in for the Uniformance historian REST API, http://localhost:5103/, as the CDS
// UniformanceCurlExeAPIClient calls it: POST of {TagName, StartTime, EndTime (Windows file times),
// ReductionData, RawData, SampleInterval} with basic authentication, answered with
// [{TagNumber, TagName, Units, Status, TimeStamp[], Value[], Confidence[], Sequence[]}].
// Readings come from data/uniformance.csv (tag,timestamp,value[,confidence]); timestamps are in the
// server's local time, "yyyy-MM-dd HH:mm:ss". ReductionData Array gives every reading in the range,
// the other reductions one value over the range.
using System.Globalization;

namespace StandIns;

public static class UniformanceHistorian
{
    public const int Port = 5103;
    private const string TimeFormat = "yyyy-MM-dd HH:mm:ss";

    public record Request(string TagName, long StartTime, long EndTime, string ReductionData, bool RawData, long? SampleInterval);

    private record Reading(string Tag, DateTime Time, decimal Value, int Confidence);

    public static void Map(WebApplication app, string csvPath)
    {
        var readings = File.ReadLines(csvPath).Skip(1).Where(x => x.Length > 0).Select(line => line.Split(',')).Select(x => new Reading(
            x[0], DateTime.ParseExact(x[1], TimeFormat, CultureInfo.InvariantCulture), decimal.Parse(x[2], CultureInfo.InvariantCulture),
            x.Length > 3 ? int.Parse(x[3], CultureInfo.InvariantCulture) : 100)).ToList();

        app.MapPost("/", (HttpRequest httpRequest, Request request) =>
        {
            if (!(httpRequest.Headers.Authorization.FirstOrDefault()?.StartsWith("Basic ") ?? false))
            {
                return Results.Unauthorized();
            }
            var start = DateTime.FromFileTime(request.StartTime);
            var end = DateTime.FromFileTime(request.EndTime);
            var inRange = readings.Where(x => x.Tag == request.TagName && x.Time >= start && x.Time <= end).OrderBy(x => x.Time).ToList();
            var values = inRange.Select(x => x.Value).ToList();
            var rows = inRange;
            if (request.ReductionData is not (null or "Array") && values.Count > 0)
            {
                decimal? reduced = request.ReductionData switch
                {
                    "Average" or "Mean" => values.Average(),
                    "Minimum" => values.Min(),
                    "Maximum" => values.Max(),
                    "Delta" => values[^1] - values[0],
                    "StdDev" => (decimal)Math.Sqrt(values.Select(x => Math.Pow((double)(x - values.Average()), 2)).Average()),
                    _ => null,
                };
                if (reduced == null)
                {
                    return Results.BadRequest($"Reduction {request.ReductionData} is not supported.");
                }
                rows = new List<Reading> { new(request.TagName, start, reduced.Value, inRange.Min(x => x.Confidence)) };
            }
            return Results.Json(new[]
            {
                new
                {
                    TagNumber = 1,
                    request.TagName,
                    Units = "",
                    Status = 0,
                    TimeStamp = rows.Select(x => x.Time.ToString(TimeFormat, CultureInfo.InvariantCulture)).ToList(),
                    Value = rows.Select(x => x.Value).ToList(),
                    Confidence = rows.Select(x => x.Confidence).ToList(),
                    Sequence = rows.Select((x, i) => i).ToList(),
                }
            });
        }).RequireHost($"*:{Port}");
    }
}
