/*
 * Groups message rows under the file path and message identifier they belong to.
 */
using System.Collections.Generic;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    public class AvailabilityAndReliabilityReport
    {
        public string FilePath { get; set; }
        public string MessageIdentifier { get; set; }
        /// <summary>
        /// Starts as an empty list, so rows can be added without a null check.
        /// </summary>
        public ICollection<AvailabilityAndReliabilityMessage> AvailabilityAndReliabilityList { get; set; } = new List<AvailabilityAndReliabilityMessage>();
    }
}
