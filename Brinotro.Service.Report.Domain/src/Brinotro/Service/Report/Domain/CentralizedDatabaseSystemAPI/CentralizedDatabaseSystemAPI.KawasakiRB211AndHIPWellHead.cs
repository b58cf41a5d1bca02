/*
 * Defines plain JSON data shapes for three kinds of daily readings and the master records that
 * group them: export compressor rows, engine rows with an additional set of engine readings, and
 * well-head rows. Newtonsoft.Json attributes fix each JSON key and decide which keys must be
 * present or non-null. DataAnnotations attributes set string limits that only a DataAnnotations
 * validator checks, never the JSON reader. Daily rows point to their master and masters list their
 * daily rows, so a set of objects can link both ways. There are no methods and no shared state:
 * data only enters through deserialization and leaves through serialization.
 */
using System = global::System;

namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    /// <summary>
    /// DailyKawasakiExportCompressor
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DailyKawasakiExportCompressor
    {
        /// <summary>
        /// Id is a long, so it can never hold null. With DisallowNull, an explicit "id": null fails
        /// with a JsonSerializationException, and a missing "id" key leaves Id at 0.
        /// NullValueHandling.Ignore only drops null values, so Id is written on every
        /// serialization, including when it is 0.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }
    
        /// <summary>
        /// Extras is optional and has no StringLength limit. An absent key and an explicit null
        /// both read back as null, and a null Extras is left out of the output. The name property
        /// after it works the other way: Required.Always makes a missing or null
        /// "kawasakiExportCompressorName" fail deserialization, and serializing it while null
        /// throws too. Its DataAnnotations Required accepts "" but rejects null, and validation
        /// caps it at 100 characters.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("extras", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Extras { get; set; }

        /// <summary>
        /// KawasakiExportCompressorName
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [global::Newtonsoft.Json.JsonProperty("kawasakiExportCompressorName", Required = global::Newtonsoft.Json.Required.Always)]
        public string KawasakiExportCompressorName { get; set; }
    
        /// <summary>
        /// Date cannot be null. A missing "date" key leaves default(DateTimeOffset), which equals
        /// DateTimeOffset.MinValue, and because the property is non-nullable that MinValue is
        /// written back out rather than omitted.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("date", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.DateTimeOffset Date { get; set; }
    
        /// <summary>
        /// SpeedControl is capped at 20 characters only by validation; the JSON reader accepts
        /// longer text. For example, a 21-character value deserializes without error and fails only
        /// when a DataAnnotations validator runs over the object.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        [global::Newtonsoft.Json.JsonProperty("speedControl", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? SpeedControl { get; set; }
    
        /// <summary>
        /// Speed is an int?, so a JSON number outside the Int32 range, such as 3000000000, cannot
        /// be read into it and makes deserialization fail. A null or missing "speed" gives null,
        /// and a null Speed is left out of the output.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("speed", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Speed { get; set; }
    
        /// <summary>
        /// Like every decimal? reading in this file, PressureSuct treats an absent key and an
        /// explicit null the same way. After a read-then-write round trip, {"pressureSuct": null}
        /// comes back with no "pressureSuct" key at all.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("pressureSuct", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PressureSuct { get; set; }
    
        /// <summary>
        /// Nothing here checks PressureDisc against PressureSuct. Any pair of values is accepted,
        /// as is either one being null.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("pressureDisc", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PressureDisc { get; set; }
    
        /// <summary>
        /// Because ThroughPut is decimal?, Newtonsoft parses the JSON number text straight into a
        /// base-10 value. A reading such as 0.1 is held exactly, without the binary rounding a
        /// double would introduce.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("throughPut", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ThroughPut { get; set; }
    
        /// <summary>
        /// AfterCoolerDischLP and the HP field below are independent optional values. Setting one
        /// does not require the other, and each is dropped from the output on its own when null.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("afterCoolerDischLP", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AfterCoolerDischLP { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("afterCoolerDischHP", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AfterCoolerDischHP { get; set; }
    
        /// <summary>
        /// No attribute or check bounds RecycleValueLP or RecycleValueHP. Any decimal, negative
        /// numbers included, is stored as received.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("recycleValueLP", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? RecycleValueLP { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("recycleValueHP", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? RecycleValueHP { get; set; }
    
        /// <summary>
        /// SurgeDeviationLP and SurgeDeviationHP are kept as two separate keys, so either can be
        /// missing while the other is present.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("surgeDeviationLP", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? SurgeDeviationLP { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("surgeDeviationHP", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? SurgeDeviationHP { get; set; }
    
        /// <summary>
        /// AxialDisp1 and AxialDisp2 are separate keys rather than a list. Each reading keeps its
        /// own JSON name and may be null independently.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("axialDisp1", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AxialDisp1 { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("axialDisp2", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AxialDisp2 { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("primaryVentDE", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PrimaryVentDE { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("primaryVentNDE", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PrimaryVentNDE { get; set; }
    
        /// <summary>
        /// Each vibration field maps to the key named in its JsonProperty attribute, not to the C#
        /// property name. Renaming DeVibrationX in code leaves the JSON key "deVibrationX"
        /// unchanged, and changing the attribute string breaks every existing producer of that key.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("deVibrationX", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DeVibrationX { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("deVibrationY", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DeVibrationY { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("ndeVibrationX", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NdeVibrationX { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("ndeVibrationY", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NdeVibrationY { get; set; }
    
        /// <summary>
        /// The eight bearing readings ending TE801 to TE808 are all optional decimal? values, and
        /// the digits are part of each JSON key. When reading, Newtonsoft matches a key exactly
        /// first and falls back to a case-insensitive match only when no exact one exists.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("outboardThrustBrgTE801", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? OutboardThrustBrgTE801 { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("outboardThrustBrgTE802", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? OutboardThrustBrgTE802 { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("inboardThrustBrgTE803", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? InboardThrustBrgTE803 { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("inboardThrustBrgTE804", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? InboardThrustBrgTE804 { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("ndeJournalBrgTE805", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NdeJournalBrgTE805 { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("ndeJournalBrgTE806", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NdeJournalBrgTE806 { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("deJournalBrgTE807", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DeJournalBrgTE807 { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("deJournalBrgTE808", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DeJournalBrgTE808 { get; set; }

        /// <summary>
        /// Remark
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        [global::Newtonsoft.Json.JsonProperty("remark", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Remark { get; set; }

        /// <summary>
        /// Xmin is a non-nullable int. It is written on every serialization, an input without
        /// "xmin" leaves it at 0, and an explicit null fails because of DisallowNull.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("xmin", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }

        /// <summary>
        /// CombinedDailyReport is an optional nested object. When null its key is omitted; when
        /// set, the whole object is written inline as nested JSON rather than as an id.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("combinedDailyReport", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public CombinedDailyReport? CombinedDailyReport { get; set; }
    
        /// <summary>
        /// This property links the daily row to its master, whose DailyKawasakiExportCompressors
        /// collection can list the same row. If both directions are filled, serializing either
        /// object reaches itself again. Newtonsoft's default ReferenceLoopHandling.Error rejects
        /// that with a JsonSerializationException, so fill only one side or change the loop setting
        /// before writing.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("kawasakiExportCompressor", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public KawasakiExportCompressor? KawasakiExportCompressor { get; set; }
    
        /// <summary>
        /// UniformanceResults is null when the key is absent or null, and a null collection is then
        /// omitted on output, while an empty collection is written as []. Code that iterates it has
        /// to check for null first.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("uniformanceResults", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<UniformanceResult>? UniformanceResults { get; set; }
    }

    /// <summary>
    /// KawasakiExportCompressor
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class KawasakiExportCompressor
    {
        /// <summary>
        /// The master compressor record's Id follows the same rules as the daily rows: it is never
        /// null in JSON, it is 0 when "id" is absent, and it is always written.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }
    
        /// <summary>
        /// Unlike the daily row's mandatory name, this Name is optional and has only a
        /// 100-character validation cap. A master with no "name" key reads back with Name set to
        /// null, and nothing here compares it with the daily rows' name strings.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        [global::Newtonsoft.Json.JsonProperty("name", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Name { get; set; }
    
        /// <summary>
        /// This collection is the reverse side of
        /// DailyKawasakiExportCompressor.KawasakiExportCompressor. The two are plain
        /// auto-properties and are not kept in step: adding a row here does not set that row's back
        /// link, and setting the back link does not add the row here.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("dailyKawasakiExportCompressors", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<DailyKawasakiExportCompressor>? DailyKawasakiExportCompressors { get; set; }

        /// <summary>
        /// As in every class here, Xmin is a non-nullable int that is always serialized. It reads
        /// as 0 when "xmin" is missing.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("xmin", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }
    }

    /// <summary>
    /// DailyRollsRoyceRB211Engine
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DailyRollsRoyceRB211Engine
    {
        /// <summary>
        /// The engine daily row has the same header fields as the compressor row (Id, Extras, a
        /// mandatory name, Date) but a different set of readings. Id is 0 when "id" is absent and
        /// is always written.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }

        /// <summary>
        /// Extras has no length limit. The RollsRoyceRB211EngineName property after it must be
        /// present and non-null in JSON, and validation caps it at 100 characters while still
        /// allowing an empty string.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("extras", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Extras { get; set; }

        /// <summary>
        /// RollsRoyceRB211EngineName
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [global::Newtonsoft.Json.JsonProperty("rollsRoyceRB211EngineName", Required = global::Newtonsoft.Json.Required.Always)]
        public string RollsRoyceRB211EngineName { get; set; }
    
        /// <summary>
        /// A missing "date" leaves Date at DateTimeOffset.MinValue, which is then serialized as a
        /// real value, so code reading the output cannot tell it apart from a supplied date.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("date", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.DateTimeOffset Date { get; set; }
    
        /// <summary>
        /// GgN1, GgN2 and PtN3 are whole-number int? fields. A JSON value beyond the Int32 range
        /// fails to deserialize, while null or an absent key gives null.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("ggN1", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? GgN1 { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("ggN2", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? GgN2 { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("ptN3", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PtN3 { get; set; }
    
        /// <summary>
        /// GgctBrgLO is decimal?, unlike the int? fields around it, so a fractional reading such as
        /// 45.5 is held as sent.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("ggctBrgLO", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? GgctBrgLO { get; set; }
    
        /// <summary>
        /// T6 and Cdp are int? fields, so they only take whole numbers within the Int32 range. When
        /// null, each is left out of the output.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("t6", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? T6 { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("cdp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Cdp { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("ggAirIntake", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? GgAirIntake { get; set; }
    
        /// <summary>
        /// RunningHours, StartAttempt and SuccessfulStarts are independent. Nothing here enforces
        /// SuccessfulStarts being at most StartAttempt, so 3 attempts with 5 successes is stored as
        /// received.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("runningHours", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RunningHours { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("startAttempt", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? StartAttempt { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("successfulStarts", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SuccessfulStarts { get; set; }
    
        /// <summary>
        /// DeSampleColour and NdeSampleColour are free text with no length cap or allowed-value
        /// list. Any string, including an empty one, is accepted.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("deSampleColour", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DeSampleColour { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("ndeSampleColour", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? NdeSampleColour { get; set; }
    
        /// <summary>
        /// Unlike the optional readings, TurbineWashDate is a non-nullable DateTimeOffset.
        /// "turbineWashDate": null fails under DisallowNull, and an absent key leaves
        /// DateTimeOffset.MinValue, which is then written out. A JSON consumer therefore cannot
        /// distinguish "no wash date" from an explicit MinValue.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("turbineWashDate", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.DateTimeOffset TurbineWashDate { get; set; }
    
        /// <summary>
        /// The value binds only to the key spelled exactly "turbineWashRunnningHours". Under
        /// default settings a producer sending any other spelling has its key ignored, and this
        /// property stays null.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("turbineWashRunnningHours", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TurbineWashRunnningHours { get; set; }
    
        /// <summary>
        /// Xmin is written on every serialization and defaults to 0 when absent.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("xmin", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }
    
        /// <summary>
        /// CombinedDailyReport is optional; when set it is serialized inline as a nested object.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("combinedDailyReport", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public CombinedDailyReport? CombinedDailyReport { get; set; }
    
        /// <summary>
        /// The master engine record holds two collections, DailyRollsRoyceRB211Engines and
        /// DailyRollsRoyceRB211EngineAdditionalParamMonitorings. This back link corresponds to the
        /// first one, and filling both directions causes the same reference loop on serialization
        /// as the compressor link.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("rollsRoyceRB211Engine", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public RollsRoyceRB211Engine? RollsRoyceRB211Engine { get; set; }
    
        /// <summary>
        /// A null UniformanceResults is omitted from the output, whereas an empty one is written as
        /// [].
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("uniformanceResults", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<UniformanceResult>? UniformanceResults { get; set; }
    }

    /// <summary>
    /// RollsRoyceRB211Engine
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class RollsRoyceRB211Engine
    {
        /// <summary>
        /// The master engine Id follows the same DisallowNull rule: it is never null in input and
        /// is 0 when missing.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }
    
        /// <summary>
        /// Name
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        [global::Newtonsoft.Json.JsonProperty("name", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Name { get; set; }
    
        /// <summary>
        /// This collection is not synchronised with each row's RollsRoyceRB211Engine property. Both
        /// sides must be set by whoever builds the objects.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("dailyRollsRoyceRB211Engines", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<DailyRollsRoyceRB211Engine>? DailyRollsRoyceRB211Engines { get; set; }
    
        /// <summary>
        /// This second collection is independent of DailyRollsRoyceRB211Engines. No property here
        /// pairs a row in one with a row in the other, beyond both pointing at this same master.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("dailyRollsRoyceRB211EngineAdditionalParamMonitorings", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<DailyRollsRoyceRB211EngineAdditionalParamMonitoring>? DailyRollsRoyceRB211EngineAdditionalParamMonitorings { get; set; }
    
        /// <summary>
        /// Xmin is always serialized and reads as 0 when absent.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("xmin", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }
    }

    /// <summary>
    /// DailyRollsRoyceRB211EngineAdditionalParamMonitoring
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DailyRollsRoyceRB211EngineAdditionalParamMonitoring
    {
        /// <summary>
        /// This monitoring row repeats the engine row's header but has no UniformanceResults
        /// property. Under default settings, a "uniformanceResults" key in its JSON is ignored.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }

        /// <summary>
        /// Extras is unbounded. The mandatory RollsRoyceRB211EngineName after it fails
        /// deserialization when missing or null.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("extras", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Extras { get; set; }

        /// <summary>
        /// RollsRoyceRB211EngineName
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [global::Newtonsoft.Json.JsonProperty("rollsRoyceRB211EngineName", Required = global::Newtonsoft.Json.Required.Always)]
        public string RollsRoyceRB211EngineName { get; set; }
    
        /// <summary>
        /// Date takes DateTimeOffset.MinValue when "date" is absent, and that value is then written
        /// out.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("date", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.DateTimeOffset Date { get; set; }
    
        /// <summary>
        /// LpCompressor and HpCompressor are separate optional decimal? values. Each is omitted
        /// from the output when null.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("lpCompressor", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? LpCompressor { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("hpCompressor", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? HpCompressor { get; set; }
    
        /// <summary>
        /// ScavengeTemperatureL2, L3 and L4 are three fixed keys rather than a list. Adding another
        /// reading means adding another property with its own JsonProperty name.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("scavengeTemperatureL2", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ScavengeTemperatureL2 { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("scavengeTemperatureL3", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ScavengeTemperatureL3 { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("scavengeTemperatureL4", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ScavengeTemperatureL4 { get; set; }
    
        /// <summary>
        /// Xmin is non-nullable and always written.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("xmin", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("combinedDailyReport", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public CombinedDailyReport? CombinedDailyReport { get; set; }
    
        /// <summary>
        /// The master lists this row through DailyRollsRoyceRB211EngineAdditionalParamMonitorings.
        /// Setting both that collection and this back link makes serialization loop under the
        /// default ReferenceLoopHandling.Error.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("rollsRoyceRB211Engine", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public RollsRoyceRB211Engine? RollsRoyceRB211Engine { get; set; }
    }

    /// <summary>
    /// DailyHIPWellHeadParameter
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DailyHIPWellHeadParameter
    {
        /// <summary>
        /// The well-head row follows the same header pattern: an Id that is always written,
        /// optional Extras, and a mandatory HipWellHeadName bound to the key "hipWellHeadName". Id
        /// reads as 0 when absent.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }

        /// <summary>
        /// Extras has no cap. The name property after it must be present and non-null in JSON, and
        /// validation allows it to be empty but limits it to 100 characters.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("extras", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Extras { get; set; }

        /// <summary>
        /// HIPWellHeadName
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [global::Newtonsoft.Json.JsonProperty("hipWellHeadName", Required = global::Newtonsoft.Json.Required.Always)]
        public string HipWellHeadName { get; set; }
    
        /// <summary>
        /// As in the other daily rows, a missing "date" leaves DateTimeOffset.MinValue, which is
        /// then serialized.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("date", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.DateTimeOffset Date { get; set; }
    
        /// <summary>
        /// Status is capped at 20 characters only when a DataAnnotations validator runs. The JSON
        /// reader accepts any length.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        [global::Newtonsoft.Json.JsonProperty("status", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Status { get; set; }
    
        /// <summary>
        /// Remark
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        [global::Newtonsoft.Json.JsonProperty("remark", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Remark { get; set; }
    
        /// <summary>
        /// Thp and Tht are optional decimal? readings, each dropped from the output when null.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("thp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Thp { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("tht", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Tht { get; set; }
    
        /// <summary>
        /// ChokePercentage and ChokeBase are stored separately. The class derives nothing from them
        /// and checks no relation between them.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("chokePercentage", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ChokePercentage { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("chokeBase", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ChokeBase { get; set; }
    
        /// <summary>
        /// ChokeMode is free text with no length cap, unlike Status above.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("chokeMode", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ChokeMode { get; set; }
    
        /// <summary>
        /// Pcp, Scp and Ccp are independent optional decimals. Null values are omitted on output.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("pcp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Pcp { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("scp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Scp { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("ccp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Ccp { get; set; }
    
        /// <summary>
        /// UpTime is a string, not a number or TimeSpan, so it is carried as text exactly as
        /// received, with no parsing, arithmetic or range check.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("upTime", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? UpTime { get; set; }
    
        /// <summary>
        /// Ci and Tcp are optional decimal? values, read and written like the other numeric
        /// readings.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("ci", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Ci { get; set; }
    
        [global::Newtonsoft.Json.JsonProperty("tcp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Tcp { get; set; }
    
        /// <summary>
        /// CiPumpStatus is free text with no length cap or fixed set of values.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("ciPumpStatus", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? CiPumpStatus { get; set; }
    
        /// <summary>
        /// Xmin is always serialized and is 0 when "xmin" is missing.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("xmin", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }
    
        /// <summary>
        /// When null, CombinedDailyReport is omitted; when set, it is written inline.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("combinedDailyReport", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public CombinedDailyReport? CombinedDailyReport { get; set; }
    
        /// <summary>
        /// HipWellHead is an optional nested HIPWellHead object. It is omitted when null and
        /// serialized inline when set.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("hipWellHead", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public HIPWellHead? HipWellHead { get; set; }
    
        /// <summary>
        /// UniformanceResults is null both when the key is absent and when it is null, and empty
        /// only when the JSON holds [].
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("uniformanceResults", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<UniformanceResult>? UniformanceResults { get; set; }
    }
}
