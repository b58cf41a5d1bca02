/*
 * Enums for user login and logout activity and for account status.
 */
namespace UserODataService.Brinotro.Service.User.Domain.Users
{
    public enum ActivityType
    {
        Login,
        Logout,
    }
    public enum UserStatus
    {
        /// <summary>
        /// Active is 0, so an unset UserStatus reads as Active.
        /// </summary>
        Active,
        Suspended,
        SoftDelete,
        PendingVerification,
        Locked,
    }
}
