namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;

/// <summary>
/// Maps each glycol train to the tag names used for its readings.
/// </summary>
public class GlycolTrainDictionary
{
    public static Dictionary<string, string> GlycolTrainTodayLevelPair = new()
    {
        { "Glycol train A", "LZT_2213" },
        { "Glycol train B", "LZT_9565" }
    };
    
    /// <summary>
    /// Each train's previous level is its own level tag, read one day earlier.
    /// </summary>
    public static Dictionary<string, string> GlycolTrainPreviousLevelPair = new()
    {
        { "Glycol train A", "LZT_2213" },
        { "Glycol train B", "LZT_9565" }
    };
    
    public static Dictionary<string, string> GlycolTrainFlowRatePair = new()
    {
        { "Glycol train A", "FI9535" },
        { "Glycol train B", "FI9635" }
    };
    
    public GlycolTrainDictionary()
    {
    }
}
