using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.OData.Edm;

namespace Brinotro.Service.Report.Extensions
{
    /// <summary>
    /// Reads and writes Edm.Date values of the OData proxy types that report requests carry in their
    /// body ("2024-03-05"; a date-time value gives its date part).
    /// </summary>
    public class EdmDateJsonConverter : JsonConverter<Date>
    {
        public override Date Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var text = reader.GetString();
            return text != null && text.Length > 10 ? (Date)DateTimeOffset.Parse(text).Date : Date.Parse(text);
        }

        public override void Write(Utf8JsonWriter writer, Date value, JsonSerializerOptions options)
        {
            writer.WriteStringValue(value.ToString());
        }
    }

    /// <summary>
    /// Reads and writes Edm.TimeOfDay values ("13:45:00").
    /// </summary>
    public class EdmTimeOfDayJsonConverter : JsonConverter<TimeOfDay>
    {
        public override TimeOfDay Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            return TimeOfDay.Parse(reader.GetString());
        }

        public override void Write(Utf8JsonWriter writer, TimeOfDay value, JsonSerializerOptions options)
        {
            writer.WriteStringValue(value.ToString());
        }
    }
}
