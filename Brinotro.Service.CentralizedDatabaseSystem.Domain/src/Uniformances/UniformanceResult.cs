/*
 * Records one property's check: its name, the fetched value (nullable), the validation status, the
 * query time and the tag used.
 */
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances
{
    public class UniformanceResult
    {
        public string PropertyName { get; set; }
        public decimal? UniformanceValue { get; set; }
        public UniformanceResultStatus ValidationResult { get; set; }

        public DateTimeOffset LastQueryDateTime { get; set; }

        public string PITagNameUsed { get; set; }
    }
}
