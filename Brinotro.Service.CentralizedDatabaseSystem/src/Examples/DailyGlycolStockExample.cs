/*
 * Gives NSwag a DailyGlycolStock example with both stock quantities at zero and Date set to the
 * current UTC time on each GetExample call.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class DailyGlycolStockExample : IExampleProvider<DailyGlycolStock>
    {
        public DailyGlycolStock GetExample()
        {
            return new DailyGlycolStock
            {
                GlycolStockInToteTank = 0,
                GlycolStockInDrum = 0,
                Date = DateTimeOffset.UtcNow
            };
        }
    }
}
