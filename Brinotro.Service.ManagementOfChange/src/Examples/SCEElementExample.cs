/*
 * Supplies NSwag with one sample SCE element record, built new on each call, with a creation time
 * taken from the current UTC clock.
 */
using System;
using Brinotro.Service.ManagementOfChange.Domain.SCEElements;
using NSwag.Examples;

namespace Brinotro.Service.ManagementOfChange.Examples
{
    public class SCEElementExample : IExampleProvider<SCEElementRecord>
    {
        public SCEElementRecord GetExample()
        {
            // SCEGroupId is set to the literal 1, and no group object is built alongside it.
            return new SCEElementRecord()
            {
                SCEGroupId = 1,
                SCECode = "SI001",
                SCEName = "Structure (Subsea Jacket/ Foundation/ Piles etc.)",
                SCEDescription = "To provide structural support to the riser and topside facilities for the design life of the installation under operating conditions and reasonably likely accidental scenarios.",
                CreatedDateTime = DateTimeOffset.UtcNow,
                CreatedBy = "System"
            };
        }

    }
}
