/*
 * Which flow an email verification belongs to: registration confirmation or password reset.
 */
namespace UserODataService.Brinotro.Service.User.Domain.Emails
{
    public enum VerificationAction
    {
        RegistrationEmailConfirmation,
        ResetPassword,
    }
}
