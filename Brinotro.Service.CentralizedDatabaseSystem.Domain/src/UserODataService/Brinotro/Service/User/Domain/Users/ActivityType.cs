/*
 * Kinds of user activity; an unset value means Login.
 */
namespace UserODataService.Brinotro.Service.User.Domain.Users
{
    public enum ActivityType
    {
        Login,
        Logout
    }
}
