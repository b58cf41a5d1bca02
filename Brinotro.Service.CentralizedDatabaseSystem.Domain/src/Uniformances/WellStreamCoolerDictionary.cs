/*
 * Maps each of two cooler IDs, E-0420 and E-0430, to one tag name; any other ID is not found.
 */
using System.Collections.Generic;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances
{
    public class WellStreamCoolerDictionary
    {
        public static Dictionary<string, string> WellStreamCoolerPair = new Dictionary<string, string>
        {
            { "E-0420", "TZT_0425" },
            { "E-0430", "TZT_0435" },
        };
    }
}
