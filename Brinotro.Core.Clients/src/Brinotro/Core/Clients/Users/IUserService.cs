/*
 * Declares the account operations a user client exposes: login returning a token string,
 * registration, email confirmation by Guid token, password change, password reset and requesting a
 * reset link.
 */
using System;
using System.Threading.Tasks;

namespace Brinotro.Core.Clients.Users
{
    public interface IUserService
    {
        Task<bool> ChangePasswordAsync(UserAPI.ChangePasswordRequest request);
        Task<string> LoginAsync(UserAPI.LoginRequest request);
        Task<UserAPI.RegisterResponse> RegisterAsync(UserAPI.RegisterRequest request);
        Task<bool> RegisterEmailConfirmationAsync(Guid token);
        Task<bool> ResetPasswordAsync(UserAPI.ResetPasswordRequest request);
        Task<bool> SendResetPasswordLinkAsync(string email);
    }
}
