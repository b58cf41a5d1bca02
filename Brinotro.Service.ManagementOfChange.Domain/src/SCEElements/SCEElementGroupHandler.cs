using System;
using System.Threading.Tasks;
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.Identities;

namespace Brinotro.Service.ManagementOfChange.Domain.SCEElements
{
    /// <summary>
    /// Stamps creation time and author of a new element group, as the seeded rows carry them.
    /// </summary>
    public class SCEElementGroupHandler : HandlerBase<SCEElementGroupRecord>
    {
        private readonly IUserIdentity userIdentity;

        public SCEElementGroupHandler(IUserIdentity userIdentity)
        {
            this.userIdentity = userIdentity;
        }

        public override async Task OnCreateAsync(SCEElementGroupRecord entity)
        {
            entity.CreatedDateTime = DateTimeOffset.UtcNow;
            entity.CreatedBy = userIdentity.UniqueName;

            await base.OnCreateAsync(entity);
        }
    }
}
