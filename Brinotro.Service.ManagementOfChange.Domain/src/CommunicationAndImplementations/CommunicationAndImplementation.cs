/*
 * Carries the communication and implementation stage of a change record as plain settable
 * properties with no logic of its own.
 */
using System;

namespace Brinotro.Service.ManagementOfChange.Domain.CommunicationAndImplementations
{
    /// <summary>
    /// Communication and implementation stage, stored as jsonb.
    /// </summary>
    public class CommunicationAndImplementation
    {
        public string Comments { get; set; }
        public string PreparedByName { get; set; }
        public string PreparedBySignature { get; set; }
        /// <summary>
        /// DateTimeOffset is a value type, so an unset date reads as DateTimeOffset.MinValue, not
        /// null.
        /// </summary>
        public DateTimeOffset PreparedByDate { get; set; }
        public string AgreedByName { get; set; }
        public string AgreedBySignature { get; set; }
        public DateTimeOffset AgreedByDate { get; set; }
    }
}
