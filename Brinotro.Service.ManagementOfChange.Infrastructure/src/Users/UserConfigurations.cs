/*
 * UserUnitOfWork turns Url into the address of its OData client.
 */
namespace Brinotro.Service.ManagementOfChange.Infrastructure.Users;

public class UserConfigurations
{
    public string Url { get; set; }
}
