/*
 * User account states; an unset value means Active.
 */
namespace UserODataService.Brinotro.Service.User.Domain.Users
{
    public enum UserStatus
    {
        Active,
        Suspended,
        SoftDelete
    }
}
