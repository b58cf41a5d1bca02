/*
 * Builds the approver lists for three roles, each with the role's delegates.
 * GetApproversAndDelegationAsync reads the first DesignatedApproverConfiguration and loads the
 * user records for all configured emails in one query. For each role, the delegates from
 * IUserService come first, followed by the configured approvers found in that query. If any
 * delegate lookup fails, the error is logged and that role gets no delegates, but its configured
 * approvers are still returned.
 */
using Brinotro.Core.Domain.Extensions;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.Domain.Services;
using Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using Brinotro.Service.EPRF.Domain.Users;
using Brinotro.Service.EPRF.Domain.UserAPI;
using Microsoft.Extensions.Logging;
using UserODataService.Brinotro.Service.User.Domain.Users;

namespace Brinotro.Service.EPRF.Domain.Approvals
{
    public class ApproverService: IApproverService
    {
        private readonly ILogger<ApproverService> _logger;
        private readonly IGenericService<DesignatedApproverConfiguration> _designatedApproverService;
        private readonly IUnitGenericService<User, IUserUnitOfWork> _userGenericService;
        private readonly IUserService _userService;

        public ApproverService(ILogger<ApproverService> logger, IUserService userService, IUnitGenericService<User, IUserUnitOfWork> userGenericService, IGenericService<DesignatedApproverConfiguration> designatedApproverService)
        {
            _logger = logger;
            _userService = userService;
            _userGenericService = userGenericService;
            _designatedApproverService = designatedApproverService;
        }

        public async Task<ApproversAndDelegationResponse> GetApproversAndDelegationAsync()
        {
            var approvers = new ApproversAndDelegationResponse();
            // Only the first configuration row is used. With no row, the response is returned
            // exactly as it was constructed.
            var designatedApproverConfiguration = await _designatedApproverService.Get().FirstOrDefaultAsync();
            if (designatedApproverConfiguration != null)
            {
                // The three roles' emails are merged and deduplicated so the user store is queried
                // once. An email listed under two roles is sent only once.
                var allEmails = designatedApproverConfiguration.OffshoreInstallationManagers.Concat(designatedApproverConfiguration.OperationEngineers).Concat(designatedApproverConfiguration.OperationManagers).Distinct().ToArray();
                var result = await _userGenericService.Get().Where(x => allEmails.Contains(x.Email)).ToCollectionAsync();
                // DistinctBy keeps the first user for each email, so ToDictionary cannot throw on
                // duplicates. The dictionary lookup is case-sensitive.
                var users = result.DistinctBy(x => x.Email).ToDictionary(x => x.Email);
                await AddApproversAndDelegationsAsync(approvers.OffshoreInstallationManagers, designatedApproverConfiguration.OffshoreInstallationManagers, users);
                await AddApproversAndDelegationsAsync(approvers.OperationEngineers, designatedApproverConfiguration.OperationEngineers, users);
                await AddApproversAndDelegationsAsync(approvers.OperationManagers, designatedApproverConfiguration.OperationManagers, users);
            }

            return approvers;
        }

        /// <summary>
        /// Delegates are added before the role's own approvers. A configured email with no matching
        /// user is skipped silently. Delegates and approvers are not deduplicated against each
        /// other.
        /// </summary>
        private async Task AddApproversAndDelegationsAsync(List<PersonInCharge> list, IEnumerable<string> emails, Dictionary<string, User> databaseUsers)
        {
            var personInCharges = await GetDelegationPersonInChargeAsync(emails.ToArray());
            list.AddRange(personInCharges);
            foreach (var email in emails)
            {
                if (databaseUsers.TryGetValue(email, out var user))
                {
                    list.Add(new PersonInCharge { Email = user.Email, Name = user.Name, DepartmentCode = user.Department });
                }
            }
        }

        /// <summary>
        /// Looks up each approver to get their department and collects that approver's delegation
        /// emails. It then fetches every delegate's details in parallel.
        /// </summary>
        private async Task<ICollection<PersonInCharge>> GetDelegationPersonInChargeAsync(params string[] emails)
        {
            var personInCharges = Array.Empty<PersonInCharge>();
            try
            {
                var allDelegationEmails = new List<string>();
                foreach (var email in emails)
                {
                    var person = await _userService.GetPersonAsync(email);
                    // The approver's department from GetPersonAsync is passed with the email, so
                    // the person lookup must succeed before delegations can be read.
                    var delegationEmails = await _userService.GetDelegationsAsync(email, person.Department);
                    foreach (var delegationEmail in delegationEmails)
                    {
                        allDelegationEmails.Add(delegationEmail);
                    }
                }

                // Task.WhenAll keeps the input order, so Zip pairs each result with the email that
                // produced it. DistinctBy keeps the first entry for a delegate listed under
                // several approvers.
                return (await Task.WhenAll(
                    allDelegationEmails
                        .Select(email => _userService.GetPersonAsync(email))
                        .ToList()))
                    .Zip(allDelegationEmails, (x, email) => new PersonInCharge
                    {
                        Name = x.FullName,
                        DepartmentCode = x.Department,
                        Email = email
                    })
                    .DistinctBy(x => x.Email)
                    .ToArray();
            }
            catch (Exception e)
            {
                // One failed lookup among many discards every delegate for this role, and the
                // empty array below is returned.
                _logger.LogError(e, "Error occurred while fetching delegations.");
            }

            return personInCharges;
        }
    }
}
