/*
 * Holds one tag's result: its number, name, units and status, plus separate collections of string
 * timestamps, decimal values, confidence values and sequence numbers returned by the client.
 */
using System.Collections.Generic;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances
{
    public class UniformanceResponse
    {
        public int TagNumber { get; set; }
        public string TagName { get; set; }
        public string Units { get; set; }
        public int Status { get; set; }
        public ICollection<string> TimeStamp { get; set; }
        public ICollection<decimal> Value { get; set; }
        public ICollection<int> Confidence { get; set; }
        public ICollection<int> Sequence { get; set; }
    }
}
