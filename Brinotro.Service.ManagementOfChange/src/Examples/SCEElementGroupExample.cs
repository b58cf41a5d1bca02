/*
 * Supplies NSwag with a sample SCE element group record that holds only a name, a creation time
 * read from UtcNow on each call, and the creator text System.
 */
using System;
using Brinotro.Service.ManagementOfChange.Domain.SCEElements;
using NSwag.Examples;

namespace Brinotro.Service.ManagementOfChange.Examples
{
    public class SCEElementGroupExample : IExampleProvider<SCEElementGroupRecord>
    {
        public SCEElementGroupRecord GetExample()
        {
            return new SCEElementGroupRecord()
            {
                Name = "Structural Integrity (SI)",
                CreatedDateTime = DateTimeOffset.UtcNow,
                CreatedBy = "System"
            };
        }

    }
}
